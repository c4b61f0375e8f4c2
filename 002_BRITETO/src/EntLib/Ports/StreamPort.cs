/*
 * Opens a printer connection as a stream, writes to it and buffers its replies. OpenPort takes the
 * stream from the subclass's Open and starts a background thread, Pump, that appends each chunk it
 * reads to a shared buffer under one lock. ReadData waits on that lock for bytes, takes up to
 * count of them and keeps the rest for the next call. The TCP/IP, serial and device-file ports
 * differ only in how Open makes the stream and how Close frees its owner.
 */
namespace BRITETO.EntLib.Ports
{
    using System;
    using System.IO;
    using System.IO.Ports;
    using System.Net.Sockets;
    using System.Threading;

    /// <summary>
    /// A port over a stream. A reader thread keeps what the printer sends until ReadData takes it.
    /// </summary>
    public abstract class StreamPort : IPort
    {
        private Stream stream;
        private Thread reader;
        /// <summary>
        /// Holds bytes that have been read but not yet taken. It is guarded by sync, which also
        /// carries Pump's signal to ReadData.
        /// </summary>
        private readonly MemoryStream received = new MemoryStream();
        private readonly object sync = new object();
        private int readTimeout = 1000;

        public event EventHandler Error;

        public bool IsOpen { get { return stream != null; } }

        public int ReadTimeout
        {
            get { return readTimeout; }
            set { readTimeout = value; }
        }

        public bool ReceiveDataAsync { get; set; }

        protected abstract Stream Open();

        protected virtual void Close()
        {
        }

        public void OpenPort()
        {
            if (IsOpen) return;
            // Open runs before any state changes, so if it throws, the port stays closed.
            Stream s = Open();
            lock (sync) received.SetLength(0);
            stream = s;
            // The thread gets its own stream rather than the field, so after ClosePort it can tell
            // that its stream is no longer current.
            reader = new Thread(() => Pump(s));
            reader.IsBackground = true;
            reader.Start();
        }

        public void ClosePort()
        {
            Stream s = stream;
            // Clearing the field before closing means Pump's failing read sees stream != s and
            // raises no Error for a deliberate close.
            stream = null;
            if (s == null) return;
            try { s.Close(); } catch (IOException) { }
            Close();
        }

        public void WriteData(byte[] data, int offset, int count)
        {
            if (stream == null) throw new IOException("Port is not open");
            stream.Write(data, offset, count);
            stream.Flush();
        }

        public int ReadData(byte[] buffer, int offset, int count)
        {
            lock (sync)
            {
                DateTime end = DateTime.Now.AddMilliseconds(readTimeout);
                // Monitor.Wait releases sync so Pump can append and PulseAll. The time left is
                // recomputed after each wakeup, so the whole wait stays within ReadTimeout.
                while (received.Length == 0)
                {
                    int left = (int)(end - DateTime.Now).TotalMilliseconds;
                    if (left <= 0 || stream == null) return 0;
                    Monitor.Wait(sync, left);
                }
                // With 10 bytes buffered and a count of 4, the first 4 are copied out and the
                // other 6 are written back as the new buffer.
                byte[] all = received.ToArray();
                int n = Math.Min(count, all.Length);
                Array.Copy(all, 0, buffer, offset, n);
                received.SetLength(0);
                received.Write(all, n, all.Length - n);
                return n;
            }
        }

        private void Pump(Stream s)
        {
            byte[] buf = new byte[4096];
            try
            {
                while (true)
                {
                    int n = s.Read(buf, 0, buf.Length);
                    if (n <= 0) break;
                    lock (sync)
                    {
                        received.Seek(0, SeekOrigin.End);
                        received.Write(buf, 0, n);
                        Monitor.PulseAll(sync);
                    }
                }
            }
            catch (Exception ex)
            {
                if (stream == s && Error != null) Error(this, new ErrorEventArgs(ex));
            }
        }
    }

    public class TCPIPPort : StreamPort
    {
        private readonly TCPIPSettings settings;
        private TcpClient client;

        public TCPIPPort(TCPIPSettings settings)
        {
            this.settings = settings;
        }

        protected override Stream Open()
        {
            client = new TcpClient();
            // Waits at most 3000 ms for the connection. On a timeout the client is closed, and the
            // throw leaves OpenPort without a stream.
            if (!client.ConnectAsync(settings.IPAddress, settings.Port).Wait(3000))
            {
                client.Close();
                throw new IOException("Cannot connect to " + settings.IPAddress + ":" + settings.Port);
            }
            client.NoDelay = true;
            return client.GetStream();
        }

        protected override void Close()
        {
            client.Close();
        }
    }

    public class SerialPortObject : StreamPort
    {
        private readonly SerialPortSettings settings;
        private SerialPort port;

        public SerialPortObject(SerialPortSettings settings)
        {
            this.settings = settings;
        }

        protected override Stream Open()
        {
            port = new SerialPort(settings.PortName, settings.BaudRate, settings.Parity, settings.DataBits, settings.StopBits);
            port.Handshake = settings.Handshake;
            port.Open();
            return port.BaseStream;
        }

        protected override void Close()
        {
            port.Close();
        }
    }

    /// <summary>
    /// USB and parallel printers: the device file that the settings name.
    /// </summary>
    public class DevicePort : StreamPort
    {
        private readonly string path;

        public DevicePort(string path)
        {
            this.path = path;
        }

        protected override Stream Open()
        {
            // A buffer size of 1 turns off FileStream buffering, so each write goes straight to
            // the device; with no Close override, closing the stream is the only cleanup.
            return new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1, false);
        }
    }
}
