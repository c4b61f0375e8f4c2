namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// A control's place in a form. FormSetBTFunction_T300PRO keeps two lists of them and reads
    /// nothing from them, so the class holds nothing more.
    /// </summary>
    public class ControlPos
    {
    }
}
