// Placeholders (issue "Printer test, complex test and code page setting"): the smallest classes
// the main window compiles against, until that issue writes them.
namespace BRITETO.Printer
{
    using System.Windows.Forms;

    public class FormPrinterTest : Form
    {
        public bool IsFactory, IsCustomer, IsRAD, IsTechnical;

        public FormPrinterTest(BasePrinter printer, string printerName)
        {
        }
    }

    public class FormPrintText2 : Form
    {
        public FormPrintText2(bool isUS)
        {
        }

        public void SetPrinter(BasePrinter printer)
        {
        }
    }

    public class FormPrintText : FormPrintText2
    {
        public FormPrintText(bool isUS) : base(isUS)
        {
        }
    }
}

namespace BRITETO.PrinterSetting
{
    using System.Windows.Forms;
    using BRITETO.Printer;

    public class FormCodeTableSetting : Form
    {
        public int WhichProtocol;

        public void SetPrinter(BasePrinter printer)
        {
        }
    }
}
