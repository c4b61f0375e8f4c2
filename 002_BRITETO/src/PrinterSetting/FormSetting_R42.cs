/*
 * Reads a 256-byte settings block from a printer, shows selected bytes in combo boxes, text boxes
 * and radio buttons, and writes the edited block back. On load the form checks the model against a
 * KM200 list. ReadSettings then opens the port, sends a read command in TSPL or ESC form, and
 * checks the reply by its first byte and a 16-bit sum before SplitSetting copies bytes into the
 * controls. On the write button, ReplacePrintSetting puts control values back into the same
 * buffer, the checksum is rebuilt, and the block is sent after a protocol-specific header. Because
 * read and write share dataReceived, bytes not bound to any control go back to the printer as they
 * were read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_R42 : Form
    {
        //打印协议
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;

        /// <summary>
        /// Set by SetPrinter, which has to happen before the form loads, since FormSetting_Load and
        /// every read and write dereference it directly.
        /// </summary>
        private BasePrinter printer;    //打印机类

        private static byte[] writeByte = new byte[5];

        /// <summary>
        /// Holds the whole settings block. ReadSettings fills it, SplitSetting reads from it,
        /// ReplacePrintSetting overwrites only the bound offsets, and btnWrite_Click sends it back.
        /// Offsets 254 and 255 carry the checksum's low and high bytes.
        /// </summary>
        byte[] dataReceived = new byte[256];  //打印机返回的数据
        /// <summary>
        /// Only the value 1 selects TSPL for reading, and any other value reads with the ESC
        /// command; writing sends only for 0 or 1.
        /// </summary>
        public int WhichProtocol = ESC_PROTOCOL;       //指定用到的指令集，0-esc，1-tspl
        public bool IsCustomer = true;
        int iVersionValue;
        int intSettingCount = 0;    //读取设置的次数，由于第一次可能没监测到指令集类型，所以需要记录次数第二次才获取到
        bool IsKM200 = false;       //判断是否为KM200打印机，其打印浓度不同
        public bool IsKM = false;
        int iPreventGluePaperVer;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtHOrigin;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtPrintToStop;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbSenserLocation;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbBackLight;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbBuzzerFrequency;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtVOrigin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintD;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintE;
        private System.Windows.Forms.TextBox txtPreventGluePaper;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gpbReprint;
        private System.Windows.Forms.RadioButton rdoReprintDisable;
        private System.Windows.Forms.RadioButton rdoReprintEnable;

        public FormSetting_R42()
        {
            InitializeComponent();
        }

        //传入打印机类
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        //关闭界面
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            // Wrapping the model name in commas makes the lookup match one whole comma-separated
            // entry, so a name that is only part of a longer entry does not count.
            IsKM200 = GlobalConst.R42_KM200_Serial.Contains("," + printer.ModelName + ",");
            iPreventGluePaperVer = 102;
            
            cmbCodepage.Enabled = !IsKM200; //除KM200外，默认可改其他的代码页
            // The KM200 density list gets two extra entries, and its index is shifted by one
            // against the stored byte in both SplitSetting and ReplacePrintSetting.
            if (IsKM200)
            {
                cmbPrintDensity.Items.Add("6");
                cmbPrintDensity.Items.Add("7");
            }
            // Reading runs inside Load, so a failed read closes the form from within Load.
            ReadSettings();
        }

        //隐藏代码页并上移其余控件
        private void InitControls()
        {
            // Every control below the code page row moves up by that row's height of 26 pixels,
            // and the form shrinks by the same amount so no gap is left.
            int iHeight = 26;
            label2.Visible = false;
            cmbCodepage.Visible = false;
            this.label10.Top -= iHeight;
            this.cmbPrintDensity.Top -= iHeight;
            this.label9.Top -= iHeight;
            this.cmbBuzzerFrequency.Top -= iHeight;
            this.label11.Top -= iHeight;
            this.cmbBackLight.Top -= iHeight;
            this.label12.Top -= iHeight;
            this.cmbSenserLocation.Top -= iHeight;
            this.label20.Top -= iHeight;
            this.txtPrintToStop.Top -= iHeight;
            this.label19.Top -= iHeight;
            this.label22.Top -= iHeight;
            this.txtHOrigin.Top -= iHeight;
            this.label21.Top -= iHeight;
            this.label3.Top -= iHeight;
            this.txtVOrigin.Top -= iHeight;
            this.label1.Top -= iHeight;
            this.label5.Top -= iHeight;
            this.txtPreventGluePaper.Top -= iHeight;
            this.label4.Top -= iHeight;
            this.gpbReprint.Top -= iHeight;
            this.groupBox8.Top -= iHeight;
            this.btnWrite.Top -= iHeight;
            this.btnClose.Top -= iHeight;
            this.Height -= iHeight;
        }

        //读取设置
        void ReadSettings()
        {
            int numReceiveBytes;

            printer.OpenPort(true);
            if (printer.IsPortOpen == false)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }

            // The TSPL read request is the ASCII text ZZZCR followed by a line feed (10); the ESC
            // request is the two bytes 0x12 0x62.
            byte[] writeTSPL = new byte[6];
            writeTSPL[0] = (byte)'Z';
            writeTSPL[1] = (byte)'Z';
            writeTSPL[2] = (byte)'Z';
            writeTSPL[3] = (byte)'C';
            writeTSPL[4] = (byte)'R';
            writeTSPL[5] = 10;

            byte[] writeESC = new byte[2];
            writeESC[0] = 0x12;
            writeESC[1] = 0x62;

            if (WhichProtocol == TSPL_PROTOCOL)
                printer.WriteData(writeTSPL, 6);
            else printer.WriteData(writeESC, 2);
            // Waits before reading so the reply has time to arrive: 1000 ms over a TCPIP port, 200
            // ms otherwise.
            System.Threading.Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            numReceiveBytes = printer.ReadData(ref dataReceived);
            // If the first read returned fewer than 256 bytes and the checksum slots are still
            // zero, a second read after 100 ms appends the rest at offset numReceiveBytes; the
            // loop assumes numReceiveBytes plus numTempBytes stays within 256.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && numReceiveBytes != 256)
            {
                System.Threading.Thread.Sleep(100);
                byte[] dataTemp = new byte[256];
                int numTempBytes = printer.ReadData(ref dataTemp);
                for (int iTemp = 0; iTemp < numTempBytes; iTemp++)
                {
                    dataReceived[numReceiveBytes + iTemp] = dataTemp[iTemp];
                }
            }
            // The sum covers bytes 0 to 253 as read, including any appended second chunk. It must
            // match the low byte at 254 and the high byte at 255; for example, a total of 1000
            // must appear as 232 at 254 and 3 at 255.
            int CheckSum = CreateCKSum();
            // The first-byte test comes before the checksum test because an all-zero buffer has a
            // sum of 0 that would match its zero checksum bytes; this order gives the read-failure
            // message instead.
            if (dataReceived[0] != 0x78)  //第一个字节没有数据，读取失败
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
            }
            else if (dataReceived[254] != (CheckSum % 256) ||
                  dataReceived[255] != (CheckSum / 256))
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
            }
            else
            {
                // Only a block that passed both checks reaches SplitSetting, and both failure
                // branches close the port before closing the form.
                SplitSetting();
                printer.ClosePort();
            }
        }

        private void SplitSetting()
        {
            // Each combo box byte is used as the item index when it falls within the list, and
            // falls back to index 0 otherwise; a byte of 9 against the five baud entries selects
            // index 0. Decimal and hex offsets name the same byte here (52 is 0x34).
            if (dataReceived[52] < cmbBaudRate.Items.Count)     // 串口波特率
            {
                cmbBaudRate.SelectedIndex = dataReceived[0x34];
            }
            else cmbBaudRate.SelectedIndex = 0;

            // GetCodeTableIndex is given an empty name and the byte as text, and its result
            // becomes the displayed code page; ReplacePrintSetting calls it the other way round to
            // get the byte back.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[0x3a].ToString());    // 代码页

            if (IsKM200)
            {
                // For KM200 the stored byte is one more than the list index, so a byte of 3
                // selects index 2. With seven items the check admits bytes up to 7, which selects
                // the last entry.
                if (dataReceived[57] < cmbPrintDensity.Items.Count + 1)   // 打印浓度
                {
                    cmbPrintDensity.SelectedIndex = dataReceived[0x39]-1;
                }
                else cmbPrintDensity.SelectedIndex = 0;
            }
            else
            {
                if (dataReceived[57] < cmbPrintDensity.Items.Count)
                    cmbPrintDensity.SelectedIndex = dataReceived[0x39];
                else
                    cmbPrintDensity.SelectedIndex = 0;
            }

            if (dataReceived[68] < cmbBuzzerFrequency.Items.Count)  // 蜂鸣器频率
            {
                cmbBuzzerFrequency.SelectedIndex = dataReceived[0x44];
            }
            else cmbBuzzerFrequency.SelectedIndex = 0;

            if (dataReceived[69] < cmbBackLight.Items.Count)   // 背光亮度
            {
                cmbBackLight.SelectedIndex = dataReceived[0x45];
            }
            else cmbBackLight.SelectedIndex = 0;

            if (dataReceived[79] < cmbSenserLocation.Items.Count)   // 传感器位置
            {
                cmbSenserLocation.SelectedIndex = dataReceived[0x4f];
            }
            else cmbSenserLocation.SelectedIndex = 0;

            // Setting these texts raises TextChanged, so CheckValue clamps each shown value to
            // 0..89 even when the stored byte is larger.
            txtPrintToStop.Text = dataReceived[8].ToString();    // 打印停止位置
            txtHOrigin.Text = dataReceived[12].ToString();         // 打印偏移值X
            txtVOrigin.Text = dataReceived[14].ToString();          // 打印偏移值Y

            // A byte other than 0 or 1 leaves each radio pair at its designer default, which has
            // the enable and hint buttons checked.
            if (dataReceived[76] == 0) rdoReprintDisable.Checked = true;  //补打不允许
            else if (dataReceived[76] == 1) rdoReprintEnable.Checked = true;   //补打允许

            if (dataReceived[80] == 1) rdoPrintReprintHintE.Checked = true;  //固件提示补打
            else if (dataReceived[80] == 0) rdoPrintReprintHintD.Checked = true;  //固件不提示补打

            // The glue-paper box accepts 0..255, the full byte range, so any stored value shows
            // unchanged.
            txtPreventGluePaper.Text = dataReceived[82].ToString();
        }

        //写设置
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Stays false unless one of the two protocol branches sends, so a WhichProtocol value
            // outside 0 and 1 ends in the failure message.
            bool isSuccess = false;  //进行一次监测

            // The first write uses the protocol set by the caller, and from the second click
            // onward the protocol comes from IsESCProtocol.
            intSettingCount++;
            if (intSettingCount > 1)
                WhichProtocol = printer.IsESCProtocol();

            // The ESC write header is 0x12 0x63; the TSPL write header is the ASCII text ZZZCW
            // followed by a space (32).
            byte[] writeESC = new byte[2];
            writeESC[0] = 0x12;
            writeESC[1] = 0x63;

            byte[] writeTSPL = new byte[6];
            writeTSPL[0] = (byte)'Z';
            writeTSPL[1] = (byte)'Z';
            writeTSPL[2] = (byte)'Z';
            writeTSPL[3] = (byte)'C';
            writeTSPL[4] = (byte)'W';
            writeTSPL[5] = 32;

            printer.OpenPort(true);
            if (printer.IsPortOpen == false)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            try
            {
                // Control values go into dataReceived before the checksum is computed, so bytes
                // 254 and 255 describe the edited block rather than the one read.
                ReplacePrintSetting();

                //生成校验和
                int cksum = CreateCKSum();
                dataReceived[254] = (byte)(cksum % 256);
                dataReceived[255] = (byte)(cksum / 256);
                // 270 bytes covers both framings: ESC sends 2 + 256 = 258 bytes, and TSPL sends 6
                // + 256 + 2 = 264 bytes.
                byte[] writeBuffer = new byte[270];
                if (WhichProtocol == ESC_PROTOCOL)
                {
                    writeBuffer[0] = writeESC[0];
                    writeBuffer[1] = writeESC[1];
                    for (int i = 0; i < 256; i++)
                    {
                        writeBuffer[i + 2] = dataReceived[i];
                    }
                    isSuccess = printer.WriteData(writeBuffer, dataReceived.Length + writeESC.Length);
                }
                if (WhichProtocol == TSPL_PROTOCOL)
                {
                    writeBuffer[0] = writeTSPL[0];
                    writeBuffer[1] = writeTSPL[1];
                    writeBuffer[2] = writeTSPL[2];
                    writeBuffer[3] = writeTSPL[3];
                    writeBuffer[4] = writeTSPL[4];
                    writeBuffer[5] = writeTSPL[5];
                    for (int i = 0; i < 256; i++)
                    {
                        writeBuffer[i + 6] = dataReceived[i];
                    }

                    // 结尾
                    byte[] linebreak = new byte[2];
                    linebreak[0] = 13;
                    linebreak[1] = 10;
                    // CR LF goes right after the block, at offsets 262 and 263 (256 data bytes
                    // plus the 6-byte header).
                    Array.Copy(linebreak, 0, writeBuffer, dataReceived.Length + writeTSPL.Length, linebreak.Length);

                    isSuccess = printer.WriteData(writeBuffer, dataReceived.Length + writeTSPL.Length + linebreak.Length);
                }

                if (isSuccess == false) MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                else MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
            }
            finally
            {
                // The finally block closes the port after either message, and also when an
                // exception leaves the try block.
                if (printer.IsPortOpen) printer.ClosePort();
            }
        }

        //替换设置
        private void ReplacePrintSetting()
        {

            // Writes the same offsets SplitSetting read, so an untouched value returns unchanged,
            // except where SplitSetting substituted index 0 for an out-of-range byte.
            dataReceived[52] = (byte)this.cmbBaudRate.SelectedIndex;
            dataReceived[0x3a] = Convert.ToByte(printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));
            // Adding 1 for KM200 undoes the shift applied when reading, so index 2 stores 3.
            dataReceived[57] = (byte)(this.cmbPrintDensity.SelectedIndex + ((IsKM200) ? 1 : 0));
            dataReceived[68] = (byte)this.cmbBuzzerFrequency.SelectedIndex;
            dataReceived[69] = (byte)this.cmbBackLight.SelectedIndex;
            dataReceived[79] = (byte)this.cmbSenserLocation.SelectedIndex;
            // CheckValue has already clamped these boxes to 0..89, and the glue-paper box to
            // 0..255, so each fits in one byte.
            dataReceived[8] = (byte)Convert.ToInt16(txtPrintToStop.Text);
            dataReceived[12] = (byte)Convert.ToInt16(txtHOrigin.Text);
            dataReceived[14] = (byte)Convert.ToInt16(txtVOrigin.Text);
            // Each pair shares a group box, so checking one button clears the other and each byte
            // is set once.
            if (rdoReprintDisable.Checked) dataReceived[76] = 0;
            if (rdoReprintEnable.Checked) dataReceived[76] = 1;
            if (rdoPrintReprintHintE.Checked) dataReceived[0x50] = 1;
            if (rdoPrintReprintHintD.Checked) dataReceived[0x50] = 0;
            dataReceived[82] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);
        }

        //计算校验和
        private int CreateCKSum()
        {
            // Adds bytes 0 to 253 as unsigned values. The largest possible total, 254 × 255 =
            // 64770, fits the two checksum bytes, with total / 256 at most 253.
            int total = 0;
            for (int i = 0; i < 254; i++)
            {
                total += dataReceived[i];
            }
            return total;
        }

        //输入检查
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Digits, '.' and backspace are allowed; CheckValue turns a box with a '.' into "0".
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && e.KeyChar != '.' && e.KeyChar != (char)8)
            {
                // Setting Handled drops the key before it reaches the text box.
                e.Handled = true;
            }
        }

        private void CheckValue(object sender, EventArgs e)
        {
            // An empty box, or one that holds no whole number, is reset to "0"; this assignment
            // raises TextChanged again, and that second pass runs the range check.
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out _))
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            
            else if (sender == txtPrintToStop)
            {
                // Both bounds test the current text. When the upper test rewrites it to "89", the
                // nested TextChanged runs first, and the lower test then sees the clamped value.
                if (Int32.Parse(txtPrintToStop.Text.Trim()) > 89) 
                    txtPrintToStop.Text = "89";
                if (Int32.Parse(txtPrintToStop.Text.Trim()) < 0) 
                    txtPrintToStop.Text = "0";
            }
            else if (sender == txtHOrigin)
            {
                if (Int32.Parse(txtHOrigin.Text.Trim()) > 89) 
                    txtHOrigin.Text = "89";
                if (Int32.Parse(txtHOrigin.Text.Trim()) < 0) 
                    txtHOrigin.Text = "0";
            }
            else if (sender == txtVOrigin)
            {
                if (Int32.Parse(txtVOrigin.Text.Trim()) > 89) 
                    txtVOrigin.Text = "89";
                if (Int32.Parse(txtVOrigin.Text.Trim()) < 0) 
                    txtVOrigin.Text = "0";
            }
            else if (sender == txtPreventGluePaper)
            {
                // The glue-paper box allows the full byte range, 0 to 255, because its value is
                // stored in a single byte at offset 82.
                if (Int32.Parse(txtPreventGluePaper.Text.Trim()) > 255) 
                    txtPreventGluePaper.Text = "255";
                if (Int32.Parse(txtPreventGluePaper.Text.Trim()) < 0) 
                    txtPreventGluePaper.Text = "0";
            }
        }

        /// <summary>
        /// Disposes the designer component container only when disposing, then lets the base form
        /// release its own resources.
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
        /// Builds the controls from the form's resources. The resource strings fill each combo
        /// list, so their counts set the ranges that SplitSetting checks. TextChanged on the four
        /// numeric boxes and KeyPress on three of them are wired to the checks above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_R42));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtHOrigin = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPrintToStop = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoPrintReprintHintD = new System.Windows.Forms.RadioButton();
            this.rdoPrintReprintHintE = new System.Windows.Forms.RadioButton();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSenserLocation = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbBackLight = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbBuzzerFrequency = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVOrigin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cmbCodepage
            // 
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45")});
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cmbBaudRate.Items"),
            resources.GetString("cmbBaudRate.Items1"),
            resources.GetString("cmbBaudRate.Items2"),
            resources.GetString("cmbBaudRate.Items3"),
            resources.GetString("cmbBaudRate.Items4")});
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.Name = "cmbBaudRate";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtHOrigin
            // 
            resources.ApplyResources(this.txtHOrigin, "txtHOrigin");
            this.txtHOrigin.Name = "txtHOrigin";
            this.txtHOrigin.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtHOrigin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtPrintToStop
            // 
            resources.ApplyResources(this.txtPrintToStop, "txtPrintToStop");
            this.txtPrintToStop.Name = "txtPrintToStop";
            this.txtPrintToStop.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtPrintToStop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3"),
            resources.GetString("cmbPrintDensity.Items4")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gpbReprint);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Controls.Add(this.txtPreventGluePaper);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbSenserLocation);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cmbBackLight);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cmbBuzzerFrequency);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtVOrigin);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbCodepage);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtPrintToStop);
            this.groupBox1.Controls.Add(this.txtHOrigin);
            this.groupBox1.Controls.Add(this.cmbBaudRate);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.cmbPrintDensity);
            this.groupBox1.Controls.Add(this.label10);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // gpbReprint
            // 
            this.gpbReprint.Controls.Add(this.rdoReprintDisable);
            this.gpbReprint.Controls.Add(this.rdoReprintEnable);
            resources.ApplyResources(this.gpbReprint, "gpbReprint");
            this.gpbReprint.Name = "gpbReprint";
            this.gpbReprint.TabStop = false;
            // 
            // rdoReprintDisable
            // 
            resources.ApplyResources(this.rdoReprintDisable, "rdoReprintDisable");
            this.rdoReprintDisable.Name = "rdoReprintDisable";
            this.rdoReprintDisable.UseVisualStyleBackColor = true;
            // 
            // rdoReprintEnable
            // 
            resources.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
            this.rdoReprintEnable.Checked = true;
            this.rdoReprintEnable.Name = "rdoReprintEnable";
            this.rdoReprintEnable.TabStop = true;
            this.rdoReprintEnable.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintD);
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintE);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // rdoPrintReprintHintD
            // 
            resources.ApplyResources(this.rdoPrintReprintHintD, "rdoPrintReprintHintD");
            this.rdoPrintReprintHintD.Name = "rdoPrintReprintHintD";
            this.rdoPrintReprintHintD.UseVisualStyleBackColor = true;
            // 
            // rdoPrintReprintHintE
            // 
            resources.ApplyResources(this.rdoPrintReprintHintE, "rdoPrintReprintHintE");
            this.rdoPrintReprintHintE.Checked = true;
            this.rdoPrintReprintHintE.Name = "rdoPrintReprintHintE";
            this.rdoPrintReprintHintE.TabStop = true;
            this.rdoPrintReprintHintE.UseVisualStyleBackColor = true;
            // 
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.TextChanged += new System.EventHandler(this.CheckValue);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cmbSenserLocation
            // 
            this.cmbSenserLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSenserLocation.FormattingEnabled = true;
            this.cmbSenserLocation.Items.AddRange(new object[] {
            resources.GetString("cmbSenserLocation.Items"),
            resources.GetString("cmbSenserLocation.Items1")});
            resources.ApplyResources(this.cmbSenserLocation, "cmbSenserLocation");
            this.cmbSenserLocation.Name = "cmbSenserLocation";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cmbBackLight
            // 
            this.cmbBackLight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackLight.FormattingEnabled = true;
            this.cmbBackLight.Items.AddRange(new object[] {
            resources.GetString("cmbBackLight.Items"),
            resources.GetString("cmbBackLight.Items1"),
            resources.GetString("cmbBackLight.Items2"),
            resources.GetString("cmbBackLight.Items3")});
            resources.ApplyResources(this.cmbBackLight, "cmbBackLight");
            this.cmbBackLight.Name = "cmbBackLight";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // cmbBuzzerFrequency
            // 
            this.cmbBuzzerFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzerFrequency.FormattingEnabled = true;
            this.cmbBuzzerFrequency.Items.AddRange(new object[] {
            resources.GetString("cmbBuzzerFrequency.Items"),
            resources.GetString("cmbBuzzerFrequency.Items1"),
            resources.GetString("cmbBuzzerFrequency.Items2"),
            resources.GetString("cmbBuzzerFrequency.Items3")});
            resources.ApplyResources(this.cmbBuzzerFrequency, "cmbBuzzerFrequency");
            this.cmbBuzzerFrequency.Name = "cmbBuzzerFrequency";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtVOrigin
            // 
            resources.ApplyResources(this.txtVOrigin, "txtVOrigin");
            this.txtVOrigin.Name = "txtVOrigin";
            this.txtVOrigin.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtVOrigin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // FormSetting_R42
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_R42";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
