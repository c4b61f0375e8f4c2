/*
 * Manages fonts stored on a printer. It lists them, shows used and free space, downloads a font
 * file on a worker thread with a progress bar, deletes fonts and prints sample text. Load reads
 * the paper width and fills the list and the space label through GetAllFonts and GetSpace. button1
 * starts DownloadFonts on a background thread, which sends the file through
 * printer.Download_FileManage. Download notices arrive at ReceiveNotice, and the run ends in
 * downloadCompleted, which refreshes the list and re-enables the controls through SetCtlStatus.
 * The fields ok, iRemainSpace, iPosi and the temp counters carry state between the UI thread and
 * the worker.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Text;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public partial class FormDownloadVectorFonts : Form
    {
        /// <summary>
        /// Base name of the chosen file, without extension, used only for the
        /// PublicFunction.CheckFileName test.
        /// </summary>
        string sFN;
        string sDLType;
        string sMagnification;
        string sProtocol;
        /// <summary>
        /// Storage index copied from the combo box when a download starts, so the worker thread
        /// reads a value fixed at click time instead of the control.
        /// </summary>
        int iPosi = 0;
        BasePrinter printer;
        PrinterGDS pg;
        Thread downloadThread;
        /// <summary>
        /// Result of Download_FileManage; reset to false before each start and read by
        /// downloadCompleted to pick the message and decide whether to refresh.
        /// </summary>
        bool ok;
        /// <summary>
        /// Free space for the selected storage as parsed by GetSpace and passed to
        /// Download_FileManage; set to 0 when the free-space reply is empty, left unchanged when
        /// the used-space reply is empty.
        /// </summary>
        int iRemainSpace = 0;
        /// <summary>
        /// Paper width read on Load; it is the upper bound for textBox3 and replaces the "*" in
        /// label7.
        /// </summary>
        private int iPW;
        /// <summary>
        /// Progress throttling counters, reset on each CountPackets notice.
        /// </summary>
        private int tempTotal = 0;
        private int tempNo = 0;
        private int tempInc = 0;
        private bool cancel = false;

        public FormDownloadVectorFonts(BasePrinter print)
        {
            InitializeComponent();
            printer = print;
            // pg wraps the same printer object and is used for every parameter query and delete
            // command.
            pg = new PrinterGDS(print);
        }

        /// <summary>
        /// 由于线程调用导致外部关闭打印机时未能关闭
        /// </summary>
        public void CancelDownload()
        {
            // Acts only while a download runs, which is when SetCtlStatus(false) has made
            // btnCancel visible; otherwise the call does nothing.
            if (btnCancel.Visible)
                btnCancel_Click(btnCancel, new EventArgs());
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            // One filter entry covers both extensions.
            OF1.Filter = "*.ttf,*.prtf|*.ttf;*.prtf";
            OF1.RestoreDirectory = true;
            OF1.CheckPathExists = true;
            OF1.ValidateNames = true;
            OF1.FilterIndex = 1;
            OF1.Multiselect = false;

            if (OF1.ShowDialog() == DialogResult.OK)
            {
                sFN = System.IO.Path.GetFileNameWithoutExtension(OF1.FileName);
                string sTemp = PublicFunction.CheckFileName(sFN);
                // A non-empty result is an error text; it is shown and the path is not stored, so
                // textBox1 keeps its previous value.
                if (sTemp != "")
                {
                    MessageBox.Show(sTemp);
                }
                else 
                    textBox1.Text = OF1.FileName;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set on the shared printer object. downloadCompleted is then called
                // with btnCancel as sender, which skips the result message and only re-enables the
                // controls; any exception is swallowed.
                printer.CancelCommunication = true;
                Thread.Sleep(1000);
                downloadCompleted(sender, e);
            }
            catch { }
        }

        private void downloadCompleted(object sender, EventArgs e)
        {
            // Three paths: cancel skips the message, success refreshes list and space, failure
            // appends ErrorMessage only when e came from an Error notice in ReceiveNotice.
            if (sender != btnCancel)
            {
                if (ok)
                {
                    // Forces a full bar because ReceiveNotice updates the value only every few
                    // packets, so the last update can lag behind the real count.
                    pbDownload.Value = pbDownload.Maximum;
                    GetAllFonts();
                    GetSpace();
                }
                MessageBox.Show(ok ? BRITETO.Printer.PrinterConfigure.ResourceMine.FontDownloadSuccess : BRITETO.Printer.PrinterConfigure.ResourceMine.fontAsFileDownloadFailureAndRestartPrinter + (e is DownloadNoticeEventArgs ? BRITETO.Printer.PrinterConfigure.ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage : ""));
            }
            // Runs on every path, cancel included, so the controls always come back.
            SetCtlStatus(true);
        }

        private void SetCtlStatus(bool bE)
        {
            // false locks the editing controls and swaps btnDownload for btnCancel during a
            // download; true reverses it.
            btnSelectFile.Enabled = bE;
            btnDownload.Enabled = bE;
            btnDownload.Visible = bE;
            btnSelectFile.Enabled = bE;
            comboBoxPicPosition.Enabled = bE;
            textBox3.Enabled = bE;
            textBox4.Enabled = bE;
            textBox2.Enabled = bE;
            btnClsoe.Enabled = bE;
            btnDownload.Enabled = bE;
            button2.Enabled = bE;
            btnReadFontInfo.Enabled = bE;
            btnCancel.Visible = !bE;
        }

        private void FormDownloadVectorFonts_Load(object sender, EventArgs e)
        {
            this.iPW = printer.GetPaperWidth();
            // The "*" placeholder in the label text becomes the paper width.
            label7.Text = label7.Text.Replace("*",iPW.ToString());
            // Index 1 selects the second storage entry, which GetSpace maps to the non-RAM keys.
            comboBoxPicPosition.SelectedIndex = 1;
            GetAllFonts();
            GetSpace();
            // Sample text and the print button are enabled for TSPL or ZPL, and also whenever the
            // printer reported any fonts.
            textBox2.Enabled = (printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL || printer.iWhichProtocol == BasePrinter.ZPL_PROTOCOL);
            btnClsoe.Enabled = textBox2.Enabled;
            if (lvUSBPrinterList.Items.Count > 0)
            {
                textBox2.Enabled = true;
                btnClsoe.Enabled = true;
            }
            // The size labels and boxes appear only for TSPL, the only branch of btnClsoe_Click
            // that reads textBox3 and textBox4.
            label5.Visible = printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL;
            label6.Visible = label5.Visible;
            label7.Visible = label5.Visible;
            label8.Visible = label5.Visible;
            textBox3.Visible = label5.Visible;
            textBox4.Visible = label5.Visible;
        }

        private void GetAllFonts()
        {
            // The reply is comma-separated. Each entry's first character picks the storage label
            // ("R" gives the first combo item, anything else the second), and the text from index
            // 2 on is the name: "R_ABC,E_XYZ" gives rows (item 0, "ABC") and (item 1, "XYZ").
            string sTmp = pg.GetVal(PrinterGDS.PARA_fonts);

            // An empty reply returns before Clear, so the list keeps its previous rows.
            if (sTmp == "") return;

            string[] sFonts = sTmp.Split(new char[] { ',' });
            //将此字库显示在ListView中
            lvUSBPrinterList.Items.Clear();
            for (int i = 0; i < sFonts.Length; i++)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = sFonts[i].Substring(0, 1) == "R" ? comboBoxPicPosition.Items[0].ToString() : comboBoxPicPosition.Items[1].ToString();
                lvi.SubItems.Add(sFonts[i].Substring(2, sFonts[i].Length - 2));
                lvUSBPrinterList.Items.Add(lvi);
            }
        }

        private void GetSpace()
        {
            string sKey;
            string sKeyFree;
            // Index 0 selects the RAM keys, any other index the non-RAM pair; lblStatus changes
            // only when both replies are non-empty.
            if (comboBoxPicPosition.SelectedIndex == 0)
            {
                sKey = PrinterGDS.PARA_use_capacity_ram;
                sKeyFree = PrinterGDS.PARA_remain_capacity_ram;
            }
            else
            {
                sKey = PrinterGDS.PARA_use_capacity;
                sKeyFree = PrinterGDS.PARA_remain_capacity;
            }
            string sTmp = pg.GetVal(sKey);
            if (sTmp == "") return;
            string sTmpFree = pg.GetVal(sKeyFree);
            if (sTmpFree == "") { iRemainSpace = 0; return; }
            // int.Parse throws if the reply is not a whole number.
            iRemainSpace = int.Parse(sTmpFree);
            // The free value fills the first placeholder of HTSpaceInfo and the used value the
            // second.
            lblStatus.Text = string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.HTSpaceInfo, sTmpFree, sTmp);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox1.Text))
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.noChoiceFile);
                return;
            }

            SetCtlStatus(false);
            iPosi = comboBoxPicPosition.SelectedIndex;
            ok = false;
            try
            {
                downloadThread = new Thread(new ThreadStart(DownloadFonts));
                // A background thread does not keep the process alive after the form closes.
                downloadThread.IsBackground = true;
                downloadThread.Start();
            }
            finally { }
        }

        private void DownloadFonts()
        {
            // The worker's culture is set so resource strings built during the download follow
            // GlobalConst.CurCulture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(GlobalConst.CurCulture);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalConst.CurCulture);
            // ReceiveNotice is registered before the download call so notices raised during it
            // reach the form.
            printer.SetDownloadEvent(label4, new DownloadNoticeEvent(ReceiveNotice));
            // Passes the file path, the "fonts" type, and the free space and storage index
            // captured on the UI thread.
            ok = printer.Download_FileManage(textBox1.Text, "fonts", 0, iRemainSpace, iPosi, "");
            //通知当前的线程已经执行完成; a failure has done so from its Error notice, a cancel
            //from btnCancel
            if (label4 != null && ok)
                label4.Invoke(new EventHandler(downloadCompleted), this, new EventArgs());

        }

        /// <summary>
        /// 下载时的通知
        /// </summary>
        /// <param name="e"></param>
        private void ReceiveNotice(DownloadNoticeEventArgs e)
        {
            label4.Text = e.StringHelper();
            label4.Refresh();
            if (e.EventType == DownloadNoticeEventType.CountPackets)
            {
                ProgressBarAction("Maximum", e.TotalPackageCount);
                tempTotal = e.TotalPackageCount;
                // With 1000 packets tempInc is 10, and tempNo counts 0 to 11 before the bar moves,
                // so it updates every 12th packet. Under 100 packets tempInc is 0 and the bar
                // moves every second packet.
                tempInc = tempTotal / 100;
                tempNo = 0;
            }
            else if (e.EventType == DownloadNoticeEventType.CompleteOnePacket)
            {
                //避免进度条频繁变化  百分之一
                if (tempNo > tempInc)
                {
                    ProgressBarAction("SetProgressValue", e.TotalDownloadedPackageCount);
                    tempNo = 0;
                }
                else tempNo++;
            }
            else if (e.EventType == DownloadNoticeEventType.Error)
            {
                //下载失败 
                downloadCompleted(this, e);
            }
        }
        private void ProgressBarAction(string info, int amount)
        {
            // "Maximum" resets the bar to 0..amount with step 1 and shows it; "SetProgressValue"
            // moves it; any other text is ignored. The match ignores case.
            if (string.Equals(info, "Maximum", StringComparison.OrdinalIgnoreCase))
            {
                pbDownload.Maximum=amount;
                pbDownload.Value = 0;
                pbDownload.Visible = true;
                pbDownload.Step = 1;
                pbDownload.Minimum = 0;
                pbDownload.Refresh();
            }
            else if (string.Equals(info, "SetProgressValue", StringComparison.OrdinalIgnoreCase))
            {
                pbDownload.Value=amount;
                pbDownload.Refresh();
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            string sPosi = "";
            string sRt="";
            if (lvUSBPrinterList.SelectedItems.Count == 0)
                return;
            // Both paths return when no row is selected, so button2 also needs a selection even
            // though its loop recomputes the prefix per row.
            sPosi = comboBoxPicPosition.Items[0].ToString() == lvUSBPrinterList.SelectedItems[0].SubItems[0].Text ? "R_" : "E_";
            // btnDownload deletes the selected font. button2 shares this handler and deletes every
            // listed font, each with the prefix of its own row.
            if (sender == btnDownload)
            {
                if (lvUSBPrinterList.SelectedItems.Count > 0)
                {
                    pg.DoActive(PrinterGDS.DO_delete, PrinterGDS.PARA_fonts, sPosi + lvUSBPrinterList.SelectedItems[0].SubItems[1].Text);
                    // Polls up to 10 times at 50 ms, about 0.5 s, for an "OK" reply. The list item
                    // is removed only when the reply arrived.
                    for (int j = 0; j < 10; j++)
                    {
                        System.Threading.Thread.Sleep(50);
                        // The reply read with an empty key is compared to "OK".
                        sRt = pg.GetVal("");
                        if (sRt == "OK")
                        {
                            break;
                        }
                    }
                    if (sRt == "OK") lvUSBPrinterList.Items.RemoveAt(lvUSBPrinterList.SelectedItems[0].Index);
                    // Space is refreshed whether or not the delete was confirmed.
                    GetSpace();
                }
            }
            else
            {
                for (int i = 0; i < lvUSBPrinterList.Items.Count; i++)
                {
                    sPosi = comboBoxPicPosition.Items[0].ToString() == lvUSBPrinterList.Items[i].SubItems[0].Text ? "R_" : "E_";
                    pg.DoActive(PrinterGDS.DO_delete, PrinterGDS.PARA_fonts, sPosi + lvUSBPrinterList.Items[i].SubItems[1].Text);
                    for (int j = 0; j < 10; j++)
                    {
                        System.Threading.Thread.Sleep(50);
                        sRt = pg.GetVal("");
                        if (sRt == "OK")
                        {
                            break;
                        }
                    }
                }
                // The list is cleared afterwards whatever each reply was, unlike the single
                // delete.
                lvUSBPrinterList.Items.Clear();
                GetSpace();
            }
        }

        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (8) and DEL (127) pass; any other key is swallowed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)127) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            // Shared by textBox3 and textBox4. Both are kept at 10 or more, textBox3 at most iPW
            // and textBox4 at most 210: "5" becomes "10", "250" in textBox4 becomes "210", and
            // empty text becomes "0" and then "10".
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out _))
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            // Setting Text inside TextChanged re-enters this handler. The clamped value is then
            // within range, so the recursion stops after one pass. Text that is not a number, such
            // as pasted input, became "0" above.
            if (int.Parse(((TextBox)sender).Text.Trim()) < 10)
                ((TextBox)sender).Text = "10";
            if (sender == textBox3)
            {
                if (int.Parse(textBox3.Text.Trim()) > iPW)
                    textBox3.Text = iPW.ToString();
            }
            else if (sender == textBox4)
            {
                if (int.Parse(textBox4.Text.Trim()) > 210)
                    textBox4.Text = "210";
            }
            
        }

        private void btnClsoe_Click(object sender, EventArgs e)
        {
            // Prints textBox2 as a sample with the selected font, in a command set chosen by model
            // and protocol.
            if (lvUSBPrinterList.SelectedItems.Count == 0)
                return;
            string temp = "";
            string fontPos = "";
            // Models in FontPrint_T300PRO name the font with a colon prefix, "R:" or "E:"; the
            // others use "R_" or "E_".
            if (GlobalConst.FontPrint_T300PRO.Contains(printer.ModelName))
            {
                fontPos = comboBoxPicPosition.Items[0].ToString() == lvUSBPrinterList.SelectedItems[0].SubItems[0].Text ? "R:" : "E:";
            }
            else
            {
                fontPos = comboBoxPicPosition.Items[0].ToString() == lvUSBPrinterList.SelectedItems[0].SubItems[0].Text ? "R_" : "E_";
            }

            // The port is opened only if it was closed, and the finally block closes it only in
            // that case.
            bool isPortOpen = printer.IsPortOpen;
            try
            {
                if (!isPortOpen) printer.OpenPort();
                if (GlobalConst.FontPrint_T300PRO.Contains(printer.ModelName))
                {
                    string[] lines = this.textBox2.Lines;

                    temp = "^XA\r\n";                    
                    // Label length is 100 plus 54 dots per line, and line i is placed at y = 100 +
                    // 54*i: three lines give ^LL262 and rows at 100, 154 and 208.
                    temp =temp + "^LL" + (100 + lines.Length * 54).ToString() + "\r\n";
                    temp += "^CI14\r\n";
                    temp += "^POI\r\n";
                    for (int i = 0; i < lines.Length; i++)
                    {
                        temp = temp + "^A@N,50,50," + fontPos + lvUSBPrinterList.SelectedItems[0].SubItems[1].Text + "\r\n";
                        temp = temp + "^FO100," + (100 + 54 * i).ToString() + "\r\n";

                        temp = temp + "^FD" + lines[i] + "^FS\r\n";
                    }
                    temp += "^XZ\r\n";
                }
                else if (printer.iWhichProtocol == BasePrinter.CPCL_PROTOCOL)
                {
                    // This branch prints with the font number fixed in the T command, not the
                    // selected font.
                    temp = "! 0 20 20 60 1\r\n";
                    temp = temp + "T 9 0 8 8 " + textBox2.Text + "\r\n";
                    temp += "FORM\r\n";
                    temp += "PRINT\r\n";
                }
                else if (printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL)
                {
                    // Page size comes from textBox3 (width) and textBox4 (height) in mm, both
                    // clamped by textBox4_TextChanged. TEXT uses the font name without the storage
                    // prefix.
                    temp = "SIZE " + textBox3.Text + " mm," + textBox4.Text + " mm\r\n";
                    temp += "CLS\r\n";
                    // The line ends with CR LF (it was the literal characters backslash-r
                    // backslash-n, which ran TEXT and PRINT into one line).
                    temp = temp + "TEXT 10,10,\"" + lvUSBPrinterList.SelectedItems[0].SubItems[1].Text + "\",0,48,48,\"" + textBox2.Text + "\"\r\n";
                    temp += "PRINT 1,1\r\n";
                }
                else if (printer.iWhichProtocol == BasePrinter.ZPL_PROTOCOL)
                {
                    temp = "^XA\r\n";                    
                    // A single 50x50 field at 100,100 named by prefix plus font name.
                    temp=temp + "^A@N,50,50," + fontPos+ lvUSBPrinterList.SelectedItems[0].SubItems[1].Text + "\r\n";
                    temp += "^FO100,100\r\n";
                    temp = temp + "^FD" + textBox2.Text + "^FS\r\n";
                    temp += "^XZ\r\n";
                }
                else if (printer.iWhichProtocol == BasePrinter.EPL_PROTOCOL)
                {
                    // Lines end with CR LF, not the literal characters backslash-r backslash-n.
                    temp = "N\r\nA300,10,0,1,2,2,N,\"" + textBox2.Text + "\"\r\nP1\r\n";
                }
                else
                {
                    // Other protocols receive the raw text with a line ending.
                    temp = textBox2.Text + "\r\n";
                }
                var byData = (byte[])null;
                if (GlobalConst.FontPrint_T300PRO.Contains(printer.ModelName))
                {
                    // T300PRO models use the system default encoding; all others use ASCII, where
                    // characters outside it become '?'.
                    byData = System.Text.Encoding.Default.GetBytes(temp);
                }
                else
                {
                    byData = System.Text.Encoding.GetEncoding("ascii").GetBytes(temp);
                }
                printer.WriteData(byData, byData.Length);
            }
            catch (Exception ex)
            {
                // Any exception while opening or writing is shown as a message box.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!isPortOpen && printer.IsPortOpen) printer.ClosePort();
            }
        }

        private void btnReadFontInfo_Click(object sender, EventArgs e)
        {
            // Reloads list and space; GetSpace uses the storage currently selected in the combo
            // box.
            GetAllFonts();
            GetSpace();
        }
    }
}
