/*
 * Picks the list of printer model names for the edition stored in the static company field and
 * returns it through the static SupportPrinterList property; instances of Standard only pass a
 * model name on to BasePrinter. Each read of the property first checks for two fixed files on the
 * C: drive and, if both exist, loads the lines of the second into the shared
 * DemoSupportPrinterList. It then switches on company. Most editions get back one of the stored
 * static arrays unchanged. Two editions create a one-entry array on their first read and keep it,
 * and DEBUG joins 29 of the arrays into a new array on every read. Because company is public and
 * can change, callers set it before they read the list, and a change shows up on the next read.
 */
#pragma warning disable 649, 169
namespace BRITETO.Printer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The instance side only carries a model name up to BasePrinter. All list selection is static
    /// and needs no instance, so the list a caller sees depends on company, not on which Standard
    /// object exists.
    /// </summary>
    public class Standard : BasePrinter
    {
        /// <summary>
        /// This is a mutable static that selects the edition for the whole process. Changing it
        /// affects every later read of SupportPrinterList. The starting value, BRITETO, has no
        /// case in the switch, so it falls through to the default list.
        /// </summary>
        public static OemCompany company = OemCompany.BRITETO;
        /// <summary>
        /// This 123-name array is the fallback list. The Dealer case, the final return and every
        /// edition without a case all hand it back. readonly fixes only the array reference, so a
        /// caller that writes into the returned array changes what every later reader of this
        /// edition sees.
        /// </summary>
        internal static readonly string[] BRITETOSupportPrinterList = new string[] { "TP582", "TP582G", "TP583", "TP80A", "TP80AB", "TP80B", "TP80BE", "TP80C", "TP80CL", "TP585", "TP801", "TP805", "TP805L", "TP806", "TP806L", "TP808", "TP808-H", "TP808S", "TP808-i", "TP808-Si", "TP585i", "TP809", "TS-300M", "TS-300", "KP806", "KP806PLUS", "SP-L900", "PPD3", "PPTII-A(ETH)", "PPTII-A(LPT)", "PPTII-A(COM)", "D21", "D31", "D31S", "D31L", "D31X", "D45", "D45BT", "HD58", "HD80", "LPQ58", "HY58", "Q21", "Q21BT", "LPQ80", "HY80", "Q31", "Q31BT", "EW300B", "LPQ118", "HY118", "Q41", "YT102", "LPG4", "HD100", "HD300", "HT100", "HT130", "HT300", "HT300R", "HT330", "HY880", "JT888", "MLP2", "MPD2", "MPT-II", "MPT-III", "MPS3", "MPT-II(BT4.0)", "MPTEII", "MPTII-LV", "HT3000", "HY980", "HLP106A", "HLP106B", "HLP106D", "HLP106E", "HLP106S", "HLP106S-UE", "HLP106S-PBU", "AR5C", "MPT8", "MT800", "M81", "PT561", "PT562", "PT566", "PT567", "PT72A", "PT723C", "MPT58-LV", "N31", "N41", "N41BT", "N42S", "N51", "R42", "R42D", "R42P", "HD2000", "HY3000", "HM-C400", "HM-Z3", "HM-A300", "HM-A300S", "HM-A400", "bang-S1", "HM-T300", "HM-T300PRO", "HM-E200", "HM-E300", "HM-T220", "HM-T320", "P35", "E210_C", "WT567", "OS486", "MPT725", "R9", "PM382-K", "N31BT", "A3", "TP80BL" };
        /// <summary>
        /// Returned for DALNERIX_LPQ. All three of its names also appear in
        /// BRITETOSupportPrinterList, so one model can be listed under more than one edition.
        /// </summary>
        internal static readonly string[] DALNERIX_LPQSupportPrinterList = new string[] { "LPQ80", "LPQ58", "LPQ118" };
        /// <summary>
        /// Returned for DALNERIX_FFSP. Its FFKP6E01+ entry is also the whole of
        /// FFKP6E01SupportPrinterList, which is a separate array returned by a separate case.
        /// </summary>
        internal static readonly string[] DALNERIX_FFSPSupportPrinterList = new string[] { "FFSPB000", "FFSP1000+", "FFSP1U01+", "FFSP1U02+", "FFSP5000+", "FFSP5U01+", "FFSP6U01+", "FFSP6U02+", "FFSP6X03+", "FFKP6E01+", "FFSP8U01+", "FFSP8U01+BM", "FFSP9U01+", "FFSP5000L+" };
        internal static readonly string[] DALNERIX_TP806BMSupportPrinterList = new string[] { "TP806BM" };
        internal static readonly string[] PRINTERSupportPrinterList = new string[] { "TP801" };
        internal static readonly string[] PR7120SupportPrinterList = new string[] { "PR-7120" };
        /// <summary>
        /// Returned for BRITETO_G and also copied into the DEBUG merge, where its four names come
        /// just before the Star list.
        /// </summary>
        internal static readonly string[] BRITETO_GSupportPrinterList = new string[] { "MPT725", "MPT725-V", "PT723C", "KT312" };
        internal static readonly string[] BRITETO_TP805LSupportPrinterList = new string[] { "TP805L" };
        internal static readonly string[] BRITETO_HCSupportPrinterList = new string[] { "HC-L388" };
        internal static readonly string[] ADLERSupportPrinterList = new string[] { "TP-100", "TP-400", "TP700", "TP-800", "TP-900" };
        internal static readonly string[] ADPOSSupportPrinterList = new string[] { "TM-58L", "SPRINT" };
        internal static readonly string[] AGSupportPrinterList = new string[] { "AG85L" };
        internal static readonly string[] AIBAOSupportPrinterList = new string[] { "12080", "12086" };
        internal static readonly string[] AisinoSupportPrinterList = new string[] { "WT-810", "WT-820" };
        internal static readonly string[] AOKIASupportPrinterList = new string[] { "AK760" };
        internal static readonly string[] BAYAMAXSupportPrinterList = new string[] { "BP-250", "BP-206", "BP-260" };
        internal static readonly string[] BESTSupportPrinterList = new string[] { "BEST G42D" };
        internal static readonly string[] CASSupportPrinterList = new string[] { "BTP-300", "BTP-301" };
        internal static readonly string[] CB5VSupportPrinterList = new string[] { "CB5V" };
        internal static readonly string[] CBXSupportPrinterList = new string[] { "CBX-POS808" };
        internal static readonly string[] ClientronSupportPrinterList = new string[] { "BRITETO650", "Printer1400" };
        internal static readonly string[] COASTLINESupportPrinterList = new string[] { "HTP-108K" };
        /// <summary>
        /// CST106 returns this single-name array, while CST returns the three-name array below,
        /// which also holds the same name. Editing one does not change the other.
        /// </summary>
        internal static readonly string[] CST106SupportPrinterList = new string[] { "TP-44" };
        internal static readonly string[] CSTSupportPrinterList = new string[] { "DP-24", "DP-34", "TP-44" };
        /// <summary>
        /// Datavan and POSLAB each own a separate one-name array with the same content, and each is
        /// returned by its own case.
        /// </summary>
        internal static readonly string[] DatavanSupportPrinterList = new string[] { "TP805" };
        internal static readonly string[] DeliSupportPrinterList = new string[] 
        { 
            "DL-730C", "DL-740C", "DL-886A", "DL-886AW", "DL-886B", "DL-886BW", "DL-820T", "DL-888B", "DL-888C", "DL-888D", 
            "DL-888E", "DL-888F", "DL-888T", "DL-825T", "DL-920T", "DL-925T", "DL-999D", "DL-999T", "X1", "X3"
        };
        internal static readonly string[] DeliPOSSupportPrinterList = new string[] { "DL-581P", "DL-581PW", "DL-801P" };
        internal static readonly string[] DTSupportPrinterList = new string[] { "DT-230", "DT-210" };
        internal static readonly string[] DuraPosSupportPrinterList = new string[] { "DPT200-URE-BK" };
        internal static readonly string[] ElementSupportPrinterList = new string[] { "RW873", "RW973", "RW80L" };
        internal static readonly string[] ElginSupportPrinterList = new string[] { "ELGIN i9", "ELGIN i7", "ELGIN i8" };
        internal static readonly string[] ELGIN_106SupportPrinterList = new string[] { "ELGIN L42 PRO" };
        internal static readonly string[] EliteposSupportPrinterList = new string[] { "TP30C" };
        internal static readonly string[] FECSupportPrinterList = new string[] { "TP-6030" };
        internal static readonly string[] FFKP6E01SupportPrinterList = new string[] { "FFKP6E01+" };
        internal static readonly string[] FiscatSupportPrinterList = new string[] { "MAX 58", "MAX80X" };
        internal static readonly string[] FlashSupportPrinterList = new string[] { "OS486" };
        internal static readonly string[] FlytechSupportPrinterList = new string[] { "K144HS0" };
        internal static readonly string[] HKASupportPrinterList = new string[] { "HKA57", "HKA80" };
        internal static readonly string[] HSSupportPrinterList = new string[] { "TP806", "TP808", "TP808-H" };
        internal static readonly string[] HS_BSupportPrinterList = new string[] { "PM251", "PM271", "PM381", "PM281-K", "PM382-K" };
        internal static readonly string[] JANZSupportPrinterList = new string[] { "JZ-PT250", "JZ-PT350" };
        internal static readonly string[] JensenSupportPrinterList = new string[] { "JPOS873" };
        internal static readonly string[] KMSupportPrinterList = new string[] 
        { 
            "KM-100", "KM-1100", "KM-100S", "KM-100HD", "KM-108", "KM-108BT", "KM-118", "KM-118BT", "KM-118C", "KM-118HD", 
            "KM-200", "KM-200SP", "KM-218", "KM-218M", "KM-218BT", "KM-218PRE", "KM-300BU", "KM-300S", "CI250"
        };
        internal static readonly string[] KM_ASupportPrinterList = new string[] { "KM-118Q", "KM-118A", "KM-118Z", "KM-118N", "KM-118K" };
        internal static readonly string[] KoresSupportPrinterList = new string[] { "Endura RP32USE" };
        internal static readonly string[] KposSupportPrinterList = new string[] { "KPOS HY80" };
        /// <summary>
        /// Returned for the enum member DALNERIX_TP80CL_1_Company. The array name and the member
        /// name differ in their suffix, so search for both when changing this mapping.
        /// </summary>
        internal static readonly string[] DALNERIX_TP80CL_1_SupportPrinterList = new string[] { "TP80CL" };
        internal static readonly string[] LANDISupportPrinterList = new string[] { "KP806" };
        internal static readonly string[] LWSupportPrinterList = new string[] { "LW-888" };
        /// <summary>
        /// Holds the entries of LWSupportPrinterList and QRSupportPrinterList together as a
        /// separate copy. Changing either of those arrays does not update this one.
        /// </summary>
        internal static readonly string[] LWQRSupportPrinterList = new string[] { "LW-888", "QR-580" };
        internal static readonly string[] MPRINTSupportPrinterList = new string[] { "G58", "G80", "G80i", "G91" };
        internal static readonly string[] MIRSupportPrinterList = new string[] { "RPMB" };
        internal static readonly string[] MITSUSupportPrinterList = new string[] { "RP-809" };
        internal static readonly string[] MKTSupportPrinterList = new string[] 
        { 
            "POS58A(ETH)", "POS58A(LPT)", "POS58A(COM)", "POS58C", "POS80A", "POS80AB", "POS80B", "POS80BL", "POS80C", "POS80CL", 
            "POS80D", "POS80E", "POS80F", "POS80FE", "POS80G", "POS80H", "POS80GL", "POS80FL"
        };
        /// <summary>
        /// Returned for MKT_HLP. In the DEBUG merge it is copied by the last loop, so its entries
        /// close the merged array.
        /// </summary>
        internal static readonly string[] MKTHLPSupportPrinterList = new string[] { "HLP106A", "HLP106B", "HLP106D", "HLP106E", "HLP106S", "LPG4", "YT102", "JT888", "G42", "G42S", "G42D" };
        /// <summary>
        /// No edition of a matching name exists in the switch. The TY case returns this array.
        /// </summary>
        internal static readonly string[] MultipurposeSupportPrinterList = new string[] { "Multipurpose Printer" };
        internal static readonly string[] ONIXSupportPrinterList = new string[] { "TP40" };
        internal static readonly string[] OXHOOSupportPrinterList = new string[] { "TP85", "TP90" };
        internal static readonly string[] PakindaSupportPrinterList = new string[] { "KD-100", "HLP106E" };
        internal static readonly string[] PANACHESupportPrinterList = new string[] { "VT400" };
        internal static readonly string[] PATSupportPrinterList = new string[] { "PAT-120" };
        internal static readonly string[] PICCOSupportPrinterList = new string[] { "PICCO" };
        internal static readonly string[] PPOSSupportPrinterList = new string[] { "STEP-5", "STEP-5e" };
        internal static readonly string[] POS_DSupportPrinterList = new string[] { "BASIC 230", "PRO 260 STYLE", "TP300 PRO" };
        internal static readonly string[] POSLABSupportPrinterList = new string[] { "TP805" };
        internal static readonly string[] ProtechSupportPrinterList = new string[] { "PDAC-9100" };
        internal static readonly string[] PRTPRTSupportPrinterList = new string[] { "KT312" };
        internal static readonly string[] QRSupportPrinterList = new string[] { "QR-580" };
        internal static readonly string[] RAISERSupportPrinterList = new string[] { "TP 3260" };
        internal static readonly string[] RCHSupportPrinterList = new string[] { "PRP 100" };
        /// <summary>
        /// No case returns this array by itself. It is reached only through the DEBUG merge.
        /// </summary>
        internal static readonly string[] ReferencePrinterList = new string[] { "TM-T88IV", "TM-T88V", "EasyCoder PX4i" };
        internal static readonly string[] RETSOLSupportPrinterList = new string[] { "RTP-80", "TP806", "TP806L" };
        internal static readonly string[] SATSupportPrinterList = new string[] { "SAT15TUS", "SAT23TUS", "SAT23TUSE", "SAT38TUSE", "SATQ10BT", "SATQ10USE" };
        internal static readonly string[] SFSupportPrinterList = new string[] { "HM-R300" };
        internal static readonly string[] SICARSupportPrinterList = new string[] { "WL88S" };
        internal static readonly string[] SMSupportPrinterList = new string[] { "LTP04347", "PT483CB1" };
        internal static readonly string[] SPSupportPrinterList = new string[] { "SP2430" };
        internal static readonly string[] StarSupportPrinterList = new string[] { "SM-L200", "SM-L204", "SM-L300", "SM-L304" };
        internal static readonly string[] SUNSOSupportPrinterList = new string[] { "WTP-800", "WTP-801" };
        internal static readonly string[] SyncrownSupportPrinterList = new string[] { "SMP-R381", "SMP-R385", "SMP-R386", "SMP-M240", "SMP-M240L", "SMP-M250", "SMP-L258", "SMP-L380" };
        internal static readonly string[] TengenSupportPrinterList = new string[] { "ELP-168ES", "ELP-108ES", "ELP-188SS", "ELP-M601" };
        /// <summary>
        /// Returned for TP80X_TOOL. Its 29 names overlap several reseller lists but are stored
        /// independently, and the DEBUG merge does not include this array.
        /// </summary>
        internal static readonly string[] TP80X_TOOLSupportPrinterList = new string[] 
        { 
            "TP801", "TP805", "TP806", "HTP80A", "HTP80B", "POS80A", "POS80B", "POS80C", "POS58A", "DT-210", 
            "DT-230", "WT-810", "WT-820", "SMP-R381", "SMP-R385", "SMP-R386", "MAX80I", "MAX80II", "MAX80III", "TM-80", 
            "TM-90", "POS-801", "POS-805", "SGPR-300", "PR-7100", "PR-7110", "P80-A", "MPRINT G80", "HKA80"
        };
        internal static readonly string[] TyssoSupportPrinterList = new string[] { "MP-3310" };
        internal static readonly string[] Unnion_TSupportPrinterList = new string[] { "UNTP18" };
        /// <summary>
        /// Returned for the UT edition.
        /// </summary>
        internal static readonly string[] UtmostTestSupportPrinterList = new string[] { "TP801", "TP805", "TP806" };
        internal static readonly string[] VENUSSupportPrinterList = new string[] { "XPRT-085H" };
        internal static readonly string[] VerifoneSupportPrinterList = new string[] { "VER92" };
        internal static readonly string[] VLSupportPrinterList = new string[] { "RIPACPRINT" };
        internal static readonly string[] Vline80SupportPrinterList = new string[] { "Vline80", "Vline80L" };
        /// <summary>
        /// WINTEC and Wintec are separate enum members that differ only in letter case, and each
        /// maps to its own array, so the two must not be merged.
        /// </summary>
        internal static readonly string[] WINTECSupportPrinterList = new string[] { "WIN92PT" };
        internal static readonly string[] WintecSupportPrinterList = new string[] { "PP-82" };
        internal static readonly string[] WT567SupportPrinterList = new string[] { "WT567" };
        internal static readonly string[] YUNSUNSupportPrinterList = new string[] { "Q56C" };
        /// <summary>
        /// Returned for YiBao. Its nine entries take slots 198 to 206 in the DEBUG merge.
        /// </summary>
        internal static readonly string[] YiBaoSupportPrinterList = new string[] { "DK888", "DK888Pro", "DK800", "DK800Pro", "SK888", "SK888Plus", "SK800", "S2", "京麦S2" };
        internal static readonly string[] ZUMASupportPrinterList = new string[] { "ZUMA 310D" };
        /// <summary>
        /// Returned for UNICOPOS_Company. The name does not follow the SupportPrinterList pattern,
        /// so search by the case, not by the suffix.
        /// </summary>
        internal static readonly string[] UNICOPOS_Printers = new string[] { "TP80BE(UNICOPOS)" };
        /// <summary>
        /// The BRITETO_Label edition gets this zero-length array. Callers see an empty list, not
        /// null.
        /// </summary>
        internal static readonly string[] BRITETOLabelSupportPrinterList = new string[0];
        internal static readonly string[] MKT_A5_SupportPrinterList = new string[] { "A5" };
        /// <summary>
        /// This field is not readonly and starts as null. The Performax_Company case fills it with
        /// one name on its first read and reuses that array afterward. If code in the assembly
        /// assigns a non-null array before that read, the getter returns that array instead.
        /// </summary>
        internal static string[] Performax_Printers;
        /// <summary>
        /// Works the same way as Performax_Printers, filled on first read by the Quatronic_Company
        /// case.
        /// </summary>
        internal static string[] Quatronic_Printers;
        /// <summary>
        /// This scratch array is shared by every read. The file check and the DEBUG case both
        /// overwrite it, and the DEBUG case returns it. An array already handed out is not affected
        /// when a later read replaces this field.
        /// </summary>
        private static string[] DemoSupportPrinterList = null;
        private static string[] TempSupportPrinterList = null;

        /// <summary>
        /// Passes an empty model name to BasePrinter. Neither constructor reads company or any
        /// list.
        /// </summary>
        public Standard() : base("")
        {
        }

        /// <summary>
        /// Forwards the given model name unchanged. The edition, and so the supported list, is
        /// chosen only by the static company field.
        /// </summary>
        public Standard(string strModelName) : base(strModelName)
        {
        }

        /// <summary>
        /// This is a getter with no stored result for most editions. Each read repeats the file
        /// checks and the switch, so the result always follows the current value of company. Being
        /// internal, it is read only from inside this assembly.
        /// </summary>
        internal static string[] SupportPrinterList
        {
            get
            {
                string line;
                List<string> list;
                // This check runs on every read, whatever company holds. File.Exists returns false
                // instead of throwing when the path is missing or cannot be checked, so without
                // the file the getter goes straight to the switch.
                if (File.Exists(@"C:\xx20190807083000\dfile20190807083000.txt"))
                {
                    // If the first file exists but the second does not, the array stays at four
                    // null entries.
                    DemoSupportPrinterList = new string[4];
                    if (File.Exists(@"C:\xx20190807083000\briteto20190807083000_txt"))
                    {
                        // StreamReader detects a byte-order mark and otherwise reads UTF-8. If the
                        // file is removed or locked after the Exists check, this constructor
                        // throws and the getter fails before reaching the switch. The using block
                        // closes the file on both normal exit and exception.
                        using (StreamReader reader = new StreamReader(@"C:\xx20190807083000\briteto20190807083000_txt"))
                        {
                            line = null;
                            list = new List<string>();
                            // Reads until ReadLine returns null at end of stream. An empty file
                            // leaves list empty and produces a zero-length array.
                            while (true)
                            {
                                line = reader.ReadLine();
                                if (line == null)
                                {
                                    break;
                                }
                                // Drops only lines whose first character is a semicolon. A
                                // semicolon later in the line gives a positive index and the line
                                // is kept. An empty line gives -1 and is kept as an empty string.
                                // A leading space before the semicolon also keeps the line.
                                if (line.IndexOf(";") != 0)
                                {
                                    list.Add(line);
                                }
                            }
                            // Replaces the four-slot array with one sized to the kept lines. For
                            // example, a file of three lines, one starting with a semicolon, gives
                            // a two-element array.
                            DemoSupportPrinterList = new string[list.Count];
                            for (int i = 0; i < list.Count; i++)
                            {
                                // Copies in file order, so the array keeps the order of the lines
                                // in the file, minus the dropped lines.
                                DemoSupportPrinterList[i] = list[i];
                            }
                        }
                    }
                }
                // Each case returns one fixed reseller list. Editions not named here, including
                // the default value of company, get BRITETOSupportPrinterList from the final
                // return.
                switch (company)
                {
                    // Dealer returns the same array as the default path, so switching between
                    // Dealer and an edition with no case gives identical results.
                    case OemCompany.Dealer:
                        return BRITETOSupportPrinterList;

                    case OemCompany.DASCOM:
                        return DTSupportPrinterList;

                    case OemCompany.Aisino:
                        return AisinoSupportPrinterList;

                    case OemCompany.AG:
                        return AGSupportPrinterList;

                    case OemCompany.ZUMA:
                        return ZUMASupportPrinterList;

                    case OemCompany.MKT:
                        return MKTSupportPrinterList;

                    case OemCompany.Elgin:
                        return ElginSupportPrinterList;

                    case OemCompany.Syncrown:
                        return SyncrownSupportPrinterList;

                    case OemCompany.Clientron:
                        return ClientronSupportPrinterList;

                    case OemCompany.STAR:
                        return StarSupportPrinterList;

                    case OemCompany.MPRINT:
                        return MPRINTSupportPrinterList;

                    case OemCompany.PANACHE:
                        return PANACHESupportPrinterList;

                    case OemCompany.Fiscat:
                        return FiscatSupportPrinterList;

                    case OemCompany.KM:
                        return KMSupportPrinterList;

                    case OemCompany.KM_A:
                        return KM_ASupportPrinterList;

                    case OemCompany.LW:
                        return LWSupportPrinterList;

                    case OemCompany.SF:
                        return SFSupportPrinterList;

                    case OemCompany.QR:
                        return QRSupportPrinterList;

                    case OemCompany.RCH:
                        return RCHSupportPrinterList;

                    // Returns the combined LW and QR array. This is a separate array, not
                    // LWSupportPrinterList with QRSupportPrinterList appended.
                    case OemCompany.LWQR:
                        return LWQRSupportPrinterList;

                    case OemCompany.CAS:
                        return CASSupportPrinterList;

                    case OemCompany.CST:
                        return CSTSupportPrinterList;

                    case OemCompany.Jensen:
                        return JensenSupportPrinterList;

                    case OemCompany.CST106:
                        return CST106SupportPrinterList;

                    case OemCompany.DALNERIX_LPQ:
                        return DALNERIX_LPQSupportPrinterList;

                    case OemCompany.DALNERIX_FFSP:
                        return DALNERIX_FFSPSupportPrinterList;

                    case OemCompany.MKT_HLP:
                        return MKTHLPSupportPrinterList;

                    case OemCompany.SP:
                        return SPSupportPrinterList;

                    case OemCompany.Kores:
                        return KoresSupportPrinterList;

                    case OemCompany.Kpos:
                        return KposSupportPrinterList;

                    case OemCompany.DALNERIX_TP80CL_1_Company:
                        return DALNERIX_TP80CL_1_SupportPrinterList;

                    case OemCompany.CB5V:
                        return CB5VSupportPrinterList;

                    case OemCompany.VL:
                        return VLSupportPrinterList;

                    case OemCompany.POS_D:
                        return POS_DSupportPrinterList;

                    case OemCompany.Flash:
                        return FlashSupportPrinterList;

                    case OemCompany.PAT:
                        return PATSupportPrinterList;

                    case OemCompany.SM:
                        return SMSupportPrinterList;

                    case OemCompany.HKA:
                        return HKASupportPrinterList;

                    case OemCompany.PPOS:
                        return PPOSSupportPrinterList;

                    case OemCompany.Datavan:
                        return DatavanSupportPrinterList;

                    case OemCompany.HS:
                        return HSSupportPrinterList;

                    case OemCompany.HS_B:
                        return HS_BSupportPrinterList;

                    case OemCompany.DALNERIX_TP806BM:
                        return DALNERIX_TP806BMSupportPrinterList;

                    // TY maps to the Multipurpose array, not to an array named after TY.
                    case OemCompany.TY:
                        return MultipurposeSupportPrinterList;

                    case OemCompany.CBX:
                        return CBXSupportPrinterList;

                    case OemCompany.POSLAB:
                        return POSLABSupportPrinterList;

                    case OemCompany.Protech:
                        return ProtechSupportPrinterList;

                    case OemCompany.TP80X_TOOL:
                        return TP80X_TOOLSupportPrinterList;

                    // UT maps to UtmostTestSupportPrinterList.
                    case OemCompany.UT:
                        return UtmostTestSupportPrinterList;

                    case OemCompany.Tengen:
                        return TengenSupportPrinterList;

                    case OemCompany.LANDI:
                        return LANDISupportPrinterList;

                    case OemCompany.COASTLINE:
                        return COASTLINESupportPrinterList;

                    case OemCompany.PICCO:
                        return PICCOSupportPrinterList;

                    case OemCompany.AOKIA:
                        return AOKIASupportPrinterList;

                    case OemCompany.ADLER:
                        return ADLERSupportPrinterList;

                    case OemCompany.ADPOS:
                        return ADPOSSupportPrinterList;

                    case OemCompany.ONIX:
                        return ONIXSupportPrinterList;

                    case OemCompany.OXHOO:
                        return OXHOOSupportPrinterList;

                    case OemCompany.JANZ:
                        return JANZSupportPrinterList;

                    case OemCompany.YUNSUN:
                        return YUNSUNSupportPrinterList;

                    case OemCompany.Deli:
                        return DeliSupportPrinterList;

                    case OemCompany.DeliPOS:
                        return DeliPOSSupportPrinterList;

                    case OemCompany.DuraPos:
                        return DuraPosSupportPrinterList;

                    case OemCompany.YiBao:
                        return YiBaoSupportPrinterList;

                    case OemCompany.AIBAO:
                        return AIBAOSupportPrinterList;

                    case OemCompany.Flytech:
                        return FlytechSupportPrinterList;

                    case OemCompany.PRTPRT:
                        return PRTPRTSupportPrinterList;

                    case OemCompany.Pakinda:
                        return PakindaSupportPrinterList;

                    case OemCompany.BEST:
                        return BESTSupportPrinterList;

                    case OemCompany.ELGIN_106:
                        return ELGIN_106SupportPrinterList;

                    case OemCompany.Elitepos:
                        return EliteposSupportPrinterList;

                    case OemCompany.Unnion_T:
                        return Unnion_TSupportPrinterList;

                    case OemCompany.RAISER:
                        return RAISERSupportPrinterList;

                    case OemCompany.RETSOL:
                        return RETSOLSupportPrinterList;

                    case OemCompany.Element:
                        return ElementSupportPrinterList;

                    case OemCompany.BRITETO_G:
                        return BRITETO_GSupportPrinterList;

                    case OemCompany.BRITETO_HC:
                        return BRITETO_HCSupportPrinterList;

                    case OemCompany.BRITETO_TP805L:
                        return BRITETO_TP805LSupportPrinterList;

                    case OemCompany.FEC:
                        return FECSupportPrinterList;

                    case OemCompany.SAT:
                        return SATSupportPrinterList;

                    case OemCompany.MIR:
                        return MIRSupportPrinterList;

                    case OemCompany.MITSU:
                        return MITSUSupportPrinterList;

                    case OemCompany.SICAR:
                        return SICARSupportPrinterList;

                    case OemCompany.SUNSO:
                        return SUNSOSupportPrinterList;

                    case OemCompany.BAYAMAX:
                        return BAYAMAXSupportPrinterList;

                    case OemCompany.Tysso:
                        return TyssoSupportPrinterList;

                    case OemCompany.VENUS:
                        return VENUSSupportPrinterList;

                    case OemCompany.Verifone:
                        return VerifoneSupportPrinterList;

                    case OemCompany.Vline80:
                        return Vline80SupportPrinterList;

                    case OemCompany.PR7120:
                        return PR7120SupportPrinterList;

                    case OemCompany.FFKP6E01:
                        return FFKP6E01SupportPrinterList;

                    // This case and the next one are distinct enum members that differ only in
                    // case, and each returns its own array.
                    case OemCompany.WINTEC:
                        return WINTECSupportPrinterList;

                    case OemCompany.Wintec:
                        return WintecSupportPrinterList;

                    case OemCompany.WT567:
                        return WT567SupportPrinterList;

                    case OemCompany.PRINTER:
                        return PRINTERSupportPrinterList;

                    case OemCompany.UNICOPOS_Company:
                        return UNICOPOS_Printers;

                    case OemCompany.Performax_Company:
                        // The null check makes the assignment happen once. Later reads return the
                        // same array, so any change a caller writes into it persists.
                        if (Performax_Printers == null)
                        {
                            Performax_Printers = new string[] { "RP1000" };
                        }
                        return Performax_Printers;

                    case OemCompany.Quatronic_Company:
                        // Same one-time creation as the Performax_Company case, for the Quatronic
                        // array.
                        if (Quatronic_Printers == null)
                        {
                            Quatronic_Printers = new string[] { "RP950" };
                        }
                        return Quatronic_Printers;

                    case OemCompany.BRITETO_Label:
                        return BRITETOLabelSupportPrinterList;

                    case OemCompany.MKT_A5:
                        return MKT_A5_SupportPrinterList;

                    // Unlike every other case, this one builds a merged array on each read instead
                    // of returning a stored one.
                    case OemCompany.DEBUG:
                    {
                        // Adds up the lengths of the 29 arrays that the loops below copy, which is
                        // 245 with the current contents. Each term needs exactly one matching
                        // loop. A term with no loop leaves null entries at the end, and a loop
                        // with no term runs past the end and throws IndexOutOfRangeException.
                        int length = ReferencePrinterList.Length + BRITETOSupportPrinterList.Length + DTSupportPrinterList.Length + VLSupportPrinterList.Length + SMSupportPrinterList.Length + ZUMASupportPrinterList.Length + FiscatSupportPrinterList.Length + ElginSupportPrinterList.Length + HKASupportPrinterList.Length + KMSupportPrinterList.Length + KM_ASupportPrinterList.Length + SyncrownSupportPrinterList.Length + PPOSSupportPrinterList.Length + DeliSupportPrinterList.Length + DeliPOSSupportPrinterList.Length + ELGIN_106SupportPrinterList.Length + YUNSUNSupportPrinterList.Length + YiBaoSupportPrinterList.Length + AIBAOSupportPrinterList.Length + FlytechSupportPrinterList.Length + TengenSupportPrinterList.Length + AOKIASupportPrinterList.Length + ADLERSupportPrinterList.Length + PakindaSupportPrinterList.Length + Unnion_TSupportPrinterList.Length + RETSOLSupportPrinterList.Length + MKTHLPSupportPrinterList.Length + BRITETO_GSupportPrinterList.Length + StarSupportPrinterList.Length;
                        // A new array is made on every DEBUG read. Two reads return different
                        // arrays with equal contents, and a caller's writes into one never reach
                        // the next.
                        DemoSupportPrinterList = new string[length];
                        // This is the single write cursor across all loops. After the last loop it
                        // equals length. For example, the last three loops add 4 (BRITETO_G), 4
                        // (Star) and 11 (MKTHLP), so they fill the final 19 slots.
                        int index = 0;
                        // The merged array follows the order of these loops, not the order of the
                        // sum above. ReferencePrinterList goes in after ZUMA, and MKTHLP goes in
                        // last. Duplicates are not removed. TP806 comes from both the BRITETO and
                        // RETSOL lists, and TP801 appears once per list that holds it.
                        for (int i = 0; i < BRITETOSupportPrinterList.Length; i++)
                        {
                            // BRITETO's 123 names fill slots 0 to 122. DT's two names then take
                            // 123 and 124, and VL's one name takes 125.
                            DemoSupportPrinterList[index++] = BRITETOSupportPrinterList[i];
                        }
                        for (int i = 0; i < DTSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = DTSupportPrinterList[i];
                        }
                        for (int i = 0; i < VLSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = VLSupportPrinterList[i];
                        }
                        for (int i = 0; i < SMSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = SMSupportPrinterList[i];
                        }
                        for (int i = 0; i < FiscatSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = FiscatSupportPrinterList[i];
                        }
                        for (int i = 0; i < ZUMASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = ZUMASupportPrinterList[i];
                        }
                        // With SM, Fiscat and ZUMA adding 2, 2 and 1 after VL, index reaches 131
                        // here. The three reference names fill slots 131 to 133.
                        for (int i = 0; i < ReferencePrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = ReferencePrinterList[i];
                        }
                        for (int i = 0; i < ElginSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = ElginSupportPrinterList[i];
                        }
                        for (int i = 0; i < HKASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = HKASupportPrinterList[i];
                        }
                        // After Elgin's three and HKA's two names, KM's 19 names fill slots 139 to
                        // 157. KM_A follows as a separate run of five.
                        for (int i = 0; i < KMSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = KMSupportPrinterList[i];
                        }
                        for (int i = 0; i < KM_ASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = KM_ASupportPrinterList[i];
                        }
                        for (int i = 0; i < SyncrownSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = SyncrownSupportPrinterList[i];
                        }
                        for (int i = 0; i < PPOSSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = PPOSSupportPrinterList[i];
                        }
                        // Deli's 20 names take slots 173 to 192. This is the largest run after
                        // BRITETO.
                        for (int i = 0; i < DeliSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = DeliSupportPrinterList[i];
                        }
                        for (int i = 0; i < DeliPOSSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = DeliPOSSupportPrinterList[i];
                        }
                        for (int i = 0; i < ELGIN_106SupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = ELGIN_106SupportPrinterList[i];
                        }
                        for (int i = 0; i < YUNSUNSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = YUNSUNSupportPrinterList[i];
                        }
                        for (int i = 0; i < YiBaoSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = YiBaoSupportPrinterList[i];
                        }
                        for (int i = 0; i < AIBAOSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = AIBAOSupportPrinterList[i];
                        }
                        for (int i = 0; i < FlytechSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = FlytechSupportPrinterList[i];
                        }
                        for (int i = 0; i < TengenSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = TengenSupportPrinterList[i];
                        }
                        for (int i = 0; i < AOKIASupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = AOKIASupportPrinterList[i];
                        }
                        for (int i = 0; i < ADLERSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = ADLERSupportPrinterList[i];
                        }
                        for (int i = 0; i < PakindaSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = PakindaSupportPrinterList[i];
                        }
                        for (int i = 0; i < Unnion_TSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = Unnion_TSupportPrinterList[i];
                        }
                        // RETSOL's three names take slots 223 to 225, which leaves exactly the
                        // final run counted in the comment above.
                        for (int i = 0; i < RETSOLSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = RETSOLSupportPrinterList[i];
                        }
                        for (int i = 0; i < BRITETO_GSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = BRITETO_GSupportPrinterList[i];
                        }
                        for (int i = 0; i < StarSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = StarSupportPrinterList[i];
                        }
                        for (int i = 0; i < MKTHLPSupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = MKTHLPSupportPrinterList[i];
                        }
                        // Returns the shared field, not a local. The next read of the property
                        // replaces the field, but the array already returned keeps its contents.
                        return DemoSupportPrinterList;
                    }
                }
                // Reached by BRITETO itself, which is the starting value of company, and by any
                // enum value without a case, including integers cast to OemCompany that match no
                // named member.
                return BRITETOSupportPrinterList;
            }
        }
    }
}
