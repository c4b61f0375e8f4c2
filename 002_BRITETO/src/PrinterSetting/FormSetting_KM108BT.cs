using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_KM108BT : System.Windows.Forms.Form
    {
    }
}
