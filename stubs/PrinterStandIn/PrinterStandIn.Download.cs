// Downloads: files, fonts and images the program sends in packets (1C 28 44 ...), and graphics
// kept under key codes (GS 8 L / GS ( L, or behind ESC in Star mode). What is printed from them
// goes to Printed as a GS v 0 raster. The text parameters (1F 1B 1F 47) show the fonts kept as
// files ("R_name" in RAM, "E_name" in flash) and the room in bytes, and delete them.
namespace PrinterStandIn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;

    public partial class PrinterStandIn
    {
        public const int RamSize = 512 * 1024;
        public const int FlashSize = 8 * 1024 * 1024;

        /// <summary>
        /// A file the printer keeps: Kind is the letter sent ('F' font, 'U' user font, 'I' image,
        /// 'H' head file), Position 0 for RAM, 1 for flash.
        /// </summary>
        public class StoredFile
        {
            public char Kind;
            public int Position;
            public int Number;
            public string Name;
            public byte[] Data;
        }

        private readonly List<StoredFile> files = new List<StoredFile>();
        private readonly SortedDictionary<string, byte[]> graphics = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);
        private StoredFile incoming;
        private MemoryStream incomingData;

        public StoredFile[] Files
        {
            get { lock (this) return files.ToArray(); }
        }

        /// <summary>
        /// Graphics by key code: 2 bytes width in dots, 2 bytes height, then the raster.
        /// </summary>
        public string[] GraphicsKeys
        {
            get { lock (this) return graphics.Keys.ToArray(); }
        }

        public int Used(int position)
        {
            lock (this) return files.Where(f => f.Position == position).Sum(f => f.Data.Length);
        }

        partial void AddDownloadCommands()
        {
            Add(new byte[] { 0x1C, 0x28, 0x44, 0x30 }, (d, r) => Begin(d, r));
            Add(new byte[] { 0x1C, 0x28, 0x44, 0x31 }, (d, r) => Packet(d, r));
            Add(new byte[] { 0x1C, 0x28, 0x44, 0x32 }, (d, r) => End(r));
            Add(new byte[] { 0x1C, 0x28, 0x44, 0x33 }, (d, r) => ListFiles(d, r));
            Add(new byte[] { 0x1C, 0x28, 0x44, 0x34 }, (d, r) => Named(d, r, false));
            Add(new byte[] { 0x1C, 0x28, 0x44, 0x35 }, (d, r) => Named(d, r, true));
            Add(new byte[] { 0x1D, 0x38, 0x4C }, (d, r) => DefineGraphics(d, 0));
            Add(new byte[] { 0x1B, 0x1D, 0x38, 0x4C }, (d, r) => DefineGraphics(d, 1));
            Add(new byte[] { 0x1D, 0x28, 0x4C }, (d, r) => Graphics(d, r, 0));
            Add(new byte[] { 0x1B, 0x1D, 0x28, 0x4C }, (d, r) => Graphics(d, r, 1));
            int text = commands.FindIndex(c => c.Key.SequenceEqual(new byte[] { 0x1F, 0x1B, 0x1F, 0x47 }));
            if (text >= 0)
            {
                Handler answer = commands[text].Value;
                commands[text] = new KeyValuePair<byte[], Handler>(commands[text].Key, (d, r) => FontFiles(d, r, answer));
            }
        }

        /// <summary>
        /// Answers a text parameter command with the room the files kept leave; a font file the
        /// command takes out of the font list is deleted (End adds it to the list).
        /// </summary>
        private int FontFiles(byte[] d, Stream reply, Handler answer)
        {
            TextValues["use_capacity_ram"] = Used(0).ToString();
            TextValues["remain_capacity_ram"] = (RamSize - Used(0)).ToString();
            TextValues["use_capacity"] = Used(1).ToString();
            TextValues["remain_capacity"] = (FlashSize - Used(1)).ToString();
            int used = answer(d, reply);
            string[] kept = TextValues["fonts"].Split(',');
            files.RemoveAll(f => f.Kind == 'F' && !kept.Contains(Listed(f)));
            return used;
        }

        /// <summary>
        /// A font file as the font list names it.
        /// </summary>
        private static string Listed(StoredFile font)
        {
            return (font.Position == 0 ? "R_" : "E_") + font.Name;
        }

        private static int Answer(Stream reply, bool ok, int used)
        {
            reply.WriteByte(ok ? (byte)0x06 : (byte)0x15);
            return used;
        }

        private int Begin(byte[] d, Stream reply)
        {
            if (d.Length < 8 || d.Length < 14 + d[7]) return 0;
            int size = BitConverter.ToInt32(d, 8 + d[7]);
            int position = d[5];
            incoming = new StoredFile { Kind = (char)d[4], Position = position, Number = d[6], Name = Encoding.ASCII.GetString(d, 8, d[7]) };
            incomingData = new MemoryStream();
            bool room = size <= (position == 0 ? RamSize : FlashSize) - Used(position);
            if (!room) incoming = null;
            return Answer(reply, room, 14 + d[7]);
        }

        private int Packet(byte[] d, Stream reply)
        {
            if (d.Length < 8) return 0;
            int length = d[6] + (d[7] << 8);
            if (d.Length < length + 9) return 0;
            byte sum = 0;
            for (int i = 0; i < length; i++) sum += d[8 + i];
            bool ok = incoming != null && sum == d[length + 8] && d[4] + (d[5] << 8) == incomingData.Length / 1024;
            if (ok) incomingData.Write(d, 8, length);
            else incoming = null;
            return Answer(reply, ok, length + 9);
        }

        private int End(Stream reply)
        {
            bool ok = incoming != null;
            if (ok)
            {
                incoming.Data = incomingData.ToArray();
                files.RemoveAll(f => f.Kind == incoming.Kind && f.Name == incoming.Name);
                files.Add(incoming);
                if (incoming.Kind == 'F')
                    TextValues["fonts"] = string.Join(",", TextValues["fonts"].Split(',').Where(x => x != "" && x.Substring(2) != incoming.Name).Concat(new[] { Listed(incoming) }));
                incoming = null;
            }
            return Answer(reply, ok, 4);
        }

        /// <summary>
        /// 1C 28 44 33 kind: the names of that kind, joined by commas, then 00.
        /// </summary>
        private int ListFiles(byte[] d, Stream reply)
        {
            if (d.Length < 5) return 0;
            string names = string.Join(",", files.Where(f => f.Kind == d[4]).Select(f => f.Name));
            byte[] text = Encoding.ASCII.GetBytes(names + "\0");
            return Reply(reply, text, 5);
        }

        /// <summary>
        /// 1C 28 44 34|35 kind, name length, name: deletes the file (answered 06 or 15), or prints
        /// the image file (no answer).
        /// </summary>
        private int Named(byte[] d, Stream reply, bool print)
        {
            if (d.Length < 6 || d.Length < 6 + d[5]) return 0;
            string name = Encoding.ASCII.GetString(d, 6, d[5]);
            if (print)
            {
                StoredFile file = files.FirstOrDefault(f => f.Kind == d[4] && f.Name == name);
                if (file != null) PrintRaster(file.Data, 0, file.Data.Length);
                return 6 + d[5];
            }
            return Answer(reply, files.RemoveAll(f => f.Kind == d[4] && f.Name == name) > 0, 6 + d[5]);
        }

        /// <summary>
        /// Prints a record of width in bytes (2), height (2) and raster as GS v 0.
        /// </summary>
        private void PrintRaster(byte[] record, int offset, int length)
        {
            printed.Write(new byte[] { 0x1D, 0x76, 0x30, 0x00 }, 0, 4);
            printed.Write(record, offset, length);
        }

        /// <summary>
        /// GS 8 L p1-p4 30 43 30 kc1 kc2 01 xL xH yL yH 31 data: keeps the graphics under kc1 kc2.
        /// </summary>
        private int DefineGraphics(byte[] d, int at)
        {
            if (d.Length < at + 7) return 0;
            int p = BitConverter.ToInt32(d, at + 3);
            if (d.Length < at + 7 + p) return 0;
            if (d[at + 7] == 0x30 && d[at + 8] == 0x43 && p >= 12)
            {
                int widthBytes = (d[at + 13] + (d[at + 14] << 8) + 7) / 8;
                byte[] record = new byte[p - 7];
                record[0] = (byte)widthBytes;
                record[1] = (byte)(widthBytes >> 8);
                Array.Copy(d, at + 15, record, 2, 2);
                Array.Copy(d, at + 18, record, 4, p - 11);
                graphics[Encoding.ASCII.GetString(d, at + 10, 2)] = record;
            }
            return at + 7 + p;
        }

        /// <summary>
        /// GS ( L pL pH 30 fn: 40 lists key codes (37 72, the codes, 00), 42 deletes one, 45
        /// prints one.
        /// </summary>
        private int Graphics(byte[] d, Stream reply, int at)
        {
            if (d.Length < at + 5) return 0;
            int p = d[at + 3] + (d[at + 4] << 8);
            if (d.Length < at + 5 + p) return 0;
            byte fn = p > 1 ? d[at + 6] : (byte)0;
            string key = p > 3 ? Encoding.ASCII.GetString(d, at + 7, 2) : "";
            if (fn == 0x40)
            {
                byte[] list = new byte[] { 0x37, 0x72 }.Concat(Encoding.ASCII.GetBytes(string.Concat(graphics.Keys))).Concat(new byte[] { 0 }).ToArray();
                reply.Write(list, 0, list.Length);
            }
            else if (fn == 0x42)
            {
                graphics.Remove(key);
            }
            else if (fn == 0x45 && graphics.ContainsKey(key))
            {
                PrintRaster(graphics[key], 0, graphics[key].Length);
            }
            return at + 5 + p;
        }
    }
}
