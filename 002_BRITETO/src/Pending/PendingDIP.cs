// Placeholders (issue "Parameter setting"): the smallest classes the main window compiles
// against, until that issue writes them.
namespace BRITETO.Printer
{
    using System.Windows.Forms;

    public class FormSetingDIP_TP80A : Form
    {
        public void SetPrinter(BasePrinter printer)
        {
        }
    }

    public class FormSetingDIP_TP80AB : Form
    {
        public void SetPrinter(BasePrinter printer)
        {
        }
    }
}

namespace BRITETO.PrinterSetting
{
    using System.Windows.Forms;
    using BRITETO.Printer;

    public class FormDIPSettingPPTII_A : Form
    {
        public void SetPrinter(BasePrinter printer)
        {
        }
    }
}
