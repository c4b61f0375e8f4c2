namespace BRITETO.ControlsInfo
{
    using System;
    using System.Data;
    using System.IO;
    using System.IO.Ports;
    using BRITETO.EntLib.Ports;
    using BRITETO.Printer.PrinterConfigure;
    using BRITETO.ProvideBase;

    /// <summary>
    /// The saved printer connections: one row per connection, kept in an XML file.
    /// </summary>
    public static class PrinterConnectSettings
    {
        /// <summary>
        /// The file, in BaseLogger.GetWriteableAppDataPath(), that holds the saved connections.
        /// </summary>
        public const string XmlFileName = "PrinterConnectSettings.xml";

        public const string TableName = "PrinterConnectSettings";

        /// <summary>
        /// The port types as the list shows them.
        /// </summary>
        public static readonly string[] PortTypes = new string[] { "USB", "COM", "LPT", "TCP/IP" };

        /// <summary>
        /// A settings string is the port name, address or device path, then "Name_Value" fields,
        /// all joined by commas: "COM1,BaudRate_115200,DataBits_8,...", "192.168.1.10,Port_9100".
        /// </summary>
        public const string FieldSeparator = ",";
        public const string ValueSeparator = "_";

        private static readonly string[] Columns = new string[] { "ID", "DriverName", "PortType", "PortSettings", "DisplayInfo" };

        public static string XmlFilePath
        {
            get { return BaseLogger.GetWriteableAppDataPath() + XmlFileName; }
        }

        /// <summary>
        /// Reads the saved connections; with no file yet the table is empty.
        /// </summary>
        public static void InitDataTableFromXML(out DataTable dt, string tableName)
        {
            dt = new DataTable(tableName);
            foreach (string column in Columns)
            {
                dt.Columns.Add(column, typeof(string));
            }
            if (File.Exists(XmlFilePath))
            {
                dt.ReadXml(XmlFilePath);
            }
        }

        /// <summary>
        /// Writes the connections in dt to the XML file.
        /// </summary>
        public static void SaveDataTableToXML(DataTable dt)
        {
            dt.WriteXml(XmlFilePath, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Fills a row; DisplayInfo is "model | port type | port settings".
        /// </summary>
        public static void SetRow(DataRow row, string driverName, string portType, string portSettings)
        {
            row["DriverName"] = driverName;
            row["PortType"] = portType;
            row["PortSettings"] = portSettings;
            row["DisplayInfo"] = driverName + " | " + portType + " | " + portSettings;
        }

        /// <summary>
        /// The settings string of typed port settings, as SetPortSettingsByConfigureString reads it.
        /// </summary>
        public static string GetConfigureString(IPortSettings settings)
        {
            SerialPortSettings serial = settings as SerialPortSettings;
            if (serial != null)
            {
                return string.Join(FieldSeparator, serial.PortName,
                    "BaudRate" + ValueSeparator + serial.BaudRate,
                    "DataBits" + ValueSeparator + serial.DataBits,
                    "Parity" + ValueSeparator + serial.Parity,
                    "StopBits" + ValueSeparator + serial.StopBits,
                    "Handshake" + ValueSeparator + serial.Handshake);
            }
            TCPIPSettings tcp = settings as TCPIPSettings;
            if (tcp != null)
            {
                return tcp.IPAddress + FieldSeparator + "Port" + ValueSeparator + tcp.Port;
            }
            USBSettings usb = settings as USBSettings;
            return usb != null ? usb.DevicePath : ((ParallelPortSettings)settings).DevicePath;
        }

        /// <summary>
        /// Sets the typed port settings from a stored settings string. Empty separators mean the
        /// usual "," and "_". A string that does not fit throws an ExceptionData.
        /// </summary>
        public static void SetPortSettingsByConfigureString(IPortSettings settings, string configString, string fieldSeparator, string valueSeparator)
        {
            if (string.IsNullOrEmpty(fieldSeparator)) fieldSeparator = FieldSeparator;
            if (string.IsNullOrEmpty(valueSeparator)) valueSeparator = ValueSeparator;
            try
            {
                string[] fields = configString.Split(new string[] { fieldSeparator }, StringSplitOptions.None);
                string name = fields[0].Trim();
                if (name.Length == 0)
                    throw new FormatException("No port name, address or device path.");

                if (settings is SerialPortSettings) ((SerialPortSettings)settings).PortName = name;
                else if (settings is TCPIPSettings) ((TCPIPSettings)settings).IPAddress = name;
                else if (settings is USBSettings) ((USBSettings)settings).DevicePath = name;
                else ((ParallelPortSettings)settings).DevicePath = name;

                for (int i = 1; i < fields.Length; i++)
                {
                    string[] pair = fields[i].Split(new string[] { valueSeparator }, 2, StringSplitOptions.None);
                    if (pair.Length != 2 || !SetField(settings, pair[0].Trim(), pair[1].Trim()))
                        throw new FormatException("Unknown setting \"" + fields[i] + "\".");
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                throw new ExceptionData(ex, ResourceMine.errorMessage + configString, ExceptionAction.ThrowWrappedException);
            }
        }

        /// <summary>
        /// Sets one named setting; false when the port type has no such setting.
        /// </summary>
        private static bool SetField(IPortSettings settings, string name, string value)
        {
            SerialPortSettings serial = settings as SerialPortSettings;
            TCPIPSettings tcp = settings as TCPIPSettings;
            if (serial != null && name == "BaudRate") serial.BaudRate = PositiveInt(value, int.MaxValue);
            else if (serial != null && name == "DataBits") serial.DataBits = PositiveInt(value, 8);
            else if (serial != null && name == "Parity") serial.Parity = EnumValue<Parity>(value);
            else if (serial != null && name == "StopBits") serial.StopBits = EnumValue<StopBits>(value);
            else if (serial != null && name == "Handshake") serial.Handshake = EnumValue<Handshake>(value);
            else if (tcp != null && name == "Port") tcp.Port = PositiveInt(value, 65535);
            else return false;
            return true;
        }

        private static int PositiveInt(string value, int max)
        {
            int n = int.Parse(value);
            if (n < 1 || n > max)
                throw new FormatException("\"" + value + "\" is out of range.");
            return n;
        }

        /// <summary>
        /// An enumeration value given by its name.
        /// </summary>
        private static T EnumValue<T>(string value)
        {
            if (!Enum.IsDefined(typeof(T), value))
                throw new FormatException("\"" + value + "\" is not a " + typeof(T).Name + ".");
            return (T)Enum.Parse(typeof(T), value);
        }
    }
}
