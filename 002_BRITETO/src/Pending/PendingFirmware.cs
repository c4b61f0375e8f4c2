// Placeholders (issue "Firmware update"): the smallest classes the main window compiles
// against, until that issue writes them.
namespace BRITETO.Printer
{
    using System.Windows.Forms;

    public class FormDFU : Form
    {
        public bool bSendCMD = true;

        public FormDFU(BasePrinter printer)
        {
        }
    }
}

namespace BRITETO.Printer.Settings
{
    using System.Windows.Forms;

    public class FormDFUUpdata : Form
    {
        public string FileType = "";

        public FormDFUUpdata(BasePrinter printer)
        {
        }
    }

    public class FormGDL : Form
    {
        public FormGDL(BasePrinter printer)
        {
        }
    }
}
