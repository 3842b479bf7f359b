/*
 * Starts the Windows Forms application with visual styles and runs Form1 as its main window.
 */
using System;
using System.Windows.Forms;

namespace CONTROL_MOTOR_START
{
    class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new Form1());
        }
    }
}
