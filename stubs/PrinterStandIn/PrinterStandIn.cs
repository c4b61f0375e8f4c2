// Stand-in for a thermal printer, a device that is not attached here. It listens on 127.0.0.1
// (TCP port from the command line, default 9100), keeps what it is sent and answers the commands
// the program sends from what it keeps. Serial and USB reach it through a socat pty (README).
namespace PrinterStandIn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    public partial class PrinterStandIn
    {
        /// <summary>
        /// Takes a command found at the start of the data; returns the bytes it used, or 0 while
        /// more must come.
        /// </summary>
        private delegate int Handler(byte[] data, Stream reply);

        private readonly TcpListener listener;
        private readonly List<KeyValuePair<byte[], Handler>> commands = new List<KeyValuePair<byte[], Handler>>();
        private readonly MemoryStream printed = new MemoryStream();

        /// <summary>
        /// The 256-byte settings block: byte 0 = 0x78, bytes 254-255 = sum of bytes 0-253.
        /// </summary>
        public byte[] Block = FactoryBlock();

        public PrinterStandIn(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            Add(new byte[] { 0x12, 0x62 }, (d, r) => Reply(r, Block, 2));
            Add(new byte[] { 0x5A, 0x5A, 0x5A, 0x43, 0x52, 0x0A }, (d, r) => Reply(r, Block, 6));
            Add(new byte[] { 0x12, 0x63 }, (d, r) => TakeBlock(d, 2, 0));
            Add(new byte[] { 0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20 }, (d, r) => TakeBlock(d, 6, 2));
            AddParameterCommands();
            AddPrintCommands();
            AddDownloadCommands();
            AddFirmwareCommands();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        /// <summary>
        /// Everything sent that was not a command, in order: what the printer printed.
        /// </summary>
        public byte[] Printed
        {
            get { lock (this) return printed.ToArray(); }
        }

        public static void Main(string[] args)
        {
            PrinterStandIn printer = new PrinterStandIn(args.Length > 0 ? int.Parse(args[0]) : 9100);
            printer.Start();
            Console.WriteLine("Printer stand-in listening on 127.0.0.1:" + printer.Port);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Add(byte[] prefix, Handler handler)
        {
            commands.Add(new KeyValuePair<byte[], Handler>(prefix, handler));
        }

        private static byte[] FactoryBlock()
        {
            byte[] block = new byte[256];
            block[0] = 0x78;
            SetChecksum(block);
            return block;
        }

        private static int Checksum(byte[] block, int offset)
        {
            int sum = 0;
            for (int i = 0; i < 254; i++) sum += block[offset + i];
            return sum & 0xFFFF;
        }

        private static void SetChecksum(byte[] block)
        {
            int sum = Checksum(block, 0);
            block[254] = (byte)sum;
            block[255] = (byte)(sum >> 8);
        }

        private static int Reply(Stream reply, byte[] data, int used)
        {
            reply.Write(data, 0, data.Length);
            return used;
        }

        /// <summary>
        /// A settings block after a header of length head and before a trailer of length tail. It
        /// is kept only when its checksum matches.
        /// </summary>
        private int TakeBlock(byte[] data, int head, int tail)
        {
            if (data.Length < head + 256 + tail) return 0;
            int sum = Checksum(data, head);
            if (data[head + 254] == (byte)sum && data[head + 255] == (byte)(sum >> 8))
            {
                Block = new byte[256];
                Array.Copy(data, head, Block, 0, 256);
            }
            return head + 256 + tail;
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                client.ReceiveTimeout = 1000;
                List<byte> pending = new List<byte>();
                byte[] buf = new byte[4096];
                while (true)
                {
                    int n;
                    try
                    {
                        n = stream.Read(buf, 0, buf.Length);
                        if (n <= 0) return;
                    }
                    catch (IOException)
                    {
                        if (!client.Connected) return;
                        // Nothing more came: a byte that only began a command was printed data.
                        if (pending.Count > 0) Print(pending, 1);
                        n = 0;
                    }
                    for (int i = 0; i < n; i++) pending.Add(buf[i]);
                    lock (this) Process(pending, stream);
                }
            }
        }

        private void Print(List<byte> pending, int count)
        {
            lock (this) printed.Write(pending.ToArray(), 0, count);
            pending.RemoveRange(0, count);
        }

        private void Process(List<byte> pending, Stream reply)
        {
            while (pending.Count > 0)
            {
                byte[] data = pending.ToArray();
                bool partial = false;
                int used = -1;
                foreach (KeyValuePair<byte[], Handler> c in commands)
                {
                    int match = 0;
                    while (match < c.Key.Length && match < data.Length && c.Key[match] == data[match]) match++;
                    if (match == c.Key.Length)
                    {
                        used = c.Value(data, reply);
                        if (used == 0) partial = true;
                        break;
                    }
                    if (match == data.Length) partial = true;
                }
                if (used > 0)
                {
                    pending.RemoveRange(0, used);
                }
                else if (partial)
                {
                    return;
                }
                else
                {
                    printed.WriteByte(data[0]);
                    pending.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Each part of the stand-in adds the commands of its area in a file of its own.
        /// </summary>
        partial void AddParameterCommands();

        partial void AddPrintCommands();

        partial void AddDownloadCommands();

        partial void AddFirmwareCommands();
    }
}
