using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CONTROL_MOTOR_START
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The module's items, one row each in CMD order: row 0 is the device ID, rows 1..3 the
        /// keys, 4 and 5 the option words, 6 the work status. AA nn FF FF reads item nn and
        /// A2 nn b0 b1 writes it; the status is read by A5 FF FF FF. A reply starts with its
        /// request's first two bytes and ends with the XOR of the bytes before it; a write is
        /// answered by its own echo.
        /// </summary>
        private static readonly byte[] ItemNumber = { 0x01, 0x03, 0x04, 0x05, 0x06, 0x07, 0xFF };
        private static readonly int[] ItemReplyLength = { 15, 5, 5, 5, 5, 5, 13 };
        private static readonly string[] ItemName = { "DEVICE ID", "KEY ID 1", "KEY ID 2", "KEY ID 3", "OPTION 1", "OPTION 2", "WORK STATUS" };
        private const int STATUS_ROW = 6;

        /// <summary>
        /// Counts Time_Idle_RxD down to take a reply once the line has been quiet for three ticks,
        /// and TimerSendCommand down to give up on a command that got no answer.
        /// </summary>
        private void Timer_RxD_Tick(object sender, EventArgs e)
        {
            int waiting = 0;
            try
            {
                waiting = serialPort1.IsOpen ? serialPort1.BytesToRead : 0;
            }
            catch (IOException)
            {
                // The device has gone; Timer_CheckSerialPort logs it and closes the port.
            }
            // Mono never raises DataReceived, so bytes that have come in since the last tick
            // restart the idle count here as serialPort1_DataReceived does.
            if (waiting > NumberRxD)
            {
                NumberRxD = waiting;
                Time_Idle_RxD = 3;
            }
            if (Time_Idle_RxD > 0 && --Time_Idle_RxD == 0 && waiting > 0)
            {
                NumberRxD = serialPort1.Read(RxD, 0, Math.Min(waiting, RxD.Length));
                ProtocolText("RxD: ", Color.FromArgb(0, 90, 160));
                for (int i = 0; i < NumberRxD; i++)
                {
                    ProtocolText(RxD[i].ToString("X2") + " ", Color.FromArgb(0, 150, 225));
                }
                ProtocolText("\r\n", Color.FromArgb(0, 150, 225));
                DecodeRxD();
                NumberRxD = 0;
            }
            if (TimerSendCommand > 0 && --TimerSendCommand == 0)
            {
                ProtocolFailure();
            }
        }

        /// <summary>
        /// Stores the reply in RxD and sends the next request of the sequence that CommandAfterRxD
        /// names, or ends the exchange.
        /// </summary>
        private void DecodeRxD()
        {
            if (RequestRead)
            {
                // The reply to the READ DEVICE ID of button_ReadSettings starts the read sequence.
                RequestRead = false;
                CommandAfterRxD = CMD.READ_KEY1_ID;
            }

            if (CommandAfterRxD >= CMD.READ_KEY1_ID && CommandAfterRxD <= CMD.READ_END_SETTINGS)
            {
                // The reply answers the item before the one that CommandAfterRxD names.
                int row = CommandAfterRxD - CMD.READ_KEY1_ID;
                if (!ReplyFits(ItemReplyLength[row], false))
                {
                    return;
                }
                StoreItem(row);
                if (CommandAfterRxD == CMD.READ_END_SETTINGS)
                {
                    OutDeviseID();
                    OutKeys();
                    OutParameters();
                    OutWorkStatus();
                    ProtocolCompleted(Lang.Text__Decode_CompletedSuccess[Lang.Sel]);
                    return;
                }
                SendItem(row + 1, false, 35);
                CommandAfterRxD++;
            }
            else if (CommandAfterRxD >= CMD.WRITE_KEY2_ID && CommandAfterRxD <= CMD.WRITE_END_SETTINGS)
            {
                if (!ReplyFits(NumberTxD, true))
                {
                    return;
                }
                if (CommandAfterRxD == CMD.WRITE_END_SETTINGS)
                {
                    ProtocolCompleted(Lang.Text__Decode_CompletedSuccess[Lang.Sel]);
                    return;
                }
                SendItem(CommandAfterRxD - CMD.WRITE_KEY1_ID + 1, true, 50);
                CommandAfterRxD++;
            }
            else if (CommandAfterRxD == CMD.VIPER_STATUS)
            {
                if (!ReplyFits(NumberTxD, true))
                {
                    return;
                }
                SendItem(STATUS_ROW, false, 20);
                CommandAfterRxD = CMD.VIPER_END;
            }
            else if (CommandAfterRxD == CMD.VIPER_END || CommandAfterRxD == CMD.AUTO_READ_STAUS || CommandAfterRxD == CMD.STOP_READ_STAUS)
            {
                if (!ReplyFits(ItemReplyLength[STATUS_ROW], false))
                {
                    return;
                }
                StoreItem(STATUS_ROW);
                OutWorkStatus();
                if (CommandAfterRxD == CMD.AUTO_READ_STAUS)
                {
                    SendItem(STATUS_ROW, false, 50);
                    return;
                }
                ProtocolCompleted(Lang.Text__Decode_Completed[Lang.Sel]);
            }
        }

        /// <summary>
        /// Whether RxD holds a reply of the length given to the frame in TxD: an echo is the
        /// frame itself; any other reply starts with the frame's first two bytes and ends with
        /// the XOR of the bytes before it. A reply that does not fit ends the exchange as a
        /// failure.
        /// </summary>
        private bool ReplyFits(int length, bool echo)
        {
            bool fits = NumberRxD == length;
            byte controlSumm = 0;
            for (int i = 0; fits && i < length - 1; i++)
            {
                controlSumm ^= RxD[i];
            }
            for (int i = 0; fits && i < (echo ? length : 2); i++)
            {
                fits = RxD[i] == TxD[i];
            }
            if (!fits || !(echo || RxD[length - 1] == controlSumm))
            {
                ProtocolFailure();
                return false;
            }
            return true;
        }

        private void SendItem(int row, bool write, int timeout)
        {
            byte[] frame = row == STATUS_ROW ? new byte[] { 0xA5, 0xFF, 0xFF, 0xFF } : new byte[] { write ? (byte)0xA2 : (byte)0xAA, ItemNumber[row], 0xFF, 0xFF };
            if (write)
            {
                byte[] data = row <= 3 ? new byte[] { (byte)(KEY_ID[row] >> 8), (byte)KEY_ID[row] } : row == 4 ? un_key_opt1_extsig_byte : un_option2_byte;
                frame[2] = data[0];
                frame[3] = data[1];
            }
            TimerSendCommand = timeout;
            TxSend(frame, true, (write ? "WRITE " : "READ ") + ItemName[row]);
        }

        private void StoreItem(int row)
        {
            if (row == 0)
            {
                Array.Copy(RxD, 2, DEVISE_ID, 0, DEVISE_ID.Length);
            }
            else if (row <= 3)
            {
                KEY_ID[row] = RxD[2] * 256 + RxD[3];
            }
            else if (row == STATUS_ROW)
            {
                Array.Copy(RxD, 0, WORK_STATUS, 0, WORK_STATUS.Length);
            }
            else
            {
                Array.Copy(RxD, 2, row == 4 ? un_key_opt1_extsig_byte : un_option2_byte, 0, 2);
            }
        }

        private void ProtocolCompleted(string completed)
        {
            ProtocolText(Lang.Text__Decode_Operation[Lang.Sel] + " «" + TextCommand + "» " + completed + "\r\n", Color.FromArgb(0, 200, 255));
            ProtocolStop();
            button_enabled(serialPort1.IsOpen);
        }

        private void ProtocolFailure()
        {
            ProtocolText(Lang.Text__Decode_FailureCommunicate[Lang.Sel] + "\r\n", Color.FromArgb(230, 0, 90));
            RequestRead = false;
            ProtocolStop();
            button_enabled(serialPort1.IsOpen);
        }
    }
}
