/*
 * Handles the main window's menu commands, its key-ID text boxes and its language switch, on a
 * form that also holds a serial port. One click handler serves every menu item by comparing the
 * sender's Name. Preset items rewrite the shared option byte arrays and then call
 * ValidationCheckKeys and OutParameters. Save and load move the key-ID texts and combo-box indexes
 * to and from a plain text file, and other items toggle child windows or the protocol box.
 * Language_select reapplies every caption from the Lang tables and uses Language_ComboBox to
 * refill list items without losing the current selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports; //Serial port
using Microsoft.Win32; //. Registry Key.
using System.Diagnostics;// Run

using System.Text;

namespace CONTROL_MOTOR_START {
    //=========================================================================================
    public partial class Form1 : Form {
        //-------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing) {
            // Disposes the designer's component container only when called from Dispose() and not
            // from a finalizer, then lets the base Form release its own handle.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        //#################################################################################

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shared Click handler for all menu items. A sender that is not a ToolStripMenuItem is
            // ignored, and a name that matches no branch does nothing.
            if (sender is ToolStripMenuItem)
            {
                // Dispatch is by the Name string rather than by reference, so each item handled
                // here needs a distinct Name.
                string name = ((ToolStripMenuItem)sender).Name;
                if (name == Clear_ToolStripMenuItem.Name)
                {
                    Protocol_richTextBox.Text = string.Empty;
                }
                else if (name == Expand_ToolStripMenuItem.Name)
                {
                    // Toggles between filling the parent and the designer's own bounds. The menu
                    // text set below then names the next action: Expand when not filled, Reduce
                    // when filled.
                    Protocol_richTextBox.Dock = Protocol_richTextBox.Dock == DockStyle.Fill ? DockStyle.None : DockStyle.Fill;
                    // Mono gives an undocked box back its bounds without moving its window, so a
                    // change of height makes it move the window there.
                    if (Protocol_richTextBox.Dock == DockStyle.None)
                    {
                        // Decrement followed by increment leaves the height unchanged but still
                        // forces a bounds update.
                        Protocol_richTextBox.Height--;
                        Protocol_richTextBox.Height++;
                    }
                    Expand_ToolStripMenuItem.Text = Protocol_richTextBox.Dock != DockStyle.Fill ? Lang.Text__Expand_ToolStripMenuItem[Lang.Sel] : Lang.Text__Reduce_ToolStripMenuItem[Lang.Sel];
                }
                else if (name == ToolStripMenuItem_Setup_E65_M_H.Name)
                {
                    // The & binds tighter than |, so the low three bits of byte 0 are kept and the
                    // high bits become 0x70. For example, 0xAB gives 0xAB & 0x07 = 0x03, then 0x70
                    // | 0x03 = 0x73.
                    un_key_opt1_extsig_byte[0] = (byte)(0x70 | un_key_opt1_extsig_byte[0] & 0x07);
                    un_key_opt1_extsig_byte[1] = 0x8C;
                    un_option2_byte[0] = 0x39;
                    un_option2_byte[1] = 0x33;
                    // The preset bytes must be written before these two calls, since both run
                    // after the shared arrays have changed.
                    ValidationCheckKeys();
                    OutParameters();
                }
                else if (name == ToolStripMenuItem_Setup_E65_M.Name)
                {
                    // Same mask as the previous preset: low three bits kept, high bits set to
                    // 0x70. Only the second byte and the option2 pair differ.
                    un_key_opt1_extsig_byte[0] = (byte)(0x70 | un_key_opt1_extsig_byte[0] & 0x07);
                    un_key_opt1_extsig_byte[1] = 0xCC;
                    un_option2_byte[0] = 0x01;
                    un_option2_byte[1] = 0x33;
                    ValidationCheckKeys();
                    OutParameters();
                }
                else if (name == ToolStripMenuItem_Setup_E65_M_USA.Name)
                {
                    // Unlike the other presets, 0xF0 also sets the top bit. For example, 0xAB
                    // becomes 0xF0 | 0x03 = 0xF3.
                    un_key_opt1_extsig_byte[0] = (byte)(0xF0 | un_key_opt1_extsig_byte[0] & 0x07);
                    un_key_opt1_extsig_byte[1] = 0xDD;
                    un_option2_byte[0] = 0x01;
                    un_option2_byte[1] = 0x31;
                    ValidationCheckKeys();
                    OutParameters();
                }
                else if (name == ToolStripMenuItem_Setup_E60_H.Name)
                {
                    // Same high-bit pattern as the first two presets, with different values in
                    // byte 1 and option2.
                    un_key_opt1_extsig_byte[0] = (byte)(0x70 | un_key_opt1_extsig_byte[0] & 0x07);
                    un_key_opt1_extsig_byte[1] = 0x88;
                    un_option2_byte[0] = 0x42;
                    un_option2_byte[1] = 0x32;
                    ValidationCheckKeys();
                    OutParameters();
                }
                else if (name == ToolStripMenuItem_ResetAll.Name)
                {
                    OutResetAll();
                }
                else if (name == ToolStripMenuItem_DEVMGMT_MSC.Name)
                {
                    // Opens the Windows Device Manager console. Any exception from Process.Start
                    // is swallowed, so a failure to launch gives no message.
                    try { Process.Start("DEVMGMT.MSC"); } catch { }
                }
                else if (name == SaveSettingToolStripMenuItem.Name)
                {

                    // BeginInvoke queues the dialog on the UI thread, so it opens only after this
                    // click handler and the menu's own processing have returned.
                    BeginInvoke((MethodInvoker)(() =>
                    {
                        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                        // Presets the file-name box to just the extension text.
                        saveFileDialog1.FileName = ".set";
                        saveFileDialog1.Filter = Lang.Text__OpenSaveFileDialog1_Filter[Lang.Sel];
                        saveFileDialog1.Title = Lang.Text__saveFileDialog1_Title[Lang.Sel];
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            StringBuilder st = new StringBuilder();
                            // The header holds the bare file name and the device-ID label text.
                            // The loader reads the Device_ID line back by position.
                            st.Append("--------------------------------------------------------------\r\n");
                            st.Append("File_name:" + System.IO.Path.GetFileName(saveFileDialog1.FileName) + "\r\n");
                            st.Append("Device_ID:" + label_DEVISE_ID.Text + "\r\n");
                            st.Append("--------------------------------------------------------------\r\n\r\n");
                            // Each key line stores the text box contents exactly as typed, not a
                            // parsed value.
                            st.Append("textBox_Key1_ID=" + textBox_Key1_ID.Text + "\r\n");
                            st.Append("textBox_Key2_ID=" + textBox_Key2_ID.Text + "\r\n");
                            st.Append("textBox_Key3_ID=" + textBox_Key3_ID.Text + "\r\n\r\n");

                            for (int i = 0; i < combo_box.Length; i++)
                            {
                                // Writes one line per combo box with its SelectedIndex. A box with
                                // no selection is written as -1.
                                st.Append("combo_box[" + i + "]=" + combo_box[i].SelectedIndex + "\r\n");

                            }
                            // The assembled text and the chosen path go to FileIni.IniCreate.
                            // Nothing is written if the dialog is cancelled.
                            FileIni.IniCreate(st, saveFileDialog1.FileName);
                        }

                    }));
                }
                else if (name == LoadSettingToolStripMenuItem.Name)
                { //==============        
                    // Unlike saving, loading runs directly inside the click handler.
                    OpenFileDialog openFileDialog1 = new OpenFileDialog();
                    openFileDialog1.FileName = ".set";
                    openFileDialog1.Filter = Lang.Text__OpenSaveFileDialog1_Filter[Lang.Sel];
                    openFileDialog1.Title = Lang.Text__openFileDialog1_Title[Lang.Sel];
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The whole file is read as one string, and each setting is found by
                        // searching for its key text.
                        string st = File.ReadAllText(openFileDialog1.FileName);
                        //Device_ID
                        int i = st.IndexOf("Device_ID:", 0);
                        if (i != -1)
                        {
                            // 10 is the length of "Device_ID:". Exactly DEVISE_ID.Length
                            // characters after it are taken, so the value must be on the same
                            // line.
                            string st_n = st.Substring(i + 10, DEVISE_ID.Length);
                            // If the slice reaches a line break, the stored ID was shorter than
                            // expected, and the label is blanked instead.
                            if ((st_n.IndexOf("\r", 0) == -1) && (st_n.IndexOf("\n", 0) == -1))
                            {
                                label_DEVISE_ID.Text = st_n;
                                // A loaded ID is shown in gray, which sets it apart from one read
                                // in another way.
                                label_DEVISE_ID.ForeColor = Color.FromArgb(100, 100, 100);
                            }
                            else
                            {
                                // Blank labels are set to spaces rather than an empty string.
                                label_DEVISE_ID.Text = "            ";
                            }
                        }
                        else
                        {
                            label_DEVISE_ID.Text = "            ";
                        }

                        // Spaces are removed only after the device ID has been read. From here on,
                        // "textBox_Key1_ID = 00A1" still matches its key.
                        st = st.Replace(" ", "");

                        string s;
                        int i_n;
                        // The key text boxes are addressed as text_box_key[1] to text_box_key[3],
                        // matching the numbers in the saved names.
                        for (int n = 1; n <= 3; n++)
                        {
                            s = "textBox_Key" + n + "_ID=";
                            //Set the index to the first occurrence of the substring.
                            if (st.IndexOf(s, 0) != -1)
                            {
                                i = st.IndexOf(s, 0) + s.Length;
                                try
                                {
                                    // Takes exactly four characters as hex and writes them back in
                                    // upper case with four digits. For example, "00a1" becomes
                                    // 0x00A1 and is shown as "00A1".
                                    i_n = Convert.ToInt32(st.Substring(i, 4), 16);
                                    text_box_key[n].Text = i_n.ToString("X4");
                                }
                                catch
                                {
                                    // Fewer than four characters left, or a non-hex character,
                                    // lands here and clears the box.
                                    text_box_key[n].Text = "";
                                }
                            }
                            else
                            {
                                // A key missing from the file also clears its box, so no value
                                // from before the load survives.
                                text_box_key[n].Text = "";
                            }
                        }

                        for (int n = 0; n < combo_box.Length; n++)
                        {
                            // The trailing "]=" keeps "combo_box[1]=" from matching the line
                            // "combo_box[10]=".
                            s = "combo_box[" + n + "]=";
                            if (st.IndexOf(s, 0) != -1)
                            {
                                i = st.IndexOf(s, 0) + s.Length;
                                try
                                {
                                    // Reads a single character, so only indexes 0 to 9 are loaded.
                                    // "combo_box[3]=4" selects item 4.
                                    combo_box[n].SelectedIndex = Convert.ToInt32(st.Substring(i, 1));
                                }
                                catch
                                {
                                    // A saved -1 yields "-", which fails to convert and ends here
                                    // as -1, so "no selection" comes back unchanged. An index
                                    // beyond the item count also lands here.
                                    combo_box[n].SelectedIndex = -1;
                                }
                            }
                            else
                            {
                                combo_box[n].SelectedIndex = -1;
                            }
                        }
                    }
                }
                else if (name == CircuitToolStripMenuItem.Name)
                {
                    // Acts as a toggle: a new circuit window is created when none exists or the
                    // previous one was closed, and otherwise the open one is closed.
                    if ((Form2 == null) || (Form2.IsDisposed))
                    {
                        // The window receives this form's position and size along with the
                        // captions for the current language.
                        Form2 = new FormCircuit(this.Top, this.Left, this.Height, this.Width, Lang.Text__FormCircuit[Lang.Sel], Lang.Text__label_HeadLine[Lang.Sel], Lang.Text__label_ConnectionOption[Lang.Sel]);
                        Form2.Show();
                        // TopMost is copied after Show, so the child follows the main window's
                        // always-on-top setting.
                        Form2.TopMost = this.TopMost;
                    }
                    else
                    {
                        Form2.Close();
                    }
                }
                else if (name == ToolStripMenuItem_InfoProgram.Name)
                {
                    // Same toggle pattern as the circuit window, here for the program-information
                    // window.
                    if ((Form3 == null) || (Form3.IsDisposed))
                    {
                        Form3 = new FormInfoProgram(this.Top, this.Left, this.Height, this.Width, Lang.Text__label_Info[Lang.Sel], Lang.Text__label_Copyright[Lang.Sel]);
                        Form3.Show();
                        Form3.TopMost = this.TopMost;
                    }
                    else
                    {
                        Form3.Close();
                    }
                }
                else if (name == ToolStripMenuItem_InfoSerialPort.Name)
                {
                    // Serial-port details are handled entirely by InfoPortCOM.
                    InfoPortCOM();
                }
            }
        }

        //#################################################################################
        private void textBox_Keys_ID_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                // The edited box turns red. Any box whose text equals its stored key ID is then
                // turned black again.
                string name = ((TextBox)sender).Name;
                if (name == textBox_Key1_ID.Name)
                {
                    textBox_Key1_ID.ForeColor = Color.Red;
                }
                else if (name == textBox_Key2_ID.Name)
                {
                    textBox_Key2_ID.ForeColor = Color.Red;
                }
                else if (name == textBox_Key3_ID.Name)
                {
                    textBox_Key3_ID.ForeColor = Color.Red;
                }

                // The comparison is with the four-digit upper-case hex of KEY_ID[1] and is
                // case-sensitive. If KEY_ID[1] is 0x1A2B, "1A2B" turns black and "1a2b" stays red.
                if (textBox_Key1_ID.Text == KEY_ID[1].ToString("X4"))
                {
                    textBox_Key1_ID.ForeColor = Color.Black;
                }
                if (textBox_Key2_ID.Text == KEY_ID[2].ToString("X4"))
                {
                    textBox_Key2_ID.ForeColor = Color.Black;
                }
                if (textBox_Key3_ID.Text == KEY_ID[3].ToString("X4"))
                {
                    textBox_Key3_ID.ForeColor = Color.Black;
                }

                // Refresh repaints all three boxes at once, so the color change shows immediately.
                textBox_Key1_ID.Refresh();
                textBox_Key2_ID.Refresh();
                textBox_Key3_ID.Refresh();
            }
        }
        //=========================================================================
        private void pictureBox_Language_Click(object sender, EventArgs e)
        { //-------------------------------------------------------------------------
            // The sender is cast without a check, so this handler is meant for PictureBox controls
            // only. Any other picture name leaves Lang.Sel unchanged but still reapplies the
            // texts.
            string name = ((PictureBox)sender).Name;
            if (name == pictureBox_RUS.Name)
            {
                Lang.Sel = Lang.RUS;
            }
            else if (name == pictureBox_USA.Name)
            {
                Lang.Sel = Lang.USA;
            }
            // Lang.Sel is passed as the argument, so the lang parameter and Lang.Sel agree for
            // this call.
            Language_select(Lang.Sel);
        }
        //=========================================================================
        private void Language_select(int lang)
        {
            // The selected flag gets a sunken border and the other gets none. These two lines and
            // the combo-box items follow Lang.Sel rather than the lang parameter.
            pictureBox_RUS.BorderStyle = Lang.Sel == Lang.RUS ? BorderStyle.Fixed3D : BorderStyle.None;
            pictureBox_USA.BorderStyle = Lang.Sel == Lang.USA ? BorderStyle.Fixed3D : BorderStyle.None;
            //-------------------------------------------------------------------------
            Control_ToolStripMenuItem.Text = Lang.Text__Control_ToolStripMenuItem[lang];
            ToolStripMenuItem_Setup_E65_M_H.Text = Lang.Text__ToolStripMenuItem_Setup_E65_M_H[lang];
            ToolStripMenuItem_Setup_E65_M.Text = Lang.Text__ToolStripMenuItem_Setup_E65_M[lang];
            ToolStripMenuItem_Setup_E65_M_USA.Text = Lang.Text__ToolStripMenuItem_Setup_E65_M_USA[lang];
            ToolStripMenuItem_Setup_E60_H.Text = Lang.Text__ToolStripMenuItem_Setup_E60_H[lang];            
            LoadSettingToolStripMenuItem.Text = Lang.Text__LoadSettingToolStripMenuItem[lang];
            SaveSettingToolStripMenuItem.Text = Lang.Text__SaveSettingToolStripMenuItem[lang];
            ToolStripMenuItem_ResetAll.Text = Lang.Text__ToolStripMenuItem_ResetAll[lang];
            ToolStripMenuItem_DEVMGMT_MSC.Text = Lang.Text__ToolStripMenuItem_DEVMGMT_MSC[lang];            
            //-------------------------------------------------------------------------
            Info_ToolStripMenuItem.Text = Lang.Text__Info_ToolStripMenuItem[lang];
            CircuitToolStripMenuItem.Text = Lang.Text__CircuitToolStripMenuItem[lang];
            ToolStripMenuItem_InfoSerialPort.Text = Lang.Text__ToolStripMenuItem_InfoSerialPort[lang];
            ToolStripMenuItem_InfoProgram.Text = Lang.Text__ToolStripMenuItem_InfoProgram[lang];
            //-------------------------------------------------------------------------
            checkBox_AutoReadSettingsStatus.Text = Lang.Text__checkBox_AutoReadSettingsStatus[lang];
            Scroll_Protocol_checkBox.Text = Lang.Text__Scroll_Protocol_checkBox[lang];
            TopMost_checkBox.Text = Lang.Text__TopMost_checkBox[lang];
            checkBox_SerialPortAutoOpen.Text = Lang.Text__checkBox_SerialPortAutoOpen[lang];
            checkBox_SerialPortAutoSelect.Text = Lang.Text__checkBox_SerialPortAutoSelect[lang];
            //=========                        
            groupBox_key1.Text = Lang.Text__groupBox_key1[lang];
            groupBox_key2.Text = Lang.Text__groupBox_key2[lang];
            groupBox_key3.Text = Lang.Text__groupBox_key3[lang];
            groupBox_AllKeysClose.Text = Lang.Text__groupBox_AllKeysClose[lang];
            groupBox_IN1_IN2_VSM.Text = Lang.Text__groupBox_IN1_IN2_VSM[lang];
            groupBox_TimeIntervalsOnOff.Text = Lang.Text__groupBox_TimeIntervalsOnOff[lang];
            groupBox_ControlModule.Text = Lang.Text__groupBox_ControlModule[lang];
            groupBox_DeviceVersion.Text = Lang.Text__groupBox_DeviceVersion[lang];
            groupBox_WorkStatuses.Text = Lang.Text__groupBox_WorkStatuses[lang];
            //-------------------------------------------------------------------------            
            button_ReadSettings.Text = Lang.Text__button_ReadSettings[lang];
            button_WriteSettings.Text = Lang.Text__button_WriteSettings[lang];
            // The "VIPER VSM → " prefix is the same in every language, and only the verb is
            // translated.
            button_ViperVSM_Start.Text = "VIPER VSM → " + Lang.Text__button_ViperVSM_Start[lang];
            button_ViperVSM_Stop.Text = "VIPER VSM → " + Lang.Text__button_ViperVSM_Stop[lang];
            // The caption shows Stop while automatic status reading is the pending command, and
            // Read otherwise.
            button_ReadStatus.Text = CommandAfterRxD != CMD.AUTO_READ_STAUS ? Lang.Text__button_ReadStatus[lang] : Lang.Text__button_StopReadStatus[lang];
            // The caption names the next action: open when the port is closed, close when it is
            // open.
            button_OpenCloseSerialPort.Text = serialPort1.IsOpen == false ? Lang.Text__SP_button_OpenSerialPort[lang] : Lang.Text__SP_button_CloseSerialPort[lang];
            //-------------------------------------------------------------------------
            label_Key1_Activation.Text = label_Key2_Activation.Text = label_Key3_Activation.Text = Lang.Text__label_Keys_Activation[lang];
            // The count is prefixed as a digit, and the word after it comes from one shared table
            // entry.
            label_Keys_3_Click.Text = "3 " + Lang.Text__label_Keys_345_Clicks[lang];
            label_Keys_4_Click.Text = "4 " + Lang.Text__label_Keys_345_Clicks[lang];
            label_Keys_5_Click.Text = "5 " + Lang.Text__label_Keys_345_Clicks[lang];
            label_Start_IN1_VSM.Text = Lang.Text__label_Start_IN12_VSM[lang] + " IN1 / VSM";
            label_Start_IN2.Text = Lang.Text__label_Start_IN12_VSM[lang] + " IN2";
            label_Signal_IN1_VSM.Text = Lang.Text__label_Signal_IN12_VSM[lang] + "  IN1 / VSM";
            label_Signal_IN2.Text = Lang.Text__label_Signal_IN12_VSM[lang] + "  IN2";
            label_Time_Off.Text = Lang.Text__label_Time_Off[lang];
            label_Time_Mode1_Mode2.Text = Lang.Text__label_Time_Mode1_Mode2[lang];
            label_Off_For_Key.Text = Lang.Text__label_Off_For_Key[lang];
            label_Off_For_IN1_VSM.Text = Lang.Text__label_Off_For_IN1_VSM[lang];
            label_Off_For_IN2.Text = Lang.Text__label_Off_For_IN2[lang];
            label_Blinking_Close.Text = Lang.Text__label_Blinking_Close[lang];
            label_Blinking_Comand_Mode.Text = Lang.Text__label_Blinking_Comand_Mode[lang];
            label_FBD_Signal_On.Text = Lang.Text__label_FBD_Signal_On[lang];
            label_FBD_Baud_Rate.Text = Lang.Text__label_FBD_Baud_Rate[lang];
            label_WorkStatus.Text = Lang.Text__label_WorkStatus[lang];
            label_In1.Text = Lang.Text__label_In1[lang];
            label_In2.Text = Lang.Text__label_In2[lang];
            label_overline_IN2.Text = Lang.Text__label_overline_IN2[lang];
            label_InLWBL.Text = Lang.Text__label_InLWBL[lang];
            label_TimerOff.Text = Lang.Text__label_TimerOff[lang];
            label_TimerM1M2.Text = Lang.Text__label_TimerM1M2[lang];

            //-------------------------------------------------------------------------
            Language_ComboBox(comboBox_Key1_Activation, ref Lang.Text__comboBox_Active);
            Language_ComboBox(comboBox_Key2_Activation, ref Lang.Text__comboBox_Active);
            Language_ComboBox(comboBox_Key3_Activation, ref Lang.Text__comboBox_Active);

            Language_ComboBox(comboBox_Keys_3_Click, ref Lang.Text__comboBox_Start);
            Language_ComboBox(comboBox_Keys_4_Click, ref Lang.Text__comboBox_Start);
            Language_ComboBox(comboBox_Keys_5_Click, ref Lang.Text__comboBox_Start);
            Language_ComboBox(comboBox_Start_IN1_VSM, ref Lang.Text__comboBox_Start_2);
            Language_ComboBox(comboBox_Start_IN2, ref Lang.Text__comboBox_Start_2);

            Language_ComboBox(comboBox_Signal_IN1_VSM, ref Lang.Text__comboBox_Control_IN1);
            Language_ComboBox(comboBox_Signal_IN2, ref Lang.Text__comboBox_Control_IN2);

            Language_ComboBox(comboBox_Time_Off, ref Lang.Text__comboBox_Time_Off);
            Language_ComboBox(comboBox_Time_Mode1_Mode2, ref Lang.Text__Time_Mode1_Mode2);

            Language_ComboBox(comboBox_Off_For_Key, ref Lang.Text__comboBox_Active);
            Language_ComboBox(comboBox_Off_For_IN1_VSM, ref Lang.Text__comboBox_Active);
            Language_ComboBox(comboBox_Off_For_IN2, ref Lang.Text__comboBox_Active);

            Language_ComboBox(comboBox_Blinking_Close, ref Lang.Text__comboBox_Active);
            Language_ComboBox(comboBox_Blinking_Comand_Mode, ref Lang.Text__comboBox_Active);
            Language_ComboBox(comboBox_FBD_Signal_On, ref Lang.Text__comboBox_Active);
            //-------------------------------------------------------------------------
            Clear_ToolStripMenuItem.Text = Lang.Text__Clear_ToolStripMenuItem[lang];
            // Same rule as the Expand branch of the click handler: the caption depends on whether
            // the protocol box currently fills its parent.
            Expand_ToolStripMenuItem.Text = Protocol_richTextBox.Dock != DockStyle.Fill ? Lang.Text__Expand_ToolStripMenuItem[Lang.Sel] : Lang.Text__Reduce_ToolStripMenuItem[Lang.Sel];
            //-------------------------------------------------------------------------
            OutWorkStatus();
            this.Refresh();
        }
        //================================================================================================
        private void Language_ComboBox(ComboBox com_box, ref string[,] text_com_box)
        {   //-------------------------                    
            // Clearing Items resets the selection, so the index is saved first and restored after
            // the refill.
            int SelectedIndex = com_box.SelectedIndex;
            com_box.Items.Clear();
            // The first dimension counts the items. The restore only works when the new list is at
            // least as long as the saved index.
            for (int i = 0; i < text_com_box.GetLength(0); i++)
            {
                // Items come from the column for Lang.Sel, whatever the caller is otherwise using.
                com_box.Items.Add(text_com_box[i, Lang.Sel]);
            }
            // Putting back the saved index keeps the user's choice while only the displayed words
            // change. A saved -1 leaves the box empty.
            com_box.SelectedIndex = SelectedIndex;
        }
        //================================================================================================
    }
    //=========================================================================================
}
