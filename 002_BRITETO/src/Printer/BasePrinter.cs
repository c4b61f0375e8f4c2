namespace BRITETO.Printer
{
    using System;
    using System.Text;
    using BRITETO.EntLib.Ports;
    using BRITETO.ProvideBase;

    /// <summary>
    /// The printer object: its connection, and the commands the forms send through it.
    /// </summary>
    public partial class BasePrinter
    {
        public const int ESC_PROTOCOL = 0;
        public const int TSPL_PROTOCOL = 1;
        public const int STAR_PROTOCOL = 2;
        public const int CPCL_PROTOCOL = 3;
        public const int ZPL_PROTOCOL = 4;
        public const int EPL_PROTOCOL = 5;

        /// <summary>
        /// Milliseconds a reply may pause between two parts before the read ends.
        /// </summary>
        private const int ReplyGap = 100;

        private IPortSettings portSettings;
        private IPort port;
        private string modelName;

        public int iWhichProtocol = ESC_PROTOCOL;

        /// <summary>
        /// Milliseconds a read waits for the first byte of a reply.
        /// </summary>
        public int ReadTimeout = 2000;

        /// <summary>
        /// Set to true to stop a transfer or read in progress.
        /// </summary>
        public bool CancelCommunication;

        public BasePrinter(string strModelName)
        {
            modelName = strModelName;
        }

        public string ModelName
        {
            get { return modelName; }
        }

        public int TSPL_Protocol
        {
            get { return TSPL_PROTOCOL; }
        }

        /// <summary>
        /// "COM", "USB", "LPT" or "TCPIP"; "" while no port is set.
        /// </summary>
        public string PortType
        {
            get { return portSettings == null ? "" : portSettings.PortType; }
        }

        public bool IsPortOpen
        {
            get { return port != null && port.IsOpen; }
        }

        public bool CanClaimPort
        {
            get { return portSettings != null; }
        }

        /// <summary>
        /// Whether the printer can answer on this port; a parallel port only sends.
        /// </summary>
        public bool SupportBidi
        {
            get { return PortType != "" && PortType != "LPT"; }
        }

        public void SetPortsettings(IPortSettings settings)
        {
            ClosePort();
            portSettings = settings;
            port = PortUtility.CreatePortObjectFromPortSettins(settings);
        }

        public void OpenPort()
        {
            OpenPort(false);
        }

        /// <summary>
        /// Opens the port. With quiet set a failure only leaves IsPortOpen false; else it throws.
        /// </summary>
        public void OpenPort(bool quiet)
        {
            CancelCommunication = false;
            if (IsPortOpen) return;
            try
            {
                if (port == null) throw new InvalidOperationException("No port is set");
                port.OpenPort();
            }
            catch (Exception ex)
            {
                if (!quiet) throw new ExceptionData(ex, ex.Message, ExceptionAction.Prompt);
            }
        }

        public void ClosePort()
        {
            if (port != null) port.ClosePort();
        }

        /// <summary>
        /// Sends the first length bytes of data, opening the port if needed. False when it fails.
        /// </summary>
        public bool WriteData(byte[] data, int length)
        {
            try
            {
                if (!IsPortOpen) OpenPort();
                port.WriteData(data, 0, length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public int ReadData(ref byte[] data)
        {
            return ReadData(ref data, 0, data.Length, 1, false);
        }

        public int ReadData(ref byte[] data, int offset, int count)
        {
            return ReadData(ref data, offset, count, 1, false);
        }

        public int ReadData(ref byte[] data, int offset, int count, int retry)
        {
            return ReadData(ref data, offset, count, retry, false);
        }

        /// <summary>
        /// Reads a reply of up to count bytes into data at offset: waits ReadTimeout for it to
        /// start, up to retry times, then takes its parts until count bytes or a pause. Returns
        /// the bytes read; with throwOnNoReply, no reply at all throws.
        /// </summary>
        public int ReadData(ref byte[] data, int offset, int count, int retry, bool throwOnNoReply)
        {
            int got = 0;
            int misses = 0;
            if (!IsPortOpen) OpenPort();
            while (got < count && !CancelCommunication)
            {
                port.ReadTimeout = got == 0 ? ReadTimeout : ReplyGap;
                int n = port.ReadData(data, offset + got, count - got);
                if (n > 0)
                {
                    got += n;
                }
                else if (got > 0 || ++misses >= retry)
                {
                    break;
                }
            }
            if (got == 0 && throwOnNoReply)
            {
                throw new ExceptionData(new TimeoutException(), "No reply from the printer", ExceptionAction.Prompt);
            }
            return got;
        }

        /// <summary>
        /// Reads a text reply.
        /// </summary>
        public int ReadData(ref string text)
        {
            byte[] data = new byte[1024];
            int n = ReadData(ref data);
            text = Encoding.Default.GetString(data, 0, n);
            return n;
        }

        /// <summary>
        /// Takes what the printer has sent so far, waiting only briefly.
        /// </summary>
        public int ReadDataS(ref byte[] data, int offset, int count)
        {
            int timeout = ReadTimeout;
            ReadTimeout = ReplyGap;
            try
            {
                return ReadData(ref data, offset, count, 1, false);
            }
            finally
            {
                ReadTimeout = timeout;
            }
        }

        /// <summary>
        /// Reads into data from offset until the byte eof arrives or retry reads bring nothing.
        /// </summary>
        public int ReadDataUtilEOF(byte[] data, int offset, byte eof, int retry)
        {
            int got = 0;
            for (int misses = 0; misses < retry && offset + got < data.Length; )
            {
                int n = ReadData(ref data, offset + got, data.Length - offset - got, 1, false);
                if (n == 0)
                {
                    misses++;
                    continue;
                }
                got += n;
                if (Array.IndexOf(data, eof, offset + got - n, n) >= 0) break;
            }
            return got;
        }
    }

    public static class PrinterUtility
    {
        /// <summary>
        /// The printer object for a stored driver name, which is the model's name.
        /// </summary>
        public static BasePrinter CreatePrinterObject(string driverName)
        {
            return new Standard(driverName);
        }
    }
}
