/*
 * Picks one of three windows from the mode string at construction: a launcher that opens the
 * vector font window and then closes itself, a file download panel built in code, or a host for
 * the user font download control. In the file panel, Download checks the path and size, then
 * starts a background thread that calls the printer's file download and sends its progress notices
 * to the status label and progress bar. The thread hands its result back through Invoke to
 * downloadCompleted, which turns the controls back on and reports success or failure. Cancel, or
 * closing the window while a download runs, sets the printer's cancel flag. The fields ok,
 * cancelled and error carry state between the UI thread and the worker.
 */
namespace BRITETO.Printer.Settings
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;
    using BRITETO.PrinterSetting;

    /// <summary>
    /// The font download window. "DownloadGDSFont" opens the vector font window; "HeadFile", or a
    /// font sent as a file (asFile), downloads the file in the path box to the printer's file
    /// store; any other mode hosts the user font download.
    /// </summary>
    public class FormDownloadFonts : Form
    {
        /// <summary>
        /// Files longer than this many bytes are refused in btnDownload_Click before any thread is
        /// started; a file of exactly this size passes.
        /// </summary>
        private const long MaxFileSize = 3133440L;

        private BasePrinter printer;
        private string mode;
        /// <summary>
        /// Set to "headfile" or "fonts" only in the file panel; it is passed to the printer's
        /// download and chooses the success message.
        /// </summary>
        private string kind;
        private uscDownloadUserFonts userFonts;
        private Thread downloadThread;
        /// <summary>
        /// ok, cancelled and error are reset before each download. The worker writes ok, the notice
        /// handler writes error and the cancel handler writes cancelled, and downloadCompleted
        /// reads all three once the worker has finished.
        /// </summary>
        private bool ok;
        private bool cancelled;
        private string error;

        private TextBox txtFile;
        private Button btnSelectFile;
        private Button btnDownload;
        private Button btnCancel;
        private ProgressBar pbDownload;
        private Label lblStatus;

        public FormDownloadFonts(BasePrinter printer) : this(printer, "", false)
        {
        }

        public FormDownloadFonts(BasePrinter printer, string mode) : this(printer, mode, false)
        {
        }

        public FormDownloadFonts(BasePrinter printer, string mode, bool asFile)
        {
            this.printer = printer;
            this.mode = mode;
            Text = "Font download";
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            if (mode == "DownloadGDSFont")
            {
                // Nothing else is built in this mode; all the work happens once the form loads.
                Load += OpenVectorFonts;
            }
            else if (mode == "HeadFile" || asFile)
            {
                kind = mode == "HeadFile" ? "headfile" : "fonts";
                if (mode == "HeadFile") Text = "Head file download";
                ClientSize = new Size(471, 110);
                txtFile = Place(new TextBox(), "txtFile", "", 12, 12, 350, 20);
                btnSelectFile = Place(new Button(), "btnSelectFile", "Browse...", 370, 10, 88, 24);
                btnCancel = Place(new Button(), "btnCancel", "Cancel", 276, 40, 88, 24);
                btnDownload = Place(new Button(), "btnDownload", "Download", 370, 40, 88, 24);
                pbDownload = Place(new ProgressBar(), "pbDownload", "", 12, 72, 446, 14);
                lblStatus = Place(new Label(), "lblStatus", "", 12, 90, 446, 16);
                btnCancel.Visible = false;
                btnSelectFile.Click += SelectFile;
                btnDownload.Click += btnDownload_Click;
                // This only asks the printer to stop. The worker still runs to its end and calls
                // downloadCompleted, which then skips the result message.
                btnCancel.Click += (s, e) => { cancelled = true; printer.CancelCommunication = true; };
                // Cancel is visible only while a download runs, so closing at that point cancels
                // the download; the close itself is not held back.
                FormClosing += (s, e) => { if (btnCancel.Visible) btnCancel.PerformClick(); };
            }
            else
            {
                userFonts = new uscDownloadUserFonts();
                userFonts.Name = "userFonts";
                userFonts.SetPrinter(printer);
                // The window takes the size of the hosted control.
                ClientSize = userFonts.Size;
                Controls.Add(userFonts);
                // A download still running when the window closes is stopped.
                FormClosing += (s, e) => userFonts.CancelDownload();
            }
        }

        /// <summary>
        /// GDS printers keep fonts as files: their window opens in place of this one. It is not
        /// disposed here, as a download it cancels still reports to it.
        /// </summary>
        private void OpenVectorFonts(object sender, EventArgs e)
        {
            FormDownloadVectorFonts form = new FormDownloadVectorFonts(printer);
            form.ShowDialog();
            form.CancelDownload();
            // The close is queued rather than called at once, so it runs after the Load handler
            // has returned.
            BeginInvoke(new MethodInvoker(Close));
        }

        private T Place<T>(T c, string name, string text, int x, int y, int width, int height) where T : Control
        {
            c.Name = name;
            c.Text = text;
            c.SetBounds(x, y, width, height);
            Controls.Add(c);
            return c;
        }

        private void SelectFile(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = ResourceMine.allFile + "|*.*";
                if (dialog.ShowDialog() == DialogResult.OK) txtFile.Text = dialog.FileName;
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            string path = txtFile.Text.Trim();
            if (path == "")
            {
                MessageBox.Show(ResourceMine.noChoiceFile);
                return;
            }
            try
            {
                // FileInfo.Length throws for a missing file or a bad path; the catch shows that
                // message and no download starts.
                if (new FileInfo(path).Length > MaxFileSize)
                {
                    MessageBox.Show(ResourceMine.FileTooBig);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            SetCtlStatus(false);
            ok = false;
            cancelled = false;
            error = "";
            downloadThread = new Thread(() => Download(path));
            // As a background thread, it does not keep the process alive once the program's
            // foreground threads end.
            downloadThread.IsBackground = true;
            downloadThread.Start();
        }

        private void Download(string path)
        {
            // The worker gets the program's culture, so any text built on this thread matches the
            // interface language.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(GlobalConst.CurCulture);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalConst.CurCulture);
            printer.SetDownloadEvent(lblStatus, new DownloadNoticeEvent(ReceiveNotice));
            ok = printer.Download_FileManage(path, kind, 0, 0, 1, "");
            try
            {
                // If the form was closed meanwhile, the result is dropped; an Invoke that fails
                // because the window's handle is gone is ignored.
                if (!IsDisposed) Invoke(new EventHandler(downloadCompleted), this, EventArgs.Empty);
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void ReceiveNotice(DownloadNoticeEventArgs e)
        {
            // A notice with no error text (null) keeps the last error seen, so the cause reported
            // is the latest one given.
            error = e.Show(lblStatus, pbDownload) ?? error;
        }

        private void downloadCompleted(object sender, EventArgs e)
        {
            SetCtlStatus(true);
            if (cancelled) return;
            string success = kind == "fonts" ? ResourceMine.FontDownloadSuccess : ResourceMine.downloadSuccess;
            // Example: with ok false and error "", only the failure text is shown; with error set,
            // the cause text and the error follow it.
            MessageBox.Show(ok ? success : ResourceMine.fontAsFileDownloadFailureAndRestartPrinter + (error != "" ? ResourceMine.errorCause + error : ""));
        }

        private void SetCtlStatus(bool enabled)
        {
            txtFile.Enabled = enabled;
            btnSelectFile.Enabled = enabled;
            // Download and Cancel are never visible together, and FormClosing treats a visible
            // Cancel as a running download.
            btnDownload.Visible = enabled;
            btnCancel.Visible = !enabled;
        }
    }
}
