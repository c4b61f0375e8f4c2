namespace BRITETO.Printer
{
    using System;
    using System.IO;

    /// <summary>
    /// Fixed names and numbers shared by the vendor objects and the main window.
    /// </summary>
    public class GlobalConstVar
    {
        public const string CoName_HS_B = "HS_B";
        public const string CoName_Dalveto = "Dalveto";

        public const int Value_Handshaking_CTS = 1;

        public const string PortTypeUSB = "USB";
        public const string PortTypeCOM = "COM";

        /// <summary>
        /// Function number of the DFU type-1 update with a .dfu file.
        /// </summary>
        public const int CFTNNo_DFU_Type1_DfuFile = 1;
    }

    public class GlobalUtilityVar
    {
        public static readonly string GExeFileNameWithoutExt = Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName);

#if DEBUG
        public static readonly bool GIsDebug = true;
#else
        public static readonly bool GIsDebug = false;
#endif
    }
}
