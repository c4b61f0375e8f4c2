namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// General download: sends a chosen file to the printer as it is.
    /// </summary>
    public class FormGDL : FormSendFile
    {
        public FormGDL(BasePrinter printer)
            : base(printer, "Download file")
        {
        }

        protected override void Send(string name, byte[] data)
        {
            this.SendAsIs(data);
        }
    }
}
