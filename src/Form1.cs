/*
 * Drives a device over a serial port from a Windows Forms window. TxSend writes a byte frame to
 * serialPort1, optionally appends a one-byte XOR checksum, keeps a copy of what was sent in TxD
 * with its length in NumberTxD, and logs the bytes as hex in Protocol_richTextBox.
 * serialPort1_DataReceived reads no bytes itself; it only checks that the port is open and sets
 * Time_Idle_RxD. TEXTBOX_KEYPRESS_HEX limits keyboard input to hex digits. ComBox_DrawItem
 * owner-draws combo box items and draws an item in red when its index differs from the index
 * stored for that combo box in SelectedIndex.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Diagnostics;
using Win32DeviceMgmt;

namespace CONTROL_MOTOR_START
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Binary-named byte constants: each name spells its own value in binary after the 'b', so
        /// b00000101 is 0x05 and b10100101 is 0xA5, and the table runs through every value from
        /// 0x00 to 0xFF. The trailing comments on some entries give the decimal value, for example
        /// 0x20 is 32 and 0xA5 is 165; the one on 0x42 repeats the hex instead.
        /// </summary>
        private const byte b00000000 = 0x00;
        private const byte b00000001 = 0x01;
        private const byte b00000010 = 0x02;
        private const byte b00000011 = 0x03;
        private const byte b00000100 = 0x04;
        private const byte b00000101 = 0x05;
        private const byte b00000110 = 0x06;
        private const byte b00000111 = 0x07;
        private const byte b00001000 = 0x08;
        private const byte b00001001 = 0x09;
        private const byte b00001010 = 0x0A;
        private const byte b00001011 = 0x0B;
        private const byte b00001100 = 0x0C;
        private const byte b00001101 = 0x0D;
        private const byte b00001110 = 0x0E;
        private const byte b00001111 = 0x0F;
        private const byte b00010000 = 0x10;
        private const byte b00010001 = 0x11;
        private const byte b00010010 = 0x12;
        private const byte b00010011 = 0x13;
        private const byte b00010100 = 0x14;
        private const byte b00010101 = 0x15;
        private const byte b00010110 = 0x16;
        private const byte b00010111 = 0x17;
        private const byte b00011000 = 0x18;
        private const byte b00011001 = 0x19;
        private const byte b00011010 = 0x1A;
        private const byte b00011011 = 0x1B;
        private const byte b00011100 = 0x1C;
        private const byte b00011101 = 0x1D;
        private const byte b00011110 = 0x1E;
        private const byte b00011111 = 0x1F;
        private const byte b00100000 = 0x20; //032
        private const byte b00100001 = 0x21;
        private const byte b00100010 = 0x22;
        private const byte b00100011 = 0x23;
        private const byte b00100100 = 0x24;
        private const byte b00100101 = 0x25;
        private const byte b00100110 = 0x26;
        private const byte b00100111 = 0x27;
        private const byte b00101000 = 0x28;
        private const byte b00101001 = 0x29;
        private const byte b00101010 = 0x2A;
        private const byte b00101011 = 0x2B;
        private const byte b00101100 = 0x2C;
        private const byte b00101101 = 0x2D;
        private const byte b00101110 = 0x2E;
        private const byte b00101111 = 0x2F;
        private const byte b00110000 = 0x30;
        private const byte b00110001 = 0x31;
        private const byte b00110010 = 0x32;
        private const byte b00110011 = 0x33;
        private const byte b00110100 = 0x34;
        private const byte b00110101 = 0x35;
        private const byte b00110110 = 0x36;
        private const byte b00110111 = 0x37;
        private const byte b00111000 = 0x38;
        private const byte b00111001 = 0x39;
        private const byte b00111010 = 0x3A;
        private const byte b00111011 = 0x3B;
        private const byte b00111100 = 0x3C;
        private const byte b00111101 = 0x3D;
        private const byte b00111110 = 0x3E;
        private const byte b00111111 = 0x3F;
        private const byte b01000000 = 0x40;
        private const byte b01000001 = 0x41; //065
        private const byte b01000010 = 0x42; //0x42
        private const byte b01000011 = 0x43;
        private const byte b01000100 = 0x44; //068
        private const byte b01000101 = 0x45; //069
        private const byte b01000110 = 0x46; //070
        private const byte b01000111 = 0x47; //071
        private const byte b01001000 = 0x48;
        private const byte b01001001 = 0x49;
        private const byte b01001010 = 0x4A;
        private const byte b01001011 = 0x4B; //075
        private const byte b01001100 = 0x4C;
        private const byte b01001101 = 0x4D;
        private const byte b01001110 = 0x4E; //078
        private const byte b01001111 = 0x4F;
        private const byte b01010000 = 0x50; //080
        private const byte b01010001 = 0x51;
        private const byte b01010010 = 0x52; //082
        private const byte b01010011 = 0x53;
        private const byte b01010100 = 0x54; //084
        private const byte b01010101 = 0x55;
        private const byte b01010110 = 0x56; //086
        private const byte b01010111 = 0x57; //087
        private const byte b01011000 = 0x58; //088
        private const byte b01011001 = 0x59;
        private const byte b01011010 = 0x5A;
        private const byte b01011011 = 0x5B;
        private const byte b01011100 = 0x5C;
        private const byte b01011101 = 0x5D;
        private const byte b01011110 = 0x5E;
        private const byte b01011111 = 0x5F; //095
        private const byte b01100000 = 0x60; //096
        private const byte b01100001 = 0x61;
        private const byte b01100010 = 0x62;
        private const byte b01100011 = 0x63; //099
        private const byte b01100100 = 0x64; //100
        private const byte b01100101 = 0x65; //101
        private const byte b01100110 = 0x66; //102
        private const byte b01100111 = 0x67;
        private const byte b01101000 = 0x68;
        private const byte b01101001 = 0x69;
        private const byte b01101010 = 0x6A;
        private const byte b01101011 = 0x6B;
        private const byte b01101100 = 0x6C;
        private const byte b01101101 = 0x6D;
        private const byte b01101110 = 0x6E;
        private const byte b01101111 = 0x6F;
        private const byte b01110000 = 0x70; //112
        private const byte b01110001 = 0x71;
        private const byte b01110010 = 0x72;
        private const byte b01110011 = 0x73;
        private const byte b01110100 = 0x74;
        private const byte b01110101 = 0x75;
        private const byte b01110110 = 0x76;
        private const byte b01110111 = 0x77;
        private const byte b01111000 = 0x78;
        private const byte b01111001 = 0x79;
        private const byte b01111010 = 0x7A;
        private const byte b01111011 = 0x7B; //123
        private const byte b01111100 = 0x7C; //124
        private const byte b01111101 = 0x7D; //125
        private const byte b01111110 = 0x7E; //126
        private const byte b01111111 = 0x7F;
        private const byte b10000000 = 0x80; //128
        private const byte b10000001 = 0x81;
        private const byte b10000010 = 0x82;
        private const byte b10000011 = 0x83;
        private const byte b10000100 = 0x84;
        private const byte b10000101 = 0x85;
        private const byte b10000110 = 0x86;
        private const byte b10000111 = 0x87;
        private const byte b10001000 = 0x88;
        private const byte b10001001 = 0x89;
        private const byte b10001010 = 0x8A;
        private const byte b10001011 = 0x8B; //139
        private const byte b10001100 = 0x8C; //140
        private const byte b10001101 = 0x8D; //141
        private const byte b10001110 = 0x8E; //142
        private const byte b10001111 = 0x8F;
        private const byte b10010000 = 0x90;
        private const byte b10010001 = 0x91;
        private const byte b10010010 = 0x92;
        private const byte b10010011 = 0x93;
        private const byte b10010100 = 0x94;
        private const byte b10010101 = 0x95;
        private const byte b10010110 = 0x96;
        private const byte b10010111 = 0x97;
        private const byte b10011000 = 0x98;
        private const byte b10011001 = 0x99;
        private const byte b10011010 = 0x9A;
        private const byte b10011011 = 0x9B;
        private const byte b10011100 = 0x9C;
        private const byte b10011101 = 0x9D;
        private const byte b10011110 = 0x9E;
        private const byte b10011111 = 0x9F;
        private const byte b10100000 = 0xA0;
        private const byte b10100001 = 0xA1;
        private const byte b10100010 = 0xA2;
        private const byte b10100011 = 0xA3;
        private const byte b10100100 = 0xA4;
        private const byte b10100101 = 0xA5; //165
        private const byte b10100110 = 0xA6;
        private const byte b10100111 = 0xA7;
        private const byte b10101000 = 0xA8;
        private const byte b10101001 = 0xA9;
        private const byte b10101010 = 0xAA; //170
        private const byte b10101011 = 0xAB; //171
        private const byte b10101100 = 0xAC;
        private const byte b10101101 = 0xAD;
        private const byte b10101110 = 0xAE;
        private const byte b10101111 = 0xAF;
        private const byte b10110000 = 0xB0; //176
        private const byte b10110001 = 0xB1;
        private const byte b10110010 = 0xB2;
        private const byte b10110011 = 0xB3;
        private const byte b10110100 = 0xB4;
        private const byte b10110101 = 0xB5; //181
        private const byte b10110110 = 0xB6;
        private const byte b10110111 = 0xB7;
        private const byte b10111000 = 0xB8;
        private const byte b10111001 = 0xB9; //185
        private const byte b10111010 = 0xBA; //186
        private const byte b10111011 = 0xBB;
        private const byte b10111100 = 0xBC; //188
        private const byte b10111101 = 0xBD; //189
        private const byte b10111110 = 0xBE; //190
        private const byte b10111111 = 0xBF;
        private const byte b11000000 = 0xC0; //192
        private const byte b11000001 = 0xC1;
        private const byte b11000010 = 0xC2;
        private const byte b11000011 = 0xC3;
        private const byte b11000100 = 0xC4;
        private const byte b11000101 = 0xC5;
        private const byte b11000110 = 0xC6;
        private const byte b11000111 = 0xC7;
        private const byte b11001000 = 0xC8;
        private const byte b11001001 = 0xC9;
        private const byte b11001010 = 0xCA;
        private const byte b11001011 = 0xCB;
        private const byte b11001100 = 0xCC;
        private const byte b11001101 = 0xCD;
        private const byte b11001110 = 0xCE;
        private const byte b11001111 = 0xCF;
        private const byte b11010000 = 0xD0;
        private const byte b11010001 = 0xD1;
        private const byte b11010010 = 0xD2;
        private const byte b11010011 = 0xD3;
        private const byte b11010100 = 0xD4;
        private const byte b11010101 = 0xD5;
        private const byte b11010110 = 0xD6;
        private const byte b11010111 = 0xD7;
        private const byte b11011000 = 0xD8;
        private const byte b11011001 = 0xD9;
        private const byte b11011010 = 0xDA;
        private const byte b11011011 = 0xDB;
        private const byte b11011100 = 0xDC;
        private const byte b11011101 = 0xDD; //221
        private const byte b11011110 = 0xDE; //222
        private const byte b11011111 = 0xDF;
        private const byte b11100000 = 0xE0; //224
        private const byte b11100001 = 0xE1;
        private const byte b11100010 = 0xE2;
        private const byte b11100011 = 0xE3;
        private const byte b11100100 = 0xE4;
        private const byte b11100101 = 0xE5;
        private const byte b11100110 = 0xE6;
        private const byte b11100111 = 0xE7;
        private const byte b11101000 = 0xE8;
        private const byte b11101001 = 0xE9;
        private const byte b11101010 = 0xEA;
        private const byte b11101011 = 0xEB;
        private const byte b11101100 = 0xEC;
        private const byte b11101101 = 0xED;
        private const byte b11101110 = 0xEE;
        private const byte b11101111 = 0xEF;
        private const byte b11110000 = 0xF0; //240
        private const byte b11110001 = 0xF1;
        private const byte b11110010 = 0xF2;
        private const byte b11110011 = 0xF3;
        private const byte b11110100 = 0xF4;
        private const byte b11110101 = 0xF5;
        private const byte b11110110 = 0xF6;
        private const byte b11110111 = 0xF7;
        private const byte b11111000 = 0xF8;
        private const byte b11111001 = 0xF9;
        private const byte b11111010 = 0xFA;
        private const byte b11111011 = 0xFB;
        private const byte b11111100 = 0xFC;
        private const byte b11111101 = 0xFD;
        private const byte b11111110 = 0xFE;
        private const byte b11111111 = 0xFF;
        /// <summary>
        /// Holds an array of port name strings; nothing in this code fills or reads it.
        /// </summary>
        public string[] PortNames;
        /// <summary>
        /// Holds DeviceInfo entries from the Win32DeviceMgmt namespace; nothing in this code fills
        /// or reads it.
        /// </summary>
        public List<DeviceInfo> Devices;
        public FormCircuit Form2;
        FormInfoProgram Form3;
        /// <summary>
        /// The one port that TxSend writes to and whose DataReceived handler is
        /// serialPort1_DataReceived. Both methods do nothing while IsOpen is false.
        /// </summary>
        public SerialPort serialPort1;
        public System.Windows.Forms.Timer Timer_CheckSerialPort;
        public Button button_OpenCloseSerialPort;
        public ComboBox comboBox_SerialPort;
        public MenuStrip menuStrip1;
        public OpenFileDialog openFileDialog1;
        public SaveFileDialog saveFileDialog1;
        public CheckBox checkBox_SerialPortAutoSelect;
        public ToolStripMenuItem Control_ToolStripMenuItem;
        public System.Windows.Forms.Timer Timer_RxD;
        public CheckBox Scroll_Protocol_checkBox;
        private IContainer components;
        /// <summary>
        /// Transmit log. TxSend sets SelectionColor before each AppendText, so each appended piece
        /// keeps its own shade of green. Because it is a control, TxSend must run on the thread
        /// that created the form.
        /// </summary>
        public RichTextBox Protocol_richTextBox;
        public CheckBox TopMost_checkBox;
        private Button button_ReadSettings;
        private Button button_WriteSettings;
        private ContextMenuStrip contextMenuStrip_ProtocolRTB;
        private ToolStripMenuItem Clear_ToolStripMenuItem;
        private ToolStripMenuItem Expand_ToolStripMenuItem;
        public CheckBox checkBox_SerialPortAutoOpen;
        private Button button_ViperVSM_Start;
        private Button button_ViperVSM_Stop;
        private Button button_ReadStatus;
        private GroupBox groupBox_key1;
        private Label label_Key1_ID;
        private TextBox textBox_Key1_ID;
        public ComboBox comboBox_Key1_Activation;
        private Label label_Key1_Activation;
        private GroupBox groupBox_AllKeysClose;
        private Label label_Keys_5_Click;
        public ComboBox comboBox_Keys_5_Click;
        private Label label_Keys_4_Click;
        public ComboBox comboBox_Keys_4_Click;
        private Label label_Keys_3_Click;
        public ComboBox comboBox_Keys_3_Click;
        public ComboBox comboBox_Key2_Activation;
        private TextBox textBox_Key2_ID;
        public ComboBox comboBox_Key3_Activation;
        private TextBox textBox_Key3_ID;
        private GroupBox groupBox_IN1_IN2_VSM;
        private Label label_Signal_IN2;
        public ComboBox comboBox_Signal_IN2;
        private Label label_Signal_IN1_VSM;
        public ComboBox comboBox_Signal_IN1_VSM;
        private Label label_Start_IN1_VSM;
        public ComboBox comboBox_Start_IN1_VSM;
        private GroupBox groupBox_TimeIntervalsOnOff;
        private Label label_Time_Off;
        private Label label21;
        private Label label_Off_For_Key;
        public ComboBox comboBox_Off_For_Key;
        private Label label_Time_Mode1_Mode2;
        public ComboBox comboBox_Time_Mode1_Mode2;
        public ComboBox comboBox_Time_Off;
        private Label label_Off_For_IN2;
        public ComboBox comboBox_Off_For_IN2;
        private Label label_Off_For_IN1_VSM;
        public ComboBox comboBox_Off_For_IN1_VSM;
        private Label label_Start_IN2;
        public ComboBox comboBox_Start_IN2;
        private ToolStripMenuItem ToolStripMenuItem_ResetAll;
        private ToolStripMenuItem ToolStripMenuItem_Setup_E65_M_H;
        private GroupBox groupBox_ControlModule;
        private Label label_FBD_Baud_Rate;
        public ComboBox comboBox_FBD_Baud_Rate;
        private Label label_FBD_Signal_On;
        public ComboBox comboBox_FBD_Signal_On;
        private Label label_Blinking_Close;
        private Label label30;
        private Label label_Blinking_Comand_Mode;
        public ComboBox comboBox_Blinking_Comand_Mode;
        public ComboBox comboBox_Blinking_Close;
        private GroupBox groupBox_key3;
        private Label label_Key3_Activation;
        private Label label_Key3_ID;
        private GroupBox groupBox_key2;
        private Label label_Key2_Activation;
        private Label label_Key2_ID;
        private Label label_DEVISE_ID;
        private GroupBox groupBox_DeviceVersion;
        private GroupBox groupBox_WorkStatuses;
        private Label label_In1;
        private Label label_Work_Status;
        private Label label_Timer_M1_M2;
        private Label label_WorkStatus;
        private Label label_TimerM1M2;
        private Label label_Timer_OFF;
        private Label label_TimerOff;
        private Label label_IN_2;
        private Label label_In2;
        private Label label_IN_1;
        private ToolTip toolTip1;
        private Label label_IN_LWBL;
        private Label label_InLWBL;
        private Label label_overline_IN2;
        public CheckBox checkBox_AutoReadSettingsStatus;
        private ToolStripMenuItem ToolStripMenuItem_Setup_E65_M;
        private ToolStripMenuItem ToolStripMenuItem_Setup_E60_H;
        private ToolStripMenuItem Info_ToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItem_InfoSerialPort;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem ToolStripMenuItem_InfoProgram;
        private PerformanceCounter performanceCounter1;
        private ToolStripMenuItem CircuitToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem SaveSettingToolStripMenuItem;
        private ToolStripMenuItem LoadSettingToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        public ToolStripMenuItem ToolStripMenuItem_DEVMGMT_MSC;
        private PictureBox pictureBox_USA;
        private PictureBox pictureBox_RUS;
        private ToolStripMenuItem ToolStripMenuItem_Setup_E65_M_USA;

        /// <summary>
        /// Owner-draw handler for combo boxes. It runs once per item being painted, both for the
        /// closed edit area and for each row of the open list. SelectedIndex and combo_box act as
        /// parallel arrays: entry i of SelectedIndex is the stored index for the combo box whose
        /// Name matches combo_box[i].Name.
        /// </summary>
        void ComBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Any sender that is not a ComboBox is ignored and nothing is drawn.
            if (sender is ComboBox)
            {
                // Starts as true, so a combo box whose name is not found in combo_box draws every
                // item in black.
                bool matchesStored = true;

                // combo_box must have at least as many entries as SelectedIndex, otherwise
                // combo_box[i] throws IndexOutOfRangeException. Only the name is compared. If two
                // entries share a name, the last match in the loop sets the result.
                for (int i = 0; i < SelectedIndex.Length; i++)
                {
                    if (((ComboBox)sender).Name == combo_box[i].Name)
                    {
                        // Example: the stored index for this combo box is 2. Drawing item 2 keeps
                        // black, while drawing item 0 or 1 gives red. The user therefore sees
                        // which entries differ from the stored value.
                        if (e.Index == SelectedIndex[i])
                        {
                            matchesStored = true;
                        }
                        else
                        {
                            matchesStored = false;
                        }
                    }
                }

                // e.Bounds is the rectangle of the single item being painted: the edit box or one
                // row of the list.
                Rectangle _rect = e.Bounds;      //ограничивающий прямоугольник
                Font _font = null;               // шрифт текста
                Brush brush = Brushes.Black;//кисть рисовалки                                           

                // Index is -1 when there is no item to paint, for example an empty edit area. In
                // that case nothing is drawn, not even the background.
                if (e.Index >= 0)
                {
                    if (matchesStored == true)
                    {
                        brush = Brushes.Black;
                    }
                    else
                    {
                        brush = Brushes.Red;
                    }
                    _font = ((ComboBox)sender).Font; // шрифт текста 
                    // Items must be strings. Any other item type makes this cast throw
                    // InvalidCastException during painting.
                    string itemText = (string)((ComboBox)sender).Items[e.Index]; //комбобокс(который имеет item'ы)
                    StringFormat _sFormat = new StringFormat();
                    _sFormat.Alignment = StringAlignment.Near;

                    // Chooses the closed-box style. It applies when the state is exactly
                    // NoAccelerator plus NoFocusRect and nothing else, or when the ComboBoxEdit
                    // flag is set. Any other state, such as a highlighted or normal row of the
                    // open list, falls to the else branch.
                    if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect) || (e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
                    { //eсли рисуется в комбобоксе не тогда когда его выпадающий список
                        // In the edit area the background is white and the match colour goes to
                        // the text, so a value that differs from the stored one shows as red text.
                        e.Graphics.FillRectangle(Brushes.White, _rect); //рисуем прямоугольник (белую плашку)
                        e.Graphics.DrawString(itemText, _font, brush, _rect, _sFormat); //отрисовываем текст 
                        e.DrawFocusRectangle();                                  //рисуем окантовку
                    }
                    else // пункт изображается именно как пункт выпавшего списка
                    {
                        // In the open list the colours are inverted: the match colour fills the
                        // row and the text is always white. Rows that differ from the stored index
                        // therefore appear as red bars, and the stored row appears as a black bar.
                        e.Graphics.FillRectangle(brush, _rect);// рисуем прямоугольник
                        //теперь рисуем текст белым цветом
                        e.Graphics.DrawString(itemText, _font, Brushes.White, _rect, _sFormat);//отрисовываем текст                 
                        e.DrawFocusRectangle(); //рисуем окантовку                      
                    }
                    // A new StringFormat is created for every painted item, so it is disposed here
                    // before the handler returns.
                    _sFormat.Dispose();
                }
            }
        }
        #region КЛАВИАТУРА 16-РИЧНАЯ ПРОВЕРКА ВВОДИМЫХ ДАННЫХ
        /// <summary>
        /// Meant to be called from a text box KeyPress handler with that handler's event args. It
        /// lets a key through by returning with e.KeyChar unchanged or rewritten, and it blocks a
        /// key by setting e.Handled. Only upper-case 0 to 9 and A to F, plus the editing keys
        /// checked below, reach the text box.
        /// </summary>
        public void TEXTBOX_KEYPRESS_HEX(KeyPressEventArgs e) // НАСТРАИВАЕМ СИМВОЛЫ КЛАВИАТУРЫ
        {
            for (int i = 0; i < 10; i++) // Проверка цифровых симболов............
            {
                // Character codes 48 to 57 are the digits '0' to '9'; they pass unchanged.
                if (e.KeyChar == (char)(48 + i)) { return; }
            }
            for (int i = 0; i < 6; i++) // Проверка буквенных симболов...ENG......
            {
                // Codes 65 to 70 are 'A' to 'F' and pass unchanged. Codes 97 to 102 are 'a' to
                // 'f'. Subtracting 0x20 turns them into capitals, for example 'b' (98) becomes 66
                // ('B').
                if (e.KeyChar == (char)(65 + i)) { return; }
                if (e.KeyChar == (char)(97 + i))
                {
                    e.KeyChar = (char)(e.KeyChar - 0x20);
                    return;
                }
            } //Проверка буквенных симболов............Символ ФЫВАПРО - РУССКИЕ............
            // The Cyrillic letters that share keys with A to F on the standard Russian layout are
            // rewritten to those Latin capitals, in lower and upper case. For example, ф (1092)
            // and Ф (1060), typed on the A key, become 'A'. Hex input therefore works without
            // switching the keyboard layout.
            if (e.KeyChar == (char)1092 || e.KeyChar == (char)1060) { e.KeyChar = 'A'; return; }
            if (e.KeyChar == (char)1080 || e.KeyChar == (char)1048) { e.KeyChar = 'B'; return; }
            if (e.KeyChar == (char)1089 || e.KeyChar == (char)1057) { e.KeyChar = 'C'; return; }
            if (e.KeyChar == (char)1074 || e.KeyChar == (char)1042) { e.KeyChar = 'D'; return; }
            if (e.KeyChar == (char)1091 || e.KeyChar == (char)1059) { e.KeyChar = 'E'; return; }
            if (e.KeyChar == (char)1072 || e.KeyChar == (char)1040) { e.KeyChar = 'F'; return; }
            //Клавиши сузра, CTR+x, CTR+CTR+c, CTR+CTR+c, CTR+CTR+V, CTR+z........
            if (e.KeyChar == 0x08 || e.KeyChar == (char)3 || e.KeyChar == (char)24 || e.KeyChar == (char)22 || e.KeyChar == (char)26) { return; }
            // The key is blocked only when it is none of the values above: not a hex digit, not a
            // mapped Cyrillic letter, and not backspace (0x08) or the control codes 3, 24, 22 and
            // 26 produced by Ctrl+C, Ctrl+X, Ctrl+V and Ctrl+Z. For example, 'G', a space or '-'
            // never reaches the text box.
            e.Handled = true; //ВСЕ остальные символы ЗАПРЕЩАЮ.......
        }
        #endregion
        #region ПОСЫЛКА ДАННЫХ В СЕТЬ
        /// <summary>
        /// Sends data as one frame. When Add_CS is true, it also sends the XOR of all frame bytes
        /// as a separate trailing byte. A null array or a closed port makes it return silently,
        /// with nothing sent, logged or copied. TxD must have room for data.Length bytes, plus one
        /// more when Add_CS is true. Exceptions thrown by Write reach the caller, and by then the
        /// bytes have already been logged and copied into TxD.
        /// </summary>
        public void TxSend(byte[] data, bool Add_CS, string comment)
        {
            // Running XOR of every byte in data. Example: for the bytes 01 02 04 the checksum is
            // 07. A frame of one byte 0x5A gives 0x5A.
            byte ControlSumm = 0;
            if (data == null)
            {
                return;
            }
            if (!serialPort1.IsOpen)
            {
                return;
            }
            // Протоколирование отправляемых данных
            Protocol_richTextBox.SelectionColor = Color.FromArgb(0, 100, 0);
            Protocol_richTextBox.AppendText("TxD: ");
            for (int i = 0; i < data.Length; i++)
            {
                Protocol_richTextBox.SelectionColor = Color.FromArgb(0, 150, 25);
                // The first byte is logged in a brighter green. When no checksum follows, the last
                // byte is too. When a checksum is added, the checksum byte gets that brighter
                // shade instead, so the log always marks where a frame starts and ends.
                if (i == 0 || (Add_CS == false && i == (data.Length - 1)))
                {
                    Protocol_richTextBox.SelectionColor = Color.FromArgb(0, 225, 100);
                }
                Protocol_richTextBox.AppendText(data[i].ToString("X2") + " ");
                ControlSumm ^= data[i];
                // Keeps a copy of each sent byte at the same position in TxD. NumberTxD is set to
                // the frame length only after the loop.
                TxD[i] = data[i];
            }
            NumberTxD = data.Length;
            // The frame is written in a single call. The checksum, if any, goes out in a second
            // one-byte Write, so it cannot be included in this call.
            serialPort1.Write(data, 0, data.Length);
            if (Add_CS == true)
            {
                // The caller's array is reused as a one-byte buffer. After TxSend returns with
                // Add_CS true, data[0] holds the checksum and no longer holds the original first
                // byte. A caller that resends the same array must rebuild it first.
                data[0] = ControlSumm;
                serialPort1.Write(data, 0, 1);
                // Stores the checksum after the frame bytes and advances NumberTxD to data.Length
                // + 1. Example: a 4-byte frame leaves TxD[0..3] as the frame, TxD[4] as the
                // checksum, and NumberTxD as 5.
                TxD[NumberTxD++] = ControlSumm;
                Protocol_richTextBox.SelectionColor = Color.FromArgb(0, 225, 100);
                Protocol_richTextBox.AppendText(ControlSumm.ToString("X2") + " ");
            }
            Protocol_richTextBox.SelectionColor = Color.FromArgb(25, 125, 0);
            // The caller's comment text closes the log line in square brackets, followed by a CRLF
            // line break. The next TxSend therefore starts on a new line.
            Protocol_richTextBox.AppendText("  [" + comment + "]\r\n");
        }
        #endregion
        #region СОБЫТИЕ ПРИЕМА ДАННЫХ В ПОРТ
        /// <summary>
        /// Raised by SerialPort on a worker thread, not on the UI thread, whenever bytes arrive. It
        /// reads nothing, so the received bytes stay in the port's input buffer. Its only effect is
        /// setting Time_Idle_RxD.
        /// </summary>
        public void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The event can still fire around the time the port is closed. The check stops the
            // handler from setting Time_Idle_RxD in that case.
            if (!serialPort1.IsOpen)
            {
                return;
            }
            // Time_Idle_RxD is set back to 3 on every arrival. A burst that arrives in several
            // chunks keeps setting it to 3 until the last chunk.
            Time_Idle_RxD = 3;
        }
        #endregion
    }
}
