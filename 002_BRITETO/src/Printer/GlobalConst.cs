/*
 * Per-model capability data: each readonly string lists the printer models that get one protocol,
 * parameter form, main-window button, firmware-update path, or ID/SN or Bluetooth option. A model
 * has a capability when its comma-wrapped name is a substring of that list. GetFTNIsByModelName,
 * for function number 1, tests a model against DFU_Command and hands that list back through its
 * ref argument. string.Contains compares ordinally, so case counts: "tp585" never matches
 * ",TP585,". CurCulture and the four flags are the only writable fields; the lists are readonly
 * and fixed once the class is initialised.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// Model lists and process-wide state. Each list is a string of model names wrapped in commas
    /// (",HM-T300,HM-T300PRO,"), so that Contains("," + model + ",") matches whole names only.
    /// "" is a list that names no model.
    /// </summary>
    public static class GlobalConst
    {
        // State set by the program.
        public static string CurCulture = "";
        /// <summary>
        /// The four flags start false and keep that value until something assigns them; nothing in
        /// this class reads or sets them.
        /// </summary>
        public static bool IsFactory = false;
        public static bool IsDQA = false;
        public static bool Idlft = false;
        public static bool Isi9Cut = false;

        // Protocols and model families.
        public static readonly string TSPL_PrinterList = ",HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,ELGIN L42 PRO,TP-44,HTP-108K,HM-R300,LPG4,"
            + "D21,D31,D31S,D31L,D31X,R42,R42D,R42P,N41,N41BT,KM-108,KM-108BT,KM-118,KM-118BT,KM-118C,KM-118HD,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,"
            + "KM-200,KM-200SP,KM-218,KM-218M,KM-218BT,KM-218PRE,DL-730C,DL-740C,DL-886A,DL-886AW,DL-886B,DL-886BW,DL-820T,DL-888B,DL-888C,DL-888D,"
            + "DL-888E,DL-888F,DL-888T,DL-825T,DL-920T,DL-925T,DL-999D,DL-999T,";
        public static readonly string StarProtocol = ",SM-L200,SM-L204,SM-L300,SM-L304,";
        /// <summary>
        /// IsGDS names N31 and N31BT, the same two models as IsbtnSetLineDot; N31BT alone is also
        /// in IsbtnSetBTFunctionUseGDS.
        /// </summary>
        public static readonly string IsGDS = ",N31,N31BT,";
        /// <summary>
        /// KeyCMD and HM_T300Pro each hold only HM-T300PRO, as do T300PRO_ParameterSetting,
        /// SetBTParam_T300PRO, SetParam_Level and FontPrint_T300PRO. They are separate strings, so
        /// adding a model to one changes no other.
        /// </summary>
        public static readonly string KeyCMD = ",HM-T300PRO,";
        public static readonly string HM_T300Pro = ",HM-T300PRO,";
        /// <summary>
        /// A list split over several lines stays one list only if each piece but the last ends with
        /// a comma. Dropping the comma after "TP806L" would fuse it with "TP808" into
        /// ",TP806LTP808,", and neither model would match. TP_Serial holds the same names as
        /// DFU_Command.
        /// </summary>
        public static readonly string TP_Serial = ",TP582,TP582G,TP583,TP80A,TP80AB,TP80B,TP80BE,TP80C,TP80CL,TP80BL,TP585,TP585i,TP801,TP805,TP805L,TP806,TP806L,"
            + "TP808,TP808-H,TP808S,TP808-i,TP808-Si,TP809,TP806BM,TP80BE(UNICOPOS),";
        /// <summary>
        /// PPTII_Serial, PPTII_A_Series and PPTII_IDSN hold the same three PPTII-A names, and all
        /// three are also in IsbtnDIPSetting, while only PPTII-A(ETH) is in the two Ethernet lists.
        /// </summary>
        public static readonly string PPTII_Serial = ",PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),";
        public static readonly string PPTII_A_Series = ",PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),";
        public static readonly string MPT8_Serial = ",MPT8,";
        /// <summary>
        /// Holds only the two KM-200 names, which R42_ParameterSetting also holds together with R42
        /// and R42D.
        /// </summary>
        public static readonly string R42_KM200_Serial = ",KM-200,KM-200SP,";
        public static readonly string HLP106B_Serial = ",HLP106B,";
        /// <summary>
        /// Whole-name matching keeps KM-108 and KM-108BT apart: ",KM-108," is not a substring of
        /// ",KM-108BT,", so each model needs its own entry. ELP-108ES, listed here, is in none of
        /// the parameter-form lists.
        /// </summary>
        public static readonly string HLP_SmallLabel = ",HTP-108K,KM-108,KM-108BT,ELP-108ES,";
        public static readonly string NoWithAir = ",N41BT,";
        /// <summary>
        /// D31X is also in D31SBuyCarden, so a D31X matches both lists while a D31S matches only
        /// that one.
        /// </summary>
        public static readonly string D31SBuyCarden_D31XCMD = ",D31X,";
        /// <summary>
        /// The empty lists from here on match no model. To add one, write it with its commas, as
        /// ",NAME,"; a bare "NAME" never matches, because the test looks for the commas too.
        /// </summary>
        public static readonly string DPI300 = "";
        public static readonly string HaveRibbon = "";
        public static readonly string LPG4_NoEthernet = "";
        public static readonly string LPG4_OnlyUSB = "";
        public static readonly string LPG4_NoHot = "";
        public static readonly string HLP106B_ParameterSetting_NoEthernet = "";

        /// <summary>
        /// Models that get a parameter form from the main window; LPQ118 and HY118, which have no
        /// form of their own, get the standard form.
        /// </summary>
        public static readonly string IsbtnParameterSetting = ",HT100,HT130,HT300,HT300R,HT330,HT3000,HD100,HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-PBU,"
            + "ELGIN L42 PRO,TP-44,HTP-108K,N31,N31BT,HM-R300,MPTEII,SMP-M250C,SM-L300,TP80AB,TP80A,SMP-M250,MPD2,MPT-II(BT4.0),MPT-II,MPT-III,M-2,"
            + "MPTII-LV,M-1,SMP-M240L,MLP2,M-5,MLP58A,MPT8,HM-E200,HM-A300,bang-S1,HM-A300S,HM-A400,ELP-M601,HM-T300,HM-T300PRO,LPG4,KM-108,HC-L388,"
            + "KM-108BT,DL-730C,DL-740C,DL-820T,DL-888B,DL-888D,DL-888E,DL-888F,DL-888T,DL-825T,DL-920T,DL-925T,DL-999D,DL-999T,R42,R42D,KM-200,"
            + "KM-200SP,R42P,N41,N41BT,Q21,EW300B,D21,D31S,D31X,DL-886A,DL-886B,DL-886AW,DL-886BW,HD300,HD2000,HLP106S-UE,LTP04347,PT483CB1,DL-801P,"
            + "TP80BE,TP80BE(UNICOPOS),TP585,PM382-K,Printer1400,DL-581P,DL-581PW,PAT-120,RIPACPRINT,PDAC-9100,DL-888C,PPTII-A(ETH),PPTII-A(LPT),"
            + "PPTII-A(COM),HD58,HD80,TP80B,TP80C,TP80CL,TP80BL,SP-L900,OS486,PM251,PM271,PM281-K,PM381,WT567,TP808-i,PT566,MPT725,KM-218BT,"
            + "LPQ118,HY118,";

        // Parameter forms, in the order the main window tries them.
        public static readonly string HT_ParameterSetting = ",HT100,HT130,HT300,HT300R,HT330,HT3000,";
        /// <summary>
        /// No model is named in two of these form lists, so the order in which they are tried picks
        /// no winner. A name added to a second list would go to whichever list is tried first.
        /// </summary>
        public static readonly string HD100_ParameterSetting = ",HD100,";
        public static readonly string HLP106B_ParameterSetting = ",HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-PBU,ELGIN L42 PRO,TP-44,HTP-108K,";
        /// <summary>
        /// N31 and N31BT have a list each, while N41_ParameterSetting holds N41 and N41BT together.
        /// </summary>
        public static readonly string ParameteSett_N31 = ",N31,";
        public static readonly string ParameteSett_N31BT = ",N31BT,";
        public static readonly string HLP106B_SF_ParameterSetting = ",HM-R300,";
        public static readonly string EII_ParameterSetting = ",MPTEII,SMP-M250C,";
        public static readonly string SM_L300_ParameterSetting = ",SM-L300,";
        public static readonly string ParameterSettingTP80AB = ",TP80AB,";
        public static readonly string ParameterSettingTP80A = ",TP80A,";
        public static readonly string MPT8_ParameterSetting = ",MPT8,";
        /// <summary>
        /// Empty, so MPT8 is matched only by MPT8_ParameterSetting.
        /// </summary>
        public static readonly string MPT8C_ParameterSetting = "";
        public static readonly string E200_ParameterSetting = ",HM-E200,";
        public static readonly string A300_ParameterSetting = ",HM-A300,";
        public static readonly string BangDesi = ",bang-S1,";
        public static readonly string DuteTrainA300S = ",HM-A300S,";
        public static readonly string JamesB = ",HM-A400,";
        public static readonly string M601_ParameterSetting = ",ELP-M601,";
        public static readonly string T300_ParameterSetting = ",HM-T300,";
        public static readonly string T300PRO_ParameterSetting = ",HM-T300PRO,";
        public static readonly string LPG4_ParameterSetting = ",LPG4,";
        public static readonly string KM108_ParameterSetting = ",KM-108,";
        public static readonly string HC_L388_ParameterSetting = ",HC-L388,";
        public static readonly string KM108_HasBT = ",KM-108BT,";
        /// <summary>
        /// Holds only DL models; LPG4 itself is in LPG4_ParameterSetting, and DL-888C is in
        /// DL_888CParameterSetting instead of here.
        /// </summary>
        public static readonly string LPG4_NoEthernet_ParameterSetting = ",DL-730C,DL-740C,DL-820T,DL-888B,DL-888D,DL-888E,DL-888F,DL-888T,DL-825T,DL-920T,DL-925T,DL-999D,DL-999T,";
        public static readonly string R42_ParameterSetting = ",R42,R42D,KM-200,KM-200SP,";
        public static readonly string R42P_ParameterSetting = ",R42P,";
        public static readonly string N41_ParameterSetting = ",N41,N41BT,";
        public static readonly string ParameteSett_Q21 = ",Q21,";
        public static readonly string ParameteSett_EW300B = ",EW300B,";
        public static readonly string D21_ParameterSetting = ",D21,";
        public static readonly string D31SBuyCarden = ",D31S,D31X,";
        public static readonly string DL886_ParameterSetting = ",DL-886A,DL-886B,";
        public static readonly string DL886W_ParameterSetting = ",DL-886AW,DL-886BW,";
        public static readonly string HD_ParameterSetting = ",HD300,HD2000,";
        /// <summary>
        /// Whole-name matching at work: for HLP106S-UE the test string ",HLP106S-UE," is not found
        /// in HLP106B_ParameterSetting, whose ",HLP106S," ends at the comma, so this model reaches
        /// its own list. LPQ118 and HY118 reach no form list.
        /// </summary>
        public static readonly string HLP106S_UE_ParameterSetting = ",HLP106S-UE,";
        public static readonly string SM_S = ",LTP04347,PT483CB1,";
        public static readonly string DL_801_ParameterSetting = ",DL-801P,";
        public static readonly string TP80BE_ParameterSetting = ",TP80BE,TP80BE(UNICOPOS),";
        public static readonly string TP585_ParameterSetting = ",TP585,";
        public static readonly string FTN_ParameterSetting_PM382_K = ",PM382-K,";
        public static readonly string FTN_ParameterSetting_LORVITEC_i8 = "";
        public static readonly string Printer1400_ParameterSetting = ",Printer1400,";
        public static readonly string DL_581_ParameterSetting = ",DL-581P,DL-581PW,";
        public static readonly string PAT_POS = ",PAT-120,";
        public static readonly string AnQing = ",RIPACPRINT,";
        public static readonly string Protech_ParameterSetting = ",PDAC-9100,";
        public static readonly string DL_888CParameterSetting = ",DL-888C,";
        public static readonly string HD5880_ParameterSetting = ",HD58,HD80,";
        public static readonly string TP80_ParameterSetting = ",TP80B,TP80C,TP80CL,TP80BL,";
        public static readonly string SPL900_ParaSetting = ",SP-L900,";
        public static readonly string OS486_ParameterSetting = ",OS486,";
        /// <summary>
        /// PM281-K is also named by DFU_YModemCOM and FTN_N_FDFUUpdata_Comm_PM281_K, each of which
        /// holds only that model.
        /// </summary>
        public static readonly string HS_B_ParameterSetting = ",PM251,PM271,PM281-K,";
        public static readonly string HS_B_381_ParameterSetting = ",PM381,";
        public static readonly string WT567_ParameterSetting = ",WT567,";
        public static readonly string TP808i_ParameterSetting = ",TP808-i,";
        public static readonly string PT566_ParameterSetting = ",PT566,";
        public static readonly string FJ_ParameterSetting = "";
        public static readonly string IsbtnMPT725ParaSet = ",MPT725,";
        public static readonly string KM218BT_ParameterSetting = ",KM-218BT,";

        // Buttons of the main window: lists starting with N or No take the button away.
        public static readonly string NIsHaveConnectTestPrinterList = "";
        /// <summary>
        /// Every list in this group is empty, so none of them takes a button away from any model.
        /// </summary>
        public static readonly string NIsbtnDFU = "";
        public static readonly string NIsbtnManageImage = "";
        public static readonly string NIsbtnFontDownload = "";
        public static readonly string NIsbtnDownloadImageFMode = "";
        public static readonly string NIsbtnCodePageSetting = "";
        public static readonly string NIsbtnHardwareInfo = "";
        public static readonly string NIsButtonIDSN = "";
        public static readonly string NIsbtnIDSN = "";
        public static readonly string NoAnyTest = "";
        public static readonly string NoAnySet = "";
        public static readonly string NotUpdateByCom = "";
        public static readonly string IsbtnFontDownload_COMNot = "";
        public static readonly string IsbtnFontDownloadWhenIsFactory = "";
        public static readonly string IsbtnDownloadImageFModeWhenIsFactory = "";
        public static readonly string COMDownloadFontOnly115200 = "";
        public static readonly string YivMox2 = "";

        // Advanced settings.
        public static readonly string IsbtnSetPaperWidth = ",K144HS0,PDAC-9100,PAT-120,HM-T300PRO,";
        /// <summary>
        /// K144HS0 is in none of the parameter-form lists.
        /// </summary>
        public static readonly string IsbtnDIPSetting = ",TP80A,TP80AB,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),";
        /// <summary>
        /// The two Ethernet lists match each other and include POS58A(ETH), which no parameter-form
        /// list names.
        /// </summary>
        public static readonly string IsbtnEthernetSetting = ",PPTII-A(ETH),POS58A(ETH),";
        public static readonly string IsbtnSetEthernetMAC = ",PPTII-A(ETH),POS58A(ETH),";
        public static readonly string IsbtnSetTPBT = ",TP585,";
        /// <summary>
        /// HM-T300PRO and N31BT both get this button; N31BT alone is also in
        /// IsbtnSetBTFunctionUseGDS.
        /// </summary>
        public static readonly string IsbtnSetBTFunction = ",HM-T300PRO,N31BT,";
        public static readonly string IsbtnSetingAD = "";
        public static readonly string IsbtnRFID = "";
        public static readonly string IsbtnSellPrint = "";
        public static readonly string IsbtnLabelStyleSetting = "";
        public static readonly string IsbtnStartLearn = "";
        public static readonly string IsbtnCLSLearnFlag = "";
        public static readonly string IsbtnMaintenanceCounter = "";
        public static readonly string IsbtnDownloadWebPage = "";
        public static readonly string IsbtnUSBSetting = "";
        public static readonly string IsbtnTempletManage = "";
        public static readonly string IsbtnFactorySetting_NoFact = "";
        public static readonly string IsbtnFactorySetting = "";
        public static readonly string BoardDesi = "";
        public static readonly string IsbtnBlackMarkSetting = "";
        public static readonly string IsbtnSetManufactureID = "";
        public static readonly string IsbtnSetSecretKey = "";
        public static readonly string IsbtnSetManufactureDate = "";
        public static readonly string IsbtnU = "";
        public static readonly string IsbtnStandby = "";
        public static readonly string IsbtnPrintBTName = "";
        public static readonly string IsbtnChangeTO = "";
        public static readonly string IsbtnDLDefaultPrint = "";
        public static readonly string IsbtnDLEV = "";
        public static readonly string IsbtnGeneralDL = "";
        public static readonly string IsbtnSetArabic = "";
        public static readonly string IsbtnHeadLength = "";
        public static readonly string IsbtnSetPrintDirection = "";
        public static readonly string IsbtnDFUByBT = "";
        /// <summary>
        /// Same two models as IsGDS.
        /// </summary>
        public static readonly string IsbtnSetLineDot = ",N31,N31BT,";
        public static readonly string IsbtnOnly80 = "";
        public static readonly string FTN_cmbPaperWidthType1 = "";

        // Firmware update.
        public static readonly string DFU_Command = ",TP582,TP582G,TP583,TP80A,TP80AB,TP80B,TP80BE,TP80C,TP80CL,TP80BL,TP585,TP585i,TP801,TP805,TP805L,TP806,TP806L,"
            + "TP808,TP808-H,TP808S,TP808-i,TP808-Si,TP809,TP806BM,TP80BE(UNICOPOS),";
        /// <summary>
        /// DFU_Command, just above, is the list GetFTNIsByModelName returns and tests for function
        /// number 1 (CFTNNo_DFU_Type1_DfuFile), so a name added there makes that call return true.
        /// </summary>
        public static readonly string DFU_Command_NoCall = "";
        public static readonly string DFU_YModem = "";
        /// <summary>
        /// Names only PM281-K, while DFU_YModem and DFU_YModemUSB are empty.
        /// </summary>
        public static readonly string DFU_YModemCOM = ",PM281-K,";
        public static readonly string DFU_YModemUSB = "";
        public static readonly string DFU_HT100Mode = ",HT100,";
        public static readonly string DFU_MPT725 = ",MPT725,";
        public static readonly string FTN_N_FDFUUpdata_Comm_PM281_K = ",PM281-K,";
        public static readonly string IsbtnWriteMachineCode = "";
        public static readonly string YivDFUMox2 = "";

        // ID/SN form.
        public static readonly string BTMACAddress = ",D45BT,Q21BT,Q31BT,MPT-II(BT4.0),N31BT,N41BT,KM-108BT,KM-118BT,KM-218BT,SATQ10BT,HM-T300PRO,TP585,";
        /// <summary>
        /// BTMACAddress, above, holds Bluetooth variants of several models plus HM-T300PRO and
        /// TP585, and some names (D45BT, Q21BT, Q31BT, SATQ10BT) that appear in no other list here.
        /// </summary>
        public static readonly string PPTII_IDSN = ",PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),";
        /// <summary>
        /// CheckIdsn_N31 and LoadIdsn_N31 hold only N31; N31BT is named instead by
        /// FactoryUnlock_N31BT.
        /// </summary>
        public static readonly string CheckIdsn_N31 = ",N31,";
        public static readonly string LoadIdsn_N31 = ",N31,";
        public static readonly string FactoryUnlock_N31BT = ",N31BT,";
        public static readonly string LockPrinterName = "";
        public static readonly string WPSN1 = "";
        public static readonly string FTN_PrinterSN_Type1 = "";

        // Bluetooth and font forms.
        public static readonly string SetBTParam_T300PRO = ",HM-T300PRO,";
        public static readonly string SetParam_Level = ",HM-T300PRO,";
        /// <summary>
        /// ",N31BT," also matches in IsGDS and IsbtnSetLineDot, so all three lists agree for that
        /// model.
        /// </summary>
        public static readonly string IsbtnSetBTFunctionUseGDS = ",N31BT,";
        public static readonly string BTNameWithMAC = "";
        public static readonly string FontPrint_T300PRO = ",HM-T300PRO,";
    }
}
