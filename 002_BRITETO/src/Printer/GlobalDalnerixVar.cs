namespace BRITETO.Printer
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// The model and port type picked in the main window, and the vendor object they select.
    /// </summary>
    public class GlobalDalnerixVar
    {
        public static string ModelName = "";
        public static string PortType = "";

        /// <summary>
        /// Sets the vendor object of GlobalCmnDalnerixVar for the model.
        /// </summary>
        public static void SetParaByPrintModelName(string tmpfModelName)
        {
            GlobalCmnDalnerixVar.OemTC = null;
            GlobalCmnDalnerixVar.CreateOemTC(Array.IndexOf(Standard.HS_BSupportPrinterList, tmpfModelName) >= 0 ? GlobalConstVar.CoName_HS_B : "");
        }

        /// <summary>
        /// Debug builds: checks that the main window left a vendor object.
        /// </summary>
        public static void DoTestAfterMainFormOk()
        {
            GlobalCmnDalnerixVar.CheckOemTC();
        }

        /// <summary>
        /// Debug builds: notes in the trace when no model is picked yet.
        /// </summary>
        public static void ShowSetupWarn()
        {
            if (ModelName == "") Trace.WriteLine("No printer model is selected.");
        }
    }

    public class GlobalDalnerixFuncFTN
    {
        /// <summary>
        /// Whether the model has the function numbered tmpfFunctionNo; result gets the list that
        /// names it.
        /// </summary>
        public static bool GetFTNIsByModelName(string tmpfModelName, int tmpfFunctionNo, ref string result)
        {
            string list = "";
            if (tmpfFunctionNo == GlobalConstVar.CFTNNo_DFU_Type1_DfuFile) list = GlobalConst.DFU_Command;
            result = list;
            return list.Contains("," + tmpfModelName + ",");
        }
    }
}
