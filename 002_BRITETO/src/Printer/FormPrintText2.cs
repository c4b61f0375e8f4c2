namespace BRITETO.Printer
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using BRITETO.Printer.PrinterConfigure;

    /// <summary>
    /// Complex test: prints the text typed, encoded for the printer's code table, with the cut
    /// (ESC/POS) or the label print (TSPL) of its protocol.
    /// </summary>
    public class FormPrintText2 : Form
    {
        private readonly bool isUS;
        private BasePrinter printer;
        private string codeTable = "";
        private readonly Label lblCodePage = new Label();
        private readonly TextBox txtText = new TextBox();
        private readonly Button btnPrint = new Button();

        /// <summary>
        /// isUS: the program's US edition. Other editions' printers start in Chinese character
        /// mode, which the form leaves (FS .) so that bytes from 80 print from the code table.
        /// </summary>
        public FormPrintText2(bool isUS)
        {
            this.isUS = isUS;
            Text = "Complex test";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ClientSize = new Size(424, 200);
            lblCodePage.SetBounds(12, 12, 400, 20);
            txtText.Multiline = true;
            txtText.ScrollBars = ScrollBars.Vertical;
            txtText.SetBounds(12, 36, 400, 120);
            btnPrint.Text = "Print";
            btnPrint.SetBounds(12, 164, 100, 25);
            btnPrint.Click += Print;
            Controls.AddRange(new Control[] { lblCodePage, txtText, btnPrint });
        }

        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        /// <summary>
        /// Reads the printer's code table (an ESC/POS setting; a TSPL printer keeps PC437).
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            bool isOpen = printer.IsPortOpen;
            if (printer.iWhichProtocol != BasePrinter.TSPL_PROTOCOL) codeTable = PrintJob.CodeTable(printer);
            if (codeTable == "") codeTable = printer.GetCodeTableIndex("", "0");
            if (!isOpen && printer.IsPortOpen) printer.ClosePort();
            lblCodePage.Text = "Code page: " + codeTable;
        }

        /// <summary>
        /// Empty text is refused. ESC/POS: ESC t selects the code table before the text.
        /// </summary>
        private void Print(object sender, EventArgs e)
        {
            if (txtText.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the text to print.");
                return;
            }
            bool isOpen = printer.IsPortOpen;
            try
            {
                byte[] head = new byte[] { 0x1B, 0x74, byte.Parse(printer.GetCodeTableIndex(codeTable, "")) };
                if (!isUS) head = new byte[] { 0x1C, 0x2E }.Concat(head).ToArray();
                byte[] job = PrintJob.Text(printer.iWhichProtocol, txtText.Text, PrintJob.EncodingOf(codeTable), head);
                MessageBox.Show(printer.WriteData(job, job.Length) ? ResourceMine.SendDataOK : ResourceMine.SendDataErr);
            }
            finally
            {
                if (!isOpen && printer.IsPortOpen) printer.ClosePort();
            }
        }
    }

    /// <summary>
    /// The complex test under its other name: the same form.
    /// </summary>
    public class FormPrintText : FormPrintText2
    {
        public FormPrintText(bool isUS)
            : base(isUS)
        {
        }
    }
}
