/*
 * A Windows Forms dialog that reads a printer's 256-byte settings block over its port, shows
 * chosen bytes in combo boxes, radio buttons and text boxes, and writes the edited block back. The
 * caller must pass the printer to SetPrinter, and may set WhichProtocol, before the form loads.
 * Load then enables groups by model lists, fills the density list and reads the block.
 * ReadSettings checks the reply's lead byte and checksum, then SplitSetting maps fixed offsets
 * onto controls. Write puts control values back at the same offsets in that same buffer, so bytes
 * the form does not show go back unchanged, with a fresh checksum.
 */
using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;
using ResourceMine = BRITETO.Printer.PrinterConfigure.ResourceMine;

namespace BRITETO.PrinterSetting
{
	public class FormSetting_LPG4NoNet : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RadioButton rdoPrintType2;
		private System.Windows.Forms.RadioButton rdoPrintType1;
		private System.Windows.Forms.GroupBox grpAutoFeedLabel;
		private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
		private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnWrite;
		private System.Windows.Forms.Label lblLabelLength1;
		private System.Windows.Forms.TextBox txtLabelLength;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label lblLabelLength;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cmbBaudRate;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.ComboBox cmbCodepage;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbInternatCharSet;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cmbStopBits;
		private System.Windows.Forms.ComboBox cmbParity;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox cmbPaperType;
		private System.Windows.Forms.Label lblJudgePaperMode;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtMaxMarkLength;
		private System.Windows.Forms.Label label4;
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
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtMinLabelLength;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox cmbPrintSpeed;
		private System.Windows.Forms.Label lblPrintSpeed;
		private System.Windows.Forms.ComboBox cmbHeatAdjust;
		private System.Windows.Forms.Label lblHeatAdjust;

		private System.ComponentModel.IContainer components = null;

		private const int ESC_PROTOCOL   = 0;
		private const int TSPL_PROTOCOL  = 1;
		private const int STAR_PROTOCOL  = 2;
		/// <summary>
		/// Settings image shared by read, edit and write: bytes 0–253 hold settings and bytes
		/// 254/255 hold the checksum, low byte first.
		/// </summary>
		private byte[] dataReceived	= new byte[256];
		/// <summary>
		/// Selects the read and write command framing; only ESC_PROTOCOL and TSPL_PROTOCOL have
		/// write branches in btnWrite_Click.
		/// </summary>
		public	int	WhichProtocol = ESC_PROTOCOL;
		public	bool IsFactory = false;
		/// <summary>
		/// Counts Write clicks; from the second click on, the protocol is asked of the printer
		/// again.
		/// </summary>
		private int   intSettingCount = 0;
		BasePrinter printer;
		private string PrinterName = "";
		/// <summary>
		/// Filled only by CheckVersionTSPL under the TSPL protocol, so under any other protocol it
		/// keeps its default of 0 and the version-gated controls are disabled.
		/// </summary>
		private int iVersionValue;
		private int iPreventGluePaperVer;

