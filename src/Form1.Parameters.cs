/*
 * Drives a configuration window for a serial-connected motor start module: it reads and writes key
 * IDs and packed option bits, and it polls the module's work status. The constructor gathers 19
 * option combo boxes into an array, clears every field, and loads preferences from an ini file in
 * the temp folder; closing the form saves them back. OutParameters unpacks the option bytes into
 * combo box indexes, and InParameters packs them back in the same layout before sending the first
 * write frame. Button clicks pick a command, disable the buttons, arm TimerSendCommand and set
 * CommandAfterRxD, which is the state shared with the receive path.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CONTROL_MOTOR_START
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Key activation indexes as last read from the module; OutParameters fills slots 0 to 2
        /// and OutResetAll sets every slot to -1.
        /// </summary>
        private int[] SelectedIndex = new int[19];
        public byte[] RxD = new byte[256];
        public byte[] TxD = new byte[256];
        private int Time_Idle_RxD = 0;
        public int NumberTxD = 0;
        public int NumberRxD = 0;
        /// <summary>
        /// Four-byte frame reused for outgoing writes; InParameters fills it with command bytes
        /// 0xA2 0x03 and the two bytes of key 1's ID.
        /// </summary>
        private byte[] UART_TxD = new byte[] { 255, 255, 255, 255 };
        private bool was_written = false;
        /// <summary>
        /// Shared state naming the step pending after the next reply; the button handlers and
        /// InParameters set it, and ProtocolStop returns it to NO_COMMAND.
        /// </summary>
        private CMD CommandAfterRxD = CMD.NO_COMMAND;
        /// <summary>
        /// The preferences file sits in the user's temp folder and is named after the running
        /// process, so MyApp.exe uses MyApp.ini.
        /// </summary>
        public string PathIniOptions = Path.GetTempPath() + Process.GetCurrentProcess().ProcessName + ".ini";
        public FileInitialization FileIni = new FileInitialization();
        private bool[] DescriptionNumSP = new bool[256];
        private DateTime LastTime = default(DateTime);
        private Languages Lang = new Languages();
        /// <summary>
        /// Twelve raw ID bytes, shown one character each by OutDeviseID.
        /// </summary>
        private byte[] DEVISE_ID = new byte[12];
        /// <summary>
        /// Status bytes; OutWorkStatus reads the work condition from index 9 and the input bits
        /// from index 11.
        /// </summary>
        private byte[] WORK_STATUS = new byte[13];
        /// <summary>
        /// Slots 1 to 3 hold the three key IDs, slot 0 is not used here, and -1 marks a key with no
        /// value read.
        /// </summary>
        private int[] KEY_ID = new int[4];
        /// <summary>
        /// First pair of packed option bytes; OutParameters decodes the bit layout and InParameters
        /// encodes it, so the two methods must stay mirror images.
        /// </summary>
        private byte[] un_key_opt1_extsig_byte = new byte[2];
        /// <summary>
        /// Second pair of packed option bytes: byte 0 holds the click counts and the baud rate bit,
        /// byte 1 holds the two time settings as nibbles.
        /// </summary>
        private byte[] un_option2_byte = new byte[2];
        private bool RequestRead = false;
        private string TextCommand = "";
        private int TimerSendCommand = 0;
        /// <summary>
        /// All 19 option selectors in one array so InParameters and OutResetAll can loop over them;
        /// label_combo_box only has labels for the first 15.
        /// </summary>
        private ComboBox[] combo_box = new ComboBox[19];
        private Label[] label_combo_box = new Label[19];
        private TextBox[] text_box_key = new TextBox[4];

        public Form1()
        {
            InitializeComponent();
            InitializeSerialPort();
            button_enabled(false);
            this.Text = Process.GetCurrentProcess().ProcessName + "            ©TorbeNo";

            // Index 0 is left empty so the slot numbers match key numbers 1 to 3, as in KEY_ID.
            text_box_key[1] = textBox_Key1_ID;
            text_box_key[2] = textBox_Key2_ID;
            text_box_key[3] = textBox_Key3_ID;

            combo_box[0] = comboBox_Key1_Activation;
            combo_box[1] = comboBox_Key2_Activation;
            combo_box[2] = comboBox_Key3_Activation;
            combo_box[3] = comboBox_Keys_3_Click;
            combo_box[4] = comboBox_Keys_4_Click;
            combo_box[5] = comboBox_Keys_5_Click;
            combo_box[6] = comboBox_Start_IN1_VSM;
            combo_box[7] = comboBox_Start_IN2;
            combo_box[8] = comboBox_Signal_IN1_VSM;
            combo_box[9] = comboBox_Signal_IN2;
            combo_box[10] = comboBox_Time_Off;
            combo_box[11] = comboBox_Time_Mode1_Mode2;
            combo_box[12] = comboBox_Off_For_Key;
            combo_box[13] = comboBox_Off_For_IN1_VSM;
            combo_box[14] = comboBox_Off_For_IN2;
            combo_box[15] = comboBox_Blinking_Close;
            combo_box[16] = comboBox_Blinking_Comand_Mode;
            combo_box[17] = comboBox_FBD_Signal_On;
            combo_box[18] = comboBox_FBD_Baud_Rate;

            label_combo_box[0] = label_Key1_Activation;
            label_combo_box[1] = label_Key2_Activation;
            label_combo_box[2] = label_Key3_Activation;
            label_combo_box[3] = label_Keys_3_Click;
            label_combo_box[4] = label_Keys_4_Click;
            label_combo_box[5] = label_Keys_5_Click;
            label_combo_box[6] = label_Start_IN1_VSM;
            label_combo_box[7] = label_Start_IN2;
            label_combo_box[8] = label_Signal_IN1_VSM;
            label_combo_box[9] = label_Signal_IN2;
            label_combo_box[10] = label_Time_Off;
            label_combo_box[11] = label_Time_Mode1_Mode2;
            label_combo_box[12] = label_Off_For_Key;
            label_combo_box[13] = label_Off_For_IN1_VSM;
            label_combo_box[14] = label_Off_For_IN2;

            // Must run after combo_box is filled, because its loop sets every entry; afterwards no
            // box has a selection and KEY_ID holds -1.
            OutResetAll();

            ToolTip toolTip = new ToolTip();
            toolTip.InitialDelay = 500;
            toolTip.AutoPopDelay = 7000;
            toolTip.SetToolTip(label_Key1_ID, "Идентификатор ключа №1");
            toolTip.SetToolTip(label_Key2_ID, "Идентификатор ключа №2");
            toolTip.SetToolTip(label_Key3_ID, "Идентификатор ключа №3");
            toolTip.SetToolTip(label_Blinking_Close, "Ответное мигание аварийной сигнализации, начиная со второго нажатия копки \"закрыть\" на ключе.");
            toolTip.SetToolTip(label_Blinking_Comand_Mode, "Мигание аварийной сигнализации при выполнении команды запуска или команды прекращения работы.");
            toolTip.SetToolTip(label_WorkStatus, "Последняя отправленная модулем команда в CAS по шине FBD.");
            toolTip.SetToolTip(label_In1, "Текущее состояние входа №1.");
            toolTip.SetToolTip(label_In2, "Текущее состояние входа №2.");
            toolTip.SetToolTip(label_InLWBL, "Текущее состояние входа LWBL");
            toolTip.SetToolTip(label_TimerOff, "Оставшееся время до автоматической подачи команды остановки при включенной опции\r\n\"АВТОМАТИЧЕСКОЕ ОТКЛЮЧЕНИЕ\" в зависимости от источника запуска: Ключ, IN1/VSM, IN2.");
            toolTip.SetToolTip(label_TimerM1M2, "Оставшееся время до автоматической подачи команды запуска двигателя после команды\r\nзапуска автономного отопителя при запуске режима \"ОТОПИТЕЛЬ → ДВИГАТЕЛЬ\"");

            // Each preference falls back to a default when its ini entry is missing or does not
            // convert; Lang.USA is the fallback language, and Language_select applies the choice
            // to the texts.
            try
            {
                Lang.Sel = Convert.ToInt32(FileIni.IniRead("Language", PathIniOptions));
            }
            catch
            {
                Lang.Sel = Lang.USA;
            }
            Language_select(Lang.Sel);

            try
            {
                checkBox_AutoReadSettingsStatus.Checked = Convert.ToBoolean(FileIni.IniRead(checkBox_AutoReadSettingsStatus.Name, PathIniOptions));
            }
            catch
            {
                checkBox_AutoReadSettingsStatus.Checked = true;
            }

            try
            {
                Scroll_Protocol_checkBox.Checked = Convert.ToBoolean(FileIni.IniRead(Scroll_Protocol_checkBox.Name, PathIniOptions));
            }
            catch
            {
                Scroll_Protocol_checkBox.Checked = true;
            }

            try
            {
                TopMost_checkBox.Checked = Convert.ToBoolean(FileIni.IniRead(TopMost_checkBox.Name, PathIniOptions));
            }
            catch
            {
                TopMost_checkBox.Checked = false;
            }
            // Called directly so TopMost matches the box even when Checked was given the value it
            // already had, which raises no CheckedChanged.
            TopMost_checkBox_CheckedChanged(this, EventArgs.Empty);

            try
            {
                checkBox_SerialPortAutoOpen.Checked = Convert.ToBoolean(FileIni.IniRead(checkBox_SerialPortAutoOpen.Name, PathIniOptions));
            }
            catch
            {
                checkBox_SerialPortAutoOpen.Checked = true;
            }

            try
            {
                checkBox_SerialPortAutoSelect.Checked = Convert.ToBoolean(FileIni.IniRead(checkBox_SerialPortAutoSelect.Name, PathIniOptions));
            }
            catch
            {
                checkBox_SerialPortAutoSelect.Checked = true;
            }
        }

        /// <summary>
        /// Each of the 12 bytes becomes one character, so bytes 0x41 0x42 show as "AB"; the label
        /// is also reset to black.
        /// </summary>
        public void OutDeviseID()
        {
            label_DEVISE_ID.ForeColor = Color.Black;
            label_DEVISE_ID.Text = "";
            foreach (int symbol in DEVISE_ID)
            {
                label_DEVISE_ID.Text += ((char)symbol).ToString();
            }
        }

        /// <summary>
        /// X4 gives at least four hex digits: 0x12AB shows as "12AB", while the reset value -1
        /// shows as "FFFFFFFF".
        /// </summary>
        public void OutKeys()
        {
            textBox_Key1_ID.Text = KEY_ID[1].ToString("X4");
            textBox_Key2_ID.Text = KEY_ID[2].ToString("X4");
            textBox_Key3_ID.Text = KEY_ID[3].ToString("X4");
            textBox_Key1_ID.ForeColor = Color.Black;
            textBox_Key2_ID.ForeColor = Color.Black;
            textBox_Key3_ID.ForeColor = Color.Black;
            textBox_Key1_ID.Refresh();
            textBox_Key2_ID.Refresh();
            textBox_Key3_ID.Refresh();
        }

        public void OutParameters()
        {
            // Byte 0 bits 2, 1 and 0 hold the activation of keys 1, 2 and 3; for example 0x05
            // gives indexes 1, 0 and 1.
            comboBox_Key1_Activation.SelectedIndex = (un_key_opt1_extsig_byte[0] & 0x04) >> 2;
            comboBox_Key2_Activation.SelectedIndex = (un_key_opt1_extsig_byte[0] & 0x02) >> 1;
            comboBox_Key3_Activation.SelectedIndex = un_key_opt1_extsig_byte[0] & 0x01;
            // Keeps these three read values in SelectedIndex after setting the boxes.
            for (int i = 0; i < 3; i++)
            {
                SelectedIndex[i] = combo_box[i].SelectedIndex;
                combo_box[i].Refresh();
            }

            // Two-bit fields for 3, 4 and 5 clicks sit in bits 1-0, 3-2 and 5-4; for example 0x1B
            // gives indexes 3, 2 and 1.
            comboBox_Keys_3_Click.SelectedIndex = un_option2_byte[0] & 0x03;
            comboBox_Keys_4_Click.SelectedIndex = (un_option2_byte[0] & 0x0C) >> 2;
            comboBox_Keys_5_Click.SelectedIndex = (un_option2_byte[0] & 0x30) >> 4;

            // The two start bits map to indexes in a fixed non-linear order: 0x06 to 0, 0x04 to 1,
            // 0x00 to 2, 0x02 to 3. IN2 uses the same order in bits 6-5, and InParameters uses the
            // reverse table.
            switch (un_key_opt1_extsig_byte[1] & 0x06)
            {
                case 0x00: comboBox_Start_IN1_VSM.SelectedIndex = 2; break;
                case 0x02: comboBox_Start_IN1_VSM.SelectedIndex = 3; break;
                case 0x04: comboBox_Start_IN1_VSM.SelectedIndex = 1; break;
                case 0x06: comboBox_Start_IN1_VSM.SelectedIndex = 0; break;
            }

            switch (un_key_opt1_extsig_byte[1] & 0x60)
            {
                case 0x00: comboBox_Start_IN2.SelectedIndex = 2; break;
                case 0x20: comboBox_Start_IN2.SelectedIndex = 3; break;
                case 0x40: comboBox_Start_IN2.SelectedIndex = 1; break;
                case 0x60: comboBox_Start_IN2.SelectedIndex = 0; break;
            }

            // Single-bit flags: the IN1/VSM signal is bit 3 and the IN2 signal is bit 7 of extsig
            // byte 1.
            comboBox_Signal_IN1_VSM.SelectedIndex = (un_key_opt1_extsig_byte[1] & 0x08) >> 3;
            comboBox_Signal_IN2.SelectedIndex = (un_key_opt1_extsig_byte[1] & 0x80) >> 7;

            // Nibble codes 1 to 5 map to indexes 0 to 4, while 0 or 6 to 15 leave the box empty;
            // for example 0x23 gives Time_Off index 2 and Mode1_Mode2 index 1.
            int timeOff = un_option2_byte[1] & 0x0F;
            comboBox_Time_Off.SelectedIndex = (timeOff > 0 && timeOff <= 5) ? timeOff - 1 : -1;
            int timeMode1Mode2 = (un_option2_byte[1] & 0xF0) >> 4;
            comboBox_Time_Mode1_Mode2.SelectedIndex = (timeMode1Mode2 > 0 && timeMode1Mode2 <= 5) ? timeMode1Mode2 - 1 : -1;

            // The remaining single-bit flags; the baud rate comes from bit 6 of option byte 0.
            comboBox_Off_For_Key.SelectedIndex = (un_key_opt1_extsig_byte[0] & 0x80) >> 7;
            comboBox_Off_For_IN1_VSM.SelectedIndex = un_key_opt1_extsig_byte[1] & 0x01;
            comboBox_Off_For_IN2.SelectedIndex = (un_key_opt1_extsig_byte[1] & 0x10) >> 4;
            comboBox_Blinking_Close.SelectedIndex = (un_key_opt1_extsig_byte[0] & 0x40) >> 6;
            comboBox_Blinking_Comand_Mode.SelectedIndex = (un_key_opt1_extsig_byte[0] & 0x20) >> 5;
            comboBox_FBD_Signal_On.SelectedIndex = (un_key_opt1_extsig_byte[0] & 0x10) >> 4;
            comboBox_FBD_Baud_Rate.SelectedIndex = (un_option2_byte[0] & 0x40) >> 6;
        }

        public void OutWorkStatus()
        {
            // The labels are green while continuous status polling is on and black otherwise, for
            // example after ProtocolStop.
            Color statusColor = CommandAfterRxD == CMD.AUTO_READ_STAUS ? Color.GreenYellow : Color.Black;
            label_Work_Status.ForeColor = statusColor;
            label_IN_1.ForeColor = statusColor;
            label_IN_2.ForeColor = statusColor;
            label_IN_LWBL.ForeColor = statusColor;
            label_Timer_OFF.ForeColor = statusColor;
            label_Timer_M1_M2.ForeColor = statusColor;

            // Index 9 carries the last command code; 0xFF means waiting, and any unlisted value
            // shows as unknown.
            switch (WORK_STATUS[9])
            {
                case 0x41:
                    label_Work_Status.Text = Lang.Text__Work_Cond_HEAT_OFF[Lang.Sel];
                    break;
                case 0x42:
                    label_Work_Status.Text = Lang.Text__Work_Cond_HEAT_ON[Lang.Sel];
                    break;
                case 0x81:
                    label_Work_Status.Text = Lang.Text__Work_Cond_MOTOR_OFF[Lang.Sel];
                    break;
                case 0x82:
                    label_Work_Status.Text = Lang.Text__Work_Cond_MOTOR_ON[Lang.Sel];
                    break;
                case 0xFF:
                    label_Work_Status.Text = Lang.Text__Work_Cond_Waiting[Lang.Sel];
                    break;
                default:
                    label_Work_Status.Text = Lang.Text__Work_Cond_Unknown[Lang.Sel];
                    break;
            }

            // IN1 and LWBL show On when their bit is set, while IN2 shows On when bit 0x10 is
            // clear.
            label_IN_1.Text = (WORK_STATUS[11] & 0x04) == 0x04 ? Lang.Text__Status_On[Lang.Sel] : Lang.Text__Status_Off[Lang.Sel];
            label_IN_2.Text = (WORK_STATUS[11] & 0x10) != 0x10 ? Lang.Text__Status_On[Lang.Sel] : Lang.Text__Status_Off[Lang.Sel];
            label_IN_LWBL.Text = (WORK_STATUS[11] & 0x01) == 0x01 ? Lang.Text__Status_On[Lang.Sel] : Lang.Text__Status_Off[Lang.Sel];

            // The timers come straight from RxD as big-endian seconds: bytes 0x01 and 0x2C give
            // 300 s, shown as 05:00. Minutes are not capped, so 6000 s shows as 100:00.
            int secondsOff = RxD[5] * 256 + RxD[6];
            label_Timer_OFF.Text = (secondsOff / 60).ToString("D2") + ":" + (secondsOff % 60).ToString("D2");
            int secondsMode1Mode2 = RxD[7] * 256 + RxD[8];
            label_Timer_M1_M2.Text = (secondsMode1Mode2 / 60).ToString("D2") + ":" + (secondsMode1Mode2 % 60).ToString("D2");
        }

        public void InParameters()
        {
            // Runs first so the key boxes hold valid hex and the key activation boxes are never
            // empty, which means those three boxes cannot fail the check below.
            ValidationCheckKeys();

            bool notSelected = false;
            // Every unset box is logged, not just the first; boxes 15 to 18 have no label, so
            // their control name is printed instead.
            for (int i = 0; i < combo_box.Length; i++)
            {
                if (combo_box[i].SelectedIndex == -1)
                {
                    string name = label_combo_box[i] != null ? label_combo_box[i].Text : combo_box[i].Name;
                    Protocol_richTextBox.SelectionColor = Color.FromArgb(170, 0, 90);
                    Protocol_richTextBox.AppendText("Не выбрано значение для: «" + name + "»\r\n");
                    notSelected = true;
                }
            }

            // Cancelling re-enables the buttons that the click handler disabled.
            if (notSelected)
            {
                Protocol_richTextBox.SelectionColor = Color.FromArgb(230, 0, 90);
                Protocol_richTextBox.AppendText("Операция «ЗАПИСЬ НАСТРОЕК» отменена!\r\n");
                button_enabled(true);
                return;
            }

            // These conversions cannot throw after ValidationCheckKeys, which replaced unparsable
            // text with FFFF.
            KEY_ID[1] = Convert.ToInt32(textBox_Key1_ID.Text, 16);
            KEY_ID[2] = Convert.ToInt32(textBox_Key2_ID.Text, 16);
            KEY_ID[3] = Convert.ToInt32(textBox_Key3_ID.Text, 16);

            // This packs the read layout back together: bits 7..4 for the off-for-key, blinking
            // and FBD flags, and bits 2..0 for key 1, key 2 and key 3 activation. Every index must
            // be 0 or 1 here, or it would spill into the next bit.
            un_key_opt1_extsig_byte[0] = (byte)((comboBox_Off_For_Key.SelectedIndex << 7)
                + (comboBox_Blinking_Close.SelectedIndex << 6)
                + (comboBox_Blinking_Comand_Mode.SelectedIndex << 5)
                + (comboBox_FBD_Signal_On.SelectedIndex << 4)
                + (comboBox_Key1_Activation.SelectedIndex << 2)
                + (comboBox_Key2_Activation.SelectedIndex << 1)
                + comboBox_Key3_Activation.SelectedIndex);

            // Reverse of the start table in OutParameters; for example IN1 index 1 and IN2 index 3
            // give 0x04 + 0x20 = 0x24.
            byte startBits = 0;
            switch (comboBox_Start_IN1_VSM.SelectedIndex)
            {
                case 2: startBits = 0x00; break;
                case 3: startBits = 0x02; break;
                case 1: startBits = 0x04; break;
                case 0: startBits = 0x06; break;
            }
            switch (comboBox_Start_IN2.SelectedIndex)
            {
                case 2: break;
                case 3: startBits += 0x20; break;
                case 1: startBits += 0x40; break;
                case 0: startBits += 0x60; break;
            }

            un_key_opt1_extsig_byte[1] = (byte)(startBits
                + (comboBox_Signal_IN2.SelectedIndex << 7)
                + (comboBox_Off_For_IN2.SelectedIndex << 4)
                + (comboBox_Signal_IN1_VSM.SelectedIndex << 3)
                + comboBox_Off_For_IN1_VSM.SelectedIndex);

            un_option2_byte[0] = (byte)((comboBox_FBD_Baud_Rate.SelectedIndex << 6)
                + (comboBox_Keys_5_Click.SelectedIndex << 4)
                + (comboBox_Keys_4_Click.SelectedIndex << 2)
                + comboBox_Keys_3_Click.SelectedIndex);

            // Indexes 0 to 4 become codes 1 to 5 in each nibble; for example Mode1_Mode2 index 1
            // and Time_Off index 2 give 0x23.
            un_option2_byte[1] = (byte)(((comboBox_Time_Mode1_Mode2.SelectedIndex + 1) << 4) + (comboBox_Time_Off.SelectedIndex + 1));

            // Only key 1's ID is sent now, and only its low 16 bits go in the frame, so 0x12AB
            // gives bytes 0x12 and 0xAB.
            UART_TxD[0] = 0xA2;
            UART_TxD[1] = 0x03;
            UART_TxD[2] = (byte)(KEY_ID[1] >> 8);
            UART_TxD[3] = (byte)KEY_ID[1];
            // TimerSendCommand counts down the Timer_RxD ticks left for an answer. Each action sets
            // its own value: 50 for writes and status polling, 35 for reads, 20 for the VSM
            // commands.
            TimerSendCommand = 50;
            TxSend(UART_TxD, true, "WRITE KEY ID 1");
            // WRITE_KEY2_ID is left as the pending step for after the reply to this frame.
            CommandAfterRxD = CMD.WRITE_KEY2_ID;
        }

        /// <summary>
        /// Text that does not parse as hex is replaced with FFFF, and unset activation boxes get
        /// index 0.
        /// </summary>
        public void ValidationCheckKeys()
        {
            try
            {
                Convert.ToInt32(textBox_Key1_ID.Text, 16);
            }
            catch
            {
                textBox_Key1_ID.Text = "FFFF";
            }
            try
            {
                Convert.ToInt32(textBox_Key2_ID.Text, 16);
            }
            catch
            {
                textBox_Key2_ID.Text = "FFFF";
            }
            try
            {
                Convert.ToInt32(textBox_Key3_ID.Text, 16);
            }
            catch
            {
                textBox_Key3_ID.Text = "FFFF";
            }

            if (comboBox_Key1_Activation.SelectedIndex == -1)
                comboBox_Key1_Activation.SelectedIndex = 0;
            if (comboBox_Key2_Activation.SelectedIndex == -1)
                comboBox_Key2_Activation.SelectedIndex = 0;
            if (comboBox_Key3_Activation.SelectedIndex == -1)
                comboBox_Key3_Activation.SelectedIndex = 0;
        }

        public void OutResetAll()
        {
            // -1 marks the keys as unknown until a read fills them.
            KEY_ID[1] = -1;
            KEY_ID[2] = -1;
            KEY_ID[3] = -1;

            textBox_Key1_ID.ForeColor = Color.Black;
            textBox_Key2_ID.ForeColor = Color.Black;
            textBox_Key3_ID.ForeColor = Color.Black;
            textBox_Key1_ID.Text = "";
            textBox_Key2_ID.Text = "";
            textBox_Key3_ID.Text = "";

            // With every box at -1, InParameters refuses to write until values are read or chosen.
            foreach (ComboBox comboBox in combo_box)
            {
                comboBox.SelectedIndex = -1;
            }

            label_DEVISE_ID.ForeColor = Color.Black;
            label_DEVISE_ID.Text = "            ";
            label_Work_Status.Text = "           ";
            label_IN_1.Text = "     ";
            label_IN_2.Text = "     ";
            label_IN_LWBL.Text = "     ";
            label_Timer_OFF.Text = "     ";
            label_Timer_M1_M2.Text = "     ";

            for (int i = 0; i < SelectedIndex.Length; i++)
            {
                SelectedIndex[i] = -1;
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an open port is shut down: the receive handler is detached and the check timer
            // stopped first, then after a 150 ms pause both buffers are discarded and the port is
            // closed.
            if (serialPort1.IsOpen)
            {
                serialPort1.DataReceived -= new SerialDataReceivedEventHandler(serialPort1_DataReceived);
                Timer_CheckSerialPort.Stop();
                Thread.Sleep(150);
                serialPort1.DiscardInBuffer();
                serialPort1.DiscardOutBuffer();
                serialPort1.Close();
            }

            // The preferences are written here, while the controls can still be read.
            StringBuilder options = new StringBuilder();
            // Each setting is written as Name=Value; the constructor reads the same keys back
            // through IniRead, with control names as keys, and the serial port name is saved as
            // well.
            options.Append("--------------------------------------------------------------\r\n");
            options.Append("File name: " + Path.GetFileName(PathIniOptions) + ";\r\n");
            options.Append("--------------------------------------------------------------\r\n\r\n");
            options.Append("Language=" + Lang.Sel + ";\r\n");
            options.Append(checkBox_AutoReadSettingsStatus.Name + "=" + checkBox_AutoReadSettingsStatus.Checked.ToString() + ";\r\n");
            options.Append(Scroll_Protocol_checkBox.Name + "=" + Scroll_Protocol_checkBox.Checked.ToString() + ";\r\n");
            options.Append(TopMost_checkBox.Name + "=" + TopMost_checkBox.Checked.ToString() + ";\r\n\r\n");
            options.Append(checkBox_SerialPortAutoOpen.Name + "=" + checkBox_SerialPortAutoOpen.Checked.ToString() + ";\r\n");
            options.Append(checkBox_SerialPortAutoSelect.Name + "=" + checkBox_SerialPortAutoSelect.Checked.ToString() + ";\r\n");
            options.Append(comboBox_SerialPort.Name + "=" + comboBox_SerialPort.Text + ";\r\n");
            FileIni.IniCreate(options, PathIniOptions);
        }

        /// <summary>
        /// Appends text in the given color and scrolls to it only when scrolling is enabled.
        /// </summary>
        private void ProtocolText(string text, Color color)
        {
            Protocol_richTextBox.SelectionColor = color;
            Protocol_richTextBox.AppendText(text);
            if (Scroll_Protocol_checkBox.Checked)
                Protocol_richTextBox.ScrollToCaret();
        }

        private void button_TxD_SEND_Click(object sender, EventArgs e)
        {
            // One handler serves all command buttons and picks the action by comparing the
            // sender's Name.
            if (!(sender is Button))
                return;

            string buttonName = ((Button)sender).Name;
            // The buttons stay disabled while a command runs; paths that finish at once or are
            // cancelled turn them back on.
            button_enabled(false);

            if (buttonName == button_ReadSettings.Name)
            {
                // Reading starts with the device ID frame, and RequestRead marks that a read
                // sequence is in progress.
                TextCommand = button_ReadSettings.Text;
                TimerSendCommand = 35;
                RequestRead = true;
                TxSend(new byte[] { 0xAA, 0x01, 0xFF, 0xFF }, true, "READ DEVICE ID");
            }
            else if (buttonName == button_WriteSettings.Name)
            {
                TextCommand = button_WriteSettings.Text;
                InParameters();
            }
            else if (buttonName == button_ViperVSM_Start.Name)
            {
                CommandAfterRxD = CMD.VIPER_STATUS;
                TimerSendCommand = 20;
                // VSM commands are three-byte frames sent with false as the second TxSend
                // argument, unlike the four-byte module frames.
                TxSend(new byte[] { 0x2B, 0x33, 0xEF }, false, "VIPER VSM → SMART START");
                TextCommand = button_ViperVSM_Start.Text;
            }
            else if (buttonName == button_ViperVSM_Stop.Name)
            {
                CommandAfterRxD = CMD.VIPER_STATUS;
                TimerSendCommand = 20;
                TxSend(new byte[] { 0x2B, 0x41, 0xEF }, false, "VIPER VSM → LOCK (IS STOP)");
                TextCommand = button_ViperVSM_Stop.Text;
            }
            else if (buttonName == button_ReadStatus.Name)
            {
                // This button stays usable so the same button can stop polling.
                button_ReadStatus.Enabled = true;
                // Toggles: the first click starts continuous status reads and relabels the button,
                // and the second sets STOP_READ_STAUS with 20 ticks and re-enables all buttons.
                if (CommandAfterRxD != CMD.AUTO_READ_STAUS)
                {
                    CommandAfterRxD = CMD.AUTO_READ_STAUS;
                    TextCommand = button_ReadStatus.Text;
                    TimerSendCommand = 50;
                    TxSend(new byte[] { 0xA5, 0xFF, 0xFF, 0xFF }, true, "READ WORK STATUS → CONTINUOUSLY");
                    button_ReadStatus.Text = Lang.Text__button_StopReadStatus[Lang.Sel];
                }
                else
                {
                    button_ReadStatus.Text = Lang.Text__button_ReadStatus[Lang.Sel];
                    CommandAfterRxD = CMD.STOP_READ_STAUS;
                    TimerSendCommand = 20;
                    button_enabled(true);
                }
            }
        }

        /// <summary>
        /// Ends any pending command and clears the timer; OutWorkStatus then redraws the status in
        /// black because polling is no longer on.
        /// </summary>
        private void ProtocolStop()
        {
            button_ReadStatus.Text = Lang.Text__button_ReadStatus[Lang.Sel];
            CommandAfterRxD = CMD.NO_COMMAND;
            TimerSendCommand = 0;
            OutWorkStatus();
        }

        private void TopMost_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            TopMost = TopMost_checkBox.Checked;
        }

        public void richTextBox_Info_SerialPort_TextChanged(object sender, EventArgs e)
        {
            if (Scroll_Protocol_checkBox.Checked)
                Protocol_richTextBox.ScrollToCaret();
        }

        /// <summary>
        /// Turns all five command buttons on or off together.
        /// </summary>
        public void button_enabled(bool enable)
        {
            button_ReadSettings.Enabled = enable;
            button_WriteSettings.Enabled = enable;
            button_ViperVSM_Start.Enabled = enable;
            button_ViperVSM_Stop.Enabled = enable;
            button_ReadStatus.Enabled = enable;
        }

        /// <summary>
        /// Passes each typed character through TEXTBOX_KEYPRESS_HEX.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TEXTBOX_KEYPRESS_HEX(e);
        }
    }
}
