using BRITETO.PrinterSetting;

namespace BRITETO.Printer
{
    // Models whose settings use the standard form (FormSetting_Seagull), each under its own name.
    public class FormSetting_SPL900 : FormSetting_Seagull
    {
        public FormSetting_SPL900(BasePrinter printer) : base(printer)
        {
        }
    }
}
