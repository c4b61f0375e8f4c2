/*
 * Runs each firmware update form from end to end: FormDFUByYModem, FormDFU, FormDFUUpdata and
 * FormGDL. Each test writes a temporary file, gives a form a BasePrinter from a StandIn (over a
 * temp-directory serial path, TCP or a USB device path), and lets Run show the form modally, type
 * the path and click download. A watcher thread inside Run records the text of every message box
 * and closes the form once the boxes stop. Each test then asserts on the exact messages and on
 * what standIn.Printer received, either as Firmware or as raw Printed bytes. The main-window test
 * reaches FormDFU through btnFWUpdate instead of Run, and every test deletes its file as its last
 * step.
 */
namespace BRITETO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Ports;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using BRITETO.EntLib.Ports;
    using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;
    using BRITETO.Printer.Settings;
    using Xunit;

    /// <summary>
    /// The main window's firmware update forms, built and shown as btnFWUpdate_Click builds them,
    /// against the stand-in's update mode.
    /// </summary>
    public class FirmwareTests
    {
        /// <summary>
        /// Reflection flags for instance members that are not public, used to read the text field
        /// of the message box form.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A firmware file made for the run: 2500 bytes, three 1 KB blocks, the last one short.
        /// </summary>
        private static string MakeFile(bool text = false)
        {
            // A fixed seed gives every call the same contents, so two files made in one test hold
            // equal bytes and differ only in name.
            Random random = new Random(7);
            byte[] data = new byte[2500];
            // Text mode draws letters 'A' to 'Z' (26 of them), otherwise any byte 0–255; 2500
            // bytes fill two 1024-byte blocks and leave 452 for the third.
            for (int i = 0; i < data.Length; i++) data[i] = text ? (byte)('A' + random.Next(26)) : (byte)random.Next(256);
            // Eight hex digits of a new GUID keep file names apart between tests and runs.
            string path = Path.Combine(Path.GetTempPath(), "fw" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".bin");
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// What the stand-in printed, once length bytes are there or 3 s have passed.
        /// </summary>
        private static byte[] Printed(StandIn standIn, int length)
        {
            // Polls every 100 ms at most 30 times, so it returns after about 3 s even when fewer
            // bytes arrived, and the caller's assertion then shows the short result.
            for (int i = 0; i < 30 && standIn.Printer.Printed.Length < length; i++) Thread.Sleep(100);
            return standIn.Printer.Printed;
        }

        private static string Pty(StandIn standIn)
        {
            // Turns the port number of standIn.Printer into a name such as COM5 under the temp
            // directory; the serial and USB tests hand this path to the form as its port.
            return Path.Combine(Path.GetTempPath(), "COM" + standIn.Printer.Port);
        }

        /// <summary>
        /// Shows form as the main window does, types path into its path box and clicks its
        /// download button, as a user would. Every message box (Mono's MessageBoxForm) is closed
        /// and its text kept; the form is closed if still open 2 s after the last box, or after a
        /// minute.
        /// </summary>
        private static List<string> Run(Form form, string path)
        {
            List<string> texts = new List<string>();
            // Boxes already recorded, because a box stays in OpenForms until its queued Close has
            // run.
            HashSet<Form> seen = new HashSet<Form>();
            // MessageBoxForm and its msgbox_text field are private members of Mono's MessageBox,
            // reached by reflection; if the nested type is absent, box is null and the next line
            // throws.
            Type box = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
            FieldInfo text = box.GetField("msgbox_text", Hidden);
            ManualResetEvent done = new ManualResetEvent(false);
            // Deadline for closing the form: a minute at first, then moved to 2 s after each box,
            // so a form whose work ends in a message closes soon after it.
            DateTime end = DateTime.Now.AddSeconds(60);
            Thread closer = new Thread(() =>
            {
                // Scans every 100 ms until ShowDialog has returned and done is set.
                while (!done.WaitOne(100))
                {
                    try
                    {
                        // A copy of OpenForms is walked, because closing forms changes the
                        // collection.
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        {
                            // Skips other forms, boxes without a handle yet (BeginInvoke needs
                            // one) and boxes already recorded; seen.Add both tests and marks a
                            // box.
                            if (f.GetType() != box || !f.IsHandleCreated || !seen.Add(f)) continue;
                            texts.Add((string)text.GetValue(f));
                            end = DateTime.Now.AddSeconds(2);
                            // Close has to run on the thread that owns the box, so it is queued
                            // there instead of being called from this thread.
                            f.BeginInvoke(new Action(f.Close));
                        }
                        // Closing the form ends ShowDialog on the test thread, which lets Run
                        // return.
                        if (DateTime.Now > end && form.IsHandleCreated) form.BeginInvoke(new Action(form.Close));
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }) { IsBackground = true };
            // The path is typed and download clicked from Shown, so both happen inside the
            // dialog's own message loop, with the watcher already running.
            form.Shown += (s, e) =>
            {
                form.Controls["txtSelectedFile"].Text = path;
                ((Button)form.Controls["btnDownload"]).PerformClick();
            };
            closer.Start();
            // Blocks until the form closes, either by its own code or through the watcher.
            form.ShowDialog();
            // Stops the watcher before texts is handed back.
            done.Set();
            return texts;
        }

        [Fact]
        public void YModemOverSerialDeliversFirmware()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Serial("PM281-K");
                string file = MakeFile();
                FormDFUByYModem form = new FormDFUByYModem();
                form.SetPrinter(printer);
                // ComSetting is the port path and the baud rate joined by a comma; the printer
                // itself is given separately through SetPrinter.
                form.ComSetting = Pty(standIn) + ",B_115200";
                List<string> texts = Run(form, file);
                // Exactly one box, the success message, and the firmware received must equal the
                // file byte for byte.
                Assert.Equal(new[] { ResourceMine.downloadSuccess }, texts);
                Assert.Equal(File.ReadAllBytes(file), standIn.Printer.Firmware);
                File.Delete(file);
            }
        }

        [Fact]
        public void CorruptedBlockIsRefusedAndReported()
        {
            using (StandIn standIn = new StandIn())
            {
                standIn.Serial("MPT725");
                // Has standIn.Printer treat block 2 as corrupted, so the transfer must stop with
                // the read failure message and leave Firmware null.
                standIn.Printer.CorruptBlock = 2;
                string file = MakeFile();
                FormDFUByYModem form = new FormDFUByYModem();
                form.ComSetting = Pty(standIn) + ",B_115200";
                Assert.Equal(new[] { ResourceMine.ReadDataNotSucess }, Run(form, file));
                Assert.Null(standIn.Printer.Firmware);
                File.Delete(file);
            }
        }

        [Fact]
        public void NoFileChosenIsRefused()
        {
            using (StandIn standIn = new StandIn())
            {
                // Only FormDFU uses this TCP printer; the YModem form gets the serial path.
                BasePrinter printer = standIn.Tcp();
                FormDFUByYModem byYModem = new FormDFUByYModem();
                byYModem.ComSetting = Pty(standIn) + ",B_115200";
                // An empty path stops both forms at the file check, each with the noChoiceFile
                // message.
                Assert.Equal(new[] { ResourceMine.noChoiceFile }, Run(byYModem, ""));
                Assert.Equal(new[] { ResourceMine.noChoiceFile }, Run(new FormDFU(printer), ""));
                // The port was never opened and not a byte reached standIn.Printer.
                Assert.False(printer.IsPortOpen);
                Assert.Empty(standIn.Printer.Printed);
            }
        }

        [Fact]
        public void FormDfuFromTheMainWindowDeliversFirmwareOverTcp()
        {
            using (SavedConnections saved = new SavedConnections())
            using (StandIn standIn = new StandIn())
            using (JalnoTra.FormFunctionTest main = MainWindowTests.Open(standIn, saved, "TP80A"))
            {
                // Selects the one saved TP80A connection so btnFWUpdate has a printer to work
                // with.
                MainWindowTests.Select(main, 0);
                string file = MakeFile();
                List<string> boxes = null;
                // The callback receives the dialog that btnFWUpdate opens, which for this model
                // must be a FormDFU.
                UI.Run(MainWindowTests.Field<Button>(main, "btnFWUpdate").PerformClick, form =>
                {
                    Assert.IsType<FormDFU>(form);
                    boxes = UI.Run(() =>
                    {
                        form.Controls["txtSelectedFile"].Text = file;
                        ((Button)form.Controls["btnDownload"]).PerformClick();
                        // Pumps messages in 5 ms steps until standIn.Printer holds firmware or 30
                        // s pass.
                        for (DateTime end = DateTime.Now.AddSeconds(30); standIn.Printer.Firmware == null && DateTime.Now < end; Thread.Sleep(5)) Application.DoEvents();
                        // One more second of pumping lets the box that reports the result appear
                        // while messages are still being gathered.
                        for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; Thread.Sleep(5)) Application.DoEvents();
                    }).Messages;
                });
                Assert.Equal(new[] { ResourceMine.downloadSuccess }, boxes);
                Assert.Equal(File.ReadAllBytes(file), standIn.Printer.Firmware);
                File.Delete(file);
            }
        }

        /// <summary>
        /// Without the entry command the form needs a printer already in update mode, as one is
        /// after the command the DFU_Command_NoCall branch sends.
        /// </summary>
        [Fact]
        public void FormDfuWithoutCommandNeedsPrinterInUpdateMode()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("TP80A");
                string file = MakeFile();
                // bSendCMD false skips the command that enters update mode, so with
                // standIn.Printer not in that mode the download fails with one message that begins
                // with the restart advice.
                List<string> texts = Run(new FormDFU(printer) { bSendCMD = false }, file);
                Assert.StartsWith(ResourceMine.fontAsFileDownloadFailureAndRestartPrinter, Assert.Single(texts));
                Assert.Null(standIn.Printer.Firmware);

                // These four bytes are written straight to the printer, as the other branch sends
                // them, and the port is closed before the second form runs.
                printer.WriteData(new byte[] { 0x1D, 0x75, 0x55, 0xAA }, 4);
                printer.ClosePort();
                // With the printer now in update mode, the same file goes through and only the
                // success box appears.
                Assert.Equal(new[] { ResourceMine.downloadSuccess }, Run(new FormDFU(printer) { bSendCMD = false }, file));
                printer.ClosePort();
                Assert.Equal(File.ReadAllBytes(file), standIn.Printer.Firmware);
                File.Delete(file);
            }
        }

        [Fact]
        public void FormDfuUpdataYModeOverUsbDeliversFirmware()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Serial();
                // The serial printer gets USB settings whose device path is the same temp path, so
                // the USB route reaches the same StandIn.
                printer.SetPortsettings(new USBSettings { DevicePath = Pty(standIn) });
                string file = MakeFile();
                // FileType "YMode" takes the YModem route, and the data arrives as firmware.
                Assert.Equal(new[] { ResourceMine.downloadSuccess }, Run(new FormDFUUpdata(printer) { FileType = "YMode" }, file));
                printer.ClosePort();
                Assert.Equal(File.ReadAllBytes(file), standIn.Printer.Firmware);
                File.Delete(file);
            }
        }

        /// <summary>
        /// A file type that hides its meaning is not decoded: the file goes as it is.
        /// </summary>
        [Fact]
        public void FormDfuUpdataOtherTypeSendsFileAsItIs()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Serial();
                printer.SetPortsettings(new USBSettings { DevicePath = Pty(standIn) });
                // MakeFile(true) writes letters only.
                string file = MakeFile(true);
                // The file is sent untouched: Printed must hold all 2500 bytes while Firmware
                // stays null.
                Assert.Equal(new[] { ResourceMine.downloadSuccess }, Run(new FormDFUUpdata(printer) { FileType = "eicgh8c" }, file));
                printer.ClosePort();
                Assert.Equal(File.ReadAllBytes(file), Printed(standIn, 2500));
                Assert.Null(standIn.Printer.Firmware);
                File.Delete(file);
            }
        }

        /// <summary>
        /// The general download branch opens the port before the form and closes it after.
        /// </summary>
        [Fact]
        public void FormGdlSendsFileAsItIs()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp();
                string file = MakeFile(true);
                printer.OpenPort();
                Assert.Equal(new[] { ResourceMine.downloadSuccess }, Run(new FormGDL(printer), file));
                printer.ClosePort();
                // Printed waits for all 2500 bytes, since they may still be arriving after the
                // form has closed.
                Assert.Equal(File.ReadAllBytes(file), Printed(standIn, 2500));
                File.Delete(file);
            }
        }
    }
}
