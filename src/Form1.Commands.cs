/*
 * Defines the codes the form works with: a two-state open/close action for the serial port, and a
 * set of command codes grouped by range, with reads from 1, writes from 109, the VIPER group from
 * 150 and control codes from 201.
 */
using System.Windows.Forms;

namespace CONTROL_MOTOR_START
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// This enum is public, unlike CMD, so it can appear in the form's public signatures.
        /// </summary>
        public enum ActionSerialPort { CLOSE = 0, OPEN = 1 };
        private enum CMD
        {
            /// <summary>
            /// Zero is the enum default, so an unset CMD value reads as NO_COMMAND.
            /// </summary>
            NO_COMMAND = 0,
            READ_DEVICE_ID = 1,
            READ_KEY1_ID = 2,
            READ_KEY2_ID = 3,
            READ_KEY3_ID = 4,
            READ_OPTION_1 = 5,
            READ_OPTION_2 = 6,
            READ_STATUS = 7,
            READ_END_SETTINGS = 8,

            WRITE_KEY1_ID = 109,
            WRITE_KEY2_ID = 110,
            WRITE_KEY3_ID = 111,
            WRITE_OPTION_1 = 112,
            WRITE_OPTION_2 = 113,
            WRITE_END_SETTINGS = 114,

            VIPER_START = 150,
            VIPER_STOP = 151,
            VIPER_STATUS = 152,
            VIPER_END = 153,

            RESATRT = 201,                  // Перезагрузка
            AUTO_READ_STAUS = 250,          // Автоматическое чтение статуса
            STOP_READ_STAUS = 251           // Остановка чтения статуса
        };
    }
}
