/*
 * These tests check the form without reading the module: every control is labelled, ports are
 * found as they appear and vanish, the Open/Close button works, and the port report lists each
 * port. StandIn is created after the Window so the running form sees its port link appear, and
 * disposing it removes the link.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CONTROL_MOTOR_START.Tests
{
    public class SerialPortTests
    {
        [Fact]
        public void WindowOpensWithEveryControlLabelled()
        {
            using (Window window = new Window())
            {
                // Descendants walks every nested control, including those inside group boxes.
                Control[] all = Window.Descendants(window.Form);
                Assert.All(all.OfType<GroupBox>(), group => Assert.NotEqual("", group.Text.Trim()));
                Assert.All(all.OfType<Button>().Concat<Control>(all.OfType<CheckBox>()), control => Assert.NotEqual("", control.Text.Trim()));
                Assert.All(all.OfType<ComboBox>().Where(combo => combo.Name != "comboBox_SerialPort"), combo => Assert.NotEmpty(combo.Items));
                // Labels in groupBox_WorkStatuses and label_DEVISE_ID are left out of the
                // non-empty check.
                Assert.All(all.OfType<Label>().Where(label => label.Name.StartsWith("label_") && label.Parent.Name != "groupBox_WorkStatuses" && label.Name != "label_DEVISE_ID"),
                    label => Assert.NotEqual("", label.Text.Trim()));
                Assert.Equal(19, all.OfType<ComboBox>().Count(combo => combo.Name != "comboBox_SerialPort"));
                Assert.Equal("Control", window.Form.Control_ToolStripMenuItem.Text);
                Assert.Equal("Wiring diagram", window.Menu("CircuitToolStripMenuItem").Text);
                // With no port open, the action buttons start disabled.
                Assert.False(window.ActionButtonsEnabled());
            }
        }

        [Fact]
        public void PluggedPortIsSelectedOpenedAndLostAgain()
        {
            using (Window window = new Window())
            {
                window.Find<CheckBox>("checkBox_AutoReadSettingsStatus").Checked = false;
                // The StandIn is declared outside the using so that Port can still be read after
                // it is disposed.
                StandIn standIn = new StandIn();
                using (standIn)
                {
                    window.Pump(() => window.Log.Contains(standIn.Port + ": It has been opened automatically"));
                    Assert.Contains(standIn.Port + ": It has been added", window.Log);
                    Assert.Equal(standIn.Port, window.Form.comboBox_SerialPort.Text);
                    Assert.True(window.Form.serialPort1.IsOpen);
                    Assert.Equal("Close", window.Form.button_OpenCloseSerialPort.Text);
                    Assert.True(window.ActionButtonsEnabled());
                }
                // Disposing ends the process and the port link vanishes. The form is expected to
                // log both the interruption and the removal.
                window.Pump(() => window.Log.Contains(standIn.Port + ": The connection has been interrupted!"));
                window.Pump(() => window.Log.Contains(standIn.Port + ": Has been disconnected"));
                Assert.False(window.Form.serialPort1.IsOpen);
                Assert.False(window.ActionButtonsEnabled());
                Assert.Equal("Open", window.Form.button_OpenCloseSerialPort.Text);
                Assert.DoesNotContain(standIn.Port, window.Form.comboBox_SerialPort.Items.Cast<string>());
            }
        }

        [Fact]
        public void OpenCloseButtonFollowsThePortAndLogsWhatFails()
        {
            using (Window window = new Window())
            {
                // With auto-open off, a new port is only selected and not opened.
                window.Form.checkBox_SerialPortAutoOpen.Checked = false;
                window.Find<CheckBox>("checkBox_AutoReadSettingsStatus").Checked = false;
                using (StandIn standIn = new StandIn())
                {
                    window.Pump(() => window.Log.Contains(standIn.Port + ": It has been selected automatically"));
                    Assert.False(window.Form.serialPort1.IsOpen);

                    // PerformClick runs the handler at once, so the log can be checked without
                    // pumping.
                    window.Form.button_OpenCloseSerialPort.PerformClick();
                    Assert.Contains(standIn.Port + ": It has been opened", window.Log);
                    Assert.True(window.ActionButtonsEnabled());

                    window.Form.button_OpenCloseSerialPort.PerformClick();
                    Assert.Contains(standIn.Port + ": It has been closed", window.Log);
                    Assert.False(window.Form.serialPort1.IsOpen);
                    Assert.False(window.ActionButtonsEnabled());
                }
                // The combo still holds the port until the next tick notices it has gone.
                window.Form.button_OpenCloseSerialPort.PerformClick();
                // The failed open is only logged; the buttons stay disabled.
                Assert.Contains("Unable to open", window.Log);
                Assert.False(window.ActionButtonsEnabled());
            }
        }

        [Fact]
        public void InfoSerialPortsListsEachPortWithItsDescription()
        {
            using (Window window = new Window())
            using (StandIn standIn = new StandIn())
            {
                window.Form.checkBox_SerialPortAutoOpen.Checked = false;
                window.Pump(() => window.Log.Contains(standIn.Port + ": It has been added"));
                // The log is cleared so that the report must be the first text in it.
                window.Form.Protocol_richTextBox.Clear();
                window.Menu("ToolStripMenuItem_InfoSerialPort").PerformClick();
                Assert.StartsWith("Availability of Serial Ports:", window.Log);
                // DeviceManagement.Describe reports a port that is a symbolic link as "link to"
                // followed by its target, and here that target is a pseudo-terminal.
                Assert.Matches(standIn.Port + @"\s+link to /dev/pts/\d+", window.Log);
            }
        }
    }
}
