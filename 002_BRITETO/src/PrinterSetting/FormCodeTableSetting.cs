namespace BRITETO.PrinterSetting
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;

    /// <summary>
    /// Code page setting: lists the code tables the printer can be set to, shows the current one
    /// and sets the one chosen.
    /// </summary>
    public class FormCodeTableSetting : Form
    {
        /// <summary>
        /// The printer's protocol; code tables are ESC/POS settings, so a TSPL printer is not set.
        /// </summary>
        public int WhichProtocol = BasePrinter.ESC_PROTOCOL;

        private BasePrinter printer;
        private readonly Label lblCurrent = new Label();
        private readonly ComboBox cmbCodeTable = new ComboBox();
        private readonly Button btnSet = new Button();

        public FormCodeTableSetting()
        {
            Text = "Code page setting";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ClientSize = new Size(300, 80);
            lblCurrent.SetBounds(12, 12, 276, 20);
            cmbCodeTable.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCodeTable.SetBounds(12, 40, 170, 21);
            btnSet.Text = "Set";
            btnSet.SetBounds(188, 39, 100, 23);
            btnSet.Click += SetCodeTable;
            Controls.AddRange(new Control[] { lblCurrent, cmbCodeTable, btnSet });
        }

        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The tables SetCodeTable can set, in its numbering.
            cmbCodeTable.Items.AddRange(printer.GetCodePageList(BasePrinter.CODEPAGE_DALNERIX_HMA_T300));
            btnSet.Enabled = WhichProtocol != BasePrinter.TSPL_PROTOCOL;
            ShowCurrent();
        }

        /// <summary>
        /// Reads the printer's code table and selects it; "" when the printer does not answer.
        /// </summary>
        private void ShowCurrent()
        {
            bool isOpen = printer.IsPortOpen;
            string current = WhichProtocol == BasePrinter.TSPL_PROTOCOL ? "" : PrintJob.CodeTable(printer);
            if (!isOpen && printer.IsPortOpen) printer.ClosePort();
            lblCurrent.Text = "Current code page: " + (current == "" ? "?" : current);
            if (current != "") cmbCodeTable.SelectedItem = current;
        }

        private void SetCodeTable(object sender, EventArgs e)
        {
            if (cmbCodeTable.SelectedIndex < 0) return;
            bool isOpen = printer.IsPortOpen;
            bool done = printer.SetCodeTable(cmbCodeTable.Text);
            if (!isOpen && printer.IsPortOpen) printer.ClosePort();
            ShowCurrent();
            MessageBox.Show(done ? ResourceMine.SettingsSuccess : ResourceMine.SettingsFailure);
        }
    }
}
