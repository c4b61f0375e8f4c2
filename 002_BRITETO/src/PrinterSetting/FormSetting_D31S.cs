/*
 * A Windows Forms dialog that reads a 256-byte settings block from a printer, shows its fields in
 * controls and writes the edited block back. On load, ReadSettings sends a read command picked by
 * model name, collects the reply into dataReceived, and checks its lead byte and a 16-bit sum
 * stored in its last two bytes; SplitSetting then copies fixed byte offsets into the controls. On
 * write, ReplacePrintSetting puts control values back at the same offsets, the sum is recomputed,
 * and the block is sent behind a write command. SetPrinter must be called before the form loads,
 * since every step uses that printer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
using System.Threading;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_D31S : Form
    {

        const int ESC_PROTOCOL = 0;
        const int TSPL_PROTOCOL = 1;
        const int STAR_PROTOCOL = 2;

        /// <summary>
        /// The settings image shared by read, display, edit and write: bytes 0 to 253 hold
        /// settings, 254 and 255 the checksum low and high bytes. Bytes no control maps are sent
        /// back as they were read, so a write depends on an earlier successful read.
        /// </summary>
        byte[] dataReceived = new byte[256];
        BasePrinter printer;
        int intSettingCount = 0;
        bool bln5AutoLocaVer = false;
        //0 Esc/Pos 1 TSPL 2 Star
        public int WhichProtocol = -1;
        byte[] PrinterVersion = new byte[4];
        int PrinterVerLen = 0;
        byte[] LPQDesVersion = new byte[] { 1, 4, 5, 0 };
        byte[] LPQSeagullVersion = new byte[] { 2, 5, 17, 0 };
        bool bSeagullDriver = false;

        private static byte[] writeByte = new byte[5];

        private System.ComponentModel.IContainer components = null;
        private Button btnWrite;
        private Button btnClose;
        private GroupBox groupBox7;
        private ComboBox cmbJudgePaperMode;
        private Label label4;
        private ComboBox cmbPrintDensity;
        private Label label10;
        private GroupBox grpAutoFeedLabel;
        private RadioButton rdoAutoFeedLabelDisable;
        private RadioButton rdoAutoFeedLabelEnable;
        private Label lblPrintSpeed;
        private ComboBox cmbPrintSpeed;
        private Label lblHeatAdjust;
        private ComboBox cmbHeatAdjust;
        private GroupBox groupBox2;
        private Label label5;
        private TextBox txtPassword;
        private Label label3;
        private Label label11;
        private TextBox txtBluetoothName;
        private Label label12;
        private GroupBox gpbReprint;
        private RadioButton rdoReprintDisable;
        private RadioButton rdoReprintEnable;
        private GroupBox groupBox8;
        private RadioButton rdoPrintReprintHintD;
        private RadioButton rdoPrintReprintHintE;
        private TextBox txtPreventGluePaper;
        private Label label15;
        private Label label17;
        private GroupBox groupBox1;
        private ComboBox cmbCodepage;
        private Label label2;
        private ComboBox cmbInternatCharSet;
        private Label label1;
        private CheckBox chkSimplePairing;

        public FormSetting_D31S()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form is shown; with printer left null, the Load handler's finally
        /// block throws a NullReferenceException.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormSetting_Load(object sender, EventArgs e)//打印机设置主窗体载入时。
        {
            try
            {
                ReadSettings();
            }
            catch (System.TimeoutException)
            {
                // A timeout on the first read gets exactly one retry; a second timeout leaves this
                // handler uncaught, with the port closed.
                ReadSettings();
            }
            finally
            {
                // ReadSettings already closes the port on each of its own paths, so the open check
                // keeps this from closing it twice.
                if (printer.IsPortOpen) printer.ClosePort();
            }
        }

        /// <summary>
        /// Each failure path shows a message and closes both the port and the form; only a reply
        /// that passes both the lead-byte check and the checksum check reaches SplitSetting.
        /// </summary>
        private void ReadSettings()//发命令读设置
        {
            //ReadTypeBTN通讯方式不同
            byte[] ReadTypeBTN = new byte[] { 0x12, 0x62 };
            byte[] ReadType = new byte[] { 0x5A, 0x5A, 0x5A, 0x43, 0x52, 0x0A };

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }
            // Wrapping the model name in commas makes it match a whole comma-separated entry of
            // the list rather than part of a longer model name.
            if (GlobalConst.D31SBuyCarden_D31XCMD.Contains("," + printer.ModelName + ","))
                printer.WriteData(ReadTypeBTN,2);
            else
                printer.WriteData(ReadType, 6);

            // The printer gets time to answer before the single read: 1000 ms over TCP/IP, 200 ms
            // on other ports.
            System.Threading.Thread.Sleep(printer.PortType=="TCPIP"?1000:200);
            int count = printer.ReadData(ref dataReceived);
            System.Threading.Thread.Sleep(100);
            byte[] outSideBufer;
            // Zeros in the checksum bytes together with a short count mean the reply arrived in
            // pieces, so a second read is appended after the first. The bound stops the copy at
            // 256 bytes: with count 200 and a second read of 100, only 56 bytes are copied.
            if (dataReceived[254] == 0x00 && dataReceived[255] == 0x00 && count != 256)
            {
                outSideBufer = new byte[256];
                int ReadCounts = printer.ReadData(ref outSideBufer);
                for (int i1 = 0; i1 < ReadCounts && count + i1 < dataReceived.Length; i1++)
                {
                    dataReceived[count + i1] = outSideBufer[i1];
                }
            }
            // The sum covers bytes 0 to 253 of whatever was received, including any appended
            // second read.
            int CKSum = CreateCKSum();//校验和计算

            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
            }
            else if (dataReceived[254] != (CKSum % 256) || dataReceived[255] != (CKSum / 256))
            {
                // The stored sum is split as low byte then high byte; a sum of 30000 must appear
                // as 48 at offset 254 and 117 at offset 255.
                MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
            }
            else
            {
                SplitSetting();
                printer.ClosePort();
            }
        }

        /// <summary>
        /// Offsets used: PIN 20–23, density 34, code page 55, character set 56, paper mode 58, auto
        /// feed 83, reprint 100, reprint hint 113, glue value 114, heat 130–131, speed 132, pairing
        /// 162, Bluetooth name 199–214.
        /// </summary>
        private void SplitSetting()//数组分离到控件上
        {
/***************蓝牙部分开始*****************/
            //蓝牙名称
            byte[] BluetoothName = new byte[16];
            for (int i = 0; i < 16; i++)
            {
                BluetoothName[i] = dataReceived[199 + i];
            }
            // Encoding.Default turns unused zero bytes of the 16-byte field into NUL characters,
            // so the text keeps them at its end.
            txtBluetoothName.Text = Encoding.Default.GetString(BluetoothName);

            //蓝牙密码
            byte[] BT_PIN = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                BT_PIN[i] = dataReceived[20 + i];
            }
            txtPassword.Text = Encoding.Default.GetString(BT_PIN);

            //配对超时按钮
            chkSimplePairing.Checked = dataReceived[162] == 0x01;
