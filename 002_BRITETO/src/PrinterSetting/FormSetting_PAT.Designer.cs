namespace BRITETO.PrinterSetting
{
    partial class FormSetting_PAT
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_PAT));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.gpbPrintDensity = new System.Windows.Forms.GroupBox();
            this.rdbPrintDensity4 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity3 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity2 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity1 = new System.Windows.Forms.RadioButton();
            this.gpbBUSYCondition = new System.Windows.Forms.GroupBox();
            this.rdbBUSYOff = new System.Windows.Forms.RadioButton();
            this.rdbBUSYON = new System.Windows.Forms.RadioButton();
            this.gpbAutoCutter = new System.Windows.Forms.GroupBox();
            this.rdbCutterEnable = new System.Windows.Forms.RadioButton();
            this.rdbCutterDisable = new System.Windows.Forms.RadioButton();
            this.gpbLorvitec = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.gpbInternalbellcontrol = new System.Windows.Forms.GroupBox();
            this.rdbBellEnable = new System.Windows.Forms.RadioButton();
            this.rdbBellDisable = new System.Windows.Forms.RadioButton();
            this.gpbNearEndSensorStatus = new System.Windows.Forms.GroupBox();
            this.rdbSensorStatusEnable = new System.Windows.Forms.RadioButton();
            this.rdbSensorStatusDisable = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCodeTable = new System.Windows.Forms.ComboBox();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rdoRVS4 = new System.Windows.Forms.RadioButton();
            this.rdoRVS3 = new System.Windows.Forms.RadioButton();
            this.rdoRVS1 = new System.Windows.Forms.RadioButton();
            this.rdoRVS2 = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdoPW2 = new System.Windows.Forms.RadioButton();
            this.rdoPW1 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rdoCoverCut2 = new System.Windows.Forms.RadioButton();
            this.rdoCoverCut1 = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rdoPownCut2 = new System.Windows.Forms.RadioButton();
            this.rdoPownCut1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdo20mm = new System.Windows.Forms.RadioButton();
            this.rdo15mm = new System.Windows.Forms.RadioButton();
            this.rdo5mm = new System.Windows.Forms.RadioButton();
            this.rdo10mm = new System.Windows.Forms.RadioButton();
            this.gpbPrintDensity.SuspendLayout();
            this.gpbBUSYCondition.SuspendLayout();
            this.gpbAutoCutter.SuspendLayout();
            this.gpbLorvitec.SuspendLayout();
            this.gpbInternalbellcontrol.SuspendLayout();
            this.gpbNearEndSensorStatus.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // gpbPrintDensity
            // 
            resources.ApplyResources(this.gpbPrintDensity, "gpbPrintDensity");
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity4);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity3);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity2);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity1);
            this.gpbPrintDensity.Name = "gpbPrintDensity";
            this.gpbPrintDensity.TabStop = false;
            // 
            // rdbPrintDensity4
            // 
            resources.ApplyResources(this.rdbPrintDensity4, "rdbPrintDensity4");
            this.rdbPrintDensity4.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbPrintDensity4.Name = "rdbPrintDensity4";
            this.rdbPrintDensity4.TabStop = true;
            this.rdbPrintDensity4.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity3
            // 
            resources.ApplyResources(this.rdbPrintDensity3, "rdbPrintDensity3");
            this.rdbPrintDensity3.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbPrintDensity3.Name = "rdbPrintDensity3";
            this.rdbPrintDensity3.TabStop = true;
            this.rdbPrintDensity3.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity2
            // 
            resources.ApplyResources(this.rdbPrintDensity2, "rdbPrintDensity2");
            this.rdbPrintDensity2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbPrintDensity2.Name = "rdbPrintDensity2";
            this.rdbPrintDensity2.TabStop = true;
            this.rdbPrintDensity2.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity1
            // 
            resources.ApplyResources(this.rdbPrintDensity1, "rdbPrintDensity1");
            this.rdbPrintDensity1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbPrintDensity1.Name = "rdbPrintDensity1";
            this.rdbPrintDensity1.TabStop = true;
            this.rdbPrintDensity1.UseVisualStyleBackColor = true;
            // 
            // gpbBUSYCondition
            // 
            resources.ApplyResources(this.gpbBUSYCondition, "gpbBUSYCondition");
            this.gpbBUSYCondition.Controls.Add(this.rdbBUSYOff);
            this.gpbBUSYCondition.Controls.Add(this.rdbBUSYON);
            this.gpbBUSYCondition.Name = "gpbBUSYCondition";
            this.gpbBUSYCondition.TabStop = false;
            // 
            // rdbBUSYOff
            // 
            resources.ApplyResources(this.rdbBUSYOff, "rdbBUSYOff");
            this.rdbBUSYOff.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbBUSYOff.Name = "rdbBUSYOff";
            this.rdbBUSYOff.TabStop = true;
            this.rdbBUSYOff.UseVisualStyleBackColor = true;
            // 
            // rdbBUSYON
            // 
            resources.ApplyResources(this.rdbBUSYON, "rdbBUSYON");
            this.rdbBUSYON.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbBUSYON.Name = "rdbBUSYON";
            this.rdbBUSYON.TabStop = true;
            this.rdbBUSYON.UseVisualStyleBackColor = true;
            // 
            // gpbAutoCutter
            // 
            resources.ApplyResources(this.gpbAutoCutter, "gpbAutoCutter");
            this.gpbAutoCutter.Controls.Add(this.rdbCutterEnable);
            this.gpbAutoCutter.Controls.Add(this.rdbCutterDisable);
            this.gpbAutoCutter.Name = "gpbAutoCutter";
            this.gpbAutoCutter.TabStop = false;
            // 
            // rdbCutterEnable
            // 
            resources.ApplyResources(this.rdbCutterEnable, "rdbCutterEnable");
            this.rdbCutterEnable.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbCutterEnable.Name = "rdbCutterEnable";
            this.rdbCutterEnable.TabStop = true;
            this.rdbCutterEnable.UseVisualStyleBackColor = true;
            // 
            // rdbCutterDisable
            // 
            resources.ApplyResources(this.rdbCutterDisable, "rdbCutterDisable");
            this.rdbCutterDisable.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbCutterDisable.Name = "rdbCutterDisable";
            this.rdbCutterDisable.TabStop = true;
            this.rdbCutterDisable.UseVisualStyleBackColor = true;
            // 
            // gpbLorvitec
            // 
            resources.ApplyResources(this.gpbLorvitec, "gpbLorvitec");
            this.gpbLorvitec.Controls.Add(this.label4);
            this.gpbLorvitec.Controls.Add(this.comboBox1);
            this.gpbLorvitec.Name = "gpbLorvitec";
            this.gpbLorvitec.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label4.Name = "label4";
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3"),
            resources.GetString("comboBox1.Items4")});
            this.comboBox1.Name = "comboBox1";
            // 
            // gpbInternalbellcontrol
            // 
            resources.ApplyResources(this.gpbInternalbellcontrol, "gpbInternalbellcontrol");
            this.gpbInternalbellcontrol.Controls.Add(this.rdbBellEnable);
            this.gpbInternalbellcontrol.Controls.Add(this.rdbBellDisable);
            this.gpbInternalbellcontrol.Name = "gpbInternalbellcontrol";
            this.gpbInternalbellcontrol.TabStop = false;
            // 
            // rdbBellEnable
            // 
            resources.ApplyResources(this.rdbBellEnable, "rdbBellEnable");
            this.rdbBellEnable.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbBellEnable.Name = "rdbBellEnable";
            this.rdbBellEnable.TabStop = true;
            this.rdbBellEnable.UseVisualStyleBackColor = true;
            // 
            // rdbBellDisable
            // 
            resources.ApplyResources(this.rdbBellDisable, "rdbBellDisable");
            this.rdbBellDisable.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbBellDisable.Name = "rdbBellDisable";
            this.rdbBellDisable.TabStop = true;
            this.rdbBellDisable.UseVisualStyleBackColor = true;
            // 
            // gpbNearEndSensorStatus
            // 
            resources.ApplyResources(this.gpbNearEndSensorStatus, "gpbNearEndSensorStatus");
            this.gpbNearEndSensorStatus.Controls.Add(this.rdbSensorStatusEnable);
            this.gpbNearEndSensorStatus.Controls.Add(this.rdbSensorStatusDisable);
            this.gpbNearEndSensorStatus.Name = "gpbNearEndSensorStatus";
            this.gpbNearEndSensorStatus.TabStop = false;
            // 
            // rdbSensorStatusEnable
            // 
            resources.ApplyResources(this.rdbSensorStatusEnable, "rdbSensorStatusEnable");
            this.rdbSensorStatusEnable.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbSensorStatusEnable.Name = "rdbSensorStatusEnable";
            this.rdbSensorStatusEnable.TabStop = true;
            this.rdbSensorStatusEnable.UseVisualStyleBackColor = true;
            // 
            // rdbSensorStatusDisable
            // 
            resources.ApplyResources(this.rdbSensorStatusDisable, "rdbSensorStatusDisable");
            this.rdbSensorStatusDisable.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbSensorStatusDisable.Name = "rdbSensorStatusDisable";
            this.rdbSensorStatusDisable.TabStop = true;
            this.rdbSensorStatusDisable.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cmbCodeTable);
            this.groupBox2.Controls.Add(this.cmbInternatCharSet);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // cmbCodeTable
            // 
            resources.ApplyResources(this.cmbCodeTable, "cmbCodeTable");
            this.cmbCodeTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodeTable.FormattingEnabled = true;
            this.cmbCodeTable.Items.AddRange(new object[] {
            resources.GetString("cmbCodeTable.Items"),
            resources.GetString("cmbCodeTable.Items1"),
            resources.GetString("cmbCodeTable.Items2"),
            resources.GetString("cmbCodeTable.Items3"),
            resources.GetString("cmbCodeTable.Items4"),
            resources.GetString("cmbCodeTable.Items5"),
            resources.GetString("cmbCodeTable.Items6"),
            resources.GetString("cmbCodeTable.Items7"),
            resources.GetString("cmbCodeTable.Items8"),
            resources.GetString("cmbCodeTable.Items9"),
            resources.GetString("cmbCodeTable.Items10"),
            resources.GetString("cmbCodeTable.Items11"),
            resources.GetString("cmbCodeTable.Items12"),
            resources.GetString("cmbCodeTable.Items13"),
            resources.GetString("cmbCodeTable.Items14"),
            resources.GetString("cmbCodeTable.Items15"),
            resources.GetString("cmbCodeTable.Items16"),
            resources.GetString("cmbCodeTable.Items17"),
            resources.GetString("cmbCodeTable.Items18"),
            resources.GetString("cmbCodeTable.Items19"),
            resources.GetString("cmbCodeTable.Items20"),
            resources.GetString("cmbCodeTable.Items21"),
            resources.GetString("cmbCodeTable.Items22")});
            this.cmbCodeTable.Name = "cmbCodeTable";
            // 
            // cmbInternatCharSet
            // 
            resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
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
            resources.GetString("cmbInternatCharSet.Items10")});
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.rdoRVS4);
            this.groupBox4.Controls.Add(this.rdoRVS3);
            this.groupBox4.Controls.Add(this.rdoRVS1);
            this.groupBox4.Controls.Add(this.rdoRVS2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // rdoRVS4
            // 
            resources.ApplyResources(this.rdoRVS4, "rdoRVS4");
            this.rdoRVS4.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoRVS4.Name = "rdoRVS4";
            this.rdoRVS4.TabStop = true;
            this.rdoRVS4.UseVisualStyleBackColor = true;
            // 
            // rdoRVS3
            // 
            resources.ApplyResources(this.rdoRVS3, "rdoRVS3");
            this.rdoRVS3.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoRVS3.Name = "rdoRVS3";
            this.rdoRVS3.TabStop = true;
            this.rdoRVS3.UseVisualStyleBackColor = true;
            // 
            // rdoRVS1
            // 
            resources.ApplyResources(this.rdoRVS1, "rdoRVS1");
            this.rdoRVS1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoRVS1.Name = "rdoRVS1";
            this.rdoRVS1.TabStop = true;
            this.rdoRVS1.UseVisualStyleBackColor = true;
            // 
            // rdoRVS2
            // 
            resources.ApplyResources(this.rdoRVS2, "rdoRVS2");
            this.rdoRVS2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoRVS2.Name = "rdoRVS2";
            this.rdoRVS2.TabStop = true;
            this.rdoRVS2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.rdoPW2);
            this.groupBox5.Controls.Add(this.rdoPW1);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // rdoPW2
            // 
            resources.ApplyResources(this.rdoPW2, "rdoPW2");
            this.rdoPW2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPW2.Name = "rdoPW2";
            this.rdoPW2.TabStop = true;
            this.rdoPW2.UseVisualStyleBackColor = true;
            // 
            // rdoPW1
            // 
            resources.ApplyResources(this.rdoPW1, "rdoPW1");
            this.rdoPW1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPW1.Name = "rdoPW1";
            this.rdoPW1.TabStop = true;
            this.rdoPW1.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.rdoCoverCut2);
            this.groupBox6.Controls.Add(this.rdoCoverCut1);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // rdoCoverCut2
            // 
            resources.ApplyResources(this.rdoCoverCut2, "rdoCoverCut2");
            this.rdoCoverCut2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoCoverCut2.Name = "rdoCoverCut2";
            this.rdoCoverCut2.TabStop = true;
            this.rdoCoverCut2.UseVisualStyleBackColor = true;
            // 
            // rdoCoverCut1
            // 
            resources.ApplyResources(this.rdoCoverCut1, "rdoCoverCut1");
            this.rdoCoverCut1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoCoverCut1.Name = "rdoCoverCut1";
            this.rdoCoverCut1.TabStop = true;
            this.rdoCoverCut1.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.rdoPownCut2);
            this.groupBox7.Controls.Add(this.rdoPownCut1);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // rdoPownCut2
            // 
            resources.ApplyResources(this.rdoPownCut2, "rdoPownCut2");
            this.rdoPownCut2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPownCut2.Name = "rdoPownCut2";
            this.rdoPownCut2.TabStop = true;
            this.rdoPownCut2.UseVisualStyleBackColor = true;
            // 
            // rdoPownCut1
            // 
            resources.ApplyResources(this.rdoPownCut1, "rdoPownCut1");
            this.rdoPownCut1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPownCut1.Name = "rdoPownCut1";
            this.rdoPownCut1.TabStop = true;
            this.rdoPownCut1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.rdo20mm);
            this.groupBox3.Controls.Add(this.rdo15mm);
            this.groupBox3.Controls.Add(this.rdo5mm);
            this.groupBox3.Controls.Add(this.rdo10mm);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rdo20mm
            // 
            resources.ApplyResources(this.rdo20mm, "rdo20mm");
            this.rdo20mm.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdo20mm.Name = "rdo20mm";
            this.rdo20mm.TabStop = true;
            this.rdo20mm.UseVisualStyleBackColor = true;
            // 
            // rdo15mm
            // 
            resources.ApplyResources(this.rdo15mm, "rdo15mm");
            this.rdo15mm.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdo15mm.Name = "rdo15mm";
            this.rdo15mm.TabStop = true;
            this.rdo15mm.UseVisualStyleBackColor = true;
            // 
            // rdo5mm
            // 
            resources.ApplyResources(this.rdo5mm, "rdo5mm");
            this.rdo5mm.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdo5mm.Name = "rdo5mm";
            this.rdo5mm.TabStop = true;
            this.rdo5mm.UseVisualStyleBackColor = true;
            // 
            // rdo10mm
            // 
            resources.ApplyResources(this.rdo10mm, "rdo10mm");
            this.rdo10mm.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdo10mm.Name = "rdo10mm";
            this.rdo10mm.TabStop = true;
            this.rdo10mm.UseVisualStyleBackColor = true;
            // 
            // FormSetting_PAT
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpbNearEndSensorStatus);
            this.Controls.Add(this.gpbPrintDensity);
            this.Controls.Add(this.gpbInternalbellcontrol);
            this.Controls.Add(this.gpbBUSYCondition);
            this.Controls.Add(this.gpbAutoCutter);
            this.Controls.Add(this.gpbLorvitec);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_PAT";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetingDIP_Load);
            this.gpbPrintDensity.ResumeLayout(false);
            this.gpbPrintDensity.PerformLayout();
            this.gpbBUSYCondition.ResumeLayout(false);
            this.gpbBUSYCondition.PerformLayout();
            this.gpbAutoCutter.ResumeLayout(false);
            this.gpbAutoCutter.PerformLayout();
            this.gpbLorvitec.ResumeLayout(false);
            this.gpbLorvitec.PerformLayout();
            this.gpbInternalbellcontrol.ResumeLayout(false);
            this.gpbInternalbellcontrol.PerformLayout();
            this.gpbNearEndSensorStatus.ResumeLayout(false);
            this.gpbNearEndSensorStatus.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.GroupBox gpbPrintDensity;
        private System.Windows.Forms.RadioButton rdbPrintDensity4;
        private System.Windows.Forms.RadioButton rdbPrintDensity3;
        private System.Windows.Forms.RadioButton rdbPrintDensity2;
        private System.Windows.Forms.RadioButton rdbPrintDensity1;
        private System.Windows.Forms.GroupBox gpbBUSYCondition;
        private System.Windows.Forms.RadioButton rdbBUSYOff;
        private System.Windows.Forms.RadioButton rdbBUSYON;
        private System.Windows.Forms.GroupBox gpbAutoCutter;
        private System.Windows.Forms.RadioButton rdbCutterEnable;
        private System.Windows.Forms.RadioButton rdbCutterDisable;
        private System.Windows.Forms.GroupBox gpbLorvitec;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox gpbInternalbellcontrol;
        private System.Windows.Forms.RadioButton rdbBellEnable;
        private System.Windows.Forms.RadioButton rdbBellDisable;
        private System.Windows.Forms.GroupBox gpbNearEndSensorStatus;
        private System.Windows.Forms.RadioButton rdbSensorStatusEnable;
        private System.Windows.Forms.RadioButton rdbSensorStatusDisable;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbInternatCharSet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rdoCoverCut2;
        private System.Windows.Forms.RadioButton rdoCoverCut1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rdoPownCut2;
        private System.Windows.Forms.RadioButton rdoPownCut1;
        private System.Windows.Forms.RadioButton rdoRVS4;
        private System.Windows.Forms.RadioButton rdoRVS3;
        private System.Windows.Forms.RadioButton rdoRVS1;
        private System.Windows.Forms.RadioButton rdoRVS2;
        private System.Windows.Forms.RadioButton rdoPW2;
        private System.Windows.Forms.RadioButton rdoPW1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCodeTable;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdo20mm;
        private System.Windows.Forms.RadioButton rdo15mm;
        private System.Windows.Forms.RadioButton rdo5mm;
        private System.Windows.Forms.RadioButton rdo10mm;
    }
}
