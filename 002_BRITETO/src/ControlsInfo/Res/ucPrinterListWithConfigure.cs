namespace BRITETO.ControlsInfo.Res
{
    using System.Windows.Forms;

    /// <summary>
    /// The printer list of the main window: ucPrinterConfigList, whose combo it calls lstPrinter.
    /// </summary>
    public class ucPrinterListWithConfigure : ucPrinterConfigList
    {
        /// <summary>
        /// The combo of saved connections; Text is "model | port type | port settings".
        /// </summary>
        public ComboBox lstPrinter
        {
            get { return cmbConfigList; }
        }
    }
}
