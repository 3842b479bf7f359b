// Stand-in for Win32DeviceMgmt, the outside Windows code that asks the device manager (SetupAPI)
// for each serial port and its description. Here the description is taken from what Linux tells
// of the port: the device and kernel driver behind /dev/ttyXXX, or the device a symbolic link points to (as
// the stand-in adapter's /dev/ttyUSB<n> does). Only the members that Form1 calls are here.
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;

namespace Win32DeviceMgmt
{
    public struct DeviceInfo
    {
        public string Name;
        public string Description;
    }

    public static class DeviceManagement
    {
        [DllImport("libc", SetLastError = true)]
        private static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>
        /// Every serial port that SerialPort.GetPortNames lists, with its description.
        /// </summary>
        public static List<DeviceInfo> GetSerialPorts()
        {
            List<DeviceInfo> devices = new List<DeviceInfo>();
            foreach (string port in SerialPort.GetPortNames())
            {
                devices.Add(new DeviceInfo { Name = port, Description = Describe(port) });
            }
            return devices;
        }

        private static string Describe(string port)
        {
            string target = ReadLink(port);
            if (target != null)
            {
                return "link to " + target;
            }
            string device = ReadLink("/sys/class/tty/" + Path.GetFileName(port) + "/device");
            string driver = ReadLink("/sys/class/tty/" + Path.GetFileName(port) + "/device/driver");
            if (device == null || driver == null)
            {
                return "serial port";
            }
            return Path.GetFileName(device) + ", driver " + Path.GetFileName(driver);
        }

        private static string ReadLink(string path)
        {
            byte[] buffer = new byte[4096];
            int length = readlink(path, buffer, buffer.Length);
            return length > 0 ? Encoding.UTF8.GetString(buffer, 0, length) : null;
        }
    }
}
