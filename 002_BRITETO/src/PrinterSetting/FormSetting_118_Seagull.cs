/*
 * Reads a printer's 256-byte settings block, shows selected bytes in the controls, and writes the
 * edited block back. SetPrinter must run before the form loads, because the Load handler and every
 * port call use the stored printer. On load, ReadSettings sends a read command for the chosen
 * protocol, checks the reply's marker byte and checksum, and SplitSetting maps bytes to controls.
 * On write, ReplacePrintSetting copies control values back into the same buffer, the checksum is
 * recomputed, and the block is sent with a command prefix. Because read and write share one
 * buffer, bytes no control edits go back to the printer exactly as they were read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;
using System.IO.Ports;
using System.Threading;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_118_Seagull : Form
    {
        /// <summary>
        /// Shared settings block: bytes 0..253 are summed for the checksum, and byte 254 (low) and
        /// byte 255 (high) hold it. The whole buffer is sent on write.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        /// <summary>
        /// Selects which read and write command bytes are used; the caller may set it before the
        /// form loads.
        /// </summary>
        public int WhichProtocol = ESC_PROTOCOL;
        public bool IsFactory = false;
        private BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// iPreventGluePaperVer is set in FormSetting_Load and compared with iVersionValue in
        /// InitControls. iVersionValue is only read from the printer for TSPL and otherwise keeps
        /// its earlier value, initially 0.
        /// </summary>
        private int iVersionValue, iPreventGluePaperVer, iCC, iCurPosi;
        /// <summary>
        /// 11.8 dots per mm matches 300 dpi (300 / 25.4); 8 matches about 203 dpi.
        /// </summary>
        private float DotPerMM;
        /// <summary>
        /// Counts write clicks; from the second click on, the protocol is asked from the printer
        /// again before sending.
        /// </summary>
        private int intSettingCount = 0;
        private string PrinterName = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton rdoPrintDes2;
        private System.Windows.Forms.RadioButton rdoPrintDes1;
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
        private System.Windows.Forms.RadioButton rdoPrintDes3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoPrintDes5;
        private System.Windows.Forms.RadioButton rdoPrintDes4;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cmbPaperType;
        private System.Windows.Forms.Label lblJudgePaperMode;
        private System.Windows.Forms.GroupBox gpbOther;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPreventGluePaper;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintD;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintE;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.GroupBox gpbSelectSmallLabel;
        private System.Windows.Forms.RadioButton rdoSmallLabelDisable;
        private System.Windows.Forms.RadioButton rdoSmallLabelEnable;
        private System.Windows.Forms.GroupBox gpbReprint;
        private System.Windows.Forms.RadioButton rdoReprintDisable;
        private System.Windows.Forms.RadioButton rdoReprintEnable;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lblPrintSpeed;
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.Label lblHeatAdjust;
        private System.Windows.Forms.ComboBox cmbHeatAdjust;
        
        public FormSetting_118_Seagull()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Caches the model name, which the Load handler uses for the DPI lookup.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            printer = print;
            PrinterName = printer.ModelName;
        }
        #region CommonControl
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The speed list is filled before ReadSettings because SplitSetting checks byte 132
        /// against cmbPrintSpeed.Items.Count.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            iPreventGluePaperVer = 102;
            iCC = 123;
            printer.FillIPSToCombox(cmbPrintSpeed);
            // The name is wrapped in commas so it matches only a whole entry of a comma-separated
            // list, not part of a longer model name.
            DotPerMM = GlobalConst.DPI300.Contains("," + PrinterName + ",") ? (float)11.8 : (float)8;
            ReadSettings();
        }
        #endregion
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Opens the port and, for TSPL, reads the firmware version. At or above the threshold it
        /// enables the glue-paper and reprint-hint controls and disables groupBox2; below it, the
        /// reverse, and it also disables groupBox4.
        /// </summary>
        private void InitControls()
        {
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }
            if(TSPL_PROTOCOL==WhichProtocol) iVersionValue = printer.CheckVersionTSPL();
            if (iVersionValue >= iPreventGluePaperVer)
            {
                label5.Enabled = true;
                label6.Enabled = true;
                txtPreventGluePaper.Enabled = true;
                groupBox8.Enabled = true;
                rdoPrintReprintHintE.Enabled = true;
                rdoPrintReprintHintD.Enabled = true;
                groupBox2.Enabled = false;
            }
            else
            {
                label5.Enabled = false;
                label6.Enabled = false;
                txtPreventGluePaper.Enabled = false;
                groupBox8.Enabled = false;
                rdoPrintReprintHintE.Enabled = false;
                rdoPrintReprintHintD.Enabled = false;
                groupBox2.Enabled = true;
                groupBox4.Enabled = false;
            }
        }

        /// <summary>
        /// The connection failure closes the form. A missing 'x' marker or a checksum mismatch also
        /// closes the form after closing the port.
        /// </summary>
        private void ReadSettings()
        {
            int dataReceivedLength = 0;
            byte[] received = new byte[256];
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }
            // The TSPL read command is ASCII text ending in a newline; the write command in
            // btnWrite_Click differs only in its fifth byte and ending.
            byte[] writeReadCMD_TSPL = new byte[6] { (byte)'Z', (byte)'Z', (byte)'Z', (byte)'C', (byte)'R', (byte)'\n' };
            byte[] writeReadCMD_ESC = new byte[2] { 0x12, (byte)'b' };
            if(TSPL_PROTOCOL==WhichProtocol) printer.WriteData(writeReadCMD_TSPL, 6);
            else printer.WriteData(writeReadCMD_ESC, 2);
            // Waits before reading, longer over TCP/IP, so the reply has time to arrive.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            #region receiveData
            dataReceivedLength = printer.ReadData(ref dataReceived, 0, 256, 5);
            Thread.Sleep(100);
            // Two zero bytes at the end and a short count suggest the reply came in pieces. A
            // second read is appended after the received bytes and bounded by the buffer length.
            // For example, 200 bytes then 56 fills indexes 200..255.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && dataReceivedLength != 256)
            {
                byte[] received2 = new byte[256];

                int byteReceived2 = printer.ReadData(ref received2, 0, 256, 5);
                for (int i = 0; i < byteReceived2 && dataReceivedLength + i < dataReceived.Length; i++)
                {
                    dataReceived[dataReceivedLength + i] = received2[i];
                }
            }
            #endregion
            int CheckSum = CreateCKSum();
            if (dataReceived[0] != 'x')
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
            }
            else if (dataReceived[dataReceived.Length - 2] != CheckSum % 256 ||
                dataReceived[dataReceived.Length - 1] != CheckSum / 256)
            {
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
        /// Byte offsets: 58 paper type, 83 auto feed, 100 reprint, 101 small label, 113 reprint
        /// hint, 114 glue value, 34 density, 130/131 heat, 132 speed.
        /// </summary>
        private void SplitSetting()
        {
            // An out-of-range paper type falls back to the first item.
            if (dataReceived[58] < cmbPaperType.Items.Count)
                cmbPaperType.SelectedIndex = dataReceived[58];
            else
                cmbPaperType.SelectedIndex = 0;
            // A value above 1 disables the group, so ReplacePrintSetting leaves byte 83 as read.
            if (dataReceived[83] > 1)
                grpAutoFeedLabel.Enabled = false;
            else
            {
                grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == 0)
                    rdoAutoFeedLabelDisable.Checked = true;
                else if (dataReceived[83] == 1)
                    rdoAutoFeedLabelEnable.Checked = true;
            }
            if (dataReceived[100] == 0)
                rdoReprintDisable.Checked = true;
            else if (dataReceived[100] == 1)
                rdoReprintEnable.Checked = true;
            // Byte 101 is shown only for models in the small-label list; the same test guards the
            // write.
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                if (dataReceived[101] == 0)
                    rdoSmallLabelDisable.Checked = true;
                else if (dataReceived[101] == 1)
                    rdoSmallLabelEnable.Checked = true;
            }
            if (dataReceived[113] == 1)
                rdoPrintReprintHintE.Checked = true;
            else if (dataReceived[113] == 0)
                rdoPrintReprintHintD.Checked = true;
            txtPreventGluePaper.Text = dataReceived[114].ToString();

            cmbPrintDensity.SelectedIndex = dataReceived[34];
            // Byte 131 is a sign flag. When it is non-zero, byte 130 is a two's-complement low
            // byte: 251 gives -((255 - 251) + 1) = -5.
            if (dataReceived[131] == 0)
                cmbHeatAdjust.Text = dataReceived[130].ToString();
            else
                cmbHeatAdjust.Text = (-((255 - dataReceived[130]) + 1)).ToString();
            // Speed is stored as index plus 2, so byte 4 selects index 2. Values outside
            // 2..Count+1 select the first item.
            if (dataReceived[132] >= 2 && dataReceived[132] < cmbPrintSpeed.Items.Count + 2)
                cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
            else
                cmbPrintSpeed.SelectedIndex = 0;
        }
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool bRet = false;
            intSettingCount++;
            if(intSettingCount>1) WhichProtocol = printer.IsESCProtocol();
            byte[] escWrite = new byte[2] { 0x12, (byte)'c' };
            byte[] tsplWrite = new byte[] { (byte)'Z', (byte)'Z', (byte)'Z', (byte)'C', (byte)'W', (byte)' ' };

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            try
            {
                // The controls are copied into the buffer before the checksum, so the checksum
                // covers the new values.
                ReplacePrintSetting();

                int CheckSum = CreateCKSum();
                dataReceived[dataReceived.Length - 2] = (byte)(CheckSum % 256);
                dataReceived[dataReceived.Length - 1] = (byte)(CheckSum / 256);
            
                #region writeData
                // 270 bytes holds the longest frame: a 6-byte prefix, 256 data bytes and 2 CRLF
                // bytes, 264 in total.
                byte[] aWrite = new byte[270];
                if (ESC_PROTOCOL==WhichProtocol)
                {
                    aWrite[0] = escWrite[0];
                    aWrite[1] = escWrite[1];
                    for (int i = 0; i < 256; i++)
                    {
                        aWrite[i + 2] = dataReceived[i];
                    }
                    // The ESC frame is the 2-byte prefix plus the block, 258 bytes.
                    bRet = printer.WriteData(aWrite, dataReceived.Length + escWrite.Length);
                }
                if (TSPL_PROTOCOL==WhichProtocol)
                {
                    aWrite[0] = tsplWrite[0];
                    aWrite[1] = tsplWrite[1];
                    aWrite[2] = tsplWrite[2];
                    aWrite[3] = tsplWrite[3];
                    aWrite[4] = tsplWrite[4];
                    aWrite[5] = tsplWrite[5];
                    for (int i = 0; i < 256; i++)
                    {
                        aWrite[i + 6] = dataReceived[i];
                    }
                    byte[] CRLFcs = new byte[2] {0x0D,0x0A};
                    // CR LF goes at indexes 262..263, after the prefix and the block.
                    Array.Copy(CRLFcs, 0, aWrite, dataReceived.Length + tsplWrite.Length , CRLFcs.Length);
                    bRet = printer.WriteData(aWrite, dataReceived.Length + tsplWrite.Length+CRLFcs.Length);
                }
                if (!bRet)
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                else
                {

                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
                }
            }
            finally
            {
                // Runs even when parsing in ReplacePrintSetting throws, so the port is not left
                // open.
                if (printer.IsPortOpen)
                    printer.ClosePort();
            }
            #endregion
        }

        /// <summary>
        /// Inverse of SplitSetting. Bytes whose controls are disabled or not shown keep their read
        /// values.
        /// </summary>
        private void ReplacePrintSetting()
        {
            dataReceived[58] = (byte)cmbPaperType.SelectedIndex;
            if (grpAutoFeedLabel.Enabled)
                dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked == true ? 0 : 1);
            if (rdoReprintDisable.Checked)
                dataReceived[100] = 0;
            if (rdoReprintEnable.Checked)
                dataReceived[100] = 1;
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                if (rdoSmallLabelDisable.Checked)
                    dataReceived[101] = 0;
                if (rdoSmallLabelEnable.Checked)
                    dataReceived[101] = 1;
            }
            if (rdoPrintReprintHintE.Checked)
                dataReceived[113] = (1);
            if (rdoPrintReprintHintD.Checked)
                dataReceived[113] = (0);
            // CheckValue keeps this text between 0 and 255 when the box loses focus, so the byte
            // cast keeps its value.
            dataReceived[114] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);

            dataReceived[34] = (byte)cmbPrintDensity.SelectedIndex;
            // Byte 132 takes the numeric text of the selected speed item.
            dataReceived[132] = byte.Parse(cmbPrintSpeed.Text);
            // A negative heat value is stored as its low byte with flag 0xff: -5 & 0xff = 251,
            // which SplitSetting turns back into -5.
            if (int.Parse(cmbHeatAdjust.Text) >= 0)
            {
                dataReceived[130] = byte.Parse(cmbHeatAdjust.Text);
                dataReceived[131] = 0;
            }
            else
            {
                dataReceived[130] = (byte)((int.Parse(cmbHeatAdjust.Text)) & 0xff);
                dataReceived[131] = 0xff;
            }
        }

        /// <summary>
        /// Plain sum of bytes 0..253. The maximum, 254 * 255 = 64770, fits in the two checksum
        /// bytes.
        /// </summary>
        private int CreateCKSum()
        {
            int SumValue = 0;
            for (int i = 0; i < 254; i++)
            {
                SumValue = SumValue + dataReceived[i];
            }
            return SumValue;
        }
        /// <summary>
        /// Lets only digits, backspace (8) and delete (127) reach the text box.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 127 && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// On leaving the box, empty text becomes "0" and values above 255 become "255".
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            if (sender == txtPreventGluePaper)
            {
                if (int.Parse(txtPreventGluePaper.Text.Trim()) > 255)
                    txtPreventGluePaper.Text = "255";
                if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0)
                    txtPreventGluePaper.Text = "0";
            }
        }
        /// <summary>
        /// Wired to the CheckedChanged events of both reprint and both small-label radio buttons.
        /// </summary>
        private void EnableRePrint(object sender, EventArgs e)
        {
            // The reprint-hint options only apply when reprint is on and small-label mode is off;
            // otherwise the hint is cleared (hint D).
            groupBox8.Enabled=(rdoReprintEnable.Checked && rdoSmallLabelDisable.Checked);
            if (!groupBox8.Enabled) rdoPrintReprintHintD.Checked = true;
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
        /// Control texts, layouts and combo items come from the form's resources. The Load, the two
        /// button Click handlers and the radio CheckedChanged handlers are hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_118_Seagull));
            this.rdoPrintDes2 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes1 = new System.Windows.Forms.RadioButton();
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes3 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoPrintDes5 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes4 = new System.Windows.Forms.RadioButton();
            this.btnWrite = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoPrintReprintHintD = new System.Windows.Forms.RadioButton();
            this.rdoPrintReprintHintE = new System.Windows.Forms.RadioButton();
            this.gpbSelectSmallLabel = new System.Windows.Forms.GroupBox();
            this.rdoSmallLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoSmallLabelEnable = new System.Windows.Forms.RadioButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.gpbOther = new System.Windows.Forms.GroupBox();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.lblHeatAdjust = new System.Windows.Forms.Label();
            this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblJudgePaperMode = new System.Windows.Forms.Label();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gpbSelectSmallLabel.SuspendLayout();
            this.gpbOther.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdoPrintDes2
            // 
            resources.ApplyResources(this.rdoPrintDes2, "rdoPrintDes2");
            this.rdoPrintDes2.Checked = true;
            this.rdoPrintDes2.Name = "rdoPrintDes2";
            this.rdoPrintDes2.TabStop = true;
            this.rdoPrintDes2.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes1
            // 
            resources.ApplyResources(this.rdoPrintDes1, "rdoPrintDes1");
            this.rdoPrintDes1.Name = "rdoPrintDes1";
            this.rdoPrintDes1.UseVisualStyleBackColor = true;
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
            // rdoPrintDes3
            // 
            resources.ApplyResources(this.rdoPrintDes3, "rdoPrintDes3");
            this.rdoPrintDes3.Name = "rdoPrintDes3";
            this.rdoPrintDes3.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoPrintDes5);
            this.groupBox2.Controls.Add(this.rdoPrintDes4);
            this.groupBox2.Controls.Add(this.rdoPrintDes3);
            this.groupBox2.Controls.Add(this.rdoPrintDes2);
            this.groupBox2.Controls.Add(this.rdoPrintDes1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // rdoPrintDes5
            // 
            resources.ApplyResources(this.rdoPrintDes5, "rdoPrintDes5");
            this.rdoPrintDes5.Name = "rdoPrintDes5";
            this.rdoPrintDes5.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes4
            // 
            resources.ApplyResources(this.rdoPrintDes4, "rdoPrintDes4");
            this.rdoPrintDes4.Name = "rdoPrintDes4";
            this.rdoPrintDes4.UseVisualStyleBackColor = true;
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox2);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.gpbSelectSmallLabel);
            this.groupBox7.Controls.Add(this.btnWrite);
            this.groupBox7.Controls.Add(this.btnClose);
            this.groupBox7.Controls.Add(this.gpbOther);
            this.groupBox7.Controls.Add(this.gpbReprint);
            this.groupBox7.Controls.Add(this.groupBox4);
            this.groupBox7.Controls.Add(this.grpAutoFeedLabel);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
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
            // gpbSelectSmallLabel
            // 
            this.gpbSelectSmallLabel.Controls.Add(this.rdoSmallLabelDisable);
            this.gpbSelectSmallLabel.Controls.Add(this.rdoSmallLabelEnable);
            resources.ApplyResources(this.gpbSelectSmallLabel, "gpbSelectSmallLabel");
            this.gpbSelectSmallLabel.Name = "gpbSelectSmallLabel";
            this.gpbSelectSmallLabel.TabStop = false;
            // 
            // rdoSmallLabelDisable
            // 
            resources.ApplyResources(this.rdoSmallLabelDisable, "rdoSmallLabelDisable");
            this.rdoSmallLabelDisable.Checked = true;
            this.rdoSmallLabelDisable.Name = "rdoSmallLabelDisable";
            this.rdoSmallLabelDisable.TabStop = true;
            this.rdoSmallLabelDisable.UseVisualStyleBackColor = true;
            this.rdoSmallLabelDisable.CheckedChanged += new System.EventHandler(this.EnableRePrint);
            // 
            // rdoSmallLabelEnable
            // 
            resources.ApplyResources(this.rdoSmallLabelEnable, "rdoSmallLabelEnable");
            this.rdoSmallLabelEnable.Name = "rdoSmallLabelEnable";
            this.rdoSmallLabelEnable.UseVisualStyleBackColor = true;
            this.rdoSmallLabelEnable.CheckedChanged += new System.EventHandler(this.EnableRePrint);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gpbOther
            // 
            this.gpbOther.Controls.Add(this.lblPrintSpeed);
            this.gpbOther.Controls.Add(this.cmbPrintSpeed);
            this.gpbOther.Controls.Add(this.lblHeatAdjust);
            this.gpbOther.Controls.Add(this.cmbHeatAdjust);
            this.gpbOther.Controls.Add(this.label5);
            this.gpbOther.Controls.Add(this.txtPreventGluePaper);
            this.gpbOther.Controls.Add(this.label6);
            this.gpbOther.Controls.Add(this.lblJudgePaperMode);
            this.gpbOther.Controls.Add(this.cmbPaperType);
            resources.ApplyResources(this.gpbOther, "gpbOther");
            this.gpbOther.Name = "gpbOther";
            this.gpbOther.TabStop = false;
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
            resources.GetString("cmbPrintSpeed.Items2"),
            resources.GetString("cmbPrintSpeed.Items3")});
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
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPreventGluePaper.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblJudgePaperMode
            // 
            resources.ApplyResources(this.lblJudgePaperMode, "lblJudgePaperMode");
            this.lblJudgePaperMode.Name = "lblJudgePaperMode";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2")});
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.Name = "cmbPaperType";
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
            this.rdoReprintDisable.CheckedChanged += new System.EventHandler(this.EnableRePrint);
            // 
            // rdoReprintEnable
            // 
            resources.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
            this.rdoReprintEnable.Checked = true;
            this.rdoReprintEnable.Name = "rdoReprintEnable";
            this.rdoReprintEnable.TabStop = true;
            this.rdoReprintEnable.UseVisualStyleBackColor = true;
            this.rdoReprintEnable.CheckedChanged += new System.EventHandler(this.EnableRePrint);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.cmbPrintDensity);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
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
            // FormSetting_118_Seagull
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_118_Seagull";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gpbSelectSmallLabel.ResumeLayout(false);
            this.gpbSelectSmallLabel.PerformLayout();
            this.gpbOther.ResumeLayout(false);
            this.gpbOther.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
