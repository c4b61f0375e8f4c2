namespace JalnoTra
{
    partial class FormFunctionTest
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFunctionTest));
            this.btnQuit = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.choiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chinesehToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PortugueseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpaishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpDocumentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFontDownload = new System.Windows.Forms.Button();
            this.btnDownloadImageFMode = new System.Windows.Forms.Button();
            this.btnCodePageSetting = new System.Windows.Forms.Button();
            this.btnManageImage = new System.Windows.Forms.Button();
            this.btnFWUpdate = new System.Windows.Forms.Button();
            this.btnPrinterTest = new System.Windows.Forms.Button();
            this.btnAdvancedSettings = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnComplexTest = new System.Windows.Forms.Button();
            this.btnParameterSetting = new System.Windows.Forms.Button();
            this.btnChangeLange = new System.Windows.Forms.Button();
            this.comYModem = new System.IO.Ports.SerialPort(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.ucPrinterListWithConfigure1 = new BRITETO.ControlsInfo.Res.ucPrinterListWithConfigure();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnQuit
            // 
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.choiceToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // choiceToolStripMenuItem
            // 
            resources.ApplyResources(this.choiceToolStripMenuItem, "choiceToolStripMenuItem");
            this.choiceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.chineseToolStripMenuItem,
            this.chinesehToolStripMenuItem,
            this.PortugueseToolStripMenuItem,
            this.SpaishToolStripMenuItem});
            this.choiceToolStripMenuItem.Name = "choiceToolStripMenuItem";
            // 
            // englishToolStripMenuItem
            // 
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // chineseToolStripMenuItem
            // 
            resources.ApplyResources(this.chineseToolStripMenuItem, "chineseToolStripMenuItem");
            this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
            this.chineseToolStripMenuItem.Click += new System.EventHandler(this.chineseToolStripMenuItem_Click);
            // 
            // chinesehToolStripMenuItem
            // 
            resources.ApplyResources(this.chinesehToolStripMenuItem, "chinesehToolStripMenuItem");
            this.chinesehToolStripMenuItem.Name = "chinesehToolStripMenuItem";
            this.chinesehToolStripMenuItem.Click += new System.EventHandler(this.chinesehToolStripMenuItem_Click);
            // 
            // PortugueseToolStripMenuItem
            // 
            resources.ApplyResources(this.PortugueseToolStripMenuItem, "PortugueseToolStripMenuItem");
            this.PortugueseToolStripMenuItem.Name = "PortugueseToolStripMenuItem";
            this.PortugueseToolStripMenuItem.Click += new System.EventHandler(this.PortugueseToolStripMenuItem_Click);
            // 
            // SpaishToolStripMenuItem
            // 
            resources.ApplyResources(this.SpaishToolStripMenuItem, "SpaishToolStripMenuItem");
            this.SpaishToolStripMenuItem.Name = "SpaishToolStripMenuItem";
            this.SpaishToolStripMenuItem.Click += new System.EventHandler(this.SpaishToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpDocumentationToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            // 
            // helpDocumentationToolStripMenuItem
            // 
            resources.ApplyResources(this.helpDocumentationToolStripMenuItem, "helpDocumentationToolStripMenuItem");
            this.helpDocumentationToolStripMenuItem.Name = "helpDocumentationToolStripMenuItem";
            this.helpDocumentationToolStripMenuItem.Click += new System.EventHandler(this.helpDocumentationToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // btnFontDownload
            // 
            resources.ApplyResources(this.btnFontDownload, "btnFontDownload");
            this.btnFontDownload.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnFontDownload.Name = "btnFontDownload";
            this.btnFontDownload.UseVisualStyleBackColor = true;
            this.btnFontDownload.Click += new System.EventHandler(this.Do);
            // 
            // btnDownloadImageFMode
            // 
            resources.ApplyResources(this.btnDownloadImageFMode, "btnDownloadImageFMode");
            this.btnDownloadImageFMode.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnDownloadImageFMode.Name = "btnDownloadImageFMode";
            this.btnDownloadImageFMode.UseVisualStyleBackColor = true;
            this.btnDownloadImageFMode.Click += new System.EventHandler(this.Do);
            // 
            // btnCodePageSetting
            // 
            resources.ApplyResources(this.btnCodePageSetting, "btnCodePageSetting");
            this.btnCodePageSetting.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnCodePageSetting.Name = "btnCodePageSetting";
            this.btnCodePageSetting.UseVisualStyleBackColor = true;
            this.btnCodePageSetting.Click += new System.EventHandler(this.Do);
            // 
            // btnManageImage
            // 
            resources.ApplyResources(this.btnManageImage, "btnManageImage");
            this.btnManageImage.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnManageImage.Name = "btnManageImage";
            this.btnManageImage.UseVisualStyleBackColor = true;
            this.btnManageImage.Click += new System.EventHandler(this.Do);
            // 
            // btnFWUpdate
            // 
            resources.ApplyResources(this.btnFWUpdate, "btnFWUpdate");
            this.btnFWUpdate.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnFWUpdate.Name = "btnFWUpdate";
            this.btnFWUpdate.UseVisualStyleBackColor = true;
            this.btnFWUpdate.Click += new System.EventHandler(this.btnFWUpdate_Click);
            // 
            // btnPrinterTest
            // 
            resources.ApplyResources(this.btnPrinterTest, "btnPrinterTest");
            this.btnPrinterTest.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnPrinterTest.Name = "btnPrinterTest";
            this.btnPrinterTest.UseVisualStyleBackColor = true;
            this.btnPrinterTest.Click += new System.EventHandler(this.Do);
            // 
            // btnAdvancedSettings
            // 
            resources.ApplyResources(this.btnAdvancedSettings, "btnAdvancedSettings");
            this.btnAdvancedSettings.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnAdvancedSettings.Name = "btnAdvancedSettings";
            this.btnAdvancedSettings.UseVisualStyleBackColor = true;
            this.btnAdvancedSettings.Click += new System.EventHandler(this.Do);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.btnCodePageSetting);
            this.groupBox1.Controls.Add(this.btnManageImage);
            this.groupBox1.Controls.Add(this.btnFontDownload);
            this.groupBox1.Controls.Add(this.btnDownloadImageFMode);
            this.groupBox1.Controls.Add(this.btnPrinterTest);
            this.groupBox1.Controls.Add(this.btnAdvancedSettings);
            this.groupBox1.Controls.Add(this.btnComplexTest);
            this.groupBox1.Controls.Add(this.btnParameterSetting);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnComplexTest
            // 
            resources.ApplyResources(this.btnComplexTest, "btnComplexTest");
            this.btnComplexTest.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnComplexTest.Name = "btnComplexTest";
            this.btnComplexTest.UseVisualStyleBackColor = true;
            this.btnComplexTest.Click += new System.EventHandler(this.Do);
            // 
            // btnParameterSetting
            // 
            resources.ApplyResources(this.btnParameterSetting, "btnParameterSetting");
            this.btnParameterSetting.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnParameterSetting.Name = "btnParameterSetting";
            this.btnParameterSetting.UseVisualStyleBackColor = true;
            this.btnParameterSetting.Click += new System.EventHandler(this.Do);
            // 
            // btnChangeLange
            // 
            resources.ApplyResources(this.btnChangeLange, "btnChangeLange");
            this.btnChangeLange.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnChangeLange.Name = "btnChangeLange";
            this.btnChangeLange.UseVisualStyleBackColor = true;
            this.btnChangeLange.Click += new System.EventHandler(this.btnChangeLange_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ucPrinterListWithConfigure1
            // 
            resources.ApplyResources(this.ucPrinterListWithConfigure1, "ucPrinterListWithConfigure1");
            this.ucPrinterListWithConfigure1.Name = "ucPrinterListWithConfigure1";
            // 
            // FormFunctionTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnChangeLange);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnFWUpdate);
            this.Controls.Add(this.ucPrinterListWithConfigure1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FormFunctionTest";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFunctionTest_FormClosed);
            this.Load += new System.EventHandler(this.FormFunctionTest_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem choiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpDocumentationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private BRITETO.ControlsInfo.Res.ucPrinterListWithConfigure ucPrinterListWithConfigure1;
        private System.Windows.Forms.Button btnCodePageSetting;
        private System.Windows.Forms.Button btnManageImage;
        private System.Windows.Forms.Button btnFontDownload;
        private System.Windows.Forms.Button btnDownloadImageFMode;
        private System.Windows.Forms.Button btnFWUpdate;
        private System.Windows.Forms.ToolStripMenuItem PortugueseToolStripMenuItem;
        private System.Windows.Forms.Button btnPrinterTest;
        private System.Windows.Forms.Button btnAdvancedSettings;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnComplexTest;
        private System.Windows.Forms.Button btnParameterSetting;
        private System.Windows.Forms.ToolStripMenuItem SpaishToolStripMenuItem;
        private System.Windows.Forms.Button btnChangeLange;
        private System.Windows.Forms.ToolStripMenuItem chinesehToolStripMenuItem;
        private System.IO.Ports.SerialPort comYModem;
        private System.Windows.Forms.Button button1;
    }
}
