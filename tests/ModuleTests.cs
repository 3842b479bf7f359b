/*
 * Each test runs a StandIn process on its own port and a Window hosting Form1. The test opens that
 * port, clicks buttons and pumps the message loop until an expected log line appears, then checks
 * the controls. Window deletes the ini file, so every test starts from the form's defaults. If
 * checkBox_AutoReadSettingsStatus is left checked, opening the port starts a settings read; tests
 * that must start idle clear it before Open. The inner using disposes Window first, so the form
 * closes before StandIn stops its process.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CONTROL_MOTOR_START.Tests
{
    public class ModuleTests
    {
        /// <summary>
        /// These log lines mark the end of an exchange. Failure is the line expected both when no
        /// answer comes and when a reply is rejected.
        /// </summary>
        private const string ReadSuccess = "Operation «READ SETTINGS» has completed successfully!";
        private const string Failure = "A failure to communicate! Operation has aborted!";

        [Fact]
        public void OpeningThePortReadsTheSettings()
        {
            using (StandIn standIn = new StandIn())
            using (Window window = new Window())
            {
                // The checkbox is still checked here, so opening the port starts the settings read
                // that the next line waits for.
                window.Open(standIn.Port);
                window.PumpUntilLogged(ReadSuccess);
                Assert.Equal("STANDIN-V2.3", window.Find<Label>("label_DEVISE_ID").Text);
                Assert.Equal("FFFF", window.Find<TextBox>("textBox_Key3_ID").Text);
                Assert.Equal("START → ENGINE", window.Form.comboBox_Start_IN1_VSM.Text);
                Assert.Equal("15 minutes", window.Form.comboBox_Time_Off.Text);
                Assert.Equal("5 minutes", window.Form.comboBox_Time_Mode1_Mode2.Text);
                Assert.Equal("WAITING", window.Find<Label>("label_Work_Status").Text);
                Assert.Equal("OFF", window.Find<Label>("label_IN_2").Text);
                // The buttons are enabled again only after the read has finished.
                Assert.True(window.ActionButtonsEnabled());
            }
        }

        [Fact]
        public void SavedSettingsAreReadBack()
        {
            using (StandIn standIn = new StandIn())
            using (Window window = new Window())
            {
                window.Open(standIn.Port);
                window.PumpUntilLogged(ReadSuccess);
                // Fields are changed by text and by index and then written; the pump below waits
                // for the save to finish before anything else is clicked.
                window.Find<TextBox>("textBox_Key2_ID").Text = "12AB";
                window.Form.comboBox_Key2_Activation.SelectedIndex = 1;
                window.Form.comboBox_Start_IN2.SelectedIndex = 3;
                window.Form.comboBox_Time_Mode1_Mode2.SelectedIndex = 4;
                window.Click("button_WriteSettings");
                window.PumpUntilLogged("Operation «SAVE SETTINGS» has completed successfully!");

                // The log is cleared after ResetAll, so the ReadSuccess wait below can only be met
                // by this new read and not by the one logged earlier.
                window.Menu("ToolStripMenuItem_ResetAll").PerformClick();
                window.Form.Protocol_richTextBox.Clear();
                window.Click("button_ReadSettings");
                window.PumpUntilLogged(ReadSuccess);
                Assert.Equal("12AB", window.Find<TextBox>("textBox_Key2_ID").Text);
                Assert.Equal(1, window.Form.comboBox_Key2_Activation.SelectedIndex);
                Assert.Equal(3, window.Form.comboBox_Start_IN2.SelectedIndex);
                Assert.Equal(4, window.Form.comboBox_Time_Mode1_Mode2.SelectedIndex);
                // This field was not edited, so its value is read back together with the changed
                // ones.
                Assert.Equal(1, window.Form.comboBox_Start_IN1_VSM.SelectedIndex);
            }
        }

        /// <summary>
        /// No read runs after Open, so the combos keep the defaults of a fresh ini file.
        /// </summary>
        [Fact]
        public void SaveWithAMissingChoiceIsCancelledAndGivesTheButtonsBack()
        {
            using (StandIn standIn = new StandIn())
            using (Window window = new Window())
            {
                window.Find<CheckBox>("checkBox_AutoReadSettingsStatus").Checked = false;
                window.Open(standIn.Port);
                window.Click("button_WriteSettings");
                // These checks run without pumping, so the check and the cancel happen inside the
                // click itself. The absence of "TxD" shows nothing was sent.
                Assert.Contains("Не выбрано значение для: «Auto off time»", window.Log);
                Assert.Contains("Операция «ЗАПИСЬ НАСТРОЕК» отменена!", window.Log);
                Assert.DoesNotContain("TxD", window.Log);
                Assert.True(window.ActionButtonsEnabled());
            }
        }

        [Fact]
        public void ViperStartAndStopAreFollowedByTheStatus()
        {
            using (StandIn standIn = new StandIn())
            using (Window window = new Window())
            {
                window.Open(standIn.Port);
                window.PumpUntilLogged(ReadSuccess);
                window.Click("button_ViperVSM_Start");
                window.PumpUntilLogged("Operation «VIPER VSM → START» has completed!");
                // The answer bytes are matched as logged.
                Assert.Contains("RxD: 2B 33 EF", window.Log);
                Assert.Equal("MOTOR ON", window.Find<Label>("label_Work_Status").Text);
                // 15:00 matches the "15 minutes" auto-off time that the opening read shows.
                Assert.Equal("15:00", window.Find<Label>("label_Timer_OFF").Text);

                window.Click("button_ViperVSM_Stop");
                window.PumpUntilLogged("Operation «VIPER VSM → STOP» has completed!");
                Assert.Equal("MOTOR OFF", window.Find<Label>("label_Work_Status").Text);
                Assert.Equal("00:00", window.Find<Label>("label_Timer_OFF").Text);
                Assert.True(window.ActionButtonsEnabled());
            }
        }

        [Fact]
        public void StatusIsReadContinuouslyUntilTheSecondPress()
        {
            using (StandIn standIn = new StandIn())
            using (Window window = new Window())
            {
                window.Open(standIn.Port);
                window.PumpUntilLogged(ReadSuccess);
                window.Click("button_ViperVSM_Start");
                // This partial text matches the completion line of the Start operation.
                window.PumpUntilLogged("has completed!");
                window.Click("button_ReadStatus");
                Label timer = window.Find<Label>("label_Timer_OFF");
                // The timer counts down from the 15:00 set by Start, so 14:58 means at least two
                // status answers have come, within Pump's 10 seconds.
                window.Pump(() => timer.Text == "14:58");
                Assert.Equal(Color.GreenYellow, timer.ForeColor);
                Assert.Equal("STOP READ STATUS", window.Find<Button>("button_ReadStatus").Text);
                // While status is being read repeatedly, the other buttons stay disabled until the
                // second press.
                Assert.False(window.Find<Button>("button_ReadSettings").Enabled);

                window.Click("button_ReadStatus");
                window.PumpUntilLogged("Operation «READ STATUS» has completed!");
                Assert.Equal(Color.Black, timer.ForeColor);
                Assert.Equal("READ STATUS", window.Find<Button>("button_ReadStatus").Text);
                Assert.True(window.ActionButtonsEnabled());
            }
        }

        [Fact]
        public void NoAnswerEndsTheExchangeAsAFailure()
        {
            using (StandIn standIn = new StandIn())
            using (Window window = new Window())
            {
                window.Find<CheckBox>("checkBox_AutoReadSettingsStatus").Checked = false;
                window.Open(standIn.Port);
                // SIGSTOP halts the process, so the request gets no answer. StandIn.Dispose sends
                // CONT before TERM so the halted process can still end.
                standIn.Signal("STOP");
                window.Click("button_ReadSettings");
                // The buttons are disabled as soon as the request is sent, before the failure
                // arrives.
                Assert.False(window.ActionButtonsEnabled());
                window.PumpUntilLogged(Failure);
                Assert.DoesNotContain("RxD", window.Log);
                Assert.True(window.ActionButtonsEnabled());
            }
        }

        [Fact]
        public void ABadChecksumEndsTheExchangeAsAFailure()
        {
            // The other script is started on the same port. Auto-read is left on, so opening the
            // port starts the read.
            using (StandIn standIn = new StandIn("tests/faulty_standin.py"))
            using (Window window = new Window())
            {
                window.Open(standIn.Port);
                window.PumpUntilLogged(Failure);
                // A reply did arrive and was logged. The exchange still ends before the key reads
                // begin.
                Assert.Contains("RxD: AA 01 53 54", window.Log);
                Assert.DoesNotContain("READ KEY ID 1", window.Log);
                Assert.True(window.ActionButtonsEnabled());
            }
        }
    }
}
