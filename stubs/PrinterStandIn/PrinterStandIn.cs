// Stand-in for a thermal printer, a device that is not attached here. It listens on 127.0.0.1
// (TCP port from the command line, default 9100; then the protocol it speaks, ESC by default,
// TSPL or STAR), keeps what it is sent and answers the commands the program sends from what it
// keeps. Serial and USB reach it through a socat pty (README).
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
            // The protocol it speaks: ESC (the default), TSPL (a label printer) or STAR.
            if (args.Length > 1) printer.Protocol = Array.IndexOf(new[] { "ESC", "TSPL", "STAR" }, args[1].ToUpperInvariant());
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

        /// <summary>
        /// Factory settings at the offsets the model forms read. The layouts (HLP, LPG4, R42, T300)
        /// share offsets; each value is one every layout reading it can show and write back.
        /// Bytes not set stay 0 (first combo entry, option off).
        /// </summary>
        private static byte[] FactoryBlock()
        {
            byte[] block = new byte[256];
            block[0] = 0x78;
            Action<int, string> text = (at, s) => System.Text.Encoding.ASCII.GetBytes(s).CopyTo(block, at);
            // Bluetooth names at 10 (T300, HLP) and 215 (R42); PINs at 20 (LPG4), 25 (LPG4) and 28
            // (T300), 116 (HLP), 231 (R42). Names are short: 12 and 14 are R42 print offsets.
            text(10, "BT");
            text(20, "0000");
            text(25, "0000000");
            text(116, "0000");
            text(215, "Printer");
            text(231, "0000");
            block[34] = 2;      // density (HLP, LPG4); T300 standby low byte
            block[35] = 1;      // T300 standby high byte: 258 s
            block[36] = 60;     // T300 power-down time
            block[42] = 1;      // T300 density
            block[57] = 2;      // R42 density
            block[59] = 2;      // HLP paper mode (1 + index): continuous, as 58 = 0 says for LPG4
            block[69] = 2;      // LPG4 max mark length 512 / 8 = 64; R42 backlight index 2
            block[70] = 64;     // label length 320 / 8 = 40
            block[71] = 1;
            block[78] = 2;      // R42 print speed 2; T300 paper type index 2
            block[82] = 3;      // R42 glue prevention
            block[88] = 192;    // IP 192.168.1.100, mask 255.255.255.0, gateway 192.168.1.1
            block[89] = 168;
            block[90] = 1;
            block[91] = 100;
            block[92] = 255;
            block[93] = 255;
            block[94] = 255;
            block[96] = 192;
            block[97] = 168;
            block[98] = 1;
            block[99] = 1;
            block[104] = 3;     // HLP glue prevention
            block[114] = 3;     // LPG4 glue prevention
            block[126] = 3;     // HLP print speed
            block[132] = 3;     // LPG4 print speed
            block[134] = 128;   // LPG4 min label length 640 * 625 / 10000 = 40
            block[135] = 2;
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
