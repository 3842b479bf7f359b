namespace CONTROL_MOTOR_START
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox_RUS = new System.Windows.Forms.PictureBox();
            this.pictureBox_USA = new System.Windows.Forms.PictureBox();
            this.Protocol_richTextBox = new System.Windows.Forms.RichTextBox();
            this.groupBox_key1 = new System.Windows.Forms.GroupBox();
            this.label_Key1_ID = new System.Windows.Forms.Label();
            this.textBox_Key1_ID = new System.Windows.Forms.TextBox();
            this.label_Key1_Activation = new System.Windows.Forms.Label();
            this.comboBox_Key1_Activation = new System.Windows.Forms.ComboBox();
            this.groupBox_key2 = new System.Windows.Forms.GroupBox();
            this.label_Key2_ID = new System.Windows.Forms.Label();
            this.textBox_Key2_ID = new System.Windows.Forms.TextBox();
            this.label_Key2_Activation = new System.Windows.Forms.Label();
            this.comboBox_Key2_Activation = new System.Windows.Forms.ComboBox();
            this.groupBox_key3 = new System.Windows.Forms.GroupBox();
            this.label_Key3_ID = new System.Windows.Forms.Label();
            this.textBox_Key3_ID = new System.Windows.Forms.TextBox();
            this.label_Key3_Activation = new System.Windows.Forms.Label();
            this.comboBox_Key3_Activation = new System.Windows.Forms.ComboBox();
            this.groupBox_AllKeysClose = new System.Windows.Forms.GroupBox();
            this.label_Keys_3_Click = new System.Windows.Forms.Label();
            this.comboBox_Keys_3_Click = new System.Windows.Forms.ComboBox();
            this.label_Keys_4_Click = new System.Windows.Forms.Label();
            this.comboBox_Keys_4_Click = new System.Windows.Forms.ComboBox();
            this.label_Keys_5_Click = new System.Windows.Forms.Label();
            this.comboBox_Keys_5_Click = new System.Windows.Forms.ComboBox();
            this.groupBox_IN1_IN2_VSM = new System.Windows.Forms.GroupBox();
            this.label_Start_IN1_VSM = new System.Windows.Forms.Label();
            this.comboBox_Start_IN1_VSM = new System.Windows.Forms.ComboBox();
            this.label_Start_IN2 = new System.Windows.Forms.Label();
            this.comboBox_Start_IN2 = new System.Windows.Forms.ComboBox();
            this.label_Signal_IN1_VSM = new System.Windows.Forms.Label();
            this.comboBox_Signal_IN1_VSM = new System.Windows.Forms.ComboBox();
            this.label_Signal_IN2 = new System.Windows.Forms.Label();
            this.comboBox_Signal_IN2 = new System.Windows.Forms.ComboBox();
            this.groupBox_TimeIntervalsOnOff = new System.Windows.Forms.GroupBox();
            this.label_Time_Off = new System.Windows.Forms.Label();
            this.comboBox_Time_Off = new System.Windows.Forms.ComboBox();
            this.label_Time_Mode1_Mode2 = new System.Windows.Forms.Label();
            this.comboBox_Time_Mode1_Mode2 = new System.Windows.Forms.ComboBox();
            this.label_Off_For_Key = new System.Windows.Forms.Label();
            this.comboBox_Off_For_Key = new System.Windows.Forms.ComboBox();
            this.label_Off_For_IN1_VSM = new System.Windows.Forms.Label();
            this.comboBox_Off_For_IN1_VSM = new System.Windows.Forms.ComboBox();
            this.label_Off_For_IN2 = new System.Windows.Forms.Label();
            this.comboBox_Off_For_IN2 = new System.Windows.Forms.ComboBox();
            this.groupBox_ControlModule = new System.Windows.Forms.GroupBox();
            this.label_Blinking_Close = new System.Windows.Forms.Label();
            this.comboBox_Blinking_Close = new System.Windows.Forms.ComboBox();
            this.label_Blinking_Comand_Mode = new System.Windows.Forms.Label();
            this.comboBox_Blinking_Comand_Mode = new System.Windows.Forms.ComboBox();
            this.label_FBD_Signal_On = new System.Windows.Forms.Label();
            this.comboBox_FBD_Signal_On = new System.Windows.Forms.ComboBox();
            this.label_FBD_Baud_Rate = new System.Windows.Forms.Label();
            this.comboBox_FBD_Baud_Rate = new System.Windows.Forms.ComboBox();
            this.groupBox_DeviceVersion = new System.Windows.Forms.GroupBox();
            this.label_DEVISE_ID = new System.Windows.Forms.Label();
            this.groupBox_WorkStatuses = new System.Windows.Forms.GroupBox();
            this.label_WorkStatus = new System.Windows.Forms.Label();
            this.label_Work_Status = new System.Windows.Forms.Label();
            this.label_In1 = new System.Windows.Forms.Label();
            this.label_IN_1 = new System.Windows.Forms.Label();
            this.label_In2 = new System.Windows.Forms.Label();
            this.label_IN_2 = new System.Windows.Forms.Label();
            this.label_TimerOff = new System.Windows.Forms.Label();
            this.label_Timer_OFF = new System.Windows.Forms.Label();
            this.label_TimerM1M2 = new System.Windows.Forms.Label();
            this.label_Timer_M1_M2 = new System.Windows.Forms.Label();
            this.label_InLWBL = new System.Windows.Forms.Label();
            this.label_IN_LWBL = new System.Windows.Forms.Label();
            this.label_overline_IN2 = new System.Windows.Forms.Label();
            this.comboBox_SerialPort = new System.Windows.Forms.ComboBox();
            this.button_OpenCloseSerialPort = new System.Windows.Forms.Button();
            this.checkBox_SerialPortAutoSelect = new System.Windows.Forms.CheckBox();
            this.checkBox_SerialPortAutoOpen = new System.Windows.Forms.CheckBox();
            this.button_ReadSettings = new System.Windows.Forms.Button();
            this.button_WriteSettings = new System.Windows.Forms.Button();
            this.button_ReadStatus = new System.Windows.Forms.Button();
            this.button_ViperVSM_Start = new System.Windows.Forms.Button();
            this.button_ViperVSM_Stop = new System.Windows.Forms.Button();
            this.checkBox_AutoReadSettingsStatus = new System.Windows.Forms.CheckBox();
            this.Scroll_Protocol_checkBox = new System.Windows.Forms.CheckBox();
            this.TopMost_checkBox = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.Control_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Setup_E65_M_H = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Setup_E65_M = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Setup_E65_M_USA = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Setup_E60_H = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.LoadSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_ResetAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_DEVMGMT_MSC = new System.Windows.Forms.ToolStripMenuItem();
            this.Info_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CircuitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_InfoSerialPort = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_InfoProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_ProtocolRTB = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Clear_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Expand_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.Timer_CheckSerialPort = new System.Windows.Forms.Timer(this.components);
            this.Timer_RxD = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RUS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_USA)).BeginInit();
            this.groupBox_key1.SuspendLayout();
            this.groupBox_key2.SuspendLayout();
            this.groupBox_key3.SuspendLayout();
            this.groupBox_AllKeysClose.SuspendLayout();
            this.groupBox_IN1_IN2_VSM.SuspendLayout();
            this.groupBox_TimeIntervalsOnOff.SuspendLayout();
            this.groupBox_ControlModule.SuspendLayout();
            this.groupBox_DeviceVersion.SuspendLayout();
            this.groupBox_WorkStatuses.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip_ProtocolRTB.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox_RUS
            // 
            this.pictureBox_RUS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_RUS.Image = global::CONTROL_MOTOR_START.Properties.Resources.RUS;
            this.pictureBox_RUS.Location = new System.Drawing.Point(1040, 4);
            this.pictureBox_RUS.Size = new System.Drawing.Size(24, 16);
            this.pictureBox_RUS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_RUS.TabStop = false;
            this.pictureBox_RUS.Name = "pictureBox_RUS";
            this.pictureBox_RUS.TabIndex = 0;
            this.pictureBox_RUS.Click += new System.EventHandler(this.pictureBox_Language_Click);
            // 
            // pictureBox_USA
            // 
            this.pictureBox_USA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_USA.Image = global::CONTROL_MOTOR_START.Properties.Resources.USA;
            this.pictureBox_USA.Location = new System.Drawing.Point(1070, 4);
            this.pictureBox_USA.Size = new System.Drawing.Size(24, 16);
            this.pictureBox_USA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_USA.TabStop = false;
            this.pictureBox_USA.Name = "pictureBox_USA";
            this.pictureBox_USA.TabIndex = 1;
            this.pictureBox_USA.Click += new System.EventHandler(this.pictureBox_Language_Click);
            // 
            // Protocol_richTextBox
            // 
            this.Protocol_richTextBox.BackColor = System.Drawing.Color.Black;
            this.Protocol_richTextBox.ContextMenuStrip = this.contextMenuStrip_ProtocolRTB;
            this.Protocol_richTextBox.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Protocol_richTextBox.ForeColor = System.Drawing.Color.White;
            this.Protocol_richTextBox.Location = new System.Drawing.Point(8, 506);
            this.Protocol_richTextBox.ReadOnly = true;
            this.Protocol_richTextBox.Size = new System.Drawing.Size(1088, 226);
            this.Protocol_richTextBox.Text = "";
            this.Protocol_richTextBox.Name = "Protocol_richTextBox";
            this.Protocol_richTextBox.TabIndex = 2;
            this.Protocol_richTextBox.TextChanged += new System.EventHandler(this.richTextBox_Info_SerialPort_TextChanged);
            // 
            // groupBox_key1
            // 
            this.groupBox_key1.Controls.Add(this.comboBox_Key1_Activation);
            this.groupBox_key1.Controls.Add(this.label_Key1_Activation);
            this.groupBox_key1.Controls.Add(this.textBox_Key1_ID);
            this.groupBox_key1.Controls.Add(this.label_Key1_ID);
            this.groupBox_key1.Location = new System.Drawing.Point(8, 30);
            this.groupBox_key1.Size = new System.Drawing.Size(176, 80);
            this.groupBox_key1.TabStop = false;
            this.groupBox_key1.Name = "groupBox_key1";
            this.groupBox_key1.TabIndex = 3;
            // 
            // label_Key1_ID
            // 
            this.label_Key1_ID.AutoSize = true;
            this.label_Key1_ID.Location = new System.Drawing.Point(6, 24);
            this.label_Key1_ID.Text = "ID";
            this.label_Key1_ID.Name = "label_Key1_ID";
            this.label_Key1_ID.TabIndex = 4;
            // 
            // textBox_Key1_ID
            // 
            this.textBox_Key1_ID.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Key1_ID.Location = new System.Drawing.Point(70, 20);
            this.textBox_Key1_ID.MaxLength = 4;
            this.textBox_Key1_ID.Size = new System.Drawing.Size(100, 22);
            this.textBox_Key1_ID.Name = "textBox_Key1_ID";
            this.textBox_Key1_ID.TabIndex = 5;
            this.textBox_Key1_ID.TextChanged += new System.EventHandler(this.textBox_Keys_ID_TextChanged);
            this.textBox_Key1_ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label_Key1_Activation
            // 
            this.label_Key1_Activation.AutoSize = true;
            this.label_Key1_Activation.Location = new System.Drawing.Point(6, 53);
            this.label_Key1_Activation.Name = "label_Key1_Activation";
            this.label_Key1_Activation.TabIndex = 6;
            // 
            // comboBox_Key1_Activation
            // 
            this.comboBox_Key1_Activation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Key1_Activation.FormattingEnabled = true;
            this.comboBox_Key1_Activation.Location = new System.Drawing.Point(70, 50);
            this.comboBox_Key1_Activation.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Key1_Activation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox_Key1_Activation.Name = "comboBox_Key1_Activation";
            this.comboBox_Key1_Activation.TabIndex = 7;
            this.comboBox_Key1_Activation.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComBox_DrawItem);
            // 
            // groupBox_key2
            // 
            this.groupBox_key2.Controls.Add(this.comboBox_Key2_Activation);
            this.groupBox_key2.Controls.Add(this.label_Key2_Activation);
            this.groupBox_key2.Controls.Add(this.textBox_Key2_ID);
            this.groupBox_key2.Controls.Add(this.label_Key2_ID);
            this.groupBox_key2.Location = new System.Drawing.Point(190, 30);
            this.groupBox_key2.Size = new System.Drawing.Size(176, 80);
            this.groupBox_key2.TabStop = false;
            this.groupBox_key2.Name = "groupBox_key2";
            this.groupBox_key2.TabIndex = 8;
            // 
            // label_Key2_ID
            // 
            this.label_Key2_ID.AutoSize = true;
            this.label_Key2_ID.Location = new System.Drawing.Point(6, 24);
            this.label_Key2_ID.Text = "ID";
            this.label_Key2_ID.Name = "label_Key2_ID";
            this.label_Key2_ID.TabIndex = 9;
            // 
            // textBox_Key2_ID
            // 
            this.textBox_Key2_ID.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Key2_ID.Location = new System.Drawing.Point(70, 20);
            this.textBox_Key2_ID.MaxLength = 4;
            this.textBox_Key2_ID.Size = new System.Drawing.Size(100, 22);
            this.textBox_Key2_ID.Name = "textBox_Key2_ID";
            this.textBox_Key2_ID.TabIndex = 10;
            this.textBox_Key2_ID.TextChanged += new System.EventHandler(this.textBox_Keys_ID_TextChanged);
            this.textBox_Key2_ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label_Key2_Activation
            // 
            this.label_Key2_Activation.AutoSize = true;
            this.label_Key2_Activation.Location = new System.Drawing.Point(6, 53);
            this.label_Key2_Activation.Name = "label_Key2_Activation";
            this.label_Key2_Activation.TabIndex = 11;
            // 
            // comboBox_Key2_Activation
            // 
            this.comboBox_Key2_Activation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Key2_Activation.FormattingEnabled = true;
            this.comboBox_Key2_Activation.Location = new System.Drawing.Point(70, 50);
            this.comboBox_Key2_Activation.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Key2_Activation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox_Key2_Activation.Name = "comboBox_Key2_Activation";
            this.comboBox_Key2_Activation.TabIndex = 12;
            this.comboBox_Key2_Activation.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComBox_DrawItem);
            // 
            // groupBox_key3
            // 
            this.groupBox_key3.Controls.Add(this.comboBox_Key3_Activation);
            this.groupBox_key3.Controls.Add(this.label_Key3_Activation);
            this.groupBox_key3.Controls.Add(this.textBox_Key3_ID);
            this.groupBox_key3.Controls.Add(this.label_Key3_ID);
            this.groupBox_key3.Location = new System.Drawing.Point(372, 30);
            this.groupBox_key3.Size = new System.Drawing.Size(176, 80);
            this.groupBox_key3.TabStop = false;
            this.groupBox_key3.Name = "groupBox_key3";
            this.groupBox_key3.TabIndex = 13;
            // 
            // label_Key3_ID
            // 
            this.label_Key3_ID.AutoSize = true;
            this.label_Key3_ID.Location = new System.Drawing.Point(6, 24);
            this.label_Key3_ID.Text = "ID";
            this.label_Key3_ID.Name = "label_Key3_ID";
            this.label_Key3_ID.TabIndex = 14;
            // 
            // textBox_Key3_ID
            // 
            this.textBox_Key3_ID.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Key3_ID.Location = new System.Drawing.Point(70, 20);
            this.textBox_Key3_ID.MaxLength = 4;
            this.textBox_Key3_ID.Size = new System.Drawing.Size(100, 22);
            this.textBox_Key3_ID.Name = "textBox_Key3_ID";
            this.textBox_Key3_ID.TabIndex = 15;
            this.textBox_Key3_ID.TextChanged += new System.EventHandler(this.textBox_Keys_ID_TextChanged);
            this.textBox_Key3_ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label_Key3_Activation
            // 
            this.label_Key3_Activation.AutoSize = true;
            this.label_Key3_Activation.Location = new System.Drawing.Point(6, 53);
            this.label_Key3_Activation.Name = "label_Key3_Activation";
            this.label_Key3_Activation.TabIndex = 16;
            // 
            // comboBox_Key3_Activation
            // 
            this.comboBox_Key3_Activation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Key3_Activation.FormattingEnabled = true;
            this.comboBox_Key3_Activation.Location = new System.Drawing.Point(70, 50);
            this.comboBox_Key3_Activation.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Key3_Activation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox_Key3_Activation.Name = "comboBox_Key3_Activation";
            this.comboBox_Key3_Activation.TabIndex = 17;
            this.comboBox_Key3_Activation.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComBox_DrawItem);
            // 
            // groupBox_AllKeysClose
            // 
            this.groupBox_AllKeysClose.Controls.Add(this.comboBox_Keys_5_Click);
            this.groupBox_AllKeysClose.Controls.Add(this.label_Keys_5_Click);
            this.groupBox_AllKeysClose.Controls.Add(this.comboBox_Keys_4_Click);
            this.groupBox_AllKeysClose.Controls.Add(this.label_Keys_4_Click);
            this.groupBox_AllKeysClose.Controls.Add(this.comboBox_Keys_3_Click);
            this.groupBox_AllKeysClose.Controls.Add(this.label_Keys_3_Click);
            this.groupBox_AllKeysClose.Location = new System.Drawing.Point(8, 114);
            this.groupBox_AllKeysClose.Size = new System.Drawing.Size(540, 100);
            this.groupBox_AllKeysClose.TabStop = false;
            this.groupBox_AllKeysClose.Name = "groupBox_AllKeysClose";
            this.groupBox_AllKeysClose.TabIndex = 18;
            // 
            // label_Keys_3_Click
            // 
            this.label_Keys_3_Click.AutoSize = true;
            this.label_Keys_3_Click.Location = new System.Drawing.Point(8, 25);
            this.label_Keys_3_Click.Name = "label_Keys_3_Click";
            this.label_Keys_3_Click.TabIndex = 19;
            // 
            // comboBox_Keys_3_Click
            // 
            this.comboBox_Keys_3_Click.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Keys_3_Click.FormattingEnabled = true;
            this.comboBox_Keys_3_Click.Location = new System.Drawing.Point(300, 22);
            this.comboBox_Keys_3_Click.Size = new System.Drawing.Size(232, 21);
            this.comboBox_Keys_3_Click.Name = "comboBox_Keys_3_Click";
            this.comboBox_Keys_3_Click.TabIndex = 20;
            // 
            // label_Keys_4_Click
            // 
            this.label_Keys_4_Click.AutoSize = true;
            this.label_Keys_4_Click.Location = new System.Drawing.Point(8, 51);
            this.label_Keys_4_Click.Name = "label_Keys_4_Click";
            this.label_Keys_4_Click.TabIndex = 21;
            // 
            // comboBox_Keys_4_Click
            // 
            this.comboBox_Keys_4_Click.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Keys_4_Click.FormattingEnabled = true;
            this.comboBox_Keys_4_Click.Location = new System.Drawing.Point(300, 48);
            this.comboBox_Keys_4_Click.Size = new System.Drawing.Size(232, 21);
            this.comboBox_Keys_4_Click.Name = "comboBox_Keys_4_Click";
            this.comboBox_Keys_4_Click.TabIndex = 22;
            // 
            // label_Keys_5_Click
            // 
            this.label_Keys_5_Click.AutoSize = true;
            this.label_Keys_5_Click.Location = new System.Drawing.Point(8, 77);
            this.label_Keys_5_Click.Name = "label_Keys_5_Click";
            this.label_Keys_5_Click.TabIndex = 23;
            // 
            // comboBox_Keys_5_Click
            // 
            this.comboBox_Keys_5_Click.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Keys_5_Click.FormattingEnabled = true;
            this.comboBox_Keys_5_Click.Location = new System.Drawing.Point(300, 74);
            this.comboBox_Keys_5_Click.Size = new System.Drawing.Size(232, 21);
            this.comboBox_Keys_5_Click.Name = "comboBox_Keys_5_Click";
            this.comboBox_Keys_5_Click.TabIndex = 24;
            // 
            // groupBox_IN1_IN2_VSM
            // 
            this.groupBox_IN1_IN2_VSM.Controls.Add(this.comboBox_Signal_IN2);
            this.groupBox_IN1_IN2_VSM.Controls.Add(this.label_Signal_IN2);
            this.groupBox_IN1_IN2_VSM.Controls.Add(this.comboBox_Signal_IN1_VSM);
            this.groupBox_IN1_IN2_VSM.Controls.Add(this.label_Signal_IN1_VSM);
            this.groupBox_IN1_IN2_VSM.Controls.Add(this.comboBox_Start_IN2);
            this.groupBox_IN1_IN2_VSM.Controls.Add(this.label_Start_IN2);
            this.groupBox_IN1_IN2_VSM.Controls.Add(this.comboBox_Start_IN1_VSM);
            this.groupBox_IN1_IN2_VSM.Controls.Add(this.label_Start_IN1_VSM);
            this.groupBox_IN1_IN2_VSM.Location = new System.Drawing.Point(8, 218);
            this.groupBox_IN1_IN2_VSM.Size = new System.Drawing.Size(540, 126);
            this.groupBox_IN1_IN2_VSM.TabStop = false;
            this.groupBox_IN1_IN2_VSM.Name = "groupBox_IN1_IN2_VSM";
            this.groupBox_IN1_IN2_VSM.TabIndex = 25;
            // 
            // label_Start_IN1_VSM
            // 
            this.label_Start_IN1_VSM.AutoSize = true;
            this.label_Start_IN1_VSM.Location = new System.Drawing.Point(8, 25);
            this.label_Start_IN1_VSM.Name = "label_Start_IN1_VSM";
            this.label_Start_IN1_VSM.TabIndex = 26;
            // 
            // comboBox_Start_IN1_VSM
            // 
            this.comboBox_Start_IN1_VSM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Start_IN1_VSM.FormattingEnabled = true;
            this.comboBox_Start_IN1_VSM.Location = new System.Drawing.Point(300, 22);
            this.comboBox_Start_IN1_VSM.Size = new System.Drawing.Size(232, 21);
            this.comboBox_Start_IN1_VSM.Name = "comboBox_Start_IN1_VSM";
            this.comboBox_Start_IN1_VSM.TabIndex = 27;
            // 
            // label_Start_IN2
            // 
            this.label_Start_IN2.AutoSize = true;
            this.label_Start_IN2.Location = new System.Drawing.Point(8, 51);
            this.label_Start_IN2.Name = "label_Start_IN2";
            this.label_Start_IN2.TabIndex = 28;
            // 
            // comboBox_Start_IN2
            // 
            this.comboBox_Start_IN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Start_IN2.FormattingEnabled = true;
            this.comboBox_Start_IN2.Location = new System.Drawing.Point(300, 48);
            this.comboBox_Start_IN2.Size = new System.Drawing.Size(232, 21);
            this.comboBox_Start_IN2.Name = "comboBox_Start_IN2";
            this.comboBox_Start_IN2.TabIndex = 29;
            // 
            // label_Signal_IN1_VSM
            // 
            this.label_Signal_IN1_VSM.AutoSize = true;
            this.label_Signal_IN1_VSM.Location = new System.Drawing.Point(8, 77);
            this.label_Signal_IN1_VSM.Name = "label_Signal_IN1_VSM";
            this.label_Signal_IN1_VSM.TabIndex = 30;
            // 
            // comboBox_Signal_IN1_VSM
            // 
            this.comboBox_Signal_IN1_VSM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Signal_IN1_VSM.FormattingEnabled = true;
            this.comboBox_Signal_IN1_VSM.Location = new System.Drawing.Point(300, 74);
            this.comboBox_Signal_IN1_VSM.Size = new System.Drawing.Size(232, 21);
            this.comboBox_Signal_IN1_VSM.Name = "comboBox_Signal_IN1_VSM";
            this.comboBox_Signal_IN1_VSM.TabIndex = 31;
            // 
            // label_Signal_IN2
            // 
            this.label_Signal_IN2.AutoSize = true;
            this.label_Signal_IN2.Location = new System.Drawing.Point(8, 103);
            this.label_Signal_IN2.Name = "label_Signal_IN2";
            this.label_Signal_IN2.TabIndex = 32;
            // 
            // comboBox_Signal_IN2
            // 
            this.comboBox_Signal_IN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Signal_IN2.FormattingEnabled = true;
            this.comboBox_Signal_IN2.Location = new System.Drawing.Point(300, 100);
            this.comboBox_Signal_IN2.Size = new System.Drawing.Size(232, 21);
            this.comboBox_Signal_IN2.Name = "comboBox_Signal_IN2";
            this.comboBox_Signal_IN2.TabIndex = 33;
            // 
            // groupBox_TimeIntervalsOnOff
            // 
            this.groupBox_TimeIntervalsOnOff.Controls.Add(this.comboBox_Off_For_IN2);
            this.groupBox_TimeIntervalsOnOff.Controls.Add(this.label_Off_For_IN2);
            this.groupBox_TimeIntervalsOnOff.Controls.Add(this.comboBox_Off_For_IN1_VSM);
            this.groupBox_TimeIntervalsOnOff.Controls.Add(this.label_Off_For_IN1_VSM);
            this.groupBox_TimeIntervalsOnOff.Controls.Add(this.comboBox_Off_For_Key);
            this.groupBox_TimeIntervalsOnOff.Controls.Add(this.label_Off_For_Key);
            this.groupBox_TimeIntervalsOnOff.Controls.Add(this.comboBox_Time_Mode1_Mode2);
            this.groupBox_TimeIntervalsOnOff.Controls.Add(this.label_Time_Mode1_Mode2);
            this.groupBox_TimeIntervalsOnOff.Controls.Add(this.comboBox_Time_Off);
            this.groupBox_TimeIntervalsOnOff.Controls.Add(this.label_Time_Off);
            this.groupBox_TimeIntervalsOnOff.Location = new System.Drawing.Point(8, 348);
            this.groupBox_TimeIntervalsOnOff.Size = new System.Drawing.Size(540, 152);
            this.groupBox_TimeIntervalsOnOff.TabStop = false;
            this.groupBox_TimeIntervalsOnOff.Name = "groupBox_TimeIntervalsOnOff";
            this.groupBox_TimeIntervalsOnOff.TabIndex = 34;
            // 
            // label_Time_Off
            // 
            this.label_Time_Off.AutoSize = true;
            this.label_Time_Off.Location = new System.Drawing.Point(8, 25);
            this.label_Time_Off.Name = "label_Time_Off";
            this.label_Time_Off.TabIndex = 35;
            // 
            // comboBox_Time_Off
            // 
            this.comboBox_Time_Off.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Time_Off.FormattingEnabled = true;
            this.comboBox_Time_Off.Location = new System.Drawing.Point(300, 22);
            this.comboBox_Time_Off.Size = new System.Drawing.Size(232, 21);
            this.comboBox_Time_Off.Name = "comboBox_Time_Off";
            this.comboBox_Time_Off.TabIndex = 36;
            // 
            // label_Time_Mode1_Mode2
            // 
            this.label_Time_Mode1_Mode2.AutoSize = true;
            this.label_Time_Mode1_Mode2.Location = new System.Drawing.Point(8, 51);
            this.label_Time_Mode1_Mode2.Name = "label_Time_Mode1_Mode2";
            this.label_Time_Mode1_Mode2.TabIndex = 37;
            // 
            // comboBox_Time_Mode1_Mode2
            // 
            this.comboBox_Time_Mode1_Mode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Time_Mode1_Mode2.FormattingEnabled = true;
            this.comboBox_Time_Mode1_Mode2.Location = new System.Drawing.Point(300, 48);
            this.comboBox_Time_Mode1_Mode2.Size = new System.Drawing.Size(232, 21);
            this.comboBox_Time_Mode1_Mode2.Name = "comboBox_Time_Mode1_Mode2";
            this.comboBox_Time_Mode1_Mode2.TabIndex = 38;
            // 
            // label_Off_For_Key
            // 
            this.label_Off_For_Key.AutoSize = true;
            this.label_Off_For_Key.Location = new System.Drawing.Point(8, 77);
            this.label_Off_For_Key.Name = "label_Off_For_Key";
            this.label_Off_For_Key.TabIndex = 39;
            // 
            // comboBox_Off_For_Key
            // 
            this.comboBox_Off_For_Key.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Off_For_Key.FormattingEnabled = true;
            this.comboBox_Off_For_Key.Location = new System.Drawing.Point(300, 74);
            this.comboBox_Off_For_Key.Size = new System.Drawing.Size(232, 21);
            this.comboBox_Off_For_Key.Name = "comboBox_Off_For_Key";
            this.comboBox_Off_For_Key.TabIndex = 40;
            // 
            // label_Off_For_IN1_VSM
            // 
            this.label_Off_For_IN1_VSM.AutoSize = true;
            this.label_Off_For_IN1_VSM.Location = new System.Drawing.Point(8, 103);
            this.label_Off_For_IN1_VSM.Name = "label_Off_For_IN1_VSM";
            this.label_Off_For_IN1_VSM.TabIndex = 41;
            // 
            // comboBox_Off_For_IN1_VSM
            // 
            this.comboBox_Off_For_IN1_VSM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Off_For_IN1_VSM.FormattingEnabled = true;
            this.comboBox_Off_For_IN1_VSM.Location = new System.Drawing.Point(300, 100);
            this.comboBox_Off_For_IN1_VSM.Size = new System.Drawing.Size(232, 21);
            this.comboBox_Off_For_IN1_VSM.Name = "comboBox_Off_For_IN1_VSM";
            this.comboBox_Off_For_IN1_VSM.TabIndex = 42;
            // 
            // label_Off_For_IN2
            // 
            this.label_Off_For_IN2.AutoSize = true;
            this.label_Off_For_IN2.Location = new System.Drawing.Point(8, 129);
            this.label_Off_For_IN2.Name = "label_Off_For_IN2";
            this.label_Off_For_IN2.TabIndex = 43;
            // 
            // comboBox_Off_For_IN2
            // 
            this.comboBox_Off_For_IN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Off_For_IN2.FormattingEnabled = true;
            this.comboBox_Off_For_IN2.Location = new System.Drawing.Point(300, 126);
            this.comboBox_Off_For_IN2.Size = new System.Drawing.Size(232, 21);
            this.comboBox_Off_For_IN2.Name = "comboBox_Off_For_IN2";
            this.comboBox_Off_For_IN2.TabIndex = 44;
            // 
            // groupBox_ControlModule
            // 
            this.groupBox_ControlModule.Controls.Add(this.comboBox_FBD_Baud_Rate);
            this.groupBox_ControlModule.Controls.Add(this.label_FBD_Baud_Rate);
            this.groupBox_ControlModule.Controls.Add(this.comboBox_FBD_Signal_On);
            this.groupBox_ControlModule.Controls.Add(this.label_FBD_Signal_On);
            this.groupBox_ControlModule.Controls.Add(this.comboBox_Blinking_Comand_Mode);
            this.groupBox_ControlModule.Controls.Add(this.label_Blinking_Comand_Mode);
            this.groupBox_ControlModule.Controls.Add(this.comboBox_Blinking_Close);
            this.groupBox_ControlModule.Controls.Add(this.label_Blinking_Close);
            this.groupBox_ControlModule.Location = new System.Drawing.Point(556, 30);
            this.groupBox_ControlModule.Size = new System.Drawing.Size(540, 126);
            this.groupBox_ControlModule.TabStop = false;
            this.groupBox_ControlModule.Name = "groupBox_ControlModule";
            this.groupBox_ControlModule.TabIndex = 45;
            // 
            // label_Blinking_Close
            // 
            this.label_Blinking_Close.AutoSize = true;
            this.label_Blinking_Close.Location = new System.Drawing.Point(8, 25);
            this.label_Blinking_Close.Name = "label_Blinking_Close";
            this.label_Blinking_Close.TabIndex = 46;
            // 
            // comboBox_Blinking_Close
            // 
            this.comboBox_Blinking_Close.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Blinking_Close.FormattingEnabled = true;
            this.comboBox_Blinking_Close.Location = new System.Drawing.Point(300, 22);
            this.comboBox_Blinking_Close.Size = new System.Drawing.Size(232, 21);
            this.comboBox_Blinking_Close.Name = "comboBox_Blinking_Close";
            this.comboBox_Blinking_Close.TabIndex = 47;
            // 
            // label_Blinking_Comand_Mode
            // 
            this.label_Blinking_Comand_Mode.AutoSize = true;
            this.label_Blinking_Comand_Mode.Location = new System.Drawing.Point(8, 51);
            this.label_Blinking_Comand_Mode.Name = "label_Blinking_Comand_Mode";
            this.label_Blinking_Comand_Mode.TabIndex = 48;
            // 
            // comboBox_Blinking_Comand_Mode
            // 
            this.comboBox_Blinking_Comand_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Blinking_Comand_Mode.FormattingEnabled = true;
            this.comboBox_Blinking_Comand_Mode.Location = new System.Drawing.Point(300, 48);
            this.comboBox_Blinking_Comand_Mode.Size = new System.Drawing.Size(232, 21);
            this.comboBox_Blinking_Comand_Mode.Name = "comboBox_Blinking_Comand_Mode";
            this.comboBox_Blinking_Comand_Mode.TabIndex = 49;
            // 
            // label_FBD_Signal_On
            // 
            this.label_FBD_Signal_On.AutoSize = true;
            this.label_FBD_Signal_On.Location = new System.Drawing.Point(8, 77);
            this.label_FBD_Signal_On.Name = "label_FBD_Signal_On";
            this.label_FBD_Signal_On.TabIndex = 50;
            // 
            // comboBox_FBD_Signal_On
            // 
            this.comboBox_FBD_Signal_On.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FBD_Signal_On.FormattingEnabled = true;
            this.comboBox_FBD_Signal_On.Location = new System.Drawing.Point(300, 74);
            this.comboBox_FBD_Signal_On.Size = new System.Drawing.Size(232, 21);
            this.comboBox_FBD_Signal_On.Name = "comboBox_FBD_Signal_On";
            this.comboBox_FBD_Signal_On.TabIndex = 51;
            // 
            // label_FBD_Baud_Rate
            // 
            this.label_FBD_Baud_Rate.AutoSize = true;
            this.label_FBD_Baud_Rate.Location = new System.Drawing.Point(8, 103);
            this.label_FBD_Baud_Rate.Name = "label_FBD_Baud_Rate";
            this.label_FBD_Baud_Rate.TabIndex = 52;
            // 
            // comboBox_FBD_Baud_Rate
            // 
            this.comboBox_FBD_Baud_Rate.Items.AddRange(new object[] {
            "E65/66/67/RR",
            "E60...64/7x/9x"});
            this.comboBox_FBD_Baud_Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FBD_Baud_Rate.FormattingEnabled = true;
            this.comboBox_FBD_Baud_Rate.Location = new System.Drawing.Point(300, 100);
            this.comboBox_FBD_Baud_Rate.Size = new System.Drawing.Size(232, 21);
            this.comboBox_FBD_Baud_Rate.Name = "comboBox_FBD_Baud_Rate";
            this.comboBox_FBD_Baud_Rate.TabIndex = 53;
            // 
            // groupBox_DeviceVersion
            // 
            this.groupBox_DeviceVersion.Controls.Add(this.label_DEVISE_ID);
            this.groupBox_DeviceVersion.Location = new System.Drawing.Point(556, 160);
            this.groupBox_DeviceVersion.Size = new System.Drawing.Size(260, 50);
            this.groupBox_DeviceVersion.TabStop = false;
            this.groupBox_DeviceVersion.Name = "groupBox_DeviceVersion";
            this.groupBox_DeviceVersion.TabIndex = 54;
            // 
            // label_DEVISE_ID
            // 
            this.label_DEVISE_ID.AutoSize = true;
            this.label_DEVISE_ID.Location = new System.Drawing.Point(10, 22);
            this.label_DEVISE_ID.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_DEVISE_ID.Name = "label_DEVISE_ID";
            this.label_DEVISE_ID.TabIndex = 55;
            // 
            // groupBox_WorkStatuses
            // 
            this.groupBox_WorkStatuses.Controls.Add(this.label_overline_IN2);
            this.groupBox_WorkStatuses.Controls.Add(this.label_IN_LWBL);
            this.groupBox_WorkStatuses.Controls.Add(this.label_InLWBL);
            this.groupBox_WorkStatuses.Controls.Add(this.label_Timer_M1_M2);
            this.groupBox_WorkStatuses.Controls.Add(this.label_TimerM1M2);
            this.groupBox_WorkStatuses.Controls.Add(this.label_Timer_OFF);
            this.groupBox_WorkStatuses.Controls.Add(this.label_TimerOff);
            this.groupBox_WorkStatuses.Controls.Add(this.label_IN_2);
            this.groupBox_WorkStatuses.Controls.Add(this.label_In2);
            this.groupBox_WorkStatuses.Controls.Add(this.label_IN_1);
            this.groupBox_WorkStatuses.Controls.Add(this.label_In1);
            this.groupBox_WorkStatuses.Controls.Add(this.label_Work_Status);
            this.groupBox_WorkStatuses.Controls.Add(this.label_WorkStatus);
            this.groupBox_WorkStatuses.Location = new System.Drawing.Point(556, 214);
            this.groupBox_WorkStatuses.Size = new System.Drawing.Size(540, 100);
            this.groupBox_WorkStatuses.TabStop = false;
            this.groupBox_WorkStatuses.Name = "groupBox_WorkStatuses";
            this.groupBox_WorkStatuses.TabIndex = 56;
            // 
            // label_WorkStatus
            // 
            this.label_WorkStatus.AutoSize = true;
            this.label_WorkStatus.Location = new System.Drawing.Point(8, 22);
            this.label_WorkStatus.Name = "label_WorkStatus";
            this.label_WorkStatus.TabIndex = 57;
            // 
            // label_Work_Status
            // 
            this.label_Work_Status.AutoSize = true;
            this.label_Work_Status.Location = new System.Drawing.Point(108, 22);
            this.label_Work_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Work_Status.Name = "label_Work_Status";
            this.label_Work_Status.TabIndex = 58;
            // 
            // label_In1
            // 
            this.label_In1.AutoSize = true;
            this.label_In1.Location = new System.Drawing.Point(8, 46);
            this.label_In1.Name = "label_In1";
            this.label_In1.TabIndex = 59;
            // 
            // label_IN_1
            // 
            this.label_IN_1.AutoSize = true;
            this.label_IN_1.Location = new System.Drawing.Point(108, 46);
            this.label_IN_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_IN_1.Name = "label_IN_1";
            this.label_IN_1.TabIndex = 60;
            // 
            // label_In2
            // 
            this.label_In2.AutoSize = true;
            this.label_In2.Location = new System.Drawing.Point(8, 70);
            this.label_In2.Name = "label_In2";
            this.label_In2.TabIndex = 61;
            // 
            // label_IN_2
            // 
            this.label_IN_2.AutoSize = true;
            this.label_IN_2.Location = new System.Drawing.Point(108, 70);
            this.label_IN_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_IN_2.Name = "label_IN_2";
            this.label_IN_2.TabIndex = 62;
            // 
            // label_TimerOff
            // 
            this.label_TimerOff.AutoSize = true;
            this.label_TimerOff.Location = new System.Drawing.Point(280, 22);
            this.label_TimerOff.Name = "label_TimerOff";
            this.label_TimerOff.TabIndex = 63;
            // 
            // label_Timer_OFF
            // 
            this.label_Timer_OFF.AutoSize = true;
            this.label_Timer_OFF.Location = new System.Drawing.Point(380, 22);
            this.label_Timer_OFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Timer_OFF.Name = "label_Timer_OFF";
            this.label_Timer_OFF.TabIndex = 64;
            // 
            // label_TimerM1M2
            // 
            this.label_TimerM1M2.AutoSize = true;
            this.label_TimerM1M2.Location = new System.Drawing.Point(280, 46);
            this.label_TimerM1M2.Name = "label_TimerM1M2";
            this.label_TimerM1M2.TabIndex = 65;
            // 
            // label_Timer_M1_M2
            // 
            this.label_Timer_M1_M2.AutoSize = true;
            this.label_Timer_M1_M2.Location = new System.Drawing.Point(380, 46);
            this.label_Timer_M1_M2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Timer_M1_M2.Name = "label_Timer_M1_M2";
            this.label_Timer_M1_M2.TabIndex = 66;
            // 
            // label_InLWBL
            // 
            this.label_InLWBL.AutoSize = true;
            this.label_InLWBL.Location = new System.Drawing.Point(280, 70);
            this.label_InLWBL.Name = "label_InLWBL";
            this.label_InLWBL.TabIndex = 67;
            // 
            // label_IN_LWBL
            // 
            this.label_IN_LWBL.AutoSize = true;
            this.label_IN_LWBL.Location = new System.Drawing.Point(380, 70);
            this.label_IN_LWBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_IN_LWBL.Name = "label_IN_LWBL";
            this.label_IN_LWBL.TabIndex = 68;
            // 
            // label_overline_IN2
            // 
            this.label_overline_IN2.AutoSize = true;
            this.label_overline_IN2.Location = new System.Drawing.Point(8, 58);
            this.label_overline_IN2.BackColor = System.Drawing.Color.Transparent;
            this.label_overline_IN2.Name = "label_overline_IN2";
            this.label_overline_IN2.TabIndex = 69;
            // 
            // comboBox_SerialPort
            // 
            this.comboBox_SerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SerialPort.FormattingEnabled = true;
            this.comboBox_SerialPort.Location = new System.Drawing.Point(556, 323);
            this.comboBox_SerialPort.Size = new System.Drawing.Size(150, 21);
            this.comboBox_SerialPort.Name = "comboBox_SerialPort";
            this.comboBox_SerialPort.TabIndex = 70;
            // 
            // button_OpenCloseSerialPort
            // 
            this.button_OpenCloseSerialPort.Location = new System.Drawing.Point(712, 322);
            this.button_OpenCloseSerialPort.Size = new System.Drawing.Size(90, 23);
            this.button_OpenCloseSerialPort.UseVisualStyleBackColor = true;
            this.button_OpenCloseSerialPort.Name = "button_OpenCloseSerialPort";
            this.button_OpenCloseSerialPort.TabIndex = 71;
            this.button_OpenCloseSerialPort.Click += new System.EventHandler(this.button_OpenCloseSerialPort_Click);
            // 
            // checkBox_SerialPortAutoSelect
            // 
            this.checkBox_SerialPortAutoSelect.AutoSize = true;
            this.checkBox_SerialPortAutoSelect.Location = new System.Drawing.Point(812, 325);
            this.checkBox_SerialPortAutoSelect.UseVisualStyleBackColor = true;
            this.checkBox_SerialPortAutoSelect.Name = "checkBox_SerialPortAutoSelect";
            this.checkBox_SerialPortAutoSelect.TabIndex = 72;
            // 
            // checkBox_SerialPortAutoOpen
            // 
            this.checkBox_SerialPortAutoOpen.AutoSize = true;
            this.checkBox_SerialPortAutoOpen.Location = new System.Drawing.Point(950, 325);
            this.checkBox_SerialPortAutoOpen.UseVisualStyleBackColor = true;
            this.checkBox_SerialPortAutoOpen.Name = "checkBox_SerialPortAutoOpen";
            this.checkBox_SerialPortAutoOpen.TabIndex = 73;
            // 
            // button_ReadSettings
            // 
            this.button_ReadSettings.Location = new System.Drawing.Point(556, 354);
            this.button_ReadSettings.Size = new System.Drawing.Size(175, 32);
            this.button_ReadSettings.UseVisualStyleBackColor = true;
            this.button_ReadSettings.Name = "button_ReadSettings";
            this.button_ReadSettings.TabIndex = 74;
            this.button_ReadSettings.Click += new System.EventHandler(this.button_TxD_SEND_Click);
            // 
            // button_WriteSettings
            // 
            this.button_WriteSettings.Location = new System.Drawing.Point(738, 354);
            this.button_WriteSettings.Size = new System.Drawing.Size(175, 32);
            this.button_WriteSettings.UseVisualStyleBackColor = true;
            this.button_WriteSettings.Name = "button_WriteSettings";
            this.button_WriteSettings.TabIndex = 75;
            this.button_WriteSettings.Click += new System.EventHandler(this.button_TxD_SEND_Click);
            // 
            // button_ReadStatus
            // 
            this.button_ReadStatus.Location = new System.Drawing.Point(920, 354);
            this.button_ReadStatus.Size = new System.Drawing.Size(176, 32);
            this.button_ReadStatus.UseVisualStyleBackColor = true;
            this.button_ReadStatus.Name = "button_ReadStatus";
            this.button_ReadStatus.TabIndex = 76;
            this.button_ReadStatus.Click += new System.EventHandler(this.button_TxD_SEND_Click);
            // 
            // button_ViperVSM_Start
            // 
            this.button_ViperVSM_Start.Location = new System.Drawing.Point(556, 392);
            this.button_ViperVSM_Start.Size = new System.Drawing.Size(266, 32);
            this.button_ViperVSM_Start.UseVisualStyleBackColor = true;
            this.button_ViperVSM_Start.Name = "button_ViperVSM_Start";
            this.button_ViperVSM_Start.TabIndex = 77;
            this.button_ViperVSM_Start.Click += new System.EventHandler(this.button_TxD_SEND_Click);
            // 
            // button_ViperVSM_Stop
            // 
            this.button_ViperVSM_Stop.Location = new System.Drawing.Point(830, 392);
            this.button_ViperVSM_Stop.Size = new System.Drawing.Size(266, 32);
            this.button_ViperVSM_Stop.UseVisualStyleBackColor = true;
            this.button_ViperVSM_Stop.Name = "button_ViperVSM_Stop";
            this.button_ViperVSM_Stop.TabIndex = 78;
            this.button_ViperVSM_Stop.Click += new System.EventHandler(this.button_TxD_SEND_Click);
            // 
            // checkBox_AutoReadSettingsStatus
            // 
            this.checkBox_AutoReadSettingsStatus.AutoSize = true;
            this.checkBox_AutoReadSettingsStatus.Location = new System.Drawing.Point(556, 434);
            this.checkBox_AutoReadSettingsStatus.UseVisualStyleBackColor = true;
            this.checkBox_AutoReadSettingsStatus.Name = "checkBox_AutoReadSettingsStatus";
            this.checkBox_AutoReadSettingsStatus.TabIndex = 79;
            // 
            // Scroll_Protocol_checkBox
            // 
            this.Scroll_Protocol_checkBox.AutoSize = true;
            this.Scroll_Protocol_checkBox.Location = new System.Drawing.Point(800, 434);
            this.Scroll_Protocol_checkBox.UseVisualStyleBackColor = true;
            this.Scroll_Protocol_checkBox.Name = "Scroll_Protocol_checkBox";
            this.Scroll_Protocol_checkBox.TabIndex = 80;
            // 
            // TopMost_checkBox
            // 
            this.TopMost_checkBox.AutoSize = true;
            this.TopMost_checkBox.Location = new System.Drawing.Point(960, 434);
            this.TopMost_checkBox.UseVisualStyleBackColor = true;
            this.TopMost_checkBox.Name = "TopMost_checkBox";
            this.TopMost_checkBox.TabIndex = 81;
            this.TopMost_checkBox.CheckedChanged += new System.EventHandler(this.TopMost_checkBox_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Control_ToolStripMenuItem,
            this.Info_ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(1104, 24);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 82;
            // 
            // Control_ToolStripMenuItem
            // 
            this.Control_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Setup_E65_M_H,
            this.ToolStripMenuItem_Setup_E65_M,
            this.ToolStripMenuItem_Setup_E65_M_USA,
            this.ToolStripMenuItem_Setup_E60_H,
            this.toolStripSeparator1,
            this.LoadSettingToolStripMenuItem,
            this.SaveSettingToolStripMenuItem,
            this.toolStripSeparator3,
            this.ToolStripMenuItem_ResetAll,
            this.ToolStripMenuItem_DEVMGMT_MSC});
            this.Control_ToolStripMenuItem.Name = "Control_ToolStripMenuItem";
            this.Control_ToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            // 
            // ToolStripMenuItem_Setup_E65_M_H
            // 
            this.ToolStripMenuItem_Setup_E65_M_H.Size = new System.Drawing.Size(330, 22);
            this.ToolStripMenuItem_Setup_E65_M_H.Name = "ToolStripMenuItem_Setup_E65_M_H";
            this.ToolStripMenuItem_Setup_E65_M_H.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_Setup_E65_M
            // 
            this.ToolStripMenuItem_Setup_E65_M.Size = new System.Drawing.Size(330, 22);
            this.ToolStripMenuItem_Setup_E65_M.Name = "ToolStripMenuItem_Setup_E65_M";
            this.ToolStripMenuItem_Setup_E65_M.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_Setup_E65_M_USA
            // 
            this.ToolStripMenuItem_Setup_E65_M_USA.Size = new System.Drawing.Size(330, 22);
            this.ToolStripMenuItem_Setup_E65_M_USA.Name = "ToolStripMenuItem_Setup_E65_M_USA";
            this.ToolStripMenuItem_Setup_E65_M_USA.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_Setup_E60_H
            // 
            this.ToolStripMenuItem_Setup_E60_H.Size = new System.Drawing.Size(330, 22);
            this.ToolStripMenuItem_Setup_E60_H.Name = "ToolStripMenuItem_Setup_E60_H";
            this.ToolStripMenuItem_Setup_E60_H.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Size = new System.Drawing.Size(327, 6);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // LoadSettingToolStripMenuItem
            // 
            this.LoadSettingToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.LoadSettingToolStripMenuItem.Name = "LoadSettingToolStripMenuItem";
            this.LoadSettingToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // SaveSettingToolStripMenuItem
            // 
            this.SaveSettingToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.SaveSettingToolStripMenuItem.Name = "SaveSettingToolStripMenuItem";
            this.SaveSettingToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Size = new System.Drawing.Size(327, 6);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // ToolStripMenuItem_ResetAll
            // 
            this.ToolStripMenuItem_ResetAll.Size = new System.Drawing.Size(330, 22);
            this.ToolStripMenuItem_ResetAll.Name = "ToolStripMenuItem_ResetAll";
            this.ToolStripMenuItem_ResetAll.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_DEVMGMT_MSC
            // 
            this.ToolStripMenuItem_DEVMGMT_MSC.Size = new System.Drawing.Size(330, 22);
            this.ToolStripMenuItem_DEVMGMT_MSC.Name = "ToolStripMenuItem_DEVMGMT_MSC";
            this.ToolStripMenuItem_DEVMGMT_MSC.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // Info_ToolStripMenuItem
            // 
            this.Info_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CircuitToolStripMenuItem,
            this.ToolStripMenuItem_InfoSerialPort,
            this.toolStripSeparator2,
            this.ToolStripMenuItem_InfoProgram});
            this.Info_ToolStripMenuItem.Name = "Info_ToolStripMenuItem";
            this.Info_ToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            // 
            // CircuitToolStripMenuItem
            // 
            this.CircuitToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.CircuitToolStripMenuItem.Name = "CircuitToolStripMenuItem";
            this.CircuitToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_InfoSerialPort
            // 
            this.ToolStripMenuItem_InfoSerialPort.Size = new System.Drawing.Size(330, 22);
            this.ToolStripMenuItem_InfoSerialPort.Name = "ToolStripMenuItem_InfoSerialPort";
            this.ToolStripMenuItem_InfoSerialPort.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Size = new System.Drawing.Size(327, 6);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // ToolStripMenuItem_InfoProgram
            // 
            this.ToolStripMenuItem_InfoProgram.Size = new System.Drawing.Size(330, 22);
            this.ToolStripMenuItem_InfoProgram.Name = "ToolStripMenuItem_InfoProgram";
            this.ToolStripMenuItem_InfoProgram.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // contextMenuStrip_ProtocolRTB
            // 
            this.contextMenuStrip_ProtocolRTB.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Clear_ToolStripMenuItem,
            this.Expand_ToolStripMenuItem});
            this.contextMenuStrip_ProtocolRTB.Name = "contextMenuStrip_ProtocolRTB";
            this.contextMenuStrip_ProtocolRTB.Name = "contextMenuStrip_ProtocolRTB";
            // 
            // Clear_ToolStripMenuItem
            // 
            this.Clear_ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.Clear_ToolStripMenuItem.Name = "Clear_ToolStripMenuItem";
            this.Clear_ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // Expand_ToolStripMenuItem
            // 
            this.Expand_ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.Expand_ToolStripMenuItem.Name = "Expand_ToolStripMenuItem";
            this.Expand_ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // Timer_CheckSerialPort
            // 
            this.Timer_CheckSerialPort.Interval = 500;
            this.Timer_CheckSerialPort.Tick += new System.EventHandler(this.Timer_CheckSerialPort_Tick);
            // 
            // Timer_RxD
            // 
            // The send timeouts (TimerSendCommand 50, 35, 20) and the idle count (Time_Idle_RxD 3) are
            // counted in ticks of this timer: 1 s, 0.7 s, 0.4 s and 60 ms.
            this.Timer_RxD.Interval = 20;
            this.Timer_RxD.Tick += new System.EventHandler(this.Timer_RxD_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 740);
            this.Controls.Add(this.pictureBox_RUS);
            this.Controls.Add(this.pictureBox_USA);
            this.Controls.Add(this.Protocol_richTextBox);
            this.Controls.Add(this.groupBox_key1);
            this.Controls.Add(this.groupBox_key2);
            this.Controls.Add(this.groupBox_key3);
            this.Controls.Add(this.groupBox_AllKeysClose);
            this.Controls.Add(this.groupBox_IN1_IN2_VSM);
            this.Controls.Add(this.groupBox_TimeIntervalsOnOff);
            this.Controls.Add(this.groupBox_ControlModule);
            this.Controls.Add(this.groupBox_DeviceVersion);
            this.Controls.Add(this.groupBox_WorkStatuses);
            this.Controls.Add(this.comboBox_SerialPort);
            this.Controls.Add(this.button_OpenCloseSerialPort);
            this.Controls.Add(this.checkBox_SerialPortAutoSelect);
            this.Controls.Add(this.checkBox_SerialPortAutoOpen);
            this.Controls.Add(this.button_ReadSettings);
            this.Controls.Add(this.button_WriteSettings);
            this.Controls.Add(this.button_ReadStatus);
            this.Controls.Add(this.button_ViperVSM_Start);
            this.Controls.Add(this.button_ViperVSM_Stop);
            this.Controls.Add(this.checkBox_AutoReadSettingsStatus);
            this.Controls.Add(this.Scroll_Protocol_checkBox);
            this.Controls.Add(this.TopMost_checkBox);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_RUS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_USA)).EndInit();
            this.groupBox_key1.ResumeLayout(false);
            this.groupBox_key1.PerformLayout();
            this.groupBox_key2.ResumeLayout(false);
            this.groupBox_key2.PerformLayout();
            this.groupBox_key3.ResumeLayout(false);
            this.groupBox_key3.PerformLayout();
            this.groupBox_AllKeysClose.ResumeLayout(false);
            this.groupBox_AllKeysClose.PerformLayout();
            this.groupBox_IN1_IN2_VSM.ResumeLayout(false);
            this.groupBox_IN1_IN2_VSM.PerformLayout();
            this.groupBox_TimeIntervalsOnOff.ResumeLayout(false);
            this.groupBox_TimeIntervalsOnOff.PerformLayout();
            this.groupBox_ControlModule.ResumeLayout(false);
            this.groupBox_ControlModule.PerformLayout();
            this.groupBox_DeviceVersion.ResumeLayout(false);
            this.groupBox_DeviceVersion.PerformLayout();
            this.groupBox_WorkStatuses.ResumeLayout(false);
            this.groupBox_WorkStatuses.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip_ProtocolRTB.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
