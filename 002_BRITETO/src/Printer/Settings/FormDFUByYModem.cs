/*
 * Sends a chosen file to the printer over a serial port as a YModem batch with 1024-byte blocks
 * and CRC-16. Download opens the file and the port named in ComSetting, then sends a four-byte
 * command followed by '1'. SP1_DataReceived then steps through iStep, sending a header with name
 * and size, data blocks built by CreateFileDate, EOT, an all-zero header and finally '3'. The
 * handler, CreateFileDate and timer1_Tick share iStep, CurPacketIdx, fileLength, the FileStream
 * and the frame buffers. An unexpected reply closes the port and file and shows a message; timer1
 * shows progress and closes the form once IsFinish is set.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings
{
    public class FormDFUByYModem : Form
    {
        #region Private Field Variable

        /// <summary>
        /// Protocol state read by SP1_DataReceived: 0 waits for the reply to the start command, 1
        /// waits for 'C' to send the header, 2 means the header was sent, 3 is sending data, 4
        /// means the last block was sent, 5 means EOT was sent, 6 means the closing header was
        /// sent.
        /// </summary>
        private int iStep = 0;
        /// <summary>
        /// Set when the printer answers the start command in step 0, so btnDownload_Click does not
        /// send '1' a second time.
        /// </summary>
        private bool HaveDate = false;
        /// <summary>
        /// Set after the final ACK; timer1_Tick then stops itself and closes the form.
        /// </summary>
        private bool IsFinish = false;
        /// <summary>
        /// Number of data blocks, the file size divided by PacketSize and rounded up; it is used
        /// for the progress bar maximum and the status label.
        /// </summary>
        private int PacketCnt = 0;
        /// <summary>
        /// Last block number sent; CreateFileDate increments it before each data frame, so it also
        /// counts blocks for progress.
        /// </summary>
        private int CurPacketIdx = 0;
        
        private int PacketSize = 1024;
        /// <summary>
        /// Count of 'C' bytes received while sending data; once it reaches 5 the next 'C' ends the
        /// transfer.
        /// </summary>
        private int RetryTime = 0;

        /// <summary>
        /// The 128-byte payload of the header block: file name, a zero byte, then the size in
        /// decimal ASCII.
        /// </summary>
        private byte[] bCMD = new byte[128];
        /// <summary>
        /// Header frame: SOH, block number 0 and its complement 0xFF, the 128-byte payload, then
        /// two CRC bytes from offset 131.
        /// </summary>
        private byte[] bCMDT = new byte[133];
        /// <summary>
        /// Data frame: STX, block number, its complement, 1024 data bytes, and the CRC from offset
        /// 1027; it keeps the last frame so that a 'C' can resend it.
        /// </summary>
        private byte[] bDataT = new byte[1029];

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Public Field Variable
        /// <summary>
        /// Holds the port name, a comma, then a field whose part after '_' is the baud rate, e.g.
        /// "COM3,A_9600" gives port COM3 at 9600.
        /// </summary>
        public string ComSetting;
        #endregion

        public FormDFUByYModem()
        {
            this.InitializeComponent();
        }

        #region Public Function

        public void SetPrinter(BasePrinter tmpfBriteto)
        {
            this.printer = tmpfBriteto;
        }

        public void SetPrinter(string comSetting)
        {
            this.ComSetting = comSetting;
        }
        #endregion

        #region Private Field Varialbe
        private string sFilePath;
        private string sFileName;

        private long lFilePosi = 0;
        private long lFileSize = 0;
        /// <summary>
        /// Bytes not yet placed in a data block; CreateFileDate reduces it and moves to step 4 when
        /// it runs out.
        /// </summary>
        private long fileLength = 0;
        /// <summary>
        /// Stays open from btnDownload_Click until FreeFile; CreateFileDate reads it in sequence,
        /// so blocks follow file order.
        /// </summary>
        private FileStream Fs;
        private byte[] arrDFU;
        private byte[] readBuffer;
        private byte[] bTmp;
        #endregion

        public BasePrinter printer=null;
        #region Private Function
        /// <summary>
        /// Closes the file and ignores any exception, so it can run when Fs was never opened or is
        /// already closed.
        /// </summary>
        private void FreeFile()
        {
            try
            {
                Fs.Close();
            }
            catch
            {

            }
        }
        #endregion

        #region Event

        #region ButtonEffect
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = ResourceMine.allFile + "|*.*";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.CheckPathExists = true;
            this.openFileDialog1.ValidateNames = true;
            this.openFileDialog1.FilterIndex = 1;
            this.openFileDialog1.Multiselect = false;

            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtSelectedFile.Text = openFileDialog1.FileName;
                this.sFilePath = openFileDialog1.FileName;
                this.sFileName = Path.GetFileName(sFilePath);
            }
        }

        /// <summary>
        /// Ends the transfer by closing the port and the file, so no further replies are read.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            SP1.Close();
            FreeFile();
            this.btnDownload.Visible = true;
            this.btnCancel.Visible = false;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (printer != null && GlobalConst.FTN_N_FDFUUpdata_Comm_PM281_K.Contains("," + printer.ModelName + ","))
            {
            }
            try
            {
                if (string.IsNullOrEmpty(this.txtSelectedFile.Text))
                {
                    MessageBox.Show(ResourceMine.noChoiceFile);
                    return;
                }
                if (!this.ComSetting.ToUpper().Contains("COM"))
                {
                    MessageBox.Show(ResourceMine.DFUbyCOM);
                    return;
                }

                this.txtSelectedFile.Enabled = false;
                this.btnSelectFile.Enabled = false;
                this.pbDownload.Visible = true;
                this.lblStatus.Visible = true;

                this.iStep = 0;
                this.RetryTime = 0;
                this.HaveDate = false;
                // The file is the one the path box names, whether picked or typed.
                this.sFilePath = this.txtSelectedFile.Text;
                this.sFileName = Path.GetFileName(this.sFilePath);
                // Opened before the port so its length can size the transfer; any exception from
                // here on reaches the catch, which closes the file.
                this.Fs = new FileStream(this.sFilePath, FileMode.Open, FileAccess.Read);
                lFileSize = Fs.Length;
                fileLength = lFileSize;
                // E.g. 2500 bytes gives ceil(2500 / 1024) = 3 blocks of 1024, 1024 and 452 bytes.
                PacketCnt = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(lFileSize) / Convert.ToDouble(PacketSize)));
                this.CurPacketIdx = 0;

                this.lblStatus.Visible = true;
                this.pbDownload.Maximum = this.PacketCnt;

                this.SP1.PortName = ComSetting.Split(',')[0].Trim();
                this.SP1.BaudRate = int.Parse(ComSetting.Split(',')[1].Split('_')[1].Trim());
                SP1.WriteTimeout = 500;
                SP1.ReadTimeout = 500;
                this.SP1.Open();
                BRITETO.EntLib.Ports.SerialPortEvents.RaiseDataReceived(this.SP1);
                this.timer1.Enabled = true;

                // A local array, separate from the arrDFU field, holding the start command; the
                // printer's reply to it, if any, is handled in step 0.
                byte[] arrDFU = new byte[4];
                arrDFU[0] = 0x1D;
                arrDFU[1] = 0x75;
                arrDFU[2] = (byte)'U';
                arrDFU[3] = 0xAA;
                this.SP1.Write(arrDFU, 0, arrDFU.Length);

                // Models in the comma-separated constant get an 8-second wait, others 1 second;
                // the commas around the name stop one model name from matching inside a longer
                // one.
                if (printer != null && GlobalConst.FTN_N_FDFUUpdata_Comm_PM281_K.Contains("," + printer.ModelName + ","))
                {
                    PublicFunction.delay(8000);
                }
                else
                {
                    System.Threading.Thread.Sleep(1000);
                }

                // No reply yet, so move to step 1 and send '1' here; otherwise the handler's step
                // 0 has already sent it.
                if (!this.HaveDate)
                {
                    this.iStep = 1;
                    arrDFU = new byte[1];
                    arrDFU[0] = (byte)'1';
                    this.SP1.Write(arrDFU, 0, arrDFU.Length);
                }
                this.btnCancel.Visible = true;
                this.btnDownload.Visible = false;
            }
            catch (System.Exception ex)
            {
                FreeFile();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region SerialEffect
        private void SP1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                ushort usCrc16;
                int bytes = this.SP1.BytesToRead;
                if (bytes > 0)
                {
                    this.readBuffer = new byte[bytes];
                    this.SP1.Read(readBuffer, 0, bytes);

                    // A reply of any content means the printer answered the start command; wait,
                    // then send '1' to lead on to the 'C' request.
                    if (this.iStep == 0)
                    {
                        this.HaveDate = true;
                        this.iStep = 1;
                        if (printer != null && GlobalConst.FTN_N_FDFUUpdata_Comm_PM281_K.Contains("," + printer.ModelName + ","))
                        {
                            PublicFunction.delay(8000);
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(300);
                        }
                        this.arrDFU = new byte[1];
                        this.arrDFU[0] = (byte)'1';
                        this.SP1.Write(this.arrDFU, 0, this.arrDFU.Length);
                    }
                    else if (this.iStep == 1)
                    {
                        // 'C' asks for a CRC transfer; only the first byte of this read is
                        // checked, and anything else leaves the step unchanged.
                        if (readBuffer[0] == 'C')
                        {
                            this.iStep = 2;
                            this.bCMDT[0] = 0x01;
                            this.bCMDT[1] = 0x00;
                            this.bCMDT[2] = 0xFF;

                            bTmp = System.Text.Encoding.GetEncoding("ASCII").GetBytes(this.sFileName);
                            // On a fresh form bCMD is all zero, so the byte after the name stays 0
                            // and separates it from the size, e.g. "a.bin", 0, "2500"; a name and
                            // size longer than 128 bytes throw, and the catch ends the transfer.
                            for (int i = 0; i < bTmp.Length; i++) this.bCMD[i] = bTmp[i];
                            bTmp = System.Text.Encoding.GetEncoding("ASCII").GetBytes(lFileSize.ToString());
                            for (int i = 0; i < bTmp.Length; i++) this.bCMD[sFileName.Length + 1 + i] = bTmp[i];
                            for (int i = 0; i < this.bCMD.Length; i++) this.bCMDT[3 + i] = this.bCMD[i];

                            // The CRC covers only the 128 payload bytes; it is byte-swapped and
                            // then written from offset 131 by the helper.
                            usCrc16 = this.swap16(this.crc16(this.bCMD, (ushort)this.bCMD.Length));
                            BRITETO.ProvideBase.ByteArrayUtility.UInt16ToByteArray(usCrc16, this.bCMDT, 131);
                            this.SP1.Write(this.bCMDT, 0, this.bCMDT.Length);
                        }
                    }
                    else if (this.iStep == 2)
                    {
                        // An ACK to the header is skipped to wait for the next read; the 'C' that
                        // follows asks for the first data block.
                        if (readBuffer[0] != 0x06 && readBuffer[0] != 'C')
                        {
                            this.SP1.Close();
                            this.FreeFile();
                            MessageBox.Show(ResourceMine.ReadDataNotSucess);
                            return;
                        }
                        else if (readBuffer[0] == 0x06)
                            return;
                        else
                        {
                            this.iStep = 3;
                            this.bDataT = new byte[1029];
                            this.CreateFileDate(ref bDataT);
                            this.SP1.Write(this.bDataT, 0, this.bDataT.Length);
                        }
                    }
                    else if (this.iStep == 3)
                    {
                        // 0x18 is CAN; it is checked in the last byte received, before the first
                        // byte is checked for ACK.
                        if (readBuffer[bytes - 1] == 0x18)
                        {
                            //有错误
                            this.SP1.Close();
                            this.FreeFile();
                            MessageBox.Show(ResourceMine.fontAsFileDownloadFailureAndRestartPrinter);
                            return;
                        }

                        //接收到ACK
                        if (readBuffer[0] == 0x06)
                        {
                            // On ACK, build and send the next block; CreateFileDate switches to
                            // step 4 when this is the last one, so the ACK for that block is
                            // handled in step 4.
                            bDataT = new byte[1029];
                            CreateFileDate(ref bDataT);
                            SP1.Write(bDataT, 0, bDataT.Length);
                        }
                        else if (readBuffer[0] == 'C' && this.RetryTime < 5)
                        {
                            // Every 'C' in the read counts, e.g. "CC" adds 2, and the unchanged
                            // bDataT is resent.
                            this.RetryTime += this.NumInByteCnt(readBuffer, 'C');
                            this.SP1.Write(this.bDataT, 0, this.bDataT.Length);

                        }
                        else
                        {
                            this.SP1.Close();
                            this.FreeFile();
                            MessageBox.Show(ResourceMine.ReadDataNotSucess);
                            return;
                        }
                    }
                    else if (this.iStep == 4)
                    {
                        // Last data block acknowledged, so send EOT (0x04).
                        if (readBuffer[0] != 0x06)
                        {
                            this.SP1.Close();
                            this.FreeFile();
                            MessageBox.Show(ResourceMine.ReadDataNotSucess);
                            return;
                        }
                        else
                        {
                            iStep = 5;
                            this.bDataT = new byte[1];
                            this.bDataT[0] = 0x04;
                            this.SP1.Write(this.bDataT, 0, this.bDataT.Length);
                        }
                    }
                    else if (this.iStep == 5)
                    {
                        if (readBuffer[0] != 0x06 && readBuffer[0] != 'C')
                        {
                            this.SP1.Close();
                            this.FreeFile();
                            MessageBox.Show(ResourceMine.ReadDataNotSucess);
                            return;
                        }
                        else if (readBuffer[0] == 0x06)
                            return;
                        else
                        {
                            // The 'C' after EOT asks for the next header; an all-zero header block
                            // ends the batch.
                            this.iStep = 6;

                            this.bCMD = new byte[128];
                            this.bCMDT = new byte[133];
                            this.bCMDT[0] = 0x01;
                            this.bCMDT[1] = 0x00;
                            this.bCMDT[2] = 0xFF;

                            for (int i = 0; i < this.bCMD.Length; i++) this.bCMD[i] = 0;
                            for (int i = 0; i < this.bCMD.Length; i++) this.bCMDT[3 + i] = this.bCMD[i];

                            usCrc16 = this.swap16(this.crc16(this.bCMD, (ushort)this.bCMD.Length));
                            BRITETO.ProvideBase.ByteArrayUtility.UInt16ToByteArray(usCrc16, this.bCMDT, 131);
                            this.SP1.Write(this.bCMDT, 0, this.bCMDT.Length);
                        }
                    }
                    else if (this.iStep == 6)
                    {
                        if (readBuffer[0] != 0x06)
                        {
                            this.SP1.Close();
                            this.FreeFile();
                            MessageBox.Show(ResourceMine.ReadDataNotSucess);
                            return;
                        }

                        if (readBuffer[0] == 0x06)
                        {
                            // Sends '3' after the final ACK, then closes the port and file and
                            // lets timer1 close the form.
                            this.bDataT = new byte[1];
                            this.bDataT[0] = (byte)'3';
                            this.SP1.Write(this.bDataT, 0, this.bDataT.Length);

                            //接收到ACK，一次流程完成
                            this.SP1.Close();
                            this.FreeFile();
                            MessageBox.Show(ResourceMine.downloadSuccess);
                            this.IsFinish = true;
                        }
                    }
                    else
                    {
                        // An iStep outside 0–6 ends the transfer.
                        this.SP1.Close();
                        this.FreeFile();
                        MessageBox.Show(ResourceMine.fontAsFileDownloadFailureAndRestartPrinter);
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, including a header that does not fit, closes the port and file
                // and shows the exception text.
                this.SP1.Close();
                this.FreeFile();
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region PrivateFunctionEffect
        /// <summary>
        /// Builds the next data frame and advances the state; callers pass the field itself, so the
        /// parameter and this.bDataT are one array. With 2500 bytes the calls take 1024, 1024, then
        /// 452, and the third sets iStep to 4; with exactly 2048 the second call reaches zero and
        /// sets it. The data area is copied from a new zeroed buffer, so the tail of a short block
        /// is zero.
        /// </summary>
        private void CreateFileDate(ref byte[] bDataT)
        {
            byte[] bData = new byte[1024];
            int k;
            ushort usCrc16 = 0;
            if (fileLength >= this.PacketSize)
            {
                k = PacketSize;
                fileLength -= k;
                if (fileLength == 0)
                    this.iStep = 4;
            }
            else
            {
                k = (int)fileLength;
                this.iStep = 4;
            }

            for (ushort i = 0; i < this.bDataT.Length; i++) bDataT[i] = 0xFF;
            this.bDataT[0] = 0x02;
            // Block numbers start at 1 and are cast to a byte, so block 256 is sent as 0 with
            // complement 0xFF.
            this.bDataT[1] = (byte)(this.CurPacketIdx += 1);
            this.bDataT[2] = (byte)(255 - this.CurPacketIdx);
            if (k > 0)
                this.Fs.Read(bData, 0, k);
            for (ushort i = 0; i < bData.Length; i++) this.bDataT[3 + i] = bData[i];

            // The CRC covers all 1024 data bytes, including the zero padding.
            usCrc16 = this.swap16(this.crc16(bData, (ushort)bData.Length));
            BRITETO.ProvideBase.ByteArrayUtility.UInt16ToByteArray(usCrc16, this.bDataT, 1027);
        }

        /// <summary>
        /// One bit of a CRC shift register: shift left, bring in the input bit as the low bit (any
        /// positive incr counts as 1), and XOR the polynomial 0x1021 if a 1 was shifted out of bit
        /// 15.
        /// </summary>
        private ushort crc_update(ushort crc_in, int incr)
        {
            ushort bit16;
            ushort crc_out;

            bit16 = (ushort)(crc_in >> 15);
            crc_out = (ushort)(crc_in << 1);
            if (incr > 0)
                crc_out++;

            if (bit16 > 0)
                crc_out ^= 0x1021;

            return crc_out;
        }

        /// <summary>
        /// Feeds each byte through crc_update, most significant bit first, starting from 0, then
        /// adds 16 zero bits to flush the register. This gives the CRC-16 with polynomial 0x1021
        /// and initial value 0 that YModem uses.
        /// </summary>
        private ushort crc16(byte[] data, ushort size)
        {
            ushort crc;
            ushort i;
            ushort da;

            crc = 0;
            for (ushort j = 0; j < size; j++)
            {
                da = 0x80;
                for (; da > 0; da >>= 1)
                    crc = crc_update(crc, data[j] & da);
            }

            i = 0;
            while (i < 16)
            {
                crc = crc_update(crc, 0);
                i++;
            }

            return crc;
        }
        /// <summary>
        /// Exchanges the two bytes, e.g. 0x1234 becomes 0x3412.
        /// </summary>
        private ushort swap16(ushort inNo)
        {
            return (ushort)((inNo >> 8) | ((inNo & 0x00ff) << 8));
        }
        #endregion

        #region TimerEffect
        /// <summary>
        /// Runs every 300 ms once a download starts. It passes the file name, current block and
        /// block count to the resource format string and the progress bar; after IsFinish is set it
        /// stops and closes the form.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!this.IsFinish)
            {
                this.lblStatus.Text = string.Format(ResourceMine.DownloadFile, this.sFileName, this.CurPacketIdx.ToString().Trim(), this.PacketCnt.ToString().Trim());
                this.lblStatus.Refresh();
                this.pbDownload.Value = this.CurPacketIdx;
                this.pbDownload.Refresh();
            }
            else
            {
                this.timer1.Enabled = false;
                this.Close();
            }
        }
        #endregion

        #region Other
        /// <summary>
        /// Counts bytes equal to the low byte of intIn, e.g. 'C' in "CC" gives 2.
        /// </summary>
        private int NumInByteCnt(byte[] bIn, int intIn)
        {
            int iOut = 0;
            for (int i = 0; i < bIn.Length; i++)
            {
                if (bIn[i] == (byte)intIn)
                    iOut++;
            }
            return iOut;
        }
        #endregion
        #endregion

        #region Auto_Creat Function
        /// <summary>
        /// SP1, timer1 and timer2 are created with the components container, so disposing it
        /// disposes them too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires SP1.DataReceived to the protocol handler and sets timer1 to 300 ms; the port name
        /// and rate are set later, in btnDownload_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDFUByYModem));
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtSelectedFile = new System.Windows.Forms.TextBox();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SP1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // btnSelectFile
            // 
            resources.ApplyResources(this.btnSelectFile, "btnSelectFile");
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txtSelectedFile
            // 
            resources.ApplyResources(this.txtSelectedFile, "txtSelectedFile");
            this.txtSelectedFile.Name = "txtSelectedFile";
            // 
            // pbDownload
            // 
            resources.ApplyResources(this.pbDownload, "pbDownload");
            this.pbDownload.Name = "pbDownload";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SP1
            // 
            this.SP1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SP1_DataReceived);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 300;
            // 
            // FormDFUByYModem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.txtSelectedFile);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDFUByYModem";
            this.ShowIcon = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        } 
        #endregion

        #region 
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox txtSelectedFile;
        private System.Windows.Forms.ProgressBar pbDownload;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnCancel;
        private System.IO.Ports.SerialPort SP1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        #endregion
    }
}
