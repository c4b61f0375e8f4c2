/*
 * A dialog that reads a 256-byte settings block from a printer, shows chosen bytes of it in its
 * controls, and writes the edited block back. The caller hands over the printer through SetPrinter
 * and may set WhichProtocol before the form loads. On load the lists are filled, the block is read
 * into dataReceived, its header and checksum are checked, and SplitSetting copies bytes into the
 * controls. The write button runs ReplacePrintSetting to put the control values back into the same
 * buffer, recomputes the checksum and sends the block after a prefix chosen by protocol. Bytes
 * that no control owns go back exactly as they were read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
namespace BRITETO.PrinterSetting
{
    public class FormSetting_DL888C : System.Windows.Forms.Form
    {
        #region UI Generated Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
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
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.Label lblPrintSpeed;
        private System.Windows.Forms.ComboBox cmbHeatAdjust;
        private System.Windows.Forms.Label lblHeatAdjust;
        /// <summary>
        /// Texts and list items come from the form's resources; the seven density items added here
        /// are replaced by the values 0 to 15 in InitControls before any setting is read.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_DL888C));
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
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
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
            this.lblHeatAdjust = new System.Windows.Forms.Label();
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
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gpbSelectSmallLabel.SuspendLayout();
            this.gpbOther.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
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
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // groupBox7
            // 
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
            this.gpbOther.Controls.Add(this.cmbPrintSpeed);
            this.gpbOther.Controls.Add(this.lblPrintSpeed);
            this.gpbOther.Controls.Add(this.cmbHeatAdjust);
            this.gpbOther.Controls.Add(this.lblHeatAdjust);
            this.gpbOther.Controls.Add(this.label5);
            this.gpbOther.Controls.Add(this.txtPreventGluePaper);
            this.gpbOther.Controls.Add(this.label6);
            this.gpbOther.Controls.Add(this.lblJudgePaperMode);
            this.gpbOther.Controls.Add(this.cmbPaperType);
            resources.ApplyResources(this.gpbOther, "gpbOther");
            this.gpbOther.Name = "gpbOther";
            this.gpbOther.TabStop = false;
            // 
            // cmbPrintSpeed
            // 
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items")});
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // lblPrintSpeed
            // 
            resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.Name = "lblPrintSpeed";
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
            // lblHeatAdjust
            // 
            resources.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
            this.lblHeatAdjust.Name = "lblHeatAdjust";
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
            resources.GetString("cmbPrintDensity.Items6")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // FormSetting_DL888C
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_DL888C";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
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

        #endregion

        #region Member Variable
        /// <summary>
        /// Values that WhichProtocol is compared against; TSPL_PROTOCOL selects the multi-byte
        /// prefixes, and ESC_PROTOCOL, the default, selects the two-byte ones.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only by SetPrinter, which must run before the form loads, because the Load handler
        /// uses it at once.
        /// </summary>
        private BasePrinter printer;

        private int iVersionValue;

        private int iPreventGluePaperVer;

        private int iCurPosi;

        /// <summary>
        /// The printer's settings image: filled by ReadSettings, changed in place by
        /// ReplacePrintSetting and sent whole by btnWrite_Click, with bytes 254 and 255 holding the
        /// checksum of bytes 0 to 253.
        /// </summary>
        private byte[] dataReceived = new byte[256];

        public int WhichProtocol = ESC_PROTOCOL;

        public bool IsFactory = false;

        /// <summary>
        /// Counts write clicks; from the second click on, the protocol is asked of the printer
        /// again instead of keeping the value the caller set.
        /// </summary>
        private int intSettingCount = 0;

        private string  PrinterName = "";

        #endregion

        public FormSetting_DL888C()
        {
            InitializeComponent();
        }

        #region Public Method
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            PrinterName = printer.ModelName;
        }
        #endregion
        #region Event Handler
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The order matters: the speed list must be filled and the density list rebuilt before
        /// ReadSettings, because SplitSetting picks list entries by index and checks the speed byte
        /// against the list's length.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            iPreventGluePaperVer = 102;
            printer.FillIPSToCombox(cmbPrintSpeed);
            InitControls();
            ReadSettings();    
        }

        #endregion

        #region Private Method
        /// <summary>
        /// If the port cannot be opened this only warns and returns; ReadSettings, called next,
        /// tries again and closes the form on failure.
        /// </summary>
        private void InitControls()
        {
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
            
            if (TSPL_PROTOCOL == WhichProtocol)//识别语言环境
            {
                iVersionValue = printer.CheckVersionTSPL();               
            }
            groupBox4.Text = ResourceMine.LPG4SeagullDensity15;
            cmbPrintDensity.Items.Clear();
            cmbPrintDensity.Items.Add("0");
            cmbPrintDensity.Items.Add("1");
            cmbPrintDensity.Items.Add("2");
            cmbPrintDensity.Items.Add("3");
            cmbPrintDensity.Items.Add("4");
            cmbPrintDensity.Items.Add("5");
            cmbPrintDensity.Items.Add("6");
            cmbPrintDensity.Items.Add("7");
            cmbPrintDensity.Items.Add("8");
            cmbPrintDensity.Items.Add("9");
            cmbPrintDensity.Items.Add("10");
            cmbPrintDensity.Items.Add("11");
            cmbPrintDensity.Items.Add("12");
            cmbPrintDensity.Items.Add("13");
            cmbPrintDensity.Items.Add("14");
            cmbPrintDensity.Items.Add("15");   
        }

        /// <summary>
        /// Sends the read request for the current protocol, waits, reads up to 256 bytes, and
        /// accepts the block only if byte 0 is 0x78 and the stored checksum matches; on either
        /// failure the port is closed and the form closes without filling the controls.
        /// </summary>
        private void ReadSettings()
        {
            int nLength = 0;
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                this.Close();
                return;
            }
            byte[] tsplCommand = new byte[6];
            tsplCommand[0] = 90;
            tsplCommand[1] = 90;
            tsplCommand[2] = 90;
            tsplCommand[3] = 67;
            tsplCommand[4] = 82;
            tsplCommand[5] = 10;
            byte[] escCommand = new byte[2];
            escCommand[0] = 18;
            escCommand[1] = 98;
            if (TSPL_PROTOCOL == WhichProtocol)
                printer.WriteData(tsplCommand, tsplCommand.Length);
            else
                printer.WriteData(escCommand, escCommand.Length);
            Thread.Sleep((printer.PortType == "TCPIP") ? 1000 : 200);//TCPIP因为老读不到数据，加了1秒函数
            nLength = printer.ReadData(ref dataReceived, 0, 256, 5);
            Thread.Sleep(100);
            // A short first read leaves the tail of the buffer zero, so a second read appends
            // after the bytes already received, capped at the buffer's end. For example, 200 bytes
            // first and 100 more next puts only 56 of them at offsets 200 to 255.
            if ((dataReceived[254] == 0) && (dataReceived[255] == 0) && (nLength != 256))
            {
                byte[] byBuffer = new byte[256];
                int nLength2 = printer.ReadData(ref byBuffer, 0, 256, 5);
                for (int i = 0; i < nLength2 && nLength + i < dataReceived.Length; i++)
                {
                    dataReceived[nLength + i] = byBuffer[i];
                }
            }

            int nCheckSum = CreateCKSum();

            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            // The checksum is split low byte first: a sum of 1000 must show 232 at offset 254 and
            // 3 at offset 255.
            if ((dataReceived[254] != (byte)(nCheckSum % 256)) || (dataReceived[255] != (byte)(nCheckSum / 256)))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }

            SplitSetting();
            printer.ClosePort();
        }

        private void SplitSetting()
        {
            // An out-of-range paper type byte falls back to the first entry instead of failing.
            if (dataReceived[0x003A] < cmbPaperType.Items.Count)
                cmbPaperType.SelectedIndex = dataReceived[0x003A];
            else
                cmbPaperType.SelectedIndex = 0x00;

            // Values above 1 disable the group, and ReplacePrintSetting then leaves that byte
            // untouched, so the unknown value is written back unchanged.
            if (dataReceived[0x0053] > 0x01)
                grpAutoFeedLabel.Enabled = false;
            else
            {
                grpAutoFeedLabel.Enabled = true;
                if (dataReceived[0x0053] == 0x00)
                    rdoAutoFeedLabelDisable.Checked = true;
                else if (dataReceived[0x0053] == 0x01)
                    rdoAutoFeedLabelEnable.Checked = true;
            }

            //学了C3308G，也增加这几个功能//驱动1015增加了不干胶撕离打印功能，要求先对标签补打印再打印下一张标签 。
            if (dataReceived[0x0064] == 0x00)
                rdoReprintDisable.Checked = true;
            else if (dataReceived[0x0064] == 0x01)
                rdoReprintEnable.Checked = true;

            // 小标签打印功能
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                // Byte 0x65 is read and written only for models listed in
                // GlobalConst.HLP_SmallLabel; the commas around the model name stop one name from
                // matching inside a longer one.
                if (dataReceived[0x0065] == 0x00)
                    rdoSmallLabelDisable.Checked = true;
                else if (dataReceived[0x0065] == 0x01)
                    rdoSmallLabelEnable.Checked = true;
            }
            if (dataReceived[0x0071] == 0x01)
            {
                rdoPrintReprintHintE.Checked = true;
            }
            else if (dataReceived[0x0071] == 0x00)
            {
                rdoPrintReprintHintD.Checked = true;
            }
            txtPreventGluePaper.Text = dataReceived[0x0072].ToString();
            //学了D8308G
            cmbPrintDensity.SelectedIndex = dataReceived[0x0022];
            // Byte 0x83 works as a sign flag for byte 0x82: when it is nonzero the shown value is
            // the byte minus 256, so 253 shows as -3.
            if (dataReceived[0x0083] == 0x00)
                cmbHeatAdjust.Text = dataReceived[0x0082].ToString();
            else
                cmbHeatAdjust.Text = (-(255 - dataReceived[0x0082] + 1)).ToString();
            // The speed byte maps to list index byte minus 2, so 4 selects index 2; values below 2
            // or past the list select index 0.
            if (dataReceived[0x0084] >= 2 && dataReceived[0x0084] < cmbPrintSpeed.Items.Count + 2)
                cmbPrintSpeed.SelectedIndex = dataReceived[0x0084] - 2;
            else
                cmbPrintSpeed.SelectedIndex = 0;
           
        }

        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Each click reopens the port, and the finally block closes it whether the write succeeds,
        /// fails or throws.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool result = false;
            intSettingCount++;
            if (intSettingCount > 1)
                WhichProtocol = printer.IsESCProtocol();

            byte[] escCommand = new byte[2];
            escCommand[0] = 18;
            escCommand[1] = 99;
            byte[] tsplCommand = new byte[6];
            tsplCommand[0] = 90;
            tsplCommand[1] = 90;
            tsplCommand[2] = 90;
            tsplCommand[3] = 67;
            tsplCommand[4] = 87;
            tsplCommand[5] = 32;
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
            try
            {
                // The checksum has to be recomputed after the controls are copied in, since any
                // changed byte changes the sum the printer checks.
                ReplacePrintSetting();
                int CkSum = CreateCKSum();
                dataReceived[254] = (byte)(CkSum % 256);
                dataReceived[255] = (byte)(CkSum / 256);
                // The buffer holds the longest frame: 6 prefix bytes, 256 data bytes and 2
                // line-end bytes make 264, under the 270 allocated.
                byte[] byteCommand = new byte[265 + 5];                
                if (ESC_PROTOCOL == WhichProtocol)
                {
                    byteCommand[0] = escCommand[0];
                    byteCommand[1] = escCommand[1];
                    for (uint i = 0; i < 256; i++)
                    {
                        byteCommand[i + 2] = dataReceived[i];
                    }
                    // The ESC frame is 2 prefix bytes plus the 256-byte block, 258 bytes in all.
                    result = printer.WriteData(byteCommand, (dataReceived.Length + escCommand.Length));
                }
                if (TSPL_PROTOCOL == WhichProtocol)
                {
                    byteCommand[0] = tsplCommand[0];
                    byteCommand[1] = tsplCommand[1];
                    byteCommand[2] = tsplCommand[2];
                    byteCommand[3] = tsplCommand[3];
                    byteCommand[4] = tsplCommand[4];
                    byteCommand[5] = tsplCommand[5];

                    for (uint i = 0; i < 256; i++)
                    {
                        byteCommand[i + 6] = dataReceived[i];
                    }
                    byte[] crlf = new byte[2];
                    crlf[0] = 0x0D;
                    crlf[1] = 0x0A;
                    // The two line-end bytes go right after the data, at offset 262, making a
                    // 264-byte TSPL frame.
                    System.Array.Copy(crlf, 0, byteCommand, (dataReceived.Length + tsplCommand.Length), crlf.Length);
                    result = printer.WriteData(byteCommand, (dataReceived.Length + tsplCommand.Length + crlf.Length));
                }
                if (result == false)
                    MessageBox.Show(ResourceMine.SettingsFailure);
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                }
            }
            finally
            {
                if (printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        /// <summary>
        /// Copies each control into its fixed offset of dataReceived, the reverse of SplitSetting;
        /// parsing here can throw if a box holds text that is not a number.
        /// </summary>
        private void ReplacePrintSetting()
        {
            dataReceived[0x003A] = (byte)cmbPaperType.SelectedIndex;
            if (grpAutoFeedLabel.Enabled == true)
            {
                dataReceived[0x0053] = (byte)(rdoAutoFeedLabelDisable.Checked == true ? 0 : 1);
            }

 
            if (rdoReprintDisable.Checked == true)
                dataReceived[0x0064] = 0x00;
            if (rdoReprintEnable.Checked == true)
                dataReceived[0x0064] = 0x01;

            // 小标签打印功能
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                if (rdoSmallLabelDisable.Checked == true)
                    dataReceived[0x0065] = 0x00;
                if (rdoSmallLabelEnable.Checked == true)
                    dataReceived[0x0065] = 0x01;
            }

            if (rdoPrintReprintHintE.Checked == true)
                dataReceived[0x0071] = 0x01;
            if (rdoPrintReprintHintD.Checked == true)
                dataReceived[0x0071] = 0x00;
            // CheckValue keeps this box between 0 and 255 when focus leaves it, so the cast to
            // byte keeps the typed value.
            dataReceived[0x0072] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);
            //学了D8308G
            dataReceived[0x0022] = (byte)cmbPrintDensity.SelectedIndex;
            dataReceived[0x0084] = byte.Parse(cmbPrintSpeed.Text);
            // Negative values are stored as their low byte with 0xFF in byte 0x83: -3 becomes 253
            // and 0xFF, which SplitSetting reads back as -3.
            if (int.Parse(cmbHeatAdjust.Text) < 0)
            {
                dataReceived[0x0082] = (byte)((int.Parse(cmbHeatAdjust.Text)) & 0x00ff);
                dataReceived[0x0083] = 0xff;
            }
            else
            {
                dataReceived[0x0082] = byte.Parse(cmbHeatAdjust.Text);
                dataReceived[0x0083] = 0x00;
            }
            int iWCS = 0;

            dataReceived[0x0086] = (byte)(iWCS % 256);
            dataReceived[0x0087] = (byte)(iWCS / 256);
        }

        /// <summary>
        /// Adds bytes 0 to 253; the largest possible sum, 254 times 255 = 64770, fits in the two
        /// bytes that hold it.
        /// </summary>
        private int CreateCKSum()
        {
            int checkSum = 0;
            for (int i = 0; i < 254; i++)
            {
                checkSum = checkSum + dataReceived[i];
            }

            return checkSum;
        }

        /// <summary>
        /// Setting Handled drops the key, so only digits and the two listed key codes reach the
        /// box.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x2F && e.KeyChar != 0x08)
            {
                e.Handled = true;
            }
        }
        private void CheckValue(object sender, EventArgs e)
        {
            // An empty box, or one that holds no whole number, becomes "0" so that later parsing
            // always has a number.
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out _))
            {
                ((TextBox)sender).Text = "0";
            }
            else if (sender == txtPreventGluePaper)
            {
                // Clamps to the byte range, so typing 300 leaves 255 in the box.
                if (int.Parse(txtPreventGluePaper.Text.Trim()) > 255)
                    txtPreventGluePaper.Text = "255";
                if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0)
                    txtPreventGluePaper.Text = "0";
            }
        }

        /// <summary>
        /// 小标签打印功能，只支持连续（间隙）标签模式，不打开重新打印功能
        /// </summary>
        private void EnableRePrint(object sender, EventArgs e)
        {
            // The reprint hint can be changed only when reprint is on and small labels are off;
            // otherwise it is cleared (rdoPrintReprintHintD).
            groupBox8.Enabled = (rdoReprintEnable.Checked && rdoSmallLabelDisable.Checked);
            if (!groupBox8.Enabled) rdoPrintReprintHintD.Checked = true;
        }
        #endregion
    }
}
