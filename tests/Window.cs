using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CONTROL_MOTOR_START;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CONTROL_MOTOR_START.Tests
{
    /// <summary>
    /// Starts Form1 as Program.Main does, without the ini file of an earlier run, and lets the
    /// test drive it: Pump runs its message loop until a condition holds.
    /// </summary>
    public sealed class Window : IDisposable
    {
        public static readonly string IniPath = Path.GetTempPath() + Process.GetCurrentProcess().ProcessName + ".ini";
        public readonly Form1 Form;

        public Window(bool keepIni = false)
        {
            if (!keepIni)
            {
                File.Delete(IniPath);
            }
            Form = new Form1();
            Form.Show();
            Pump(() => Form.PortNames != null);
        }

        public string Log { get { return Form.Protocol_richTextBox.Text; } }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public ToolStripMenuItem Menu(string name)
        {
            return Items(Form.menuStrip1.Items).Single(item => item.Name == name);
        }

        private static ToolStripMenuItem[] Items(ToolStripItemCollection items)
        {
            return items.OfType<ToolStripMenuItem>().SelectMany(item => new[] { item }.Concat(Items(item.DropDownItems))).ToArray();
        }

        /// <summary>Chooses the port and opens it by the Open/Close button.</summary>
        public void Open(string port)
        {
            Form.comboBox_SerialPort.SelectedItem = port;
            Form.button_OpenCloseSerialPort.PerformClick();
            Assert.True(Form.serialPort1.IsOpen);
        }

        public void PumpUntilLogged(string text)
        {
            Pump(() => Log.Contains(text));
        }

        public static Control[] Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child))).ToArray();
        }

        /// <summary>
        /// Clicks the menu item and answers the file dialog it opens as a user does: the path is
        /// typed over the ".set" that the dialog proposes, and Save or Open is pressed.
        /// </summary>
        public void FileDialog(string menuItem, string path)
        {
            // The dialog runs a modal loop of its own, so it is answered from another thread,
            // through the dialog's own message queue.
            bool answered = false;
            Thread answer = new Thread(() =>
            {
                for (DateTime end = DateTime.Now.AddSeconds(10); !answered && DateTime.Now < end; Thread.Sleep(100))
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != Form);
                    Control name = dialog == null ? null : Descendants(dialog).FirstOrDefault(control => control is ComboBox && control.Text == ".set");
                    Button button = dialog == null ? null : Descendants(dialog).OfType<Button>().FirstOrDefault(control => control.Text == "Save" || control.Text == "Open");
                    if (name != null && button != null)
                    {
                        answered = true;
                        dialog.BeginInvoke((MethodInvoker)(() =>
                        {
                            name.Text = path;
                            button.PerformClick();
                        }));
                    }
                }
            });
            answer.Start();
            Menu(menuItem).PerformClick();
            Pump(() => answered);
            answer.Join();
            Wait(0.3);
        }

        /// <summary>Raises an event on the control as the control itself does, through On + name.</summary>
        public static void Raise(Control control, string name, EventArgs args)
        {
            control.GetType().GetMethod("On" + name, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        public bool ActionButtonsEnabled()
        {
            return new[] { "button_ReadSettings", "button_WriteSettings", "button_ViperVSM_Start", "button_ViperVSM_Stop", "button_ReadStatus" }
                .All(name => Find<Button>(name).Enabled);
        }

        public void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        /// <summary>Runs the message loop until done holds; fails after the seconds given.</summary>
        public void Pump(Func<bool> done, double seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out; the log:\n" + Log);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs the message loop for the seconds given.</summary>
        public void Wait(double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            Pump(() => DateTime.Now >= end, seconds + 5);
        }

        public void Dispose()
        {
            Form.Close();
            Wait(0.3);
        }
    }

    /// <summary>
    /// The adapter and module stand-in of stubs/, started on a port of its own.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public readonly string Port;
        private readonly Process process;

        public StandIn(string script = "stubs/module_standin.py")
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "stubs", "module_standin.py")))
            {
                folder = Path.GetDirectoryName(folder);
            }
            Port = "/dev/ttyUSB" + (40 + Process.GetCurrentProcess().Id % 50);
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(folder, script) + "\" --port " + Port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["PYTHONPATH"] = Path.Combine(folder, "stubs");
            process = Process.Start(start);
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!File.Exists(Port))
            {
                Assert.True(DateTime.Now < end, "the stand-in did not start");
                Thread.Sleep(20);
            }
        }

        /// <summary>Sends the stand-in a signal: TERM ends it, STOP halts it, CONT lets it go on.</summary>
        public void Signal(string name)
        {
            Process.Start("kill", "-" + name + " " + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            Signal("CONT");
            Signal("TERM");
            process.WaitForExit();
        }
    }
}
