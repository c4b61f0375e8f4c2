// Placeholders (issue "Images and fonts"): the smallest classes the main window compiles
// against, until that issue writes them.
namespace BRITETO.Printer
{
    using System.Windows.Forms;

    public class FormManageImages : Form
    {
        public void SetPrinter(BasePrinter printer, bool flag, int protocol)
        {
        }
    }
}

namespace BRITETO.Printer.Settings
{
    using System.Windows.Forms;

    public class FormDownloadImages : Form
    {
        public FormDownloadImages(BasePrinter printer, bool flag, int protocol)
        {
        }
    }

    public class FormDownloadFonts : Form
    {
        public FormDownloadFonts(BasePrinter printer) : this(printer, "")
        {
        }

        public FormDownloadFonts(BasePrinter printer, string mode) : this(printer, mode, false)
        {
        }

        public FormDownloadFonts(BasePrinter printer, string mode, bool flag)
        {
        }
    }
}
