/*
 * Looks up localized strings by key. The single ResourceManager loads the resources compiled under
 * this class's full name in its assembly, and each property asks it for one key on every read.
 * GetString uses the thread's CurrentUICulture at the time of each call and falls back to the
 * neutral resources, so a culture change shows on the next read without any reset.
 */
namespace BRITETO.Printer.PrinterConfigure
{
    using System.Resources;

    /// <summary>
    /// Localized strings of the library, read from ResourceMine.resx for the current UI culture.
    /// </summary>
    public static class ResourceMine
    {
        /// <summary>
        /// Built once when the class is first used. ResourceManager keeps the resource sets it has
        /// loaded for each culture, so repeated reads don't reload them. GetString returns null for
        /// a key found in no culture, and throws MissingManifestResourceException when no resources
        /// for this name can be found at all.
        /// </summary>
        public static ResourceManager ResourceManager { get; } = new ResourceManager(typeof(ResourceMine));

        /// <summary>
        /// Each property passes a key string that repeats its own name. Only the string has to
        /// match an entry in the .resx, and the match is case-sensitive, because IgnoreCase keeps
        /// its default of false. Renaming a property changes no lookup, but editing its string
        /// does.
        /// </summary>
        public static string allFile => ResourceManager.GetString("allFile");
        public static string BTNameError => ResourceManager.GetString("BTNameError");
        public static string BTPWD4Len => ResourceManager.GetString("BTPWD4Len");
        public static string BTPWDeError => ResourceManager.GetString("BTPWDeError");
        public static string CheckCodeMismatched => ResourceManager.GetString("CheckCodeMismatched");
        public static string communicationfailure => ResourceManager.GetString("communicationfailure");
        public static string connectFailure => ResourceManager.GetString("connectFailure");
        public static string connectSuccess => ResourceManager.GetString("connectSuccess");
        public static string DFUbyCOM => ResourceManager.GetString("DFUbyCOM");
        public static string donotSupportParameterSetting => ResourceManager.GetString("donotSupportParameterSetting");
        public static string dotNotSupplyCurrentCom => ResourceManager.GetString("dotNotSupplyCurrentCom");
        public static string DownloadFile => ResourceManager.GetString("DownloadFile");
        public static string downloadSuccess => ResourceManager.GetString("downloadSuccess");
        public static string errorCause => ResourceManager.GetString("errorCause");
        public static string errorMessage => ResourceManager.GetString("errorMessage");
        public static string FileSaveOK => ResourceManager.GetString("FileSaveOK");
        public static string FileTooBig => ResourceManager.GetString("FileTooBig");
        public static string fontAsFileDownloadFailureAndRestartPrinter => ResourceManager.GetString("fontAsFileDownloadFailureAndRestartPrinter");
        public static string fontDownloadFailureAndRestartPrinter => ResourceManager.GetString("fontDownloadFailureAndRestartPrinter");
        public static string FontDownloadSuccess => ResourceManager.GetString("FontDownloadSuccess");
        public static string hasNoChoicePrinter => ResourceManager.GetString("hasNoChoicePrinter");
        public static string HTSpaceInfo => ResourceManager.GetString("HTSpaceInfo");
        public static string ivheus2f9 => ResourceManager.GetString("ivheus2f9");
        public static string justSupplyComTest => ResourceManager.GetString("justSupplyComTest");
        public static string LPG4SeagullDensity15 => ResourceManager.GetString("LPG4SeagullDensity15");
        public static string noChoiceFile => ResourceManager.GetString("noChoiceFile");
        public static string parameterError => ResourceManager.GetString("parameterError");
        public static string printerListIsNull => ResourceManager.GetString("printerListIsNull");
        public static string ReadDataNotSucess => ResourceManager.GetString("ReadDataNotSucess");
        public static string readDIPFailure => ResourceManager.GetString("readDIPFailure");
        public static string SavingSettingOK => ResourceManager.GetString("SavingSettingOK");
        public static string SendDataErr => ResourceManager.GetString("SendDataErr");
        public static string SendDataOK => ResourceManager.GetString("SendDataOK");
        public static string setDIPFailure => ResourceManager.GetString("setDIPFailure");
        public static string setDIPSuccess => ResourceManager.GetString("setDIPSuccess");
        public static string SettingsFailure => ResourceManager.GetString("SettingsFailure");
        public static string SettingsSuccess => ResourceManager.GetString("SettingsSuccess");
        public static string String1 => ResourceManager.GetString("String1");
    }
}
