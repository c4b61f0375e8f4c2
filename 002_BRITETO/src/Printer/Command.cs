namespace BRITETO.Printer
{
    /// <summary>
    /// Commands passed to the printer object's info, DIP and PPTII-A calls.
    /// Info fields use the private frame 1F 1B 1F 49 op field: op 'G' asks for the field (the
    /// printer answers 5F, the text, 00), 'P' writes it (a length byte and the text follow), 'R'
    /// prints it; the lower-case ops are the same for a printer in TSPL (barcode) mode. Fields:
    /// 'I' board ID, 'S' serial number, 'M' manufacturer, 'N' printer name, 'A' MAC address.
    /// </summary>
    public static class Command
    {
        public static readonly byte[] GET_BOARD_ID = Info('G', 'I');
        public static readonly byte[] GET_PRINTER_SN = Info('G', 'S');
        public static readonly byte[] GET_MANUFACTURER = Info('G', 'M');
        public static readonly byte[] GET_PRINTER = Info('G', 'N');
        public static readonly byte[] GET_MAC = Info('G', 'A');

        public static readonly byte[] PUT_BOARD_ID = Info('P', 'I');
        public static readonly byte[] PUT_PRINTER_SN = Info('P', 'S');
        public static readonly byte[] PUT_MANUFACTURER = Info('P', 'M');
        public static readonly byte[] PUT_PRINTER = Info('P', 'N');
        public static readonly byte[] SET_MAC = Info('P', 'A');

        public static readonly byte[] PRINT_BOARD_ID = Info('R', 'I');
        public static readonly byte[] PRINT_SN_NUMBER = Info('R', 'S');

        public static readonly byte[] GET_BARCODE_ID = Info('g', 'I');
        public static readonly byte[] GET_BARCODE_SN = Info('g', 'S');
        public static readonly byte[] GET_BARCODE_MANUFACTURER = Info('g', 'M');
        public static readonly byte[] GET_BARCODE_PRINTER = Info('g', 'N');

        public static readonly byte[] PUT_BARCODE_ID = Info('p', 'I');
        public static readonly byte[] PUT_BARCODE_SN = Info('p', 'S');
        public static readonly byte[] PUT_BARCODE_MANUFACTURER = Info('p', 'M');
        public static readonly byte[] PUT_BARCODE_PRINTER = Info('p', 'N');

        /// <summary>
        /// TSPL: prints the field as a barcode.
        /// </summary>
        public static readonly byte[] START_BARCODE_ID = Info('r', 'I');
        public static readonly byte[] START_BARCODE_SN = Info('r', 'S');

        /// <summary>
        /// The two DIP switch bytes: read (the printer answers both), and write (both follow).
        /// </summary>
        public static readonly byte[] GET_DIP = { 0x12, 0x27, 0x72 };
        public static readonly byte[] SET_DIP = { 0x12, 0x27, 0x77 };

        /// <summary>
        /// PPTII-A settings, followed by one value byte: the baud rate code, the pin density.
        /// </summary>
        public static readonly byte[] SET_PPTIIA_BAUDRATE = { 0x12, 0x42 };
        public static readonly byte[] SET_PPTIIA_PIN_DENSITY = { 0x12, 0x44 };

        private static byte[] Info(char op, char field)
        {
            return new byte[] { 0x1F, 0x1B, 0x1F, 0x49, (byte)op, (byte)field };
        }
    }
}
