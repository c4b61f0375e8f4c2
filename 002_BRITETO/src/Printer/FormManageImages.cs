/*
 * Turns chosen image files into 1-bit rasters, sends them to the printer and manages the images it
 * holds. Prepare builds every command on the UI thread before anything is sent, and refuses the
 * whole batch if one file fails. A background thread then sends the images in order, stopping at
 * the first failure. The result returns to the UI thread through Invoke, which re-enables the
 * controls, reports and lists again. ok, cancelled and error are shared between the threads.
 * SetPrinter must be called before the form loads, because Load lists the images at once.
 */
namespace BRITETO.Printer
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using BRITETO.Printer.PrinterConfigure;

    /// <summary>
    /// Downloads images to the printer's image memory as 1-bit rasters, lists what it holds,
    /// prints one and deletes one. As files (asFile) they go to the printer's file store by name;
    /// else they are graphics under two-character key codes (GS 8 L / GS ( L, behind ESC for the
    /// Star protocol).
    /// </summary>
    public class FormManageImages : Form
    {
        /// <summary>
        /// A file larger than this many bytes is refused before it is decoded.
        /// </summary>
        private const long MaxFileSize = 3133440L;

        private BasePrinter printer;
        private bool asFile;
        private int protocol;
        private Thread downloadThread;
        /// <summary>
        /// Set on the UI thread before the download thread starts, then read only by that thread.
        /// </summary>
        private List<KeyValuePair<string, byte[]>> toSend;
        private bool ok;
        private bool cancelled;
        private string error;

        private TextBox txtFile = new TextBox();
        private Button btnSelectFile = new Button();
        private Button btnDownload = new Button();
        private Button btnCancel = new Button();
        private ProgressBar pbDownload = new ProgressBar();
        private Label lblStatus = new Label();
        private ListBox lstImages = new ListBox();
        private Button btnRefresh = new Button();
        private Button btnPrint = new Button();
        private Button btnDelete = new Button();
        private OpenFileDialog openFileDialog1 = new OpenFileDialog();

        public FormManageImages()
        {
            Text = "Manage images";
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ClientSize = new Size(480, 294);
            Place(txtFile, "txtFile", "", 12, 12, 360, 20);
            Place(btnSelectFile, "btnSelectFile", "Browse...", 380, 10, 88, 24);
            Place(btnCancel, "btnCancel", "Cancel", 286, 40, 88, 24);
            Place(btnDownload, "btnDownload", "Download", 380, 40, 88, 24);
            Place(pbDownload, "pbDownload", "", 12, 70, 456, 20);
            Place(lblStatus, "lblStatus", "", 12, 96, 456, 20);
            Place(lstImages, "lstImages", "", 12, 122, 360, 160);
            Place(btnRefresh, "btnRefresh", "List", 380, 122, 88, 24);
            Place(btnPrint, "btnPrint", "Print", 380, 152, 88, 24);
            Place(btnDelete, "btnDelete", "Delete", 380, 182, 88, 24);
            btnCancel.Visible = false;
            btnSelectFile.Click += SelectFile;
            btnDownload.Click += btnDownload_Click;
            btnCancel.Click += btnCancel_Click;
            btnRefresh.Click += (s, e) => ListImages();
            btnPrint.Click += btnPrint_Click;
            btnDelete.Click += btnDelete_Click;
            Load += (s, e) => ListImages();
            // The Cancel button is shown only while a download runs, so closing the form during
            // one cancels it first.
            FormClosing += (s, e) => { if (btnCancel.Visible) btnCancel_Click(btnCancel, e); };
        }

        /// <summary>
        /// The printer, whether images go as files, and the protocol its commands follow.
        /// </summary>
        public void SetPrinter(BasePrinter p, bool asFile, int protocol)
        {
            printer = p;
            this.asFile = asFile;
            this.protocol = protocol;
        }

        private void Place(Control c, string name, string text, int x, int y, int width, int height)
        {
            c.Name = name;
            c.Text = text;
            c.SetBounds(x, y, width, height);
            Controls.Add(c);
        }

        /// <summary>
        /// The image as a 1-bit raster, a set bit for a dark dot, most significant bit first, each
        /// row padded to whole bytes.
        /// </summary>
        public static byte[] ToRaster(Image image, out int widthBytes, out int height)
        {
            // Drawing into a 32-bit ARGB bitmap gives every source format, including indexed and
            // 24-bit, the same pixel layout for the read below.
            using (Bitmap bmp = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.DrawImage(image, 0, 0, image.Width, image.Height);
                // A 100-pixel-wide image needs (100 + 7) / 8 = 13 bytes a row; the last 4 bits
                // stay zero.
                widthBytes = (bmp.Width + 7) / 8;
                height = bmp.Height;
                BitmapData bits = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                int[] argb = new int[bmp.Width * bmp.Height];
                for (int y = 0; y < bmp.Height; y++)
                    Marshal.Copy(bits.Scan0 + y * bits.Stride, argb, y * bmp.Width, bmp.Width);
                bmp.UnlockBits(bits);
                byte[] raster = new byte[widthBytes * height];
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        Color c = Color.FromArgb(argb[y * bmp.Width + x]);
                        // A pixel is dark when alpha is at least 128 and the weighted brightness
                        // is below 128 on a 0–255 scale, with weights 299, 587 and 114 per
                        // thousand. Pure red gives 76245, which is dark; grey 128 gives exactly
                        // 128000, which is not. Pixel x = 10 sets mask 0x80 >> 2 = 0x20 in byte 1.
                        if (c.A >= 128 && c.R * 299 + c.G * 587 + c.B * 114 < 128000)
                            raster[y * widthBytes + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                }
                return raster;
            }
        }

        private void SelectFile(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Images|*.bmp;*.png;*.jpg;*.jpeg;*.gif|" + ResourceMine.allFile + "|*.*";
            openFileDialog1.Multiselect = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                txtFile.Text = string.Join(";", openFileDialog1.FileNames);
        }

        /// <summary>
        /// The commands (or file records) for the images in the path box, by key code or name.
        /// Null, after a message, when there is none or one cannot be sent.
        /// </summary>
        private List<KeyValuePair<string, byte[]>> Prepare()
        {
            List<KeyValuePair<string, byte[]>> list = new List<KeyValuePair<string, byte[]>>();
            List<string> keys = new List<string>();
            foreach (object item in lstImages.Items) keys.Add(item.ToString());
            // New key codes count up from 1, skipping codes already listed and codes given out
            // earlier in this batch.
            int next = 1;
            foreach (string part in txtFile.Text.Split(';'))
            {
                string path = part.Trim();
                if (path == "") continue;
                try
                {
                    if (new FileInfo(path).Length > MaxFileSize)
                    {
                        MessageBox.Show(ResourceMine.FileTooBig);
                        return null;
                    }
                    int widthBytes, height;
                    byte[] raster;
                    // The image is disposed right after conversion, so the file is not kept open
                    // during the download.
                    using (Image image = Image.FromFile(path)) raster = ToRaster(image, out widthBytes, out height);
                    if (asFile)
                    {
                        byte[] record = new byte[4 + raster.Length];
                        // The record starts with the row width in bytes and the height, each as
                        // two bytes, low byte first: 13 and 40 give 0D 00 28 00.
                        record[0] = (byte)widthBytes; record[1] = (byte)(widthBytes >> 8);
                        record[2] = (byte)height; record[3] = (byte)(height >> 8);
                        Array.Copy(raster, 0, record, 4, raster.Length);
                        // Files are named without their extension.
                        list.Add(new KeyValuePair<string, byte[]>(Path.GetFileNameWithoutExtension(path), record));
                        continue;
                    }
                    while (keys.Contains(next.ToString("00"))) next++;
                    string key = next.ToString("00");
                    keys.Add(key);
                    // p counts the bytes after its own four: the 11 bytes 30 43 30, the two key
                    // characters, 01, the two width bytes, the two height bytes and 31, plus the
                    // raster.
                    int p = 11 + raster.Length;
                    // The width sent is in dots, rounded up to whole bytes: 100 pixels become 104.
                    int x = widthBytes * 8;
                    byte[] head = { 0x1D, 0x38, 0x4C, (byte)p, (byte)(p >> 8), (byte)(p >> 16), (byte)(p >> 24), 0x30, 0x43, 0x30, (byte)key[0], (byte)key[1], 0x01, (byte)x, (byte)(x >> 8), (byte)height, (byte)(height >> 8), 0x31 };
                    MemoryStream command = new MemoryStream();
                    if (protocol == BasePrinter.STAR_PROTOCOL) command.WriteByte(0x1B);
                    command.Write(head, 0, head.Length);
                    command.Write(raster, 0, raster.Length);
                    list.Add(new KeyValuePair<string, byte[]>(key, command.ToArray()));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return null;
                }
            }
            if (list.Count == 0)
            {
                MessageBox.Show(ResourceMine.noChoiceFile);
                return null;
            }
            return list;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            toSend = Prepare();
            if (toSend == null) return;
            SetCtlStatus(false);
            ok = false;
            cancelled = false;
            error = "";
            downloadThread = new Thread(new ThreadStart(DownloadImages));
            // A background thread does not keep the process running if the application exits
            // during a download.
            downloadThread.IsBackground = true;
            downloadThread.Start();
        }

        private void DownloadImages()
        {
            // The thread uses the UI's culture, so any resource text looked up on it matches the
            // rest of the interface.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(GlobalConst.CurCulture);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalConst.CurCulture);
            printer.SetDownloadEvent(lblStatus, new DownloadNoticeEvent(ReceiveNotice));
            // Stays true only if every image is sent; the loop stops at the first failure with ok
            // false.
            ok = true;
            foreach (KeyValuePair<string, byte[]> image in toSend)
            {
                ok = asFile ? printer.DownloadData(image.Value, "images", 0, 1, image.Key, image.Key) : printer.WriteInPackets(image.Value, image.Key);
                if (!ok) break;
            }
            try
            {
                // Invoke runs the completion on the UI thread; the catch covers the form being
                // closed between the IsDisposed check and the call.
                if (!IsDisposed) Invoke(new EventHandler(downloadCompleted), this, EventArgs.Empty);
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void ReceiveNotice(DownloadNoticeEventArgs e)
        {
            // When Show returns null, the earlier error text is kept.
            error = e.Show(lblStatus, pbDownload) ?? error;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The printer flag reaches its transfers and reads; the local flag keeps
            // downloadCompleted from reporting a result.
            cancelled = true;
            printer.CancelCommunication = true;
        }

        private void downloadCompleted(object sender, EventArgs e)
        {
            SetCtlStatus(true);
            // After a cancel, no message is shown and the list is not read again.
            if (cancelled) return;
            MessageBox.Show(ok ? ResourceMine.downloadSuccess : ResourceMine.fontAsFileDownloadFailureAndRestartPrinter + (error != "" ? ResourceMine.errorCause + error : ""));
            ListImages();
        }

        private void SetCtlStatus(bool enabled)
        {
            txtFile.Enabled = enabled;
            btnSelectFile.Enabled = enabled;
            btnDownload.Visible = enabled;
            btnRefresh.Enabled = enabled;
            btnPrint.Enabled = enabled;
            btnDelete.Enabled = enabled;
            btnCancel.Visible = !enabled;
        }

        /// <summary>
        /// The header of an image command: 1C 28 44 and the function, or GS ( L with its
        /// parameter count (behind ESC for Star).
        /// </summary>
        private MemoryStream Command(byte function, int count)
        {
            MemoryStream command = new MemoryStream();
            if (asFile)
            {
                command.Write(new byte[] { 0x1C, 0x28, 0x44, function, (byte)'I' }, 0, 5);
                return command;
            }
            if (protocol == BasePrinter.STAR_PROTOCOL) command.WriteByte(0x1B);
            // count is the number of bytes after the two length bytes: the listing sends 30 40
            // plus two key bytes, so 4.
            command.Write(new byte[] { 0x1D, 0x28, 0x4C, (byte)count, 0x00, 0x30, function }, 0, 7);
            return command;
        }

        /// <summary>
        /// Reads what the printer holds into the list.
        /// </summary>
        private void ListImages()
        {
            // Function 0x33 lists the file store; 0x40 followed by 4B 43 lists the graphics key
            // codes.
            MemoryStream command = Command(asFile ? (byte)0x33 : (byte)0x40, 4);
            if (!asFile) command.Write(new byte[] { 0x4B, 0x43 }, 0, 2);
            byte[] reply = new byte[4096];
            lstImages.Items.Clear();
            if (!printer.WriteData(command.ToArray(), (int)command.Length)) return;
            // Reads until a 00 byte arrives, giving up after three empty reads; a reply is capped
            // at 4096 bytes.
            int n = printer.ReadDataUtilEOF(reply, 0, 0x00, 3);
            // A reply that does not end in 00, because it was cut off or never came, leaves the
            // list empty.
            if (n == 0 || reply[n - 1] != 0) return;
            if (asFile)
            {
                // The file store answers names separated by commas, then 00: "LOGO,STAMP" gives
                // two entries.
                foreach (string name in Encoding.ASCII.GetString(reply, 0, n - 1).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    lstImages.Items.Add(name);
            }
            else if (n > 2 && reply[0] == 0x37 && reply[1] == 0x72)
            {
                // A reply of 37 72, the keys "01" and "02", then 00 has n = 7. i = 2 and i = 4 add
                // the two keys; i = 6 stops because 7 is not below 6.
                for (int i = 2; i + 1 < n - 1; i += 2)
                    lstImages.Items.Add(Encoding.ASCII.GetString(reply, i, 2));
            }
        }

        /// <summary>
        /// The selected image's name (1C 28 44), or its key code (GS ( L).
        /// </summary>
        private MemoryStream Selected(byte fileFunction, byte graphicsFunction, int count)
        {
            if (lstImages.SelectedItem == null) return null;
            byte[] name = Encoding.ASCII.GetBytes(lstImages.SelectedItem.ToString());
            MemoryStream command = Command(asFile ? fileFunction : graphicsFunction, count);
            // File names carry a length byte in front; key codes are two characters and go without
            // one.
            if (asFile) command.WriteByte((byte)name.Length);
            command.Write(name, 0, name.Length);
            return command;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Print is 0x35 for a file, or 0x45 for a graphic. The graphic's 6 parameter bytes are
            // 30 45, the key, and the two 01 bytes added below.
            MemoryStream command = Selected(0x35, 0x45, 6);
            if (command == null) return;
            if (!asFile) command.Write(new byte[] { 0x01, 0x01 }, 0, 2);
            printer.WriteData(command.ToArray(), (int)command.Length);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete is 0x34 for a file, or 0x42 for a graphic, with 4 parameter bytes: 30 42 and
            // the key.
            MemoryStream command = Selected(0x34, 0x42, 4);
            if (command == null) return;
            printer.WriteData(command.ToArray(), (int)command.Length);
            // The file store answers 06 or 15; the list read next shows the result either way.
            if (asFile)
            {
                byte[] reply = new byte[1];
                // Reading the answer byte here keeps it from arriving in front of the list reply
                // that ListImages reads next.
                printer.ReadData(ref reply, 0, 1, 3);
            }
            ListImages();
        }
    }
}
