using System.Resources;

namespace JalnoTra
{
    /// <summary>
    /// Localized strings of the program, read from MyResources.resx for the current UI culture.
    /// </summary>
    public static class MyResources
    {
        public static ResourceManager ResourceManager { get; } = new ResourceManager(typeof(MyResources));

        public static string choiceCom => ResourceManager.GetString("choiceCom");
        public static string choicePrinter => ResourceManager.GetString("choicePrinter");
        public static string communicate => ResourceManager.GetString("communicate");
        public static string factoryInfo => ResourceManager.GetString("factoryInfo");
        public static string JustSupportComPort => ResourceManager.GetString("JustSupportComPort");
        public static string MN => ResourceManager.GetString("MN");
        public static string ms1 => ResourceManager.GetString("ms1");
        public static string ms2 => ResourceManager.GetString("ms2");
        public static string noEmpty => ResourceManager.GetString("noEmpty");
        public static string NoSTARFunction => ResourceManager.GetString("NoSTARFunction");
        public static string NoTSPLFunction => ResourceManager.GetString("NoTSPLFunction");
        public static string PN => ResourceManager.GetString("PN");
        public static string Set115200 => ResourceManager.GetString("Set115200");
        public static string SNLengthErr => ResourceManager.GetString("SNLengthErr");
        public static string tooLong => ResourceManager.GetString("tooLong");
    }
}
