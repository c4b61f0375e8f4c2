using System;
using System.Windows.Forms;
using BRITETO.ProvideBase;

namespace JalnoTra
{
    static class Program
    {
        /// <summary>
        /// The role from the first argument: "-Factory", "-Dealer", "-RAD", "-Technical" or "-DQA";
        /// "" is a customer.
        /// </summary>
        public static string ProgramType = "";

        /// <summary>
        /// Set when the main window closes to be opened again (a new language was chosen).
        /// </summary>
        public static bool isRun = false;

        public static bool isUS = false;

        public static bool isBRITETOPrinterTest = false;

        [STAThread]
        static void Main(string[] args)
        {
            ProgramType = args.Length > 0 ? args[0] : "";
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An exception that leaves an event handler is shown, and the program goes on.
            Application.ThreadException += (s, e) => ExceptionHandler.ProcessException(Form.ActiveForm, e.Exception);
            do
            {
                Application.Run(new FormFunctionTest(args));
            }
            while (isRun);
        }
    }
}
