namespace BRITETO.Printer
{
    /// <summary>
    /// Firmware update on the printer's own port: the entry command 1D 75 55 AA first, unless
    /// bSendCMD is false because the printer already waits for firmware, then the file by
    /// YModem-1K.
    /// </summary>
    public class FormDFU : FormSendFile
    {
        public bool bSendCMD = true;

        public FormDFU(BasePrinter printer)
            : base(printer, "Firmware update")
        {
        }

        protected override void Send(string name, byte[] data)
        {
            this.SendYModem(name, data, this.bSendCMD);
        }
    }
}