/***************蓝牙部分结束*****************/
            //国际字符集
            if (dataReceived[56] < cmbInternatCharSet.Items.Count)
                cmbInternatCharSet.SelectedIndex = dataReceived[56];
            else
                cmbInternatCharSet.SelectedIndex = 0;
            //code page
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());

            // Any nonzero byte counts as enabled.
            if (dataReceived[83] == 0x00)
                rdoAutoFeedLabelDisable.Checked = true;
            else
                rdoAutoFeedLabelEnable.Checked = true;


            // A byte other than 0 or 1 changes neither radio button, so the default set in
            // InitializeComponent (enable checked) stays shown.
            if (dataReceived[100] == 0x00)
                rdoReprintDisable.Checked = true;
            else if (dataReceived[100] == 0x01)
                rdoReprintEnable.Checked = true;

            if (dataReceived[113] == 0x00)
                rdoPrintReprintHintD.Checked = true;
            else if (dataReceived[113] == 0x01)
                rdoPrintReprintHintE.Checked = true;

            //print density
            if (dataReceived[34] < cmbPrintDensity.Items.Count)
                cmbPrintDensity.SelectedIndex = dataReceived[34];
            else
                cmbPrintDensity.SelectedIndex = 0;

            //marker judger mode
            if (dataReceived[58] < cmbJudgePaperMode.Items.Count)
                cmbJudgePaperMode.SelectedIndex = dataReceived[58];
            else
                cmbJudgePaperMode.SelectedIndex = 0;

            //标签防粘值
            txtPreventGluePaper.Text = dataReceived[114].ToString();

            // Heat is a signed value spread over two bytes: byte 131 zero means byte 130 holds it
            // as is; otherwise byte 130 is a two's-complement low byte, so 0xFE gives -(255-254+1)
            // = -2. Speed byte 132 maps to list index value minus 2, so 2 selects the first item,
            // and out-of-range values fall back to item 0.
            if (dataReceived[131] == 0)
                cmbHeatAdjust.Text = dataReceived[130].ToString();
            else
                cmbHeatAdjust.Text = (-(255 - dataReceived[130] + 1)).ToString();

            //打印速度
            if (dataReceived[132] >= 2 && dataReceived[132] < cmbPrintSpeed.Items.Count + 2)
                cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
            else
                cmbPrintSpeed.SelectedIndex = 0;
        }
        /// <summary>
        /// The order is: check the PIN, open the port, fold the controls into dataReceived, refresh
        /// the checksum, then prefix the command and send.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool isWrited = false;


            // A PIN that is not exactly 4 characters after trimming stops the write before the
            // port is opened.
            if (txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }
            //BTNWriteType通讯方式不同
            byte[] BTNWriteType = new byte[] { 0x12, 0x63 };
            byte[] WriteType = new byte[] { 0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20};

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            int CKSum;
            byte[] SendWrite;
            try
            {
                // A failing parse inside ReplacePrintSetting throws out of this handler; the
                // finally block still closes the port.
                ReplacePrintSetting();
                CKSum = CreateCKSum();
                // The checksum must be recomputed after the edits, or the printer would receive a
                // sum that no longer matches bytes 0 to 253.
                dataReceived[254] = (byte)(CKSum % 256);
                dataReceived[255] = (byte)(CKSum / 256);
                // The buffer holds 270 bytes; this path sends 2 + 256 = 258 of them, and the other
                // path sends 6 + 256 + 2 = 264.
                SendWrite = new byte[0x0100 + 14];  //14为原先BTN加从机回写切换数据长度
                int i;
                if (GlobalConst.D31SBuyCarden_D31XCMD.Contains("," + printer.ModelName + ","))
                {     //BTN新通讯方式
                    SendWrite[0] = BTNWriteType[0];
                    SendWrite[1] = BTNWriteType[1];

                    for (i = 0; i < 0x0100; i++)
                    {
                        SendWrite[i + 2] = dataReceived[i];

                    }
                    isWrited = printer.WriteData(SendWrite, dataReceived.Length + BTNWriteType.Length);
                }
                else
                {    //非BTN老通讯方式
                    SendWrite[0] = WriteType[0];
                    SendWrite[1] = WriteType[1];
                    SendWrite[2] = WriteType[2];
                    SendWrite[3] = WriteType[3];
                    SendWrite[4] = WriteType[4];
                    SendWrite[5] = WriteType[5];
                    for (i = 0; i < 0x0100; i++)
                    {
                        SendWrite[i + 6] = dataReceived[i];

                    }
                    //如果串口模式强制采用从机回写，则首先发0x0d 0x0a 使系统回到数据接受状态
                    byte[] SendChAR = new byte[2] { 0x0D, 0x0A };
                    // CR LF goes right after the block, at offset 6 + 256 = 262.
                    Array.Copy(SendChAR, 0, SendWrite, dataReceived.Length + WriteType.Length, SendChAR.Length);
                    isWrited = printer.WriteData(SendWrite, (dataReceived.Length + WriteType.Length + SendChAR.Length));
                }
                // Only WriteData's return value decides which message is shown; on success the
                // form closes.
                if (isWrited == false)
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                else
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
                    this.Close();
                }
            }
            finally
            {
                if (printer.IsPortOpen)
                    printer.ClosePort();
            }
        }
        /// <summary>
        /// Reverses SplitSetting at the same offsets and also writes paper mode to byte 59. Text
        /// fields are truncated or zero-padded to their width, and the parses throw on text that is
        /// not a number in byte range.
        /// </summary>
        private void ReplacePrintSetting()
        {
            //保存蓝牙名称
            byte[] BluetoothName = Encoding.Default.GetBytes(txtBluetoothName.Text);
            int i;
            // A name of "ABC" fills bytes 199–201 and zeroes 202–214; a name over 16 bytes loses
            // its tail.
            for (i = 0; i < 16; i++)
            {
                if (i < BluetoothName.Length)
                {
                    dataReceived[199 + i] = BluetoothName[i];
                }
                else
                {
                    dataReceived[199 + i] = 0;
                }
            }

            //保存蓝牙密码
            byte[] BT_PIN = Encoding.Default.GetBytes(txtPassword.Text);
            for (i = 0; i < 4; i++)
            {
                if (i < BT_PIN.Length)
                {
                    dataReceived[20 + i] = BT_PIN[i];
                }
                else
                {
                    dataReceived[20 + i] = 0;
                }
            }

            //保存配对超时按钮状态
            dataReceived[162] = (byte)(chkSimplePairing.Checked ? 0x01 : 0x00);

            //保存打印密度
            dataReceived[34] = (byte)this.cmbPrintDensity.SelectedIndex;

            //前后打印机保存国际字符集
            dataReceived[56] = (byte)printer.GetInternetLanguageIndex(cmbInternatCharSet.Text);
            //前后打印机保存codepage
            dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            //选择切纸默认打开
            dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0x00 : 0x01);

            //judger mode for temp
            dataReceived[59] = (byte)this.cmbJudgePaperMode.SelectedIndex;
            //judger mode for real
            dataReceived[58] = (byte)this.cmbJudgePaperMode.SelectedIndex;

            //下载打印速度
            dataReceived[132] = byte.Parse(cmbPrintSpeed.Text);

            //标签防粘纸
            dataReceived[114] = byte.Parse(txtPreventGluePaper.Text);

            // Only a checked radio writes its byte; if neither is checked, the byte keeps the
            // value that was read.
            if (rdoReprintDisable.Checked)
                dataReceived[100] = 0x00;
            if (rdoReprintEnable.Checked)
                dataReceived[100] = 0x01;

            if (rdoPrintReprintHintD.Checked)
                dataReceived[113] = 0x00;
            if (rdoPrintReprintHintE.Checked)
                dataReceived[113] = 0x01;

            // Reverses the heat decode: -2 & 0xff gives 0xFE in byte 130, with 0xFF in byte 131
            // marking it negative.
            if (int.Parse(this.cmbHeatAdjust.Text) < 0)
            {
                dataReceived[130] = (byte)(int.Parse(this.cmbHeatAdjust.Text) & 0xff);
                dataReceived[131] = 0xff;
            }
            else
            {
                dataReceived[130] = byte.Parse(this.cmbHeatAdjust.Text);
                dataReceived[131] = 0;
            }

        }
        /// <summary>
        /// Plain int sum with no wraparound; its maximum of 254 × 255 = 64770 fits in 16 bits, so
        /// both CKSum / 256 and CKSum % 256 fit in a byte.
        /// </summary>
        private int CreateCKSum() //计算校验和
        {
            int i, iCKSum = 0;
            for (i = 0; i < 254; i++)
            {
                iCKSum += dataReceived[i];
            }
            return iCKSum;
        }

        /// <summary>
        /// Lets through only digits, '/' and backspace (8); setting Handled drops every other key.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != '/' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A box left empty or holding no whole number gets "0", and the glue-prevention value is
        /// kept to 0 to 255 so that the byte parse on write succeeds.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            // The glue box's key filter accepts '.', so a value such as "1.5" reaches this check
            // and is reset to "0".
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out _))
            {
                ((TextBox)sender).Text = "0";
            }
            else
            {
                if (sender == this.txtPreventGluePaper)
                {
                    if (int.Parse(this.txtPreventGluePaper.Text.Trim()) > 255)
                    {
                        this.txtPreventGluePaper.Text = "255";
                    }
                    if (int.Parse(this.txtPreventGluePaper.Text.Trim()) < 0)
                    {
                        this.txtPreventGluePaper.Text = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Digits, '.' and backspace only; InitializeComponent attaches this filter to both the
        /// glue box and the PIN box.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {

            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != '.' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Allows printable ASCII from 33 to 126, which excludes space, plus 127 and backspace; it
        /// filters typed keys in the Bluetooth name box.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {

            if ((e.KeyChar < 33 || e.KeyChar > 126) && e.KeyChar != 127 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of each list's items sets the index mapping that SplitSetting and
        /// ReplacePrintSetting use for density, paper mode and character set. The Load handler that
        /// starts the read is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_D31S));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoPrintReprintHintD = new System.Windows.Forms.RadioButton();
            this.rdoPrintReprintHintE = new System.Windows.Forms.RadioButton();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.lblHeatAdjust = new System.Windows.Forms.Label();
            this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbJudgePaperMode = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox8.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
            this.txtPreventGluePaper.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkSimplePairing);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtPassword);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtBluetoothName);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // chkSimplePairing
            // 
            resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumberBTN);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // grpAutoFeedLabel
            // 
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelDisable);
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelEnable);
            resources.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
            this.grpAutoFeedLabel.Name = "grpAutoFeedLabel";
            this.grpAutoFeedLabel.TabStop = false;
            // 
            // rdoAutoFeedLabelDisable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelDisable, "rdoAutoFeedLabelDisable");
            this.rdoAutoFeedLabelDisable.Name = "rdoAutoFeedLabelDisable";
            this.rdoAutoFeedLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoAutoFeedLabelEnable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelEnable, "rdoAutoFeedLabelEnable");
            this.rdoAutoFeedLabelEnable.Checked = true;
            this.rdoAutoFeedLabelEnable.Name = "rdoAutoFeedLabelEnable";
            this.rdoAutoFeedLabelEnable.TabStop = true;
            this.rdoAutoFeedLabelEnable.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lblPrintSpeed);
            this.groupBox7.Controls.Add(this.cmbPrintSpeed);
            this.groupBox7.Controls.Add(this.lblHeatAdjust);
            this.groupBox7.Controls.Add(this.cmbHeatAdjust);
            this.groupBox7.Controls.Add(this.cmbPrintDensity);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.cmbJudgePaperMode);
            this.groupBox7.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // lblPrintSpeed
            // 
            resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.Name = "lblPrintSpeed";
            // 
            // cmbPrintSpeed
            // 
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2")});
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // lblHeatAdjust
            // 
            resources.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
            this.lblHeatAdjust.Name = "lblHeatAdjust";
            // 
            // cmbHeatAdjust
            // 
            this.cmbHeatAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeatAdjust.FormattingEnabled = true;
            this.cmbHeatAdjust.Items.AddRange(new object[] {
            resources.GetString("cmbHeatAdjust.Items"),
            resources.GetString("cmbHeatAdjust.Items1"),
            resources.GetString("cmbHeatAdjust.Items2"),
            resources.GetString("cmbHeatAdjust.Items3"),
            resources.GetString("cmbHeatAdjust.Items4"),
            resources.GetString("cmbHeatAdjust.Items5"),
            resources.GetString("cmbHeatAdjust.Items6"),
            resources.GetString("cmbHeatAdjust.Items7"),
            resources.GetString("cmbHeatAdjust.Items8"),
            resources.GetString("cmbHeatAdjust.Items9"),
            resources.GetString("cmbHeatAdjust.Items10"),
            resources.GetString("cmbHeatAdjust.Items11"),
            resources.GetString("cmbHeatAdjust.Items12"),
            resources.GetString("cmbHeatAdjust.Items13"),
            resources.GetString("cmbHeatAdjust.Items14"),
            resources.GetString("cmbHeatAdjust.Items15"),
            resources.GetString("cmbHeatAdjust.Items16"),
            resources.GetString("cmbHeatAdjust.Items17"),
            resources.GetString("cmbHeatAdjust.Items18"),
            resources.GetString("cmbHeatAdjust.Items19"),
            resources.GetString("cmbHeatAdjust.Items20")});
            resources.ApplyResources(this.cmbHeatAdjust, "cmbHeatAdjust");
            this.cmbHeatAdjust.Name = "cmbHeatAdjust";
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
            resources.GetString("cmbPrintDensity.Items4"),
            resources.GetString("cmbPrintDensity.Items5"),
            resources.GetString("cmbPrintDensity.Items6"),
            resources.GetString("cmbPrintDensity.Items7"),
            resources.GetString("cmbPrintDensity.Items8"),
            resources.GetString("cmbPrintDensity.Items9"),
            resources.GetString("cmbPrintDensity.Items10"),
            resources.GetString("cmbPrintDensity.Items11"),
            resources.GetString("cmbPrintDensity.Items12"),
            resources.GetString("cmbPrintDensity.Items13"),
            resources.GetString("cmbPrintDensity.Items14"),
            resources.GetString("cmbPrintDensity.Items15")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cmbJudgePaperMode
            // 
            this.cmbJudgePaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgePaperMode.FormattingEnabled = true;
            this.cmbJudgePaperMode.Items.AddRange(new object[] {
            resources.GetString("cmbJudgePaperMode.Items"),
            resources.GetString("cmbJudgePaperMode.Items1")});
            resources.ApplyResources(this.cmbJudgePaperMode, "cmbJudgePaperMode");
            this.cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbCodepage);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbInternatCharSet);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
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
            // cmbInternatCharSet
            // 
            this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInternatCharSet.FormattingEnabled = true;
            this.cmbInternatCharSet.Items.AddRange(new object[] {
            resources.GetString("cmbInternatCharSet.Items"),
            resources.GetString("cmbInternatCharSet.Items1"),
            resources.GetString("cmbInternatCharSet.Items2"),
            resources.GetString("cmbInternatCharSet.Items3"),
            resources.GetString("cmbInternatCharSet.Items4"),
            resources.GetString("cmbInternatCharSet.Items5"),
            resources.GetString("cmbInternatCharSet.Items6"),
            resources.GetString("cmbInternatCharSet.Items7"),
            resources.GetString("cmbInternatCharSet.Items8"),
            resources.GetString("cmbInternatCharSet.Items9"),
            resources.GetString("cmbInternatCharSet.Items10"),
            resources.GetString("cmbInternatCharSet.Items11"),
            resources.GetString("cmbInternatCharSet.Items12"),
            resources.GetString("cmbInternatCharSet.Items13"),
            resources.GetString("cmbInternatCharSet.Items14"),
            resources.GetString("cmbInternatCharSet.Items15")});
            resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // FormSetting_D31S
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtPreventGluePaper);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.grpAutoFeedLabel);
            this.Controls.Add(this.gpbReprint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_D31S";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
