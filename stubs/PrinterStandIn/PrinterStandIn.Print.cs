// Print-side commands that need an answer: the status queries. Print jobs (self-test, text,
// labels) are kept in Printed as the bytes sent.
namespace PrinterStandIn
{
    public partial class PrinterStandIn
    {
        /// <summary>
        /// The ESC/POS status byte (DLE EOT n); 12 is a printer that is ready.
        /// </summary>
        public byte EscStatus = 0x12;

        /// <summary>
        /// The TSPL status byte (ESC ! ?); 00 is a printer that is ready.
        /// </summary>
        public byte TsplStatus = 0x00;

        partial void AddPrintCommands()
        {
            Add(new byte[] { 0x10, 0x04 }, (d, r) => d.Length < 3 ? 0 : Reply(r, new[] { EscStatus }, 3));
            Add(new byte[] { 0x1B, 0x21, 0x3F }, (d, r) => Reply(r, new[] { TsplStatus }, 3));
        }
    }
}
