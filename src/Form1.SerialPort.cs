using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Win32DeviceMgmt;

namespace CONTROL_MOTOR_START
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts the two timers. The ports are listed by the first tick of Timer_CheckSerialPort,
        /// after the constructor has taken the language and the check boxes from the ini file.
        /// </summary>
        private void InitializeSerialPort()
        {
            Timer_CheckSerialPort.Start();
            Timer_RxD.Start();
        }

        /// <summary>
        /// Compares the ports of this tick with PortNames, the ports of the last one. The first
        /// tick logs the list and chooses the port saved in the ini file again. Later ticks log a
        /// port that is added or removed, select and open an added one as the two check boxes say,
        /// and close the open port when it has gone.
        /// </summary>
        private void Timer_CheckSerialPort_Tick(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();
            Array.Sort(ports);
            if (PortNames == null)
            {
                InfoPortCOM();
                comboBox_SerialPort.Items.AddRange(ports);
                comboBox_SerialPort.SelectedIndex = comboBox_SerialPort.Items.IndexOf(FileIni.IniRead(comboBox_SerialPort.Name, PathIniOptions));
                PortNames = ports;
                return;
            }

            if (serialPort1.IsOpen && Array.IndexOf(ports, serialPort1.PortName) == -1)
            {
                OpenCloseSerialPort(ActionSerialPort.CLOSE, Lang.Text__SP_ConnectionHasInterrupted[Lang.Sel], Color.Red);
            }
            foreach (string port in PortNames)
            {
                if (Array.IndexOf(ports, port) == -1)
                {
                    comboBox_SerialPort.Items.Remove(port);
                    ProtocolText(port + ": " + Lang.Text__SP_Disconnected[Lang.Sel] + "\r\n", Color.Orange);
                }
            }
            foreach (string port in ports)
            {
                if (Array.IndexOf(PortNames, port) == -1)
                {
                    comboBox_SerialPort.Items.Add(port);
                    ProtocolText(port + ": " + Lang.Text__SP_Added[Lang.Sel] + "\r\n", Color.Gold);
                    // An open port is kept: only a free choice moves to the new port.
                    if (checkBox_SerialPortAutoSelect.Checked && !serialPort1.IsOpen)
                    {
                        comboBox_SerialPort.SelectedItem = port;
                        ProtocolText(port + ": " + Lang.Text__SP_HasSelectedAutomatically[Lang.Sel] + "\r\n", Color.Gold);
                        if (checkBox_SerialPortAutoOpen.Checked)
                        {
                            OpenCloseSerialPort(ActionSerialPort.OPEN, Lang.Text__SP_HasOpenedAutomatically[Lang.Sel], Color.Gold);
                        }
                    }
                }
            }
            PortNames = ports;
        }

        private void button_OpenCloseSerialPort_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                OpenCloseSerialPort(ActionSerialPort.CLOSE, Lang.Text__SP_ClosedSerialPort[Lang.Sel], Color.Gold);
            }
            else
            {
                OpenCloseSerialPort(ActionSerialPort.OPEN, Lang.Text__SP_OpenedSerialPort[Lang.Sel], Color.Gold);
            }
        }

        /// <summary>
        /// Opens the port chosen in the combo, or closes the open one, and logs text after the
        /// port's name. The Open/Close button and the action buttons follow the port's state, and
        /// a port opened while the auto-read box is checked starts READ SETTINGS.
        /// </summary>
        private void OpenCloseSerialPort(ActionSerialPort action, string text, Color color)
        {
            string port = action == ActionSerialPort.OPEN ? comboBox_SerialPort.Text : serialPort1.PortName;
            try
            {
                if (action == ActionSerialPort.OPEN)
                {
                    serialPort1.PortName = port;
                    serialPort1.Open();
                }
                else
                {
                    serialPort1.Close();
                }
                ProtocolText(port + ": " + text + "\r\n", color);
            }
            catch (Exception)
            {
                ProtocolText(port + ": " + Lang.Text__SP_UnableToOpen[Lang.Sel] + "\r\n", Color.Red);
            }

            button_OpenCloseSerialPort.Text = serialPort1.IsOpen ? Lang.Text__SP_button_CloseSerialPort[Lang.Sel] : Lang.Text__SP_button_OpenSerialPort[Lang.Sel];
            button_enabled(serialPort1.IsOpen);
            if (serialPort1.IsOpen && checkBox_AutoReadSettingsStatus.Checked)
            {
                button_TxD_SEND_Click(button_ReadSettings, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Logs every serial port with the description that Win32DeviceMgmt gives of it.
        /// </summary>
        public void InfoPortCOM()
        {
            Devices = DeviceManagement.GetSerialPorts();
            ProtocolText(Lang.Text__SP_Out_Availability[Lang.Sel] + "\r\n", Color.White);
            if (Devices.Count == 0)
            {
                ProtocolText(Lang.Text__SP_ThereIsNoAny[Lang.Sel] + "\r\n", Color.Orange);
            }
            foreach (DeviceInfo device in Devices)
            {
                ProtocolText("    " + device.Name + "    " + device.Description + "\r\n", Color.White);
            }
        }
    }
}
