namespace BRITETO.Printer
{
    using System;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using BRITETO.Printer.PrinterConfigure;

    /// <summary>
    /// Printer test: the self-test page, a test receipt or label in the printer's protocol, and
    /// the buzzer test for printers that have the buzzer command. Shows the printer's status reply.
    /// </summary>
    public class FormPrinterTest : Form
    {
        private readonly BasePrinter printer;
        private readonly string printerName;
        private readonly Button btnSelfTest = new Button();
        private readonly Button btnTestPrint = new Button();
        private readonly Button btnBuzzerTest = new Button();
        private readonly Label lblStatus = new Label();

        /// <summary>
        /// The user's role as the main window sets it; each role is offered the same tests.
        /// </summary>
        public bool IsFactory { get; set; }
        public bool IsCustomer { get; set; }
        public bool IsRAD { get; set; }
        public bool IsTechnical { get; set; }

        public FormPrinterTest(BasePrinter printer, string printerName)
        {
            this.printer = printer;
            this.printerName = printerName;
            Text = "Printer test";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ClientSize = new Size(486, 80);
            AddButton(btnSelfTest, "Self-test page", 12, Print);
            AddButton(btnTestPrint, "Test print", 168, Print);
            AddButton(btnBuzzerTest, "Buzzer test", 324, (s, e) => new BRITETO.PrinterSetting.FormBuzzerTest(printer).ShowDialog(this));
            // The buzzer is sounded with a text command (PrinterGDS), which these models have; the
            // main window gives the model name between commas, as its lists hold it.
            btnBuzzerTest.Enabled = GlobalConst.IsGDS.Contains(printerName);
            lblStatus.SetBounds(12, 48, 462, 20);
            Controls.Add(lblStatus);
        }

        private void AddButton(Button button, string text, int left, EventHandler click)
        {
            button.Text = text;
            button.SetBounds(left, 12, 150, 25);
            button.Click += click;
            Controls.Add(button);
        }

        /// <summary>
        /// Sends the self-test or the test print, then asks the printer's status and shows it.
        /// </summary>
        private void Print(object sender, EventArgs e)
        {
            bool isOpen = printer.IsPortOpen;
            try
            {
                int protocol = printer.iWhichProtocol;
                string text = "Printer test\nModel: " + printerName.Trim(',') + "\nABCDEFGHIJKLMNOPQRSTUVWXYZ\n0123456789";
                byte[] job = sender == btnSelfTest ? PrintJob.SelfTest(protocol) : PrintJob.Text(protocol, text, Encoding.ASCII, new byte[0]);
                if (!printer.WriteData(job, job.Length))
                {
                    lblStatus.Text = ResourceMine.SendDataErr;
                    return;
                }
                string status = PrintJob.Status(printer);
                lblStatus.Text = status != "" ? "Printer status: " + status
                    : printer.SupportBidi ? ResourceMine.ReadDataNotSucess : ResourceMine.SendDataOK;
            }
            finally
            {
                if (!isOpen && printer.IsPortOpen) printer.ClosePort();
            }
        }
    }
}
