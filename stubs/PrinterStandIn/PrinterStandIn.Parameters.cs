// The printer's parameters: protocol and version queries, info fields, key values, text
// parameters, user settings (GS ( E), DIP switches and PPTII-A settings, each answered from what
// the stand-in keeps. The frames are those of BRITETO.Printer (Command, Command_Key, PrinterGDS,
// BasePrinter.Commands).
namespace PrinterStandIn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;

    public partial class PrinterStandIn
    {
        /// <summary>
        /// The protocol the printer says it is in: 0 ESC, 1 TSPL, 2 STAR.
        /// </summary>
        public int Protocol;

        public string FirmwareVersion = "1.57.00";

        public byte[] Dip = { 0x00, 0x00 };

        /// <summary>
        /// Info fields by letter: 'I' board ID, 'S' serial number, 'M' manufacturer, 'N' printer
        /// name, 'A' MAC address.
        /// </summary>
        public readonly Dictionary<char, string> InfoFields = new Dictionary<char, string>();

        /// <summary>
        /// User settings by number; setting 3 is the paper width number (PaperWidthDots), setting 7
        /// is answered in two digits (FormSaveSetting and FormSetting_PAT read two).
        /// </summary>
        public readonly Dictionary<int, int> UserSettings = new Dictionary<int, int> { { 3, 6 }, { 7, 15 } };

        /// <summary>
        /// Key values by level * 256 + key, at levels 0 and 1; keys it does not hold go unanswered.
        /// </summary>
        public readonly Dictionary<int, byte[]> KeyValues = FactoryKeyValues();

        /// <summary>
        /// Text parameters; keys it does not hold go unanswered.
        /// </summary>
        public readonly Dictionary<string, string> TextValues = new Dictionary<string, string>
        {
            { "serial_no", "" }, { "company", "" }, { "model", "" }, { "printer", "" },
            { "bt_name", "Printer" }, { "bt_pwd", "0000" }, { "bt_simple_pairing", "disable" },
            { "code_page", "936" }, { "fonts", "" }, { "line_dot", "576" },
            { "mileage_reset", "0" }, { "cutter_cnt_reset", "0" },
            { "use_capacity", "0" }, { "remain_capacity", "1024" },
            { "use_capacity_ram", "0" }, { "remain_capacity_ram", "256" }
        };

        /// <summary>
        /// The actions done ("do" lines), in order, such as "device_buzzer_test,0".
        /// </summary>
        public readonly List<string> Done = new List<string>();

        public int PptiiaBaudRate;
        public int PptiiaDensity;

        /// <summary>
        /// Dots of each paper width number.
        /// </summary>
        private static readonly Dictionary<int, int> PaperWidthDots = new Dictionary<int, int>
        {
            { 1, 360 }, { 2, 384 }, { 3, 416 }, { 4, 492 }, { 5, 512 }, { 6, 576 }, { 7, 528 }
        };

        partial void AddParameterCommands()
        {
            AddUtilityCommands();
            Add(new byte[] { 0x1F, 0x1B, 0x1F, 0x50 }, (d, r) => Reply(r, new[] { (byte)Protocol }, 4));
            Add(new byte[] { 0x1D, 0x49, 0x41 }, (d, r) => Reply(r, InfoText(FirmwareVersion), 3));
            Add(new byte[] { 0x5A, 0x5A, 0x5A, 0x56, 0x52, 0x0A }, (d, r) => Reply(r, InfoText(FirmwareVersion), 6));
            Add(new byte[] { 0x1F, 0x1B, 0x1F, 0x49 }, InfoCommand);
            Add(new byte[] { 0x1F, 0x1B, 0x1F, 0x4B }, KeyCommand);
            Add(new byte[] { 0x1F, 0x1B, 0x1F, 0x47 }, TextCommand);
            Add(new byte[] { 0x1D, 0x28, 0x45 }, SettingCommand);
            Add(new byte[] { 0x12, 0x27, 0x72 }, (d, r) => Reply(r, Dip, 3));
            Add(new byte[] { 0x12, 0x27, 0x77 }, (d, r) => d.Length < 5 ? 0 : Kept(() => Dip = new[] { d[3], d[4] }, 5));
            Add(new byte[] { 0x12, 0x42 }, (d, r) => d.Length < 3 ? 0 : Kept(() => PptiiaBaudRate = d[2], 3));
            Add(new byte[] { 0x12, 0x44 }, (d, r) => d.Length < 3 ? 0 : Kept(() => PptiiaDensity = d[2], 3));
        }

        private static Dictionary<int, byte[]> FactoryKeyValues()
        {
            Dictionary<int, byte[]> values = new Dictionary<int, byte[]>
            {
                { 0x01, new byte[] { 1 } }, { 0x02, new byte[] { 0 } }, { 0x03, new byte[] { 0 } },
                { 0x04, new byte[] { 0 } }, { 0x05, BitConverter.GetBytes(300) },
                { 0x06, BitConverter.GetBytes(600) }, { 0x07, BitConverter.GetBytes((short)80) },
                { 0x08, BitConverter.GetBytes((short)576) }, { 0x10, Encoding.Default.GetBytes("Printer") },
                { 0x11, Encoding.Default.GetBytes("0000") }, { 0x12, new byte[] { 0 } },
                { 0x13, new byte[] { 0 } }, { 0x14, new byte[] { 0 } },
                { 0x15, Encoding.Default.GetBytes("0000") }, { 0x20, new byte[0] },
                { 0x21, new byte[0] }, { 0x22, new byte[0] }, { 0x23, new byte[0] }
            };
            foreach (int key in values.Keys.ToList()) values[0x100 + key] = values[key];
            return values;
        }

        private static int Kept(Action keep, int used)
        {
            keep();
            return used;
        }

        /// <summary>
        /// 5F, the text, 00: how the printer answers an info field or its version.
        /// </summary>
        private static byte[] InfoText(string text)
        {
            return new byte[] { 0x5F }.Concat(Encoding.Default.GetBytes(text)).Concat(new byte[] { 0 }).ToArray();
        }

        /// <summary>
        /// 1F 1B 1F 49 op field [length text]: 'G' answers the field, 'P' keeps it, 'R' prints it;
        /// the lower-case ops (TSPL) do the same.
        /// </summary>
        private int InfoCommand(byte[] d, Stream reply)
        {
            if (d.Length < 6) return 0;
            char field = (char)d[5];
            string text;
            InfoFields.TryGetValue(field, out text);
            switch (char.ToUpperInvariant((char)d[4]))
            {
                case 'G':
                    return Reply(reply, InfoText(text ?? ""), 6);
                case 'P':
                    if (d.Length < 7 || d.Length < 7 + d[6]) return 0;
                    InfoFields[field] = Encoding.Default.GetString(d, 7, d[6]).Split('\0')[0];
                    return 7 + d[6];
                case 'R':
                    byte[] line = Encoding.Default.GetBytes((text ?? "") + "\n");
                    printed.Write(line, 0, line.Length);
                    return 6;
            }
            return 6;
        }

        /// <summary>
        /// 1F 1B 1F 4B 'R' level key, answered with level, key, length, value; or 'W' level key
        /// length value, kept.
        /// </summary>
        private int KeyCommand(byte[] d, Stream reply)
        {
            if (d.Length < 7) return 0;
            int id = d[5] * 256 + d[6];
            if (d[4] == 'W')
            {
                if (d.Length < 8 || d.Length < 8 + d[7]) return 0;
                KeyValues[id] = d.Skip(8).Take(d[7]).ToArray();
                return 8 + d[7];
            }
            byte[] value;
            if (!KeyValues.TryGetValue(id, out value)) return 7;
            return Reply(reply, new[] { d[5], d[6], (byte)value.Length }.Concat(value).ToArray(), 7);
        }

        /// <summary>
        /// 1F 1B 1F 47 and a text line: "get key", "set key=value", "do action[,arg[,arg]]".
        /// </summary>
        private int TextCommand(byte[] d, Stream reply)
        {
            int end = Array.IndexOf(d, (byte)0x0A, 4);
            if (end < 0) return 0;
            string line = Encoding.UTF8.GetString(d, 4, end - 4);
            string answer = null;
            if (line.StartsWith("get ") && TextValues.ContainsKey(line.Substring(4)))
            {
                answer = TextValues[line.Substring(4)];
            }
            else if (line.StartsWith("set ") && line.Contains("="))
            {
                string key = line.Substring(4, line.IndexOf('=') - 4);
                if (TextValues.ContainsKey(key))
                {
                    TextValues[key] = line.Substring(line.IndexOf('=') + 1);
                    answer = "OK";
                }
            }
            else if (line.StartsWith("do "))
            {
                // "do delete,key,item" takes item out of the comma list kept under key; a delete
                // of an item it does not hold is not answered.
                string[] args = line.Substring(3).Split(',');
                Done.Add(line.Substring(3));
                answer = "OK";
                if (args[0] == "delete")
                {
                    bool held = args.Length == 3 && TextValues.ContainsKey(args[1]) && TextValues[args[1]].Split(',').Contains(args[2]);
                    if (held) TextValues[args[1]] = string.Join(",", TextValues[args[1]].Split(',').Where(x => x != args[2] && x != ""));
                    else answer = null;
                }
            }
            return answer == null ? end + 1 : Reply(reply, Encoding.UTF8.GetBytes(answer + "\n"), end + 1);
        }

        /// <summary>
        /// GS ( E pL pH fn ...: 1 enters setting mode (answers one byte, 06), 2 ends it (answers
        /// "OK", 00), 5 keeps setting a = n1 + n2 * 256, 6 answers setting a as 37 27, a, 1F, the
        /// value, 00 (numbers in decimal text, setting 7 in two digits; the paper width in dots).
        /// </summary>
        private int SettingCommand(byte[] d, Stream reply)
        {
            if (d.Length < 5) return 0;
            int used = 5 + d[3] + d[4] * 256;
            if (d.Length < used || used < 6) return used < 6 ? 5 : 0;
            switch (d[5])
            {
                case 1:
                    return Reply(reply, new byte[] { 0x06 }, used);
                case 2:
                    return Reply(reply, new byte[] { 0x4F, 0x4B, 0x00 }, used);
                case 5:
                    if (used >= 9) UserSettings[d[6]] = d[7] + d[8] * 256;
                    return used;
                case 6:
                    if (used < 7) return used;
                    int value;
                    UserSettings.TryGetValue(d[6], out value);
                    if (d[6] == 3) PaperWidthDots.TryGetValue(value, out value);
                    byte[] answer = new byte[] { 0x37, 0x27 }.Concat(Encoding.ASCII.GetBytes(d[6].ToString()))
                        .Concat(new byte[] { 0x1F }).Concat(Encoding.ASCII.GetBytes(value.ToString(d[6] == 7 ? "00" : "0"))).Concat(new byte[] { 0 }).ToArray();
                    return Reply(reply, answer, used);
            }
            return used;
        }
    }
}
