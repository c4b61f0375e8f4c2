using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.PrinterSetting;
using BRITETO.ProvideBase;

namespace JalnoTra
{
    /// <summary>
    /// Advanced settings: one button for each utility form that the model's lists and the role
    /// give, as FormFunctionTest.IsAdvancedSettings names them. IsFactory and IsDealer are set
    /// after construction, so the buttons are made on load.
    /// </summary>
    public class FormAdvancedSettings : Form
    {
        private readonly BasePrinter printer;
        /// <summary>The model name wrapped in commas, as the model lists hold it.</summary>
        private readonly string strPrinterName;
        private readonly int iWhichProtocol;
        private int nextTop = 12;

        public bool IsFactory { get; set; }
        public bool IsDealer { get; set; }

        public FormAdvancedSettings(BasePrinter printer, string strPrinterName, int iWhichProtocol)
        {
            this.printer = printer;
            this.strPrinterName = strPrinterName;
            this.iWhichProtocol = iWhichProtocol;
            this.Text = "Advanced settings";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(FormAdvancedSettings_Load);
        }

        /// <summary>
        /// Factory, RAD and DQA: the roles for which the main window gives the factory buttons.
        /// </summary>
        private bool IsMaker
        {
            get { return IsFactory || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"; }
        }

        private void FormAdvancedSettings_Load(object sender, EventArgs e)
        {
            AddButton("btnIDSN", "ID / SN",
                (IsMaker && !GlobalConst.NIsButtonIDSN.Contains(strPrinterName))
                || (IsDealer && !GlobalConst.NIsbtnIDSN.Contains(strPrinterName)), OpenIDSN);
            AddButton("btnSetPaperWidth", "Paper width", GlobalConst.IsbtnSetPaperWidth.Contains(strPrinterName), () =>
            {
                FormSetPaperWidth form = new FormSetPaperWidth();
                form.SetPrinter(printer);
                form.ShowDialog(this);
            });
            AddButton("btnSetLineDot", "Line dot", GlobalConst.IsbtnSetLineDot.Contains(strPrinterName),
                () => new FormLineDot(printer).ShowDialog(this));
            AddButton("btnSetTPBT", "Bluetooth", GlobalConst.IsbtnSetTPBT.Contains(strPrinterName), () =>
            {
                FormSetBT_TP585 form = new FormSetBT_TP585();
                form.SetPrinter(printer);
                form.ShowDialog(this);
            });
            AddButton("btnSetBTFunction", "Bluetooth functions", IsMaker && GlobalConst.IsbtnSetBTFunction.Contains(strPrinterName),
                () => new FormSetBTFunction_T300PRO(printer).ShowDialog(this));
            // No list names this form: it goes with the roles the main window gives advanced
            // settings for every model, on a printer in ESC mode, whose commands it sends.
            AddButton("btnSaveSetting", "Save and load settings", IsMaker && iWhichProtocol == BasePrinter.ESC_PROTOCOL,
                () => new FormSaveSetting(printer).ShowDialog(this));
            AddButton("btnClose", "Close", true, Close);
            this.ClientSize = new System.Drawing.Size(244, nextTop);
        }

        private void OpenIDSN()
        {
            FormSetingIDSN form = new FormSetingIDSN();
            form.SetPrinter(printer);
            form.isTSPL = iWhichProtocol == BasePrinter.TSPL_PROTOCOL;
            form.IsFactory = IsFactory;
            form.ShowDialog(this);
        }

        /// <summary>
        /// Adds a button below the last one when shown is set; a failure of its form is reported.
        /// </summary>
        private void AddButton(string name, string text, bool shown, Action open)
        {
            if (!shown) return;
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.SetBounds(12, nextTop, 220, 28);
            button.Click += (s, e) =>
            {
                try
                {
                    open();
                }
                catch (Exception ex)
                {
                    ExceptionHandler.ProcessException(this, ex);
                }
            };
            Controls.Add(button);
            nextTop += 36;
        }
    }
}