		public FormSetting_LPG4NoNet()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout from the form's resources and wires the events: KeyPress and Leave on
		/// the four numeric text boxes, and CheckedChanged on the reprint and small-label radios,
		/// which drive EnableRePrint.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_LPG4NoNet));
			this.rdoPrintType2 = new System.Windows.Forms.RadioButton();
			this.rdoPrintType1 = new System.Windows.Forms.RadioButton();
			this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
			this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
			this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnWrite = new System.Windows.Forms.Button();
			this.lblLabelLength1 = new System.Windows.Forms.Label();
			this.txtLabelLength = new System.Windows.Forms.TextBox();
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
			this.label23 = new System.Windows.Forms.Label();
			this.txtMinLabelLength = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.lblJudgePaperMode = new System.Windows.Forms.Label();
			this.lblLabelLength = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbPaperType = new System.Windows.Forms.ComboBox();
			this.txtMaxMarkLength = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.gpbReprint = new System.Windows.Forms.GroupBox();
			this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
			this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.cmbCodepage = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cmbStopBits = new System.Windows.Forms.ComboBox();
			this.cmbParity = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.cmbBaudRate = new System.Windows.Forms.ComboBox();
			this.grpAutoFeedLabel.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.gpbSelectSmallLabel.SuspendLayout();
			this.gpbOther.SuspendLayout();
			this.gpbReprint.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// rdoPrintType2
			// 
			resources.ApplyResources(this.rdoPrintType2, "rdoPrintType2");
			this.rdoPrintType2.Name = "rdoPrintType2";
			this.rdoPrintType2.UseVisualStyleBackColor = true;
			// 
			// rdoPrintType1
			// 
			resources.ApplyResources(this.rdoPrintType1, "rdoPrintType1");
			this.rdoPrintType1.Checked = true;
			this.rdoPrintType1.Name = "rdoPrintType1";
			this.rdoPrintType1.TabStop = true;
			this.rdoPrintType1.UseVisualStyleBackColor = true;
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
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rdoPrintType2);
			this.groupBox1.Controls.Add(this.rdoPrintType1);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// btnWrite
			// 
			resources.ApplyResources(this.btnWrite, "btnWrite");
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.UseVisualStyleBackColor = true;
			this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
			// 
			// lblLabelLength1
			// 
			resources.ApplyResources(this.lblLabelLength1, "lblLabelLength1");
			this.lblLabelLength1.Name = "lblLabelLength1";
			// 
			// txtLabelLength
			// 
			resources.ApplyResources(this.txtLabelLength, "txtLabelLength");
			this.txtLabelLength.Name = "txtLabelLength";
			this.txtLabelLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
			this.txtLabelLength.Leave += new System.EventHandler(this.CheckValue);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.groupBox8);
			this.groupBox7.Controls.Add(this.gpbSelectSmallLabel);
			this.groupBox7.Controls.Add(this.btnWrite);
			this.groupBox7.Controls.Add(this.groupBox1);
			this.groupBox7.Controls.Add(this.btnClose);
			this.groupBox7.Controls.Add(this.gpbOther);
			this.groupBox7.Controls.Add(this.gpbReprint);
			this.groupBox7.Controls.Add(this.groupBox4);
			this.groupBox7.Controls.Add(this.groupBox5);
			this.groupBox7.Controls.Add(this.grpAutoFeedLabel);
			this.groupBox7.Controls.Add(this.groupBox3);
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
			this.gpbOther.Controls.Add(this.label23);
			this.gpbOther.Controls.Add(this.txtMinLabelLength);
			this.gpbOther.Controls.Add(this.label24);
			this.gpbOther.Controls.Add(this.label5);
			this.gpbOther.Controls.Add(this.txtPreventGluePaper);
			this.gpbOther.Controls.Add(this.label6);
			this.gpbOther.Controls.Add(this.lblJudgePaperMode);
			this.gpbOther.Controls.Add(this.lblLabelLength);
			this.gpbOther.Controls.Add(this.txtLabelLength);
			this.gpbOther.Controls.Add(this.lblLabelLength1);
			this.gpbOther.Controls.Add(this.label3);
			this.gpbOther.Controls.Add(this.cmbPaperType);
			this.gpbOther.Controls.Add(this.txtMaxMarkLength);
			this.gpbOther.Controls.Add(this.label4);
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
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// txtMinLabelLength
			// 
			resources.ApplyResources(this.txtMinLabelLength, "txtMinLabelLength");
			this.txtMinLabelLength.Name = "txtMinLabelLength";
			this.txtMinLabelLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
			this.txtMinLabelLength.Leave += new System.EventHandler(this.CheckValue);
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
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
			// lblLabelLength
			// 
			resources.ApplyResources(this.lblLabelLength, "lblLabelLength");
			this.lblLabelLength.Name = "lblLabelLength";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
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
			// txtMaxMarkLength
			// 
			resources.ApplyResources(this.txtMaxMarkLength, "txtMaxMarkLength");
			this.txtMaxMarkLength.Name = "txtMaxMarkLength";
			this.txtMaxMarkLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
			this.txtMaxMarkLength.Leave += new System.EventHandler(this.CheckValue);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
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
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.cmbCodepage);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.cmbInternatCharSet);
			this.groupBox5.Controls.Add(this.label1);
			resources.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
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
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.cmbStopBits);
			this.groupBox3.Controls.Add(this.cmbParity);
			this.groupBox3.Controls.Add(this.label15);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.cmbBaudRate);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// cmbStopBits
			// 
			this.cmbStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStopBits.FormattingEnabled = true;
			this.cmbStopBits.Items.AddRange(new object[] {
			resources.GetString("cmbStopBits.Items"),
			resources.GetString("cmbStopBits.Items1")});
			resources.ApplyResources(this.cmbStopBits, "cmbStopBits");
			this.cmbStopBits.Name = "cmbStopBits";
			// 
			// cmbParity
			// 
			this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbParity.FormattingEnabled = true;
			this.cmbParity.Items.AddRange(new object[] {
			resources.GetString("cmbParity.Items"),
			resources.GetString("cmbParity.Items1"),
			resources.GetString("cmbParity.Items2")});
			resources.ApplyResources(this.cmbParity, "cmbParity");
			this.cmbParity.Name = "cmbParity";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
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
			// FormSetting_LPG4NoNet
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox7);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSetting_LPG4NoNet";
			this.ShowIcon = false;
			this.Load += new System.EventHandler(this.FormSetting_Load);
			this.grpAutoFeedLabel.ResumeLayout(false);
			this.grpAutoFeedLabel.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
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
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Must run before the form is shown, since Load reads both printer and PrinterName.
		/// </summary>
		public void SetPrinter(BasePrinter print)
		{
			printer = print;
			PrinterName = printer.ModelName;
		}		
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();			
		}

		private void FormSetting_Load(object sender, System.EventArgs e)
		{
			// Firmware version from which the anti-stick field, the reprint-hint group and the
			// density group stay enabled.
			iPreventGluePaperVer = 102; //起始支持的版本号	    
			// Model lists are comma-wrapped strings, so wrapping the name in commas matches whole
			// entries only: ",AB," does not match inside ",ABC,".
			groupBox1.Enabled = GlobalConst.HaveRibbon.Contains("," + PrinterName + ",");
			groupBox5.Enabled = !PrinterName.Contains("DL-");
			printer.FillIPSToCombox(cmbPrintSpeed);
			// InitControls must fill the density items before ReadSettings selects one by index.
			InitControls();
			ReadSettings();
		}	
		private void InitControls()
		{
			printer.OpenPort(true);		
			if(!printer.IsPortOpen)
			{
				MessageBox.Show(ResourceMine.connectFailure);
				return;
			}
			// iVersionValue is refreshed only for TSPL; each other protocol leaves it as it was.
			if(TSPL_PROTOCOL==WhichProtocol)
				iVersionValue=printer.CheckVersionTSPL();

			if (iVersionValue < iPreventGluePaperVer)
			{					
				label5.Enabled = false;
				label6.Enabled = false;
				txtPreventGluePaper.Enabled = false;
				groupBox8.Enabled = false;
				rdoPrintReprintHintE.Enabled = false;
				rdoPrintReprintHintD.Enabled = false;
				groupBox4.Enabled = false;
			}
			else
			{
				label5.Enabled = true;
				label6.Enabled = true;
				txtPreventGluePaper.Enabled = true;
				groupBox8.Enabled = true;
				rdoPrintReprintHintE.Enabled = true;
				rdoPrintReprintHintD.Enabled = true;
			}
			// Models in this list have their serial-port group and character-set group disabled,
			// overriding the "DL-" check in Load.
			if(GlobalConst.LPG4_OnlyUSB.Contains("," + PrinterName + ","))
			{
				groupBox3.Enabled = false;
				groupBox5.Enabled = false;
			}
			//没有热感选项; the ribbon check made in Load stays
			groupBox1.Enabled = groupBox1.Enabled && !GlobalConst.LPG4_NoHot.Contains("," + PrinterName + ",");		
					
			groupBox4.Text = ResourceMine.LPG4SeagullDensity15;
			// Replaces the seven resource items with 0–15, because SplitSetting uses byte 34
			// directly as the selected index.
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
		/// Sends the read command, collects the reply into dataReceived, validates it and fills the
		/// controls; every failure shows a message and closes the form.
		/// </summary>
		private void ReadSettings()
		{
		    int received = 0;
	    	byte[] recbuffer = new byte[256];
			printer.OpenPort(true);		
			if(!printer.IsPortOpen)
			{
				MessageBox.Show(ResourceMine.connectFailure);
				Close();
				return;
			}
			byte[] tsplCommand = new byte[] { 0x5A, 0x5A, 0x5A, 0x43, 0x52, 0x0A };     //打印机进入参数读取模式下判断方法
			byte[] escCommand = new byte[] { 0x12, 0x62 };//打印机进入参数读取模式下判断方法0x12,0x62
			if(TSPL_PROTOCOL==WhichProtocol)
				printer.WriteData(tsplCommand, tsplCommand.Length);
			else
				printer.WriteData(escCommand, escCommand.Length);

			// The pauses around the read give the printer time to answer; ReadData's count is what
			// decides whether a second read is needed.
			System.Threading.Thread.Sleep(100);
			received = printer.ReadData(ref dataReceived, 0, 256, 5);
			System.Threading.Thread.Sleep(100);	

			// A short first read with a zero checksum tail is taken as a partial reply; one more
			// read is appended after the bytes already received.
			if ((dataReceived[254] == 0) && (dataReceived[255] == 0 ) && (received != 256)	)
			{	
				var buff = new byte[256];
				var received1 = printer.ReadData(ref buff, 0, 256, 5);
                // The appended bytes land at dataReceived[received + i], as far as the 256-byte
                // buffer goes.
                for (int i = 0; i < received1 && received + i < dataReceived.Length; i++)
                {
                    dataReceived[received + i] = buff[i];
                }            
			}
			// The checksum is summed over what was received, before the lead byte is tested.
			int ck = CreateCKSum();
			if (dataReceived[0] != 0x78)
			{
				MessageBox.Show(ResourceMine.ReadDataNotSucess);
				printer.ClosePort();
				Close();
				return;
			}
			// The 16-bit sum is split as ck % 256 and ck / 256: a sum of 1000 must come back as
			// byte 254 = 232 and byte 255 = 3.
			if ((dataReceived[254] != ck %256) || (dataReceived[255] != ck/256))
			{
				MessageBox.Show(ResourceMine.CheckCodeMismatched);
				printer.ClosePort();
				Close();
				return;
			}	
			else
			{
				try
				{
					SplitSetting();
				}
				finally
				{
					// The port closes whether SplitSetting completes or throws.
					printer.ClosePort();
				}
			} 
		}
		/// <summary>
		/// Byte offsets used here are the same ones ReplacePrintSetting writes. An index byte
		/// outside its combo's item count falls back to item 0, except density, which is used
		/// unchecked.
		/// </summary>
		private void SplitSetting()
		{
			if(dataReceived[4] < cmbBaudRate.Items.Count)
				cmbBaudRate.SelectedIndex = dataReceived[4];
			else
				cmbBaudRate.SelectedIndex = 0;

			if(dataReceived[105] < cmbParity.Items.Count)
				cmbParity.SelectedIndex = dataReceived[105];
			else
				cmbParity.SelectedIndex = 0;

			if(dataReceived[107] < cmbStopBits.Items.Count)
				cmbStopBits.SelectedIndex = dataReceived[107];
			else
				cmbStopBits.SelectedIndex = 0;

			if(dataReceived[56] < cmbInternatCharSet.Items.Count)
				cmbInternatCharSet.SelectedIndex = dataReceived[56];
			else
				cmbInternatCharSet.SelectedIndex = 0;

			// The code-table helper is called with the stored number as its second argument, and
			// its result becomes the combo's text.
			cmbCodepage.Text = printer.GetCodeTableIndex("",dataReceived[55].ToString());
			
			if(dataReceived[58] < cmbPaperType.Items.Count)
				cmbPaperType.SelectedIndex = dataReceived[58];
			else
				cmbPaperType.SelectedIndex = 0;

			// Values other than 0 or 1 leave the radios at their designer defaults.
			if(dataReceived[76] == 0)
				rdoPrintType1.Checked = true;
			else if(dataReceived[76] == 1)
				rdoPrintType2.Checked = true;

			// A value above 1 disables the auto-feed group, and ReplacePrintSetting then leaves
			// byte 83 as read.
			if(dataReceived[83] > 1)			
				grpAutoFeedLabel.Enabled = false;
			else
			{
				grpAutoFeedLabel.Enabled = true;
				if(dataReceived[83] == 0) 
					rdoAutoFeedLabelDisable.Checked = true;
				else if(dataReceived[83] == 1)
					rdoAutoFeedLabelEnable.Checked = true;
			}

			// Two bytes, low then high, divided by 8: bytes 70 = 64 and 71 = 1 give 320 / 8 = 40.
			txtLabelLength.Text = ((dataReceived[71]*256 + dataReceived[70])/8).ToString();
			txtMaxMarkLength.Text = ((dataReceived[69]*256 + dataReceived[68])/8).ToString();	

			if(dataReceived[100] == 0)
				rdoReprintDisable.Checked = true;
			else if(dataReceived[100] == 1)
				rdoReprintEnable.Checked = true;	
			
			// Byte 101 is shown only for models in the small-label list; otherwise the radios keep
			// their defaults.
			if(GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
			{
				if(dataReceived[101] == 0)
					rdoSmallLabelDisable.Checked = true;
				else if(dataReceived[101] == 1)
					rdoSmallLabelEnable.Checked = true;	
			}

			if(dataReceived[113] == 1)
				rdoPrintReprintHintE.Checked = true;
			else if(dataReceived[113] == 0)
				rdoPrintReprintHintD.Checked = true;

			txtPreventGluePaper.Text = dataReceived[114].ToString();

			// 助理说 密度 不用减 1
			cmbPrintDensity.SelectedIndex = dataReceived[34];

			// A nonzero byte 131 marks a negative value stored as a byte: 254 gives -(255 - 254 +
			// 1) = -2.
			if(dataReceived[131] == 0)//热敏灵敏度
				cmbHeatAdjust.Text = dataReceived[130].ToString();
			else
				cmbHeatAdjust.Text = (-(0xff-dataReceived[130]+1)).ToString();

			// A stored value v selects index v - 2, so v = 4 selects index 2; values below 2 or
			// past the list select index 0.
			if(dataReceived[132] >= 2 && dataReceived[132] < cmbPrintSpeed.Items.Count + 2)
				cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
			else
				cmbPrintSpeed.SelectedIndex = 0;

			// Raw value × 625 / 10000 with integer division: 96 gives 6, and 100 also gives 6.
			txtMinLabelLength.Text = ((dataReceived[135] * 256 + dataReceived[134]) * 625 / 10000).ToString();

		}
		/// <summary>
		/// Rebuilds the block from the controls and sends it after a protocol header. It depends on
		/// ReadSettings having filled dataReceived, since only the shown fields are replaced.
		/// </summary>
		private void btnWrite_Click(object sender, System.EventArgs e)
		{
		    intSettingCount ++;
			bool result = false;
			if (intSettingCount > 1)
				WhichProtocol = printer.IsESCProtocol();
			//ESC写入
			byte[] escSetting = new byte[2] {18,99};
			//TSPL写入
			byte[] tsplSetting = new byte[6] {0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20};

			// A failed open returns before any buffer change.
			printer.OpenPort(true);
			if(!printer.IsPortOpen)
			{
				MessageBox.Show(ResourceMine.connectFailure);
				return;
			}
            try
            {
                ReplacePrintSetting();
                // The checksum is recomputed after the controls are copied in, so it covers the
                // new values; the largest sum, 254 × 255 = 64770, still fits in two bytes.
                int ck = CreateCKSum();
                dataReceived[254] = (byte)(ck %256);
                dataReceived[255] = (byte)(ck/256);

                // 270 bytes covers both frames: 2 + 256 = 258 for ESC and 6 + 256 + 2 = 264 for
                // TSPL.
                var writeBuffer = new byte[270];
                if (ESC_PROTOCOL == WhichProtocol)
                {
                    writeBuffer[0] = escSetting[0];
                    writeBuffer[1] = escSetting[1];
                    for (int i = 0; i < 256; i++)
                    {
                        writeBuffer[i + 2] = dataReceived[i];
                    }                
                    result = printer.WriteData(writeBuffer, dataReceived.Length + escSetting.Length);
                }
                if (TSPL_PROTOCOL == WhichProtocol)
                {
                    writeBuffer[0] = tsplSetting[0];
                    writeBuffer[1] = tsplSetting[1];
                    writeBuffer[2] = tsplSetting[2];
                    writeBuffer[3] = tsplSetting[3];
                    writeBuffer[4] = tsplSetting[4];
                    writeBuffer[5] = tsplSetting[5];
                    for (int i = 0; i < 256; i++)
                    {
                        writeBuffer[i + 6] = dataReceived[i];
                    }
                    var crlf = new byte[2] { 0x0d, 0x0a };
                    // TSPL frames end with CR LF after the 256 data bytes.
                    Array.Copy(crlf, 0, writeBuffer, dataReceived.Length + tsplSetting.Length, crlf.Length);
                    result = printer.WriteData(writeBuffer, dataReceived.Length + tsplSetting.Length + crlf.Length);
                }
                if (!result)
                    MessageBox.Show(ResourceMine.SettingsFailure);
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                }
            }
            finally
            {
                // The port closes even when a field fails to parse inside ReplacePrintSetting.
                if (printer.IsPortOpen)
                    printer.ClosePort();
            }
		}
		/// <summary>
		/// Copies control values into dataReceived at the offsets SplitSetting reads, applying the
		/// reverse scaling. Any text box that does not parse makes Convert or Parse throw before
		/// the write is sent.
		/// </summary>
		private void ReplacePrintSetting()
		{
			dataReceived[4] =(byte) cmbBaudRate.SelectedIndex;
			dataReceived[107] =(byte) cmbStopBits.SelectedIndex;
			dataReceived[105] = (byte)cmbParity.SelectedIndex;
			// The character set is written through the printer's name-to-index lookup, while the
			// read uses the byte directly as the combo index.
			dataReceived[56] = (byte)printer.GetInternetLanguageIndex(cmbInternatCharSet.Text);
			dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text,""));

			if(rdoPrintType1.Checked)
				dataReceived[76] = 0;
			if(rdoPrintType2.Checked)
				dataReceived[76] = 1;
			dataReceived[58] = (byte)cmbPaperType.SelectedIndex;
			
			// Byte 83 is rewritten only when the group is enabled; otherwise the printer's own
			// value is sent back.
			if(true == grpAutoFeedLabel.Enabled)
			{
				if(rdoAutoFeedLabelDisable.Checked)
					dataReceived[83] =0;
				else
					dataReceived[83] =1;
			}

			// Millimetre fields are stored times 8, low byte first: 40 gives 320, so byte 70 = 64
			// and byte 71 = 1; 500 gives 4000, so bytes 160 and 15.
			dataReceived[68] = (byte)(Convert.ToInt16(txtMaxMarkLength.Text) * 8 % 256);
			dataReceived[69] = (byte)(Convert.ToInt16(txtMaxMarkLength.Text) * 8 / 256);
			dataReceived[70] = (byte)(Convert.ToInt16(txtLabelLength.Text) * 8 % 256);
			dataReceived[71] = (byte)(Convert.ToInt16(txtLabelLength.Text) * 8 / 256);

			if(rdoReprintDisable.Checked)
				dataReceived[100] = 0;
			if(rdoReprintEnable.Checked)
				dataReceived[100] = 1;

			if(GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
			{
				if(rdoSmallLabelDisable.Checked)
					dataReceived[101] = 0;
				if(rdoSmallLabelEnable.Checked)
					dataReceived[101] = 1;
			}

			if(rdoPrintReprintHintE.Checked)
				dataReceived[113] = 1;
			if(rdoPrintReprintHintD.Checked)
				dataReceived[113] = 0;

			dataReceived[114] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);


			dataReceived[34] =(byte)cmbPrintDensity.SelectedIndex;

            // Writes the selected item's text parsed as a byte, whereas the read selected the
            // index from the stored value minus 2.
            dataReceived[132] = byte.Parse(cmbPrintSpeed.Text);
			// Negative heat values keep only their low 8 bits, with 0xff as the sign marker: -2
			// gives byte 130 = 254 and byte 131 = 255.
			if(int.Parse(cmbHeatAdjust.Text) >= 0)
			{
				dataReceived[130] =byte.Parse(cmbHeatAdjust.Text);
				dataReceived[131] = 0;
			}
			else
			{
				dataReceived[130] = (byte)((int.Parse(cmbHeatAdjust.Text))&0xff);
				dataReceived[131] = 0xff;
			}

			// Reverse of the read scaling: 6 gives 6 × 10000 / 625 = 96, stored as 96 and 0.
			int lenth = int.Parse(txtMinLabelLength.Text.Trim()) * 10000 / 625;
			dataReceived[134] = (byte)(lenth % 256);
			dataReceived[135] = (byte)(lenth / 256);

		}
		/// <summary>
		/// Sums bytes 0–253 as an int; the two checksum bytes themselves are left out.
		/// </summary>
		private int CreateCKSum()
		{
			int ck=0;
			for(int i = 0;i<254;i++)
			{
				ck+= dataReceived[i];
			}
			return ck;
		}
		private void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only digits, '/' and backspace are accepted; CheckValue turns a '/' into "0".
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '/' && e.KeyChar != (Char)8)
			{
				// Marking the key handled keeps the character out of the text box.
				e.Handled=true;
			}
		}
		private void CheckValue(object sender, System.EventArgs e)
		{
			// An empty field, or one that holds no whole number, becomes "0" before the range
			// check, so an empty minimum label length is raised to 6 as a typed 0 is.
			if(!int.TryParse(((TextBox)sender).Text.Trim(), out _))
			{
				((TextBox)sender).Text = "0";
			}
			{
				// Clamps each field to its range: a label length of 600 becomes 500, and a mark
				// length of 0 becomes 35.
				if(sender == txtLabelLength)
				{
						if(int.Parse(txtLabelLength.Text.Trim()) > 500)
						{
							txtLabelLength.Text = "500";
						}
						if(int.Parse(txtLabelLength.Text.Trim()) < 0)
						{
							txtLabelLength.Text = "0";
						}
				}
				if(sender == txtMaxMarkLength)
				{
					
					if(int.Parse(txtMaxMarkLength.Text.Trim()) > 300)
					{
						txtMaxMarkLength.Text = "300";
					}
					if(int.Parse(txtMaxMarkLength.Text.Trim()) < 35)
					{
						txtMaxMarkLength.Text = "35";
					}
				}
				if (sender == txtMinLabelLength)
				{
					if (int.Parse(txtMinLabelLength.Text.Trim()) > 300)
					{
						txtMinLabelLength.Text = "300";
					}
					if (int.Parse(txtMinLabelLength.Text.Trim()) < 6)
					{
						txtMinLabelLength.Text = "6";
					}
				}

				// Capped at 255 because ReplacePrintSetting stores this value in one byte.
				if(sender == txtPreventGluePaper)
				{
					// 防黏刀
					if(int.Parse(txtPreventGluePaper.Text.Trim()) > 255)
					{
						txtPreventGluePaper.Text = "255";
					}
					if(int.Parse(txtPreventGluePaper.Text.Trim()) < 0)
					{
						txtPreventGluePaper.Text = "0";
					}
				}
			}		
		}

		/// <summary>
		/// 启用或不启用补打
		/// </summary>
		private void EnableRePrint(object sender, EventArgs e)
		{
			// The reprint hint is available only when reprint is on and small-label is off;
			// otherwise it is cleared, which selects the D option.
			groupBox8.Enabled = rdoReprintEnable.Checked && rdoSmallLabelDisable.Checked;
			if (!groupBox8.Enabled) rdoPrintReprintHintD.Checked = true;
		}
	}
}
