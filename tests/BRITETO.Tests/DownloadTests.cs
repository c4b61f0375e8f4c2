/*
 * Opens the image, font and firmware download windows, either from the main window or directly,
 * and drives them by control name. Each test checks the message boxes shown and what the printer
 * behind standIn stored or printed. Message boxes are closed by Run: a Windows Forms timer,
 * ticking while Run pumps messages, records each box's text into boxes and closes it. Because
 * boxes is never cleared within a test, the counts given to Click grow by one for each box
 * expected. Dispose closes standIn and the saved connections after each test.
 */
namespace BRITETO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;
    using BRITETO.Printer.Settings;
    using BRITETO.PrinterSetting;
    using JalnoTra;
    using Xunit;

    /// <summary>
    /// The image and font windows opened from the main window as a user opens them, on the
    /// stand-in; and their cancel and error paths.
    /// </summary>
    public sealed class DownloadTests : IDisposable
    {
        /// <summary>
        /// The saved connections FromMainWindow opens the main window on.
        /// </summary>
        private readonly SavedConnections saved = new SavedConnections();
        private readonly StandIn standIn = new StandIn();

        /// <summary>
        /// Texts of the message boxes shown while Run pumps; each is closed as it appears.
        /// </summary>
        private readonly List<string> boxes = new List<string>();

        public void Dispose()
        {
            standIn.Dispose();
            saved.Dispose();
        }

        /// <summary>
        /// Clicks a button of the main window on a saved connection to model; drive works the
        /// window it opens.
        /// </summary>
        private void FromMainWindow(string model, string button, Action<Form> drive)
        {
            using (FormFunctionTest main = MainWindowTests.Open(standIn, saved, model))
            {
                MainWindowTests.Select(main, 0);
                Button b = MainWindowTests.Field<Button>(main, button);
                // Fails when the main window does not enable the button for this model.
                Assert.True(b.Enabled);
                UI ui = UI.Run(b.PerformClick, drive);
                Assert.Empty(ui.Errors);
            }
        }

        /// <summary>
        /// Does action, then runs the message loop until the condition holds.
        /// </summary>
        private void Run(Action action, Func<bool> until)
        {
            // Mono's message box is a private nested form type, and its text is read from a
            // private field before the box is closed.
            FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 })
            {
                // A Windows Forms timer ticks only when this thread pumps messages, here through
                // DoEvents below or a modal loop inside action.
                timer.Tick += (s, e) =>
                {
                    // ToArray comes first because closing a form changes Application.OpenForms
                    // while it is being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => text.DeclaringType.IsInstanceOfType(f)).ToArray())
                    {
                        boxes.Add((string)text.GetValue(f));
                        f.Close();
                    }
                };
                timer.Start();
                // The timer is started before action, so a modal box that action shows is closed
                // by ticks within that box's own loop.
                action();
                // Gives up after 30 seconds, sleeping 5 ms between pumps; the failure text lists
                // the boxes seen.
                for (DateTime end = DateTime.Now.AddSeconds(30); !until(); Thread.Sleep(5))
                {
                    Assert.True(DateTime.Now < end, "timed out; boxes: " + string.Join(" | ", boxes));
                    Application.DoEvents();
                }
            }
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            // Takes the first match of any depth, where a duplicate name does not fail.
            return (T)form.Controls.Find(name, true)[0];
        }

        private void Click(Control form, string button, int boxCount)
        {
            // boxCount is the running total, so the wait ends once the new box has appeared.
            Run(() => Find<Button>(form, button).PerformClick(), () => boxes.Count >= boxCount);
        }

        /// <summary>
        /// A 10 x 2 image: row 0 dark at x 0 and 9, row 1 dark at x 1; rows pad to 2 bytes.
        /// </summary>
        private static string MakeImage(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), name + ".png");
            using (Bitmap bmp = new Bitmap(10, 2))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.White);
                bmp.SetPixel(0, 0, Color.Black);
                bmp.SetPixel(9, 0, Color.Black);
                // This grey pixel counts as dark too, as the expected bytes show.
                bmp.SetPixel(1, 1, Color.FromArgb(60, 60, 60));
                bmp.Save(path);
            }
            return path;
        }

        /// <summary>
        /// A GS v 0 raster in mode 0, with width 2 bytes and height 2 rows as low/high pairs. Row 0
        /// is 0x80 0x40 for x 0 and x 9, and row 1 is 0x40 0x00 for x 1.
        /// </summary>
        private static readonly byte[] Printed = { 0x1D, 0x76, 0x30, 0x00, 2, 0, 2, 0, 0x80, 0x40, 0x40, 0x00 };

        private static string MakeFile(string name, int size)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            byte[] data = new byte[size];
            // Seeding with the size gives the same content each run for a given size.
            new Random(size).NextBytes(data);
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// Downloads, lists, prints and deletes an image through a window of the image manager.
        /// </summary>
        private void ImageRoundTrip(Form form, string listed)
        {
            ListBox list = Find<ListBox>(form, "lstImages");
            Assert.Equal(0, list.Items.Count);
            Find<TextBox>(form, "txtFile").Text = MakeImage("dot-image");
            Click(form, "btnDownload", 1);
            Assert.Equal(ResourceMine.downloadSuccess, boxes[0]);
            Assert.Equal(new[] { listed }, list.Items.Cast<string>());
            list.SelectedIndex = 0;
            // Waits until the printer's output is exactly these bytes.
            Run(() => Find<Button>(form, "btnPrint").PerformClick(), () => standIn.Printer.Printed.SequenceEqual(Printed));
            // The callers then find the printer's store empty, so delete clears both the list and
            // the printer.
            Find<Button>(form, "btnDelete").PerformClick();
            Assert.Equal(0, list.Items.Count);
        }

        [Fact]
        public void ManageImagesKeepsGraphicsUnderKeyCodes()
        {
            // The image manager lists the image under key code "01", while the other window lists
            // it under its file name.
            FromMainWindow("TP80A", "btnManageImage", form => ImageRoundTrip((FormManageImages)form, "01"));
            Assert.Equal(1, boxes.Count);
            Assert.Empty(standIn.Printer.GraphicsKeys);
        }

        [Fact]
        public void DownloadImagesKeepsImagesAsFiles()
        {
            FromMainWindow("TP80A", "btnDownloadImageFMode", form => ImageRoundTrip((FormDownloadImages)form, "dot-image"));
            Assert.Equal(1, boxes.Count);
            Assert.Empty(standIn.Printer.Files);
        }

        [Fact]
        public void UserFontIsDownloadedWithProgressToTheEnd()
        {
            // A mode that hides its meaning takes the default path: the user font download.
            using (FormDownloadFonts hidden = new FormDownloadFonts(standIn.Tcp(), "ghtybn"))
                Assert.NotEmpty(hidden.Controls.Find("userFonts", false));
            // 40 * 1024 + 5 = 40965 bytes; the bar must end with both maximum and value at 41.
            string font = MakeFile("user.fnt", 40 * 1024 + 5);
            int[] bar = null;
            FromMainWindow("TP80A", "btnFontDownload", form =>
            {
                Find<TextBox>(form, "txtSelectedFile").Text = font;
                Click(form, "btnDownload", 1);
                ProgressBar pb = Find<ProgressBar>(form, "pbDownload");
                bar = new[] { pb.Maximum, pb.Value };
            });
            Assert.Equal(new[] { ResourceMine.FontDownloadSuccess }, boxes);
            Assert.Equal(new[] { 41, 41 }, bar);
            PrinterStandIn.PrinterStandIn.StoredFile stored = standIn.Printer.Files.Single();
            // Stored as kind 'U' under the name "12x24", not under the file's name.
            Assert.Equal(new object[] { 'U', "12x24" }, new object[] { stored.Kind, stored.Name });
            Assert.Equal(File.ReadAllBytes(font), stored.Data);
        }

        [Fact]
        public void HeadFileIsDownloadedAndNoFileOrTooBigAreRefused()
        {
            FromMainWindow("HT100", "btnFWUpdate", form =>
            {
                TextBox path = Find<TextBox>(form, "txtFile");
                // The first click has no path, the second a 3133441-byte file, and the third a
                // 3000-byte one.
                Click(form, "btnDownload", 1);
                path.Text = MakeFile("big.bin", 3133441);
                Click(form, "btnDownload", 2);
                path.Text = MakeFile("head.bin", 3000);
                Click(form, "btnDownload", 3);
            });
            Assert.Equal(new[] { ResourceMine.noChoiceFile, ResourceMine.FileTooBig, ResourceMine.downloadSuccess }, boxes);
            // Stored under the file name without its extension.
            Assert.Equal("head", standIn.Printer.Files.Single(f => f.Kind == 'H').Name);
        }

        [Fact]
        public void GdsFontIsDownloadedListedPrintedAndDeleted()
        {
            // The printer answers TSPL, and the window expected for it is FormDownloadVectorFonts.
            standIn.Printer.Protocol = BasePrinter.TSPL_PROTOCOL;
            List<string> shown = new List<string>();
            FromMainWindow("N31", "btnFontDownload", form =>
            {
                shown.Add(form.GetType().Name);
                // Any other window that reaches the callback is left as it is.
                if (!(form is FormDownloadVectorFonts)) return;
                ListView fonts = Find<ListView>(form, "lvUSBPrinterList");
                TextBox path = Find<TextBox>(form, "textBox1");
                path.Text = MakeFile("Vector_1.ttf", 5000);
                Click(form, "button1", 1);
                Assert.Equal(ResourceMine.FontDownloadSuccess, boxes[0]);
                Assert.Equal(new[] { "Flash", "Vector_1" }, fonts.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
                // Position 1 is the Flash memory listed above.
                Assert.Equal(1, standIn.Printer.Files.Single(f => f.Kind == 'F').Position);

                // The TSPL test print ends its TEXT line with CR LF.
                fonts.Items[0].Selected = true;
                Find<TextBox>(form, "textBox2").Text = "AB";
                // In this window btnClsoe sends the test print; the wait ends once the output ends
                // with the TEXT and PRINT lines.
                Run(Find<Button>(form, "btnClsoe").PerformClick, () => System.Text.Encoding.ASCII.GetString(standIn.Printer.Printed).EndsWith("\"Vector_1\",0,48,48,\"AB\"\r\nPRINT 1,1\r\n"));

                // In this window btnDownload deletes the selected font from both the list and the
                // printer.
                Find<Button>(form, "btnDownload").PerformClick();
                Assert.Equal(0, fonts.Items.Count);
                Assert.Empty(standIn.Printer.Files);

                // The RAM has less room than the file: refused before sending, with the cause, once.
                Find<ComboBox>(form, "comboBoxPicPosition").SelectedIndex = 0;
                // Reads the memory's free room, which the size check below uses.
                Find<Button>(form, "btnReadFontInfo").PerformClick();
                path.Text = MakeFile("Big.ttf", PrinterStandIn.PrinterStandIn.RamSize + 1);
                Click(form, "button1", 2);
                Assert.Equal(ResourceMine.fontAsFileDownloadFailureAndRestartPrinter + ResourceMine.errorCause + ResourceMine.FileTooBig, boxes[1]);

                // A size that is no number becomes the smallest; delete all takes each font from
                // its own memory.
                Find<TextBox>(form, "textBox3").Text = "ab";
                // The non-numeric "ab" is replaced at once by 10.
                Assert.Equal("10", Find<TextBox>(form, "textBox3").Text);
                path.Text = MakeFile("Ram_1.ttf", 100);
                Click(form, "button1", 3);
                Find<ComboBox>(form, "comboBoxPicPosition").SelectedIndex = 1;
                path.Text = MakeFile("Flash_1.ttf", 100);
                Click(form, "button1", 4);
                Assert.Equal(2, fonts.Items.Count);
                fonts.Items[0].Selected = true;
                // button2 deletes both fonts, although only one is selected.
                Find<Button>(form, "button2").PerformClick();
                Assert.Equal(0, fonts.Items.Count);
            });
            Assert.Contains("FormDownloadVectorFonts", shown);
            // Four boxes: a success, the refusal, then two successes.
            Assert.Equal(4, boxes.Count);
            Assert.Empty(standIn.Printer.Files);
        }

        [Fact]
        public void CancelStopsTheDownload()
        {
            FormDownloadFonts form = new FormDownloadFonts(standIn.Tcp());
            form.Show();
            // 3000000 bytes is large enough that the bar has moved before the cancel is clicked.
            Find<TextBox>(form, "txtSelectedFile").Text = MakeFile("large.fnt", 3000000);
            ProgressBar bar = Find<ProgressBar>(form, "pbDownload");
            Run(Find<Button>(form, "btnDownload").PerformClick, () => bar.Value > 0);
            // The cancel shows no failure afterwards.
            DateTime after = DateTime.Now.AddSeconds(3);
            // Pumps for three seconds after the cancel, so a late box would still be recorded.
            Run(Find<Button>(form, "btnCancel").PerformClick, () => DateTime.Now > after);
            Assert.Empty(boxes);
            Assert.True(bar.Value < bar.Maximum);
            Assert.Empty(standIn.Printer.Files);
            // After the cancel, btnDownload is shown again.
            Assert.True(Find<Button>(form, "btnDownload").Visible);
            form.Close();
        }

        [Fact]
        public void SilentPrinterEndsTheDownloadWithTheCause()
        {
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                BasePrinter printer = PrinterUtility.CreatePrinterObject("TP80A");
                printer.SetPortsettings(new BRITETO.EntLib.Ports.TCPIPSettings { IPAddress = "127.0.0.1", Port = ((IPEndPoint)silent.LocalEndpoint).Port });
                // A 100 ms timeout makes the silent printer fail quickly.
                printer.ReadTimeout = 100;
                FormDownloadFonts form = new FormDownloadFonts(printer);
                form.Show();
                Find<TextBox>(form, "txtSelectedFile").Text = MakeFile("user.fnt", 100);
                // Waits for a box and for at least two seconds, so a second box would also be
                // seen.
                DateTime after = DateTime.Now.AddSeconds(2);
                Run(Find<Button>(form, "btnDownload").PerformClick, () => boxes.Count > 0 && DateTime.Now > after);
                Assert.Equal(new[] { ResourceMine.fontDownloadFailureAndRestartPrinter + ResourceMine.errorCause + ResourceMine.communicationfailure }, boxes);
                form.Close();
                printer.ClosePort();
            }
            finally
            {
                silent.Stop();
            }
        }
    }
}
