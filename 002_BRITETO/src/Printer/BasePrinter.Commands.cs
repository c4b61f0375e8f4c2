namespace BRITETO.Printer
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using BRITETO.ProvideBase;

    /// <summary>
    /// The printer object's commands: protocol and version, code tables, info fields, DIP
    /// switches and the user settings (paper width, cuts, PAT code table).
    /// </summary>
    public partial class BasePrinter
    {
        /// <summary>
        /// GetCodePageList: the code pages of the HMA T300 family.
        /// </summary>
        public const int CODEPAGE_DALNERIX_HMA_T300 = 2;

        /// <summary>
        /// Asks for the protocol the printer is in; it answers one byte, a *_PROTOCOL number.
        /// </summary>
        private static readonly byte[] ProtocolQuery = { 0x1F, 0x1B, 0x1F, 0x50 };

        /// <summary>
        /// Firmware version (ESC GS I A; TSPL "ZZZVR"): the printer answers 5F, "x.yy.zz", 00.
        /// </summary>
        private static readonly byte[] VersionESC = { 0x1D, 0x49, 0x41 };
        private static readonly byte[] VersionTSPL = { 0x5A, 0x5A, 0x5A, 0x56, 0x52, 0x0A };

        /// <summary>
        /// User settings (GS ( E), as the setting forms spell them: enter setting mode (the printer
        /// answers one byte), set a value, end setting mode (the printer answers "OK", 00).
        /// </summary>
        private static readonly byte[] SettingModeIn = { 0x1D, 0x28, 0x45, 0x03, 0x00, 0x01, 0x49, 0x4E };
        private static readonly byte[] SettingModeOut = { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x02, 0x4F, 0x55, 0x54 };
        private const byte SettingPaperWidth = 0x03;
        private const byte SettingCodeTable = 0x08;
        private const byte SettingPowerOnCut = 0x63;
        private const byte SettingCoverCloseCut = 0x64;

        /// <summary>
        /// The printer's paper width numbers for the common widths 360, 384, 416, 512 and 576 dots.
        /// </summary>
        private static readonly int[] CommonWidthNumbers = { 1, 2, 3, 5, 6 };

        /// <summary>
        /// Code tables by their ESC t number: CodeTables[n] is the name of table n. The settings
        /// block keeps the number; the code page combo boxes show the names.
        /// </summary>
        private static readonly string[] CodeTables =
        {
            "PC437", "Katakana", "PC850", "PC860", "PC863", "PC865", "WPC1251", "PC866",
            "MIK", "PC755", "Iran", "WPC1252", "PC852", "PC858", "Iran II", "Latvian",
            "PC864", "ISO-8859-1", "PC737", "WPC1257", "Thai", "PC720", "PC855", "PC857",
            "WPC1250", "PC775", "WPC1254", "WPC1255", "WPC1256", "WPC1258", "ISO-8859-2", "ISO-8859-3",
            "ISO-8859-4", "ISO-8859-5", "ISO-8859-6", "ISO-8859-7", "ISO-8859-8", "ISO-8859-9", "ISO-8859-15", "PC874",
            "PC856", "Vietnam", "PC1001", "Uigur", "WPC1253", "PC862"
        };

        /// <summary>
        /// The common code pages, the first 23 tables: the HMA T300 list, and the PAT models' code
        /// tables, numbered by their place here.
        /// </summary>
        private static readonly string[] CommonCodePages = CodeTables.Take(23).ToArray();

        /// <summary>
        /// International character sets by their ESC R number.
        /// </summary>
        private static readonly string[] InternationalCharsets =
        {
            "USA", "France", "Germany", "UK", "Denmark I", "Sweden", "Italy", "Spain I",
            "Japan", "Norway", "Denmark II", "Spain II", "Latin America", "Korea", "Slovenia/Croatia", "China"
        };

        /// <summary>
        /// The protocol the printer says it is in; iWhichProtocol when it does not answer.
        /// </summary>
        public int QueryProtocol()
        {
            int protocol = AskProtocol();
            return protocol < 0 ? iWhichProtocol : protocol;
        }

        /// <summary>
        /// TSPL_PROTOCOL when the printer says it is in TSPL, else ESC_PROTOCOL, which every model has.
        /// </summary>
        public int IsESCProtocol()
        {
            return AskProtocol() == TSPL_PROTOCOL ? TSPL_PROTOCOL : ESC_PROTOCOL;
        }

        /// <summary>
        /// Whether the ESC firmware is at least version (e.g. "2.00.00"); false when the printer
        /// does not say.
        /// </summary>
        public bool CheckVersionESC(string version)
        {
            Version v = ParseVersion(AskText(VersionESC));
            return v != null && v >= ParseVersion(version);
        }

        /// <summary>
        /// The TSPL firmware version as major * 100 + minor (157 for "1.57.00"); 0 when the
        /// printer does not say.
        /// </summary>
        public int CheckVersionTSPL()
        {
            Version v = ParseVersion(AskText(VersionTSPL));
            return v == null ? 0 : v.Major * 100 + v.Minor;
        }

        /// <summary>
        /// The code page names of a model family (CODEPAGE_*); any other number gives every table.
        /// </summary>
        public string[] GetCodePageList(int kind)
        {
            return (string[])(kind == CODEPAGE_DALNERIX_HMA_T300 ? CommonCodePages : CodeTables).Clone();
        }

        /// <summary>
        /// With name "", the name of code table number index; else the number of code table name,
        /// as text. "" when it is not in the table.
        /// </summary>
        public string GetCodeTableIndex(string name, string index)
        {
            return Lookup(CodeTables, name, index);
        }

        /// <summary>
        /// As GetCodeTableIndex, in the PAT models' numbering.
        /// </summary>
        public string GetPATCodeTableIndex(string name, string index)
        {
            return Lookup(CommonCodePages, name, index);
        }

        /// <summary>
        /// Sets the PAT code table by name (user setting 8); true when the printer confirms.
        /// </summary>
        public bool SetCodeTable(string name)
        {
            int number = Array.IndexOf(CommonCodePages, name);
            return number >= 0 && WriteSetting(SettingCodeTable, number);
        }

        /// <summary>
        /// Fills the combo box with the international character sets, in ESC R order.
        /// </summary>
        public void InitInternetLanguage(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.AddRange(InternationalCharsets);
        }

        /// <summary>
        /// The ESC R number of an international character set; 0 (USA) for a name not in the list.
        /// </summary>
        public int GetInternetLanguageIndex(string name)
        {
            return Math.Max(0, Array.IndexOf(InternationalCharsets, name));
        }

        /// <summary>
        /// Fills the combo box with the print speeds in inches per second, "2" to "6": item i is
        /// speed i + 2.
        /// </summary>
        public void FillIPSToCombox(ComboBox combo)
        {
            combo.Items.Clear();
            for (int ips = 2; ips <= 6; ips++) combo.Items.Add(ips.ToString());
        }

        /// <summary>
        /// An info field, asked with a GET_ command of Command; "" when the printer does not answer.
        /// </summary>
        public string GetPrinterAnyInfo(byte[] cmd)
        {
            return AskText(cmd);
        }

        /// <summary>
        /// Writes text into the info field of a PUT_ command, or SET_MAC.
        /// </summary>
        public bool SetDeviceAnyInfo(string text, byte[] cmd)
        {
            return SendField(cmd, Encoding.Default.GetBytes(text));
        }

        /// <summary>
        /// TSPL: writes text into a field of fixed length, cut to it or filled with zeros.
        /// </summary>
        public bool SetDeviceAnyInfoTSPL(string text, byte[] cmd, int length)
        {
            byte[] field = new byte[length];
            byte[] b = Encoding.Default.GetBytes(text);
            Array.Copy(b, field, Math.Min(b.Length, length));
            return SendField(cmd, field);
        }

        /// <summary>
        /// Has the printer print an info field (PRINT_ commands; START_BARCODE_ as a barcode).
        /// </summary>
        public bool PrintDeviceInfo(byte[] cmd)
        {
            return WriteData(cmd, cmd.Length);
        }

        /// <summary>
        /// The two DIP switch bytes (fewer if the reply is short); throws when no reply comes.
        /// </summary>
        public byte[] GetDIP(byte[] cmd)
        {
            WriteData(cmd, cmd.Length);
            byte[] dip = new byte[2];
            int n = ReadData(ref dip, 0, dip.Length, 1, true);
            Array.Resize(ref dip, n);
            return dip;
        }

        /// <summary>
        /// Writes the DIP switches: data begins with room for cmd, then the switch bytes. The
        /// switches are then read back into check; throws when they differ.
        /// </summary>
        public void SetPrinterDIPInfoAndCheck(byte[] data, byte[] cmd, byte[] check)
        {
            SendOver(data, cmd);
            byte[] dip = GetDIP(Command.GET_DIP);
            Array.Copy(dip, check, Math.Min(dip.Length, check.Length));
            for (int i = cmd.Length; i < data.Length; i++)
            {
                if (i - cmd.Length >= dip.Length || dip[i - cmd.Length] != data[i])
                {
                    throw new ExceptionData(null, "The DIP switches read back differ from those written", ExceptionAction.Prompt);
                }
            }
        }

        /// <summary>
        /// PPTII-A settings: data begins with room for cmd, then the value. Throws when it cannot
        /// be sent.
        /// </summary>
        public void SetPPTIIAInfo(byte[] data, byte[] cmd)
        {
            SendOver(data, cmd);
        }

        /// <summary>
        /// The paper width in dots (user setting 3); 0 when the printer does not answer.
        /// </summary>
        public int GetPaperWidth()
        {
            int dots;
            return int.TryParse(ReadSetting(SettingPaperWidth), out dots) ? dots : 0;
        }

        /// <summary>
        /// Sets the paper width. Mode 0: code is the place of the width in the common list 360,
        /// 384, 416, 512, 576 dots; mode 1: code is the model's own width number. Returns 1 when
        /// the printer confirms, else 0.
        /// </summary>
        public int SetPaperWidth(int code, int mode = 0)
        {
            return WriteSetting(SettingPaperWidth, mode == 0 ? CommonWidthNumbers[code] : code) ? 1 : 0;
        }

        /// <summary>
        /// Turns a cut on (1) or off (0): "CoverClose" when the cover closes, "PowerOn" at power-on.
        /// True when the printer confirms.
        /// </summary>
        public bool SetCutConfig(string name, int value)
        {
            byte setting = name == "CoverClose" ? SettingCoverCloseCut
                : name == "PowerOn" ? SettingPowerOnCut
                : throw new ArgumentException("Unknown cut: " + name);
            return WriteSetting(setting, value);
        }

        private int AskProtocol()
        {
            byte[] reply = new byte[1];
            if (!WriteData(ProtocolQuery, ProtocolQuery.Length)) return -1;
            return ReadData(ref reply) == 1 ? reply[0] : -1;
        }

        /// <summary>
        /// Sends cmd and returns the text of the reply 5F, text, 00; "" when none comes.
        /// </summary>
        private string AskText(byte[] cmd)
        {
            if (!WriteData(cmd, cmd.Length)) return "";
            byte[] reply = new byte[512];
            int n = ReadDataUtilEOF(reply, 0, 0x00, 1);
            int end = Array.IndexOf(reply, (byte)0x00, 0, n);
            if (n == 0 || reply[0] != 0x5F || end < 0) return "";
            return Encoding.Default.GetString(reply, 1, end - 1);
        }

        private static Version ParseVersion(string text)
        {
            Version v;
            return Version.TryParse(text.Trim(), out v) ? v : null;
        }

        private static string Lookup(string[] table, string name, string index)
        {
            int number;
            if (name == "")
            {
                return int.TryParse(index, out number) && number >= 0 && number < table.Length ? table[number] : "";
            }
            number = Array.IndexOf(table, name);
            return number < 0 ? "" : number.ToString();
        }

        /// <summary>
        /// An info field write: cmd, the length (at most 255), the bytes.
        /// </summary>
        private bool SendField(byte[] cmd, byte[] field)
        {
            int length = Math.Min(field.Length, 255);
            byte[] data = new byte[cmd.Length + 1 + length];
            cmd.CopyTo(data, 0);
            data[cmd.Length] = (byte)length;
            Array.Copy(field, 0, data, cmd.Length + 1, length);
            return WriteData(data, data.Length);
        }

        /// <summary>
        /// Sends data with cmd in place of its first bytes; throws when it cannot be sent.
        /// </summary>
        private void SendOver(byte[] data, byte[] cmd)
        {
            byte[] send = (byte[])data.Clone();
            cmd.CopyTo(send, 0);
            if (!WriteData(send, send.Length))
            {
                throw new ExceptionData(null, "The printer cannot be reached", ExceptionAction.Prompt);
            }
        }

        /// <summary>
        /// A user setting as the printer answers it (37 27, the number, 1F, the value, 00): the
        /// value's text, "" when no reply comes.
        /// </summary>
        private string ReadSetting(byte setting)
        {
            byte[] cmd = { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, setting };
            if (!WriteData(cmd, cmd.Length)) return "";
            byte[] reply = new byte[32];
            int n = ReadDataUtilEOF(reply, 0, 0x00, 1);
            int start = Array.IndexOf(reply, (byte)0x1F, 0, n) + 1;
            int end = Array.IndexOf(reply, (byte)0x00, 0, n);
            return start > 0 && end > start ? Encoding.ASCII.GetString(reply, start, end - start) : "";
        }

        /// <summary>
        /// Sets one user setting in setting mode; true when the printer confirms the end ("OK").
        /// </summary>
        private bool WriteSetting(byte setting, int value)
        {
            byte[] set = { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x05, setting, (byte)value, (byte)(value >> 8) };
            byte[] reply = new byte[3];
            if (!WriteData(SettingModeIn, SettingModeIn.Length)) return false;
            ReadData(ref reply, 0, 1);
            WriteData(set, set.Length);
            WriteData(SettingModeOut, SettingModeOut.Length);
            return ReadData(ref reply, 0, 3) == 3 && reply[0] == 'O' && reply[1] == 'K';
        }
    }
}
