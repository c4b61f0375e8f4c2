/*
 * Extends the DIP switch form with two buttons that open the baud-rate and print-density dialogs
 * for the printer the base form holds. Each dialog is modal and is disposed when it closes.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure.BRITETO.Printer.Utility;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// DIP switches of the PPTII-A, with the baud rate and print density it sets apart from them
    /// (FormCOMSetting, FormPrintDensity).
    /// </summary>
    public class FormDIPSettingPPTII_A : FormSetingDIP
    {
        private Button btnCOMSetting;
        private Button btnPrintDensity;

        public FormDIPSettingPPTII_A()
        {
            InitializeComponent();
        }

        private void btnCOMSetting_Click(object sender, EventArgs e)
        {
            // printer is the inherited field, read at click time, so the dialog gets whatever
            // printer the base form holds then.
            using (FormCOMSetting form = new FormCOMSetting(printer))
            {
                form.ShowDialog();
            }
        }

        private void btnPrintDensity_Click(object sender, EventArgs e)
        {
            using (FormPrintDensity form = new FormPrintDensity(printer))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Button text and layout come from the resource file through ApplyResources; the buttons
        /// are added next to the base form's own controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDIPSettingPPTII_A));
            this.btnCOMSetting = new Button();
            this.btnPrintDensity = new Button();
            this.SuspendLayout();
            resources.ApplyResources(this.btnCOMSetting, "btnCOMSetting");
            this.btnCOMSetting.Name = "btnCOMSetting";
            this.btnCOMSetting.UseVisualStyleBackColor = true;
            this.btnCOMSetting.Click += new EventHandler(this.btnCOMSetting_Click);
            resources.ApplyResources(this.btnPrintDensity, "btnPrintDensity");
            this.btnPrintDensity.Name = "btnPrintDensity";
            this.btnPrintDensity.UseVisualStyleBackColor = true;
            this.btnPrintDensity.Click += new EventHandler(this.btnPrintDensity_Click);
            this.Controls.Add(this.btnCOMSetting);
            this.Controls.Add(this.btnPrintDensity);
            this.Name = "FormDIPSettingPPTII_A";
            this.ResumeLayout(false);
        }
    }
}
