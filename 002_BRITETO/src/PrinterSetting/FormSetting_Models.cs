/*
 * Declares model-named subclasses of FormSetting_Seagull that add no members. They come in three
 * kinds, by constructor. One kind takes a printer, so the base copies that printer's protocol and
 * binds the form to it. Another takes only a protocol number and binds no printer. The last
 * declares no constructor, so only the base's parameterless constructor runs, leaving both
 * protocol and printer as the base classes first set them. Any of them can still be given a
 * printer later through SetPrinter.
 */
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    // Models whose settings use the standard form (FormSetting_Seagull), each under its own name.
    public class Form1 : FormSetting_Seagull
    {
        /// <summary>
        /// The printer must not be null, because the base constructor reads its protocol straight
        /// away.
        /// </summary>
        public Form1(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormParaSet_HC_L388 : FormSetting_Seagull
    {
        public FormParaSet_HC_L388(BasePrinter printer) : base(printer)
        {
        }
    }

    /// <summary>
    /// With no constructor here, only the parameterless base constructor runs; the caller has to
    /// supply the printer, and the protocol too where it matters, before the form is used.
    /// </summary>
    public class FormSetting_A300 : FormSetting_Seagull
    {
    }

    public class FormSetting_A300S : FormSetting_Seagull
    {
    }

    public class FormSetting_A400 : FormSetting_Seagull
    {
        public FormSetting_A400(BasePrinter printer) : base(printer)
        {
        }
    }

    /// <summary>
    /// The same applies here as for the other classes with no constructor: nothing is set up beyond
    /// what the base classes do by themselves.
    /// </summary>
    public class FormSetting_BBJ : FormSetting_Seagull
    {
    }

    public class FormSetting_DL886 : FormSetting_Seagull
    {
    }

    public class FormSetting_DL886W : FormSetting_Seagull
    {
    }

    public class FormSetting_E200 : FormSetting_Seagull
    {
    }

    public class FormSetting_EW300B : FormSetting_Seagull
    {
        public FormSetting_EW300B(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_FJ : FormSetting_Seagull
    {
        public FormSetting_FJ(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_HD : FormSetting_Seagull
    {
    }

    public class FormSetting_HD100 : FormSetting_Seagull
    {
    }

    public class FormSetting_HD5880 : FormSetting_Seagull
    {
    }

    public class FormSetting_HT : FormSetting_Seagull
    {
    }

    public class FormSetting_M240 : FormSetting_Seagull
    {
    }

    public class FormSetting_M601 : FormSetting_Seagull
    {
    }

    public class FormSetting_MLP2 : FormSetting_Seagull
    {
    }

    public class FormSetting_MPD2 : FormSetting_Seagull
    {
    }

    public class FormSetting_MPT23 : FormSetting_Seagull
    {
    }

    public class FormSetting_MPT2BT4 : FormSetting_Seagull
    {
    }

    public class FormSetting_MPT2_LV : FormSetting_Seagull
    {
    }

    public class FormSetting_MPT725 : FormSetting_Seagull
    {
    }

    public class FormSetting_MPT8 : FormSetting_Seagull
    {
    }

    public class FormSetting_MPT8C : FormSetting_Seagull
    {
        public FormSetting_MPT8C(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_MPT_EII : FormSetting_Seagull
    {
        /// <summary>
        /// Only the protocol is set here; no printer is bound, so the caller must call SetPrinter
        /// before the form reads or writes any settings.
        /// </summary>
        public FormSetting_MPT_EII(int protocol) : base(protocol)
        {
        }
    }

    public class FormSetting_N31 : FormSetting_Seagull
    {
        public FormSetting_N31(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_N31BT : FormSetting_Seagull
    {
        public FormSetting_N31BT(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_OS486 : FormSetting_Seagull
    {
        public FormSetting_OS486(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_PM271 : FormSetting_Seagull
    {
    }

    public class FormSetting_PM381 : FormSetting_Seagull
    {
    }

    public class FormSetting_PT566 : FormSetting_Seagull
    {
        public FormSetting_PT566(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_Protech : FormSetting_Seagull
    {
    }

    public class FormSetting_Q21 : FormSetting_Seagull
    {
    }

    public class FormSetting_SF106S : FormSetting_Seagull
    {
    }

    public class FormSetting_SMP_240L : FormSetting_Seagull
    {
    }

    public class FormSetting_SM_L300 : FormSetting_Seagull
    {
        /// <summary>
        /// As with the other protocol-only constructor, the caller chooses the protocol, whatever
        /// protocol the printer object may later report.
        /// </summary>
        public FormSetting_SM_L300(int protocol) : base(protocol)
        {
        }
    }

    public class FormSetting_ShangMi : FormSetting_Seagull
    {
    }

    public class FormSetting_TP808i : FormSetting_Seagull
    {
        public FormSetting_TP808i(BasePrinter printer) : base(printer)
        {
        }
    }

    public class FormSetting_VL : FormSetting_Seagull
    {
    }

    public class FormSetting_WT567 : FormSetting_Seagull
    {
        /// <summary>
        /// Like the other printer constructors, this one takes the protocol from the printer object
        /// at construction; a later change to that object's protocol does not reach the form.
        /// </summary>
        public FormSetting_WT567(BasePrinter printer) : base(printer)
        {
        }
    }
}
