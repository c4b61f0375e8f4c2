// Placeholder (issue "Advanced settings"): the smallest class the main window compiles against,
// until that issue writes it.
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    public class FormAdvancedSettings : Form
    {
        public bool IsFactory, IsDealer;

        public FormAdvancedSettings(BasePrinter printer, string printerName, int protocol)
        {
        }
    }
}
