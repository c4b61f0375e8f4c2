namespace BRITETO.Printer
{
    /// <summary>
    /// HS_B's models; its flags are those of the base.
    /// </summary>
    public class CoBritetoOemHS_B : CoBritetoOemBase
    {
    }

    public class CoBritetoOemDalveto : CoBritetoOemBase
    {
    }

    /// <summary>
    /// Used when no vendor name matches.
    /// </summary>
    public class CoBritetoOemUnknown : CoBritetoOemBase
    {
    }
}
