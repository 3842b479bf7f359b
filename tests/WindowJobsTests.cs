/*
 * Drives the main form of the motor-start control program through its menus, context menu, flag
 * pictures, key boxes and parameter bytes, then checks the state each action leaves. Each test
 * builds a Window in a using block and acts through it with menu clicks, raised events, file
 * dialogs and a StandIn whose Port the window opens. It then reads back control properties,
 * private Form1 fields through reflection, and the files that were written. Several tests share
 * one temp settings path and Window.IniPath, so each one writes or deletes those files before
 * relying on them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CONTROL_MOTOR_START.Tests
{
    public class WindowJobsTests
    {
        /// <summary>
        /// Reads a private instance field of Form1 by name and casts it to T. A misspelt name makes
        /// GetField return null, so GetValue throws, and a wrong T throws InvalidCastException.
        /// </summary>
        private static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// The tests compare SelectedIndex values position by position, so the expected index
        /// arrays follow the order of the form's own combo_box array.
        /// </summary>
        private static ComboBox[] Combos(Window window)
        {
            return Field<ComboBox[]>(window.Form, "combo_box");
        }

        [Fact]
        public void PresetFillsTheCombosAndResetEmptiesEverything()
        {
            using (Window window = new Window())
            {
                window.Menu("ToolStripMenuItem_Setup_E60_H").PerformClick();
                // 0x88: IN1/VSM and IN2 start the heater; 0x42: 3 clicks heater, FBD baud rate 1; 0x32.
                Assert.Equal(new[] { 0, 0, 0, 2, 0, 0, 2, 2, 1, 1, 1, 2, 0, 0, 0, 1, 1, 1, 1 }, Combos(window).Select(combo => combo.SelectedIndex));
                Assert.Equal("FFFF", window.Find<TextBox>("textBox_Key1_ID").Text);

                // Reset must set every combo back to -1, meaning no selection, empty the key box
                // and blank both labels. Trim lets a label padded with spaces count as empty.
                window.Menu("ToolStripMenuItem_ResetAll").PerformClick();
                Assert.All(Combos(window), combo => Assert.Equal(-1, combo.SelectedIndex));
                Assert.Equal("", window.Find<TextBox>("textBox_Key1_ID").Text);
                Assert.Equal("", window.Find<Label>("label_DEVISE_ID").Text.Trim());
                Assert.Equal("", window.Find<Label>("label_Work_Status").Text.Trim());
            }
        }

        [Fact]
        public void SavedSettingsFileIsLoadedBack()
        {
            string path = Path.Combine(Path.GetTempPath(), "control-motor-start-test.set");
            // File.Delete does not throw when the file is absent, and deleting first means
            // everything read from path later comes from this save only.
            File.Delete(path);
            using (Window window = new Window())
            {
                window.Menu("ToolStripMenuItem_Setup_E65_M_USA").PerformClick();
                window.Find<TextBox>("textBox_Key2_ID").Text = "BEEF";
                int[] saved = Combos(window).Select(combo => combo.SelectedIndex).ToArray();
                window.FileDialog("SaveSettingToolStripMenuItem", path);
                // Key boxes are saved as name=value lines, so the typed BEEF must appear verbatim.
                Assert.Contains("textBox_Key2_ID=BEEF", File.ReadAllText(path));

                window.Menu("ToolStripMenuItem_ResetAll").PerformClick();
                // The saved Device_ID line holds twelve spaces after the colon. Swapping them for
                // the twelve characters ABCDEFGHIJKL fakes a stored ID of the same length for the
                // load to show.
                File.WriteAllText(path, File.ReadAllText(path).Replace("Device_ID:            ", "Device_ID:ABCDEFGHIJKL"));
                window.FileDialog("LoadSettingToolStripMenuItem", path);
                Assert.Equal(saved, Combos(window).Select(combo => combo.SelectedIndex));
                Assert.Equal("BEEF", window.Find<TextBox>("textBox_Key2_ID").Text);
                // Key3 was never typed, so the FFFF it comes back with is the preset's value,
                // carried through the save and the load.
                Assert.Equal("FFFF", window.Find<TextBox>("textBox_Key3_ID").Text);
                Assert.Equal("ABCDEFGHIJKL", window.Find<Label>("label_DEVISE_ID").Text);
                // A loaded device ID is shown in grey (100,100,100).
                Assert.Equal(Color.FromArgb(100, 100, 100), window.Find<Label>("label_DEVISE_ID").ForeColor);
            }
        }

        [Fact]
        public void LoadClearsWhatTheFileLacksOrSpoils()
        {
            string path = Path.Combine(Path.GetTempPath(), "control-motor-start-test.set");
            // Each entry spoils one rule. The ID is too short, Key1 holds the non-hex G, Key3 is
            // lower-case hex, combo 1 is not a number, combo 2 holds 7 and combo 3 is absent. Key2
            // is absent too.
            File.WriteAllText(path, "Device_ID:SHORT\r\ntextBox_Key1_ID=12G4\r\ntextBox_Key3_ID=0a1b\r\ncombo_box[0]=1\r\ncombo_box[1]=x\r\ncombo_box[2]=7\r\n");
            using (Window window = new Window())
            {
                window.Menu("ToolStripMenuItem_Setup_E65_M").PerformClick();
                window.FileDialog("LoadSettingToolStripMenuItem", path);
                // The load must clear what it rejects or finds missing, even where the preset had
                // filled it. Only Key3 survives, upper-cased to 0A1B, and only combo 0 keeps the
                // value the file gives it.
                Assert.Equal("", window.Find<Label>("label_DEVISE_ID").Text.Trim());
                Assert.Equal("", window.Find<TextBox>("textBox_Key1_ID").Text);
                Assert.Equal("", window.Find<TextBox>("textBox_Key2_ID").Text);
                Assert.Equal("0A1B", window.Find<TextBox>("textBox_Key3_ID").Text);
                Assert.Equal(new[] { 1, -1, -1, -1 }, Combos(window).Take(4).Select(combo => combo.SelectedIndex));
            }
        }

        [Fact]
        public void ProtocolMenuClearsExpandsAndReduces()
        {
            using (Window window = new Window())
            {
                RichTextBox protocol = window.Form.Protocol_richTextBox;
                Rectangle bounds = protocol.Bounds;
                ToolStripItem expand = protocol.ContextMenuStrip.Items["Expand_ToolStripMenuItem"];
                // Expand docks the protocol box to Fill, so it must grow to more than twice its
                // height, and the item's caption flips to Reduce.
                expand.PerformClick();
                Assert.Equal(DockStyle.Fill, protocol.Dock);
                Assert.True(protocol.Height > bounds.Height * 2);
                Assert.Equal("Reduce", expand.Text);
                expand.PerformClick();
                // A second click must bring back the exact earlier bounds, not just the earlier
                // size, and the caption must flip back to Expand.
                Assert.Equal(bounds, protocol.Bounds);
                Assert.Equal("Expand", expand.Text);

                protocol.ContextMenuStrip.Items["Clear_ToolStripMenuItem"].PerformClick();
                Assert.Equal("", protocol.Text);
            }
        }

        [Fact]
        public void FlagsSwitchTheLanguage()
        {
            using (Window window = new Window())
            {
                PictureBox russian = window.Find<PictureBox>("pictureBox_RUS");
                // The flag's Click event is raised with empty arguments, the way a real click
                // would reach it.
                Window.Raise(russian, "Click", EventArgs.Empty);
                Assert.Equal("ЧТЕНИЕ НАСТРОЕК", window.Find<Button>("button_ReadSettings").Text);
                Assert.Equal("Управление", window.Form.Control_ToolStripMenuItem.Text);
                // Switching language also rewrites combo item lists, not only captions.
                Assert.Equal("НЕ АКТИВЕН", window.Form.comboBox_Off_For_Key.Items[0]);
                // The chosen flag gets a Fixed3D border and the other flag None, so exactly one
                // flag looks pressed.
                Assert.Equal(BorderStyle.Fixed3D, russian.BorderStyle);
                Assert.Equal(BorderStyle.None, window.Find<PictureBox>("pictureBox_USA").BorderStyle);

                Window.Raise(window.Find<PictureBox>("pictureBox_USA"), "Click", EventArgs.Empty);
                Assert.Equal("READ SETTINGS", window.Find<Button>("button_ReadSettings").Text);
                Assert.Equal(BorderStyle.None, russian.BorderStyle);
            }
        }

        [Theory]
        [InlineData("CircuitToolStripMenuItem", typeof(FormCircuit))]
        [InlineData("ToolStripMenuItem_InfoProgram", typeof(FormInfoProgram))]
        public void InformationWindowsOpenCentredAndCloseAgain(string menuItem, Type window)
        {
            using (Window main = new Window())
            {
                main.Menu(menuItem).PerformClick();
                // Single throws if no form, or more than one, of that type is open, so the click
                // must open exactly one.
                Form opened = Application.OpenForms.Cast<Form>().Single(form => form.GetType() == window);
                Assert.True(opened.Visible);
                // Both centres must agree within one pixel, which allows for integer halving. With
                // a width of 301, for example, Width / 2 gives 150.
                Assert.InRange(opened.Left + opened.Width / 2 - (main.Form.Left + main.Form.Width / 2), -1, 1);
                Assert.InRange(opened.Top + opened.Height / 2 - (main.Form.Top + main.Form.Height / 2), -1, 1);
                // Clicking the same item again closes the window. Wait(0.2) leaves time for that
                // before IsDisposed is checked.
                main.Menu(menuItem).PerformClick();
                main.Wait(0.2);
                Assert.True(opened.IsDisposed);
            }
        }

        [Fact]
        public void PreferencesAreKeptBetweenRuns()
        {
            using (StandIn standIn = new StandIn())
            {
                using (Window first = new Window())
                {
                    first.Find<CheckBox>("TopMost_checkBox").Checked = true;
                    Assert.True(first.Form.TopMost);
                    Window.Raise(first.Find<PictureBox>("pictureBox_RUS"), "Click", EventArgs.Empty);
                    first.Find<CheckBox>("checkBox_AutoReadSettingsStatus").Checked = false;
                    first.Form.Scroll_Protocol_checkBox.Checked = false;
                    first.Form.checkBox_SerialPortAutoOpen.Checked = false;
                    first.Form.checkBox_SerialPortAutoSelect.Checked = false;
                    first.Open(standIn.Port);
                    // Closing keeps, closes and releases at once: no message may follow it.
                    first.Form.Close();
                    // After Close the form must be disposed and the serial port shut, and the
                    // preferences file must already hold the settings as name=value; entries.
                    Assert.True(first.Form.IsDisposed);
                    Assert.False(first.Form.serialPort1.IsOpen);
                    Assert.Contains("TopMost_checkBox=True;", File.ReadAllText(Window.IniPath));
                }
                // keepIni: true lets the second window start from the file the first one wrote.
                // The language, TopMost, the three check boxes and the port name must all come
                // back.
                using (Window second = new Window(keepIni: true))
                {
                    Assert.Equal("ЧТЕНИЕ НАСТРОЕК", second.Find<Button>("button_ReadSettings").Text);
                    Assert.True(second.Form.TopMost);
                    Assert.False(second.Find<CheckBox>("checkBox_AutoReadSettingsStatus").Checked);
                    Assert.False(second.Form.Scroll_Protocol_checkBox.Checked);
                    Assert.False(second.Form.checkBox_SerialPortAutoOpen.Checked);
                    Assert.False(second.Form.checkBox_SerialPortAutoSelect.Checked);
                    Assert.Equal(standIn.Port, second.Form.comboBox_SerialPort.Text);
                }
            }
        }

        [Fact]
        public void SpoiltOrMissingPreferencesFallBackToTheirDefaults()
        {
            // Language=0; is well formed and takes effect. yes is not True or False, so TopMost
            // stays off. The Scroll entry lacks its closing semicolon, so the box keeps its
            // default of checked, as does the absent AutoOpen entry.
            File.WriteAllText(Window.IniPath, "Language=0;\r\nTopMost_checkBox=yes;\r\nScroll_Protocol_checkBox=False\r\n");
            using (Window window = new Window(keepIni: true))
            {
                Assert.Equal("ЧТЕНИЕ НАСТРОЕК", window.Find<Button>("button_ReadSettings").Text);
                Assert.False(window.Form.TopMost);
                Assert.True(window.Form.Scroll_Protocol_checkBox.Checked);
                Assert.True(window.Form.checkBox_SerialPortAutoOpen.Checked);
            }
        }

        [Fact]
        public void KeyBoxesTakeHexAndShowRedUntilTheyMatchTheStoredId()
        {
            using (StandIn standIn = new StandIn())
            using (Window window = new Window())
            {
                TextBox key = window.Find<TextBox>("textBox_Key2_ID");
                // Each row gives a typed key, the character it must become, and whether the press
                // is swallowed. Lower-case hex is upper-cased and digits pass. The Cyrillic ф and
                // С become A and C, the non-hex g is swallowed, and backspace passes so editing
                // still works.
                foreach (var typed in new[] { new { Key = 'b', Is = 'B', Handled = false }, new { Key = '7', Is = '7', Handled = false },
                    new { Key = 'ф', Is = 'A', Handled = false }, new { Key = 'С', Is = 'C', Handled = false },
                    new { Key = 'g', Is = 'g', Handled = true }, new { Key = '\b', Is = '\b', Handled = false } })
                {
                    KeyPressEventArgs press = new KeyPressEventArgs(typed.Key);
                    Window.Raise(key, "KeyPress", press);
                    Assert.Equal(typed.Is, press.KeyChar);
                    Assert.Equal(typed.Handled, press.Handled);
                }

                window.Open(standIn.Port);
                window.PumpUntilLogged("has completed successfully!");
                // Once the read has logged success, a three-digit value shows red and FFFF, which
                // matches the stored ID here, shows black.
                key.Text = "FFF";
                Assert.Equal(Color.Red, key.ForeColor);
                key.Text = "FFFF";
                Assert.Equal(Color.Black, key.ForeColor);

                ComboBox activation = window.Form.comboBox_Key1_Activation;
                // The activation combo draws no red at its starting selection and does draw red
                // once index 1 is chosen.
                Assert.False(DrawsRed(activation));
                activation.SelectedIndex = 1;
                Assert.True(DrawsRed(activation));
            }
        }

        /// <summary>
        /// Paints the combo's edit area into a bitmap by raising DrawItem with the current index,
        /// then scans every pixel. It returns true at the first strongly red one (R above 200, G
        /// below 80), so anti-aliased text edges also count.
        /// </summary>
        private static bool DrawsRed(ComboBox combo)
        {
            using (Bitmap bitmap = new Bitmap(combo.Width, combo.Height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                Window.Raise(combo, "DrawItem", new DrawItemEventArgs(graphics, combo.Font, new Rectangle(Point.Empty, bitmap.Size), combo.SelectedIndex, DrawItemState.ComboBoxEdit));
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).R > 200 && bitmap.GetPixel(x, y).G < 80)
                            return true;
                return false;
            }
        }

        [Fact]
        public void WritingTheReadParametersGivesTheSameBytes()
        {
            using (Window window = new Window())
            {
                window.Menu("ToolStripMenuItem_Setup_E65_M").PerformClick();
                // These arrays are the form's own, so writing into them changes what OutParameters
                // reads, and InParameters writes back into the same arrays.
                byte[] options1 = Field<byte[]>(window.Form, "un_key_opt1_extsig_byte");
                byte[] options2 = Field<byte[]>(window.Form, "un_option2_byte");
                for (int value = 0; value < 256; value++)
                {
                    // Bit 3 of option 1 byte 0 and bit 7 of option 2 byte 0 stand for no setting.
                    byte[] read = { (byte)(value & 0xF7), (byte)value, (byte)(value & 0x7F), (byte)((value % 5 + 1) << 4 | (value / 5 % 5 + 1)) };
                    options1[0] = read[0];
                    options1[1] = read[1];
                    options2[0] = read[2];
                    options2[1] = read[3];
                    // Writing the bytes out to the controls and reading them back in must
                    // reproduce all four bytes for every one of the 256 values.
                    window.Form.OutParameters();
                    window.Form.InParameters();
                    Assert.Equal(read, new[] { options1[0], options1[1], options2[0], options2[1] });
                }
            }
        }
    }
}
