// The utility forms' own frames: the 12 B9 A4 B3 CC C3 FC C1 EE settings (Bluetooth frame,
// paper-near-end sensor), the buzzer, and the USB settings of GS ( E (functions 0F and 10). The
// frames are those FormSetBT_TP585, FormSaveSetting and FormSetting_PAT send.
namespace PrinterStandIn
{
    using System;
    using System.IO;
    using System.Text;

    public partial class PrinterStandIn
    {
        /// <summary>
        /// The Bluetooth frame: bytes 0-15 name, 22-25 PIN, 31 simple pairing (1 on).
        /// </summary>
        public byte[] BtFrame = BluetoothFrame("Printer", "0000");

        public byte PaperNearEnd;

        public byte Buzzer;

        /// <summary>
        /// USB setting 2 (GS ( E function 0F sets it, 10 answers it).
        /// </summary>
        public byte UsbSetting;

        private static readonly byte[] Private = { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE };

        /// <summary>
        /// Added before GS ( E, whose handler would take these frames first.
        /// </summary>
        private void AddUtilityCommands()
        {
            Add(Private, PrivateCommand);
            Add(new byte[] { 0x12, 0x13 }, (d, r) => Reply(r, new[] { Buzzer }, 2));
            Add(new byte[] { 0x12, 0x10 }, (d, r) => d.Length < 3 ? 0 : Kept(() => Buzzer = d[2], 3));
            Add(new byte[] { 0x1D, 0x28, 0x45, 0x03, 0x00, 0x0F }, (d, r) => d.Length < 8 ? 0 : Kept(() => UsbSetting = d[7], 8));
            Add(new byte[] { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x10 }, (d, r) => d.Length < 7 ? 0 : Reply(r, new byte[] { 0x37, 0x27, d[6], 0x1F, UsbSetting, 0 }, 7));
        }

        private static byte[] BluetoothFrame(string name, string pin)
        {
            byte[] frame = new byte[34];
            Encoding.ASCII.GetBytes(name).CopyTo(frame, 0);
            Encoding.ASCII.GetBytes(pin).CopyTo(frame, 22);
            return frame;
        }

        /// <summary>
        /// The private frame, then 'B' 00 op 'A' (op 'R' answers the Bluetooth frame, 'W' keeps
        /// the 34 bytes that follow) or 'N' 00 op (op 'R' answers the sensor byte, else op is the
        /// new value).
        /// </summary>
        private int PrivateCommand(byte[] d, Stream reply)
        {
            if (d.Length < 12) return 0;
            if (d[9] == 'N')
            {
                return d[11] == 'R' ? Reply(reply, new[] { PaperNearEnd }, 12) : Kept(() => PaperNearEnd = d[11], 12);
            }
            if (d[9] != 'B') return 12;
            if (d.Length < 13) return 0;
            if (d[11] == 'R') return Reply(reply, BtFrame, 13);
            if (d.Length < 13 + 34) return 0;
            BtFrame = new byte[34];
            Array.Copy(d, 13, BtFrame, 0, 34);
            return 13 + 34;
        }
    }
}
