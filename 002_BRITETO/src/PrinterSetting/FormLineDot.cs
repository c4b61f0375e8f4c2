/*
 * Dialog with two buttons that write one of two fixed values to the printer's PARA_line_dot
 * parameter through a PrinterGDS built on the supplied printer, then report success or the
 * exception message.
 */
namespace BRITETO.PrinterSetting
{
    using BRITETO.Printer;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FormLineDot : Form
    {
        private Button button2;
        private Button button1;
        private BasePrinter printer;
        private PrinterGDS pg;

        public FormLineDot(BasePrinter pr)
        {
            this.InitializeComponent();
            this.printer = pr;
            this.pg = new PrinterGDS(pr);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLineDot));
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.SetLineDot);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.SetLineDot);
            // 
            // FormLineDot
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLineDot";
            this.ShowIcon = false;
            this.ResumeLayout(false);

        }

        private void SetLineDot(object sender, EventArgs e)
        {
            // The port is opened only if it was closed, and the finally block closes it only in
            // that case, so a port the caller left open stays open.
            bool oldPortOpen = this.printer.IsPortOpen;
            try
            {
                if (!oldPortOpen) this.printer.OpenPort();

                // button1 writes "576"; any other sender, which here can only be button2, writes
                // "432".
                pg.SetVal(PrinterGDS.PARA_line_dot, (sender == this.button1) ? "576" : "432");
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!oldPortOpen && this.printer.IsPortOpen) this.printer.ClosePort();
            }
        }

        private System.ComponentModel.IContainer components = null;
    }
}
