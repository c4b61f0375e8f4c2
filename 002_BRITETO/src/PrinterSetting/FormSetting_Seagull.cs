using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// The standard settings form for the models that have no form of their own: the settings
    /// block of FormSetting_118, read and written in the protocol it is handed.
    /// </summary>
    public class FormSetting_Seagull : FormSetting_118
    {
        public bool IsCustomer = true;

        public FormSetting_Seagull()
        {
        }

        /// <summary>
        /// Reads and writes in the protocol the printer object is in.
        /// </summary>
        public FormSetting_Seagull(BasePrinter printer)
        {
            WhichProtocol = printer.iWhichProtocol;
            SetPrinter(printer);
        }

        public FormSetting_Seagull(int protocol)
        {
            WhichProtocol = protocol;
        }
    }

    /// <summary>
    /// The T300 form serves the T300 PRO too.
    /// </summary>
    public class FormSetting_T300PRO : FormSetting_T300
    {
        public FormSetting_T300PRO(BasePrinter printer)
        {
            SetPrinter(printer);
        }
    }

    /// <summary>
    /// The R42 form serves the R42P, in the protocol the printer object is in.
    /// </summary>
    public class FormSetting_R42P : FormSetting_R42
    {
        public FormSetting_R42P(BasePrinter printer)
        {
            WhichProtocol = printer.iWhichProtocol;
            SetPrinter(printer);
        }
    }
}
