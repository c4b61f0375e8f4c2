namespace BRITETO.Printer
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using BRITETO.Printer.PrinterConfigure;

    /// <summary>
    /// DIP switch form: reads the printer's two DIP switch bytes when it opens, shows each switch
    /// (switch n of a bank is bit n - 1 of its byte, checked is ON) and writes them back. A read
    /// that fails closes the form.
    /// </summary>
    public class FormSetingDIP : Form
    {
        protected BasePrinter printer;

        /// <summary>
        /// Bank 1 switches 1 to 8, then bank 2 switches 1 to 8.
        /// </summary>
        private readonly CheckBox[] switches = new CheckBox[16];

        private GroupBox gpbDIP1;
        private GroupBox gpbDIP2;
        protected Button btnWrite;
        protected Button btnClose;
        private System.ComponentModel.IContainer components = null;

        public FormSetingDIP()
        {
            InitializeComponent();
        }

        public void SetPrinter(BasePrinter pt)
        {
            printer = pt;
        }

        private void FormSetingDIP_Load(object sender, EventArgs e)
        {
            byte[] dip = null;
            bool preState = printer.IsPortOpen;
            try
            {
                if (!preState) printer.OpenPort();
                dip = printer.GetDIP(Command.GET_DIP);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (!preState && printer.IsPortOpen) printer.ClosePort();
            }

            if (dip == null || dip.Length != 2)
            {
                MessageBox.Show(ResourceMine.readDIPFailure);
                Close();
                return;
            }
            for (int i = 0; i < switches.Length; i++)
            {
                switches[i].Checked = (dip[i / 8] & (1 << (i % 8))) != 0;
            }
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The switch bytes follow room for the command, which SetPrinterDIPInfoAndCheck fills.
            byte[] data = new byte[Command.SET_DIP.Length + 2];
            for (int i = 0; i < switches.Length; i++)
            {
                if (switches[i].Checked) data[Command.SET_DIP.Length + i / 8] |= (byte)(1 << (i % 8));
            }

            bool preState = printer.IsPortOpen;
            try
            {
                if (!preState) printer.OpenPort();
                printer.SetPrinterDIPInfoAndCheck(data, Command.SET_DIP, new byte[2]);
                MessageBox.Show(ResourceMine.setDIPSuccess);
            }
            catch (Exception)
            {
                MessageBox.Show(ResourceMine.setDIPFailure);
            }
            finally
            {
                if (!preState && printer.IsPortOpen) printer.ClosePort();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetingDIP));
            this.gpbDIP1 = new GroupBox();
            this.gpbDIP2 = new GroupBox();
            this.btnWrite = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            resources.ApplyResources(this.gpbDIP1, "gpbDIP1");
            this.gpbDIP1.Name = "gpbDIP1";
            resources.ApplyResources(this.gpbDIP2, "gpbDIP2");
            this.gpbDIP2.Name = "gpbDIP2";
            // Switch n shows as "n" in its bank.
            for (int i = 0; i < switches.Length; i++)
            {
                switches[i] = new CheckBox();
                switches[i].Name = "chkDIP" + (i / 8 + 1) + "_" + (i % 8 + 1);
                switches[i].Text = (i % 8 + 1).ToString();
                switches[i].Location = new Point(10 + (i % 8) * 43, 18);
                switches[i].Size = new Size(40, 22);
                (i < 8 ? this.gpbDIP1 : this.gpbDIP2).Controls.Add(switches[i]);
            }
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gpbDIP1);
            this.Controls.Add(this.gpbDIP2);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetingDIP";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.FormSetingDIP_Load);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// DIP switches of the TP80A.
    /// </summary>
    public class FormSetingDIP_TP80A : FormSetingDIP
    {
    }

    /// <summary>
    /// DIP switches of the TP80AB.
    /// </summary>
    public class FormSetingDIP_TP80AB : FormSetingDIP
    {
    }
}
