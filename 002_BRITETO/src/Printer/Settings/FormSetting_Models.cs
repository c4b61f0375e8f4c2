/*
 * Declares model-named subclasses of FormSetting_Seagull that add nothing of their own. Each
 * constructor hands the printer to the base, which takes the printer's protocol and binds the form
 * to that printer, so every model here behaves exactly like the base form.
 */
using BRITETO.PrinterSetting;

namespace BRITETO.Printer.Settings
{
    // Models whose settings use the standard form (FormSetting_Seagull), each under its own name.
    public class FormSetting_Deli_581 : FormSetting_Seagull
    {
        /// <summary>
        /// As in every constructor here, the printer must not be null, because the base constructor
        /// reads its protocol at once.
        /// </summary>
        public FormSetting_Deli_581(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_Deli_801 : FormSetting_Seagull
    {
        public FormSetting_Deli_801(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_LORVITEC_i8 : FormSetting_Seagull
    {
        public FormSetting_LORVITEC_i8(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_PM382_K : FormSetting_Seagull
    {
        public FormSetting_PM382_K(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_Printer1400 : FormSetting_Seagull
    {
        public FormSetting_Printer1400(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_TP585 : FormSetting_Seagull
    {
        public FormSetting_TP585(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_TP80BE : FormSetting_Seagull
    {
        public FormSetting_TP80BE(BasePrinter printer) : base(printer)
        {
        }
    }
}
