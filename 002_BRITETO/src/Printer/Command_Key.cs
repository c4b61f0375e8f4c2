namespace BRITETO.Printer
{
    using System;
    using System.Text;
    using BRITETO.ProvideBase;

    /// <summary>
    /// Key-value parameters, each at a level byte (0 factory or master, 1 user or slave).
    /// Read: 1F 1B 1F 4B 52 level key; the printer answers level, key, a length byte and the
    /// value, and does not answer a key it does not have. Write: 1F 1B 1F 4B 57 level key, a
    /// length byte and the value; no answer. Numbers go low byte first.
    /// </summary>
    public class Command_Key
    {
        public const byte PARA_print_density = 0x01;
        public const byte PARA_character_code_page = 0x02;
        public const byte PARA_international_character = 0x03;
        public const byte PARA_paper_mode = 0x04;
        public const byte PARA_suspend_time = 0x05;
        public const byte PARA_power_off_time = 0x06;
        public const byte PARA_position_to_cut = 0x07;
        public const byte PARA_print_width = 0x08;
        public const byte PARA_bt_name = 0x10;
        public const byte PARA_bt_pwd = 0x11;
        public const byte PARA_bt_need_pwd = 0x12;
        public const byte PARA_bt_multiconn = 0x13;
        public const byte PARA_bt_small_app = 0x14;
        public const byte PARA_bt_svcmask = 0x15;
        public const byte PARA_board_id = 0x20;
        public const byte PARA_sn_number = 0x21;
        public const byte PARA_printer_name = 0x22;
        public const byte PARA_manu_name = 0x23;

        private readonly BasePrinter printer;

        public Command_Key(BasePrinter printer)
        {
            this.printer = printer;
        }

        public void GetVal(byte level, byte key, ref byte value)
        {
            value = Read(level, key, 1)[0];
        }

        public void GetVal(byte level, byte key, ref short value)
        {
            value = BitConverter.ToInt16(Read(level, key, 2), 0);
        }

        public void GetVal(byte level, byte key, ref int value)
        {
            value = BitConverter.ToInt32(Read(level, key, 4), 0);
        }

        /// <summary>
        /// A text value of up to length bytes, ending at the first zero byte.
        /// </summary>
        public string GetVal(byte level, byte key, int length)
        {
            byte[] value = Read(level, key, length);
            int end = Array.IndexOf(value, (byte)0);
            return Encoding.Default.GetString(value, 0, end < 0 ? length : end);
        }

        public bool SetVal(byte level, byte key, byte value)
        {
            return Write(level, key, new byte[] { value });
        }

        public bool SetVal(byte level, byte key, short value)
        {
            return Write(level, key, BitConverter.GetBytes(value));
        }

        public bool SetVal(byte level, byte key, int value)
        {
            return Write(level, key, BitConverter.GetBytes(value));
        }

        public bool SetVal(byte level, byte key, byte[] value)
        {
            return Write(level, key, value);
        }

        /// <summary>
        /// A text value in a field of length bytes, cut to it or filled with zeros; in UTF-8 when
        /// utf8 is set, else in the system's code page.
        /// </summary>
        public bool SetVal(byte level, byte key, string value, bool utf8, int length)
        {
            byte[] field = new byte[length];
            byte[] text = (utf8 ? Encoding.UTF8 : Encoding.Default).GetBytes(value);
            Array.Copy(text, field, Math.Min(text.Length, length));
            return Write(level, key, field);
        }

        /// <summary>
        /// The value of key, cut to length bytes or filled with zeros. Throws when the printer
        /// does not answer, or answers for another key.
        /// </summary>
        private byte[] Read(byte level, byte key, int length)
        {
            byte[] cmd = { 0x1F, 0x1B, 0x1F, 0x4B, 0x52, level, key };
            printer.WriteData(cmd, cmd.Length);
            byte[] head = new byte[3];
            printer.ReadData(ref head, 0, head.Length, 1, true);
            byte[] value = new byte[head[2]];
            if (head[0] != level || head[1] != key || printer.ReadData(ref value, 0, value.Length) < value.Length)
            {
                throw new ExceptionData(null, "The printer's answer does not match the parameter asked for", ExceptionAction.Prompt);
            }
            Array.Resize(ref value, length);
            return value;
        }

        private bool Write(byte level, byte key, byte[] value)
        {
            int length = Math.Min(value.Length, 255);
            byte[] data = new byte[8 + length];
            new byte[] { 0x1F, 0x1B, 0x1F, 0x4B, 0x57, level, key, (byte)length }.CopyTo(data, 0);
            Array.Copy(value, 0, data, 8, length);
            return printer.WriteData(data, data.Length);
        }
    }
}
