namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// Firmware update over the printer's own port (USB or LPT).
    /// </summary>
    public class FormDFUUpdata : FormSendFile
    {
        /// <summary>
        /// "YMode" sends the file by YModem-1K after the entry command; any other type, or none,
        /// sends it as it is.
        /// </summary>
        public string FileType;

        public FormDFUUpdata(BasePrinter printer)
            : base(printer, "Firmware update")
        {
        }

        protected override void Send(string name, byte[] data)
        {
            if (this.FileType == "YMode")
                this.SendYModem(name, data, true);
            else
                this.SendAsIs(data);
        }
    }
}
