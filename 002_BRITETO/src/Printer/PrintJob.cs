namespace BRITETO.Printer
{
    using System;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Print jobs and status queries in the printer's protocol, for the test forms; and the code
    /// table the printer prints in.
    /// </summary>
    internal static class PrintJob
    {
        /// <summary>
        /// Self-test page: ESC/POS DC2 T; TSPL SELFTEST.
        /// </summary>
        public static byte[] SelfTest(int protocol)
        {
            return protocol == BasePrinter.TSPL_PROTOCOL ? Encoding.ASCII.GetBytes("SELFTEST\r\n") : new byte[] { 0x12, 0x54 };
        }

        /// <summary>
        /// Status query, answered with one byte: ESC/POS DLE EOT 1 (printer status); TSPL ESC ! ?.
        /// </summary>
        public static byte[] StatusQuery(int protocol)
        {
            return protocol == BasePrinter.TSPL_PROTOCOL ? new byte[] { 0x1B, 0x21, 0x3F } : new byte[] { 0x10, 0x04, 0x01 };
        }

        /// <summary>
        /// Text lines as a job. ESC/POS: ESC @, head (table selection), the lines, feed and cut
        /// (GS V 66 0). TSPL: a label with one TEXT per line, printed once.
        /// </summary>
        public static byte[] Text(int protocol, string text, Encoding encoding, byte[] head)
        {
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            if (protocol == BasePrinter.TSPL_PROTOCOL)
            {
                StringBuilder label = new StringBuilder("SIZE 58 mm,40 mm\r\nGAP 2 mm,0\r\nCLS\r\n");
                for (int i = 0; i < lines.Length; i++)
                {
                    label.AppendFormat("TEXT 16,{0},\"3\",0,1,1,\"{1}\"\r\n", 16 + 32 * i, lines[i].Replace("\"", "\\[\"]"));
                }
                label.Append("PRINT 1\r\n");
                return encoding.GetBytes(label.ToString());
            }
            return new byte[] { 0x1B, 0x40 }.Concat(head)
                .Concat(encoding.GetBytes(string.Join("\n", lines) + "\n"))
                .Concat(new byte[] { 0x1D, 0x56, 0x42, 0x00 }).ToArray();
        }

        /// <summary>
        /// Sends the status query and returns the reply byte as hex text; "" when none comes.
        /// </summary>
        public static string Status(BasePrinter printer)
        {
            byte[] query = StatusQuery(printer.iWhichProtocol);
            byte[] reply = new byte[1];
            if (!printer.SupportBidi || !printer.WriteData(query, query.Length)) return "";
            return printer.ReadData(ref reply) == 1 ? reply[0].ToString("X2") : "";
        }

        /// <summary>
        /// The code table the printer prints in: user setting 8 (GS ( E fn 6), in the numbering
        /// of SetCodeTable; "" when the printer does not answer.
        /// </summary>
        public static string CodeTable(BasePrinter printer)
        {
            byte[] query = { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, 0x08 };
            if (!printer.WriteData(query, query.Length)) return "";
            byte[] reply = new byte[32];
            int n = printer.ReadDataUtilEOF(reply, 0, 0x00, 1);
            int start = Array.IndexOf(reply, (byte)0x1F, 0, n) + 1;
            int end = Array.IndexOf(reply, (byte)0x00, 0, n);
            return start > 0 && end > start ? printer.GetPATCodeTableIndex("", Encoding.ASCII.GetString(reply, start, end - start)) : "";
        }

        /// <summary>
        /// The text encoding of a code table name (PCnnn, WPCnnnn, ISO-8859-n); ASCII for a table
        /// the system has no encoding for.
        /// </summary>
        public static Encoding EncodingOf(string table)
        {
            string digits = new string(table.Where(char.IsDigit).ToArray());
            int codePage = table.StartsWith("ISO-8859-") ? 28590 + int.Parse(digits.Substring(4))
                : (table.StartsWith("PC") || table.StartsWith("WPC")) && digits != "" ? int.Parse(digits) : 0;
            try
            {
                return codePage == 0 ? Encoding.ASCII : Encoding.GetEncoding(codePage);
            }
            catch (Exception)
            {
                return Encoding.ASCII;
            }
        }
    }
}
