/*
 * Calls BasePrinter and its command helpers directly over TCP against the printer behind StandIn.
 * The tests that need a printer each open their own StandIn and close the port at the end. Each
 * setting is written, read back and compared: protocol and firmware queries, code tables, info
 * fields, keyed and text parameters, DIP bytes, paper width and cuts. The last test points a
 * printer at a listener that accepts but never answers, and pins the defaults and exceptions
 * returned when a printer is silent.
 */
namespace BRITETO.Tests
{
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Windows.Forms;
    using BRITETO.EntLib.Ports;
    using BRITETO.Printer;
    using BRITETO.ProvideBase;
    using Xunit;

    public class CommandTests
    {
        [Fact]
        public void ModelNameLosesItsOuterCommasOnly()
        {
            Assert.Equal("T80,T81", GlobalCmnDalnerixVar.ModelName2ModelName(",T80,T81,"));
            // A lone comma is both the first and the last character, so nothing is left.
            Assert.Equal("", GlobalCmnDalnerixVar.ModelName2ModelName(","));
        }

        [Fact]
        public void ProtocolQueryTellsEscFromTsplAndVersionsAreRead()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp();
                standIn.Printer.Protocol = BasePrinter.TSPL_PROTOCOL;
                // QueryProtocol reports the printer's own protocol. IsESCProtocol leaves TSPL as
                // it is but folds STAR into ESC.
                Assert.Equal(BasePrinter.TSPL_PROTOCOL, printer.QueryProtocol());
                Assert.Equal(BasePrinter.TSPL_PROTOCOL, printer.IsESCProtocol());
                standIn.Printer.Protocol = BasePrinter.STAR_PROTOCOL;
                Assert.Equal(BasePrinter.STAR_PROTOCOL, printer.QueryProtocol());
                Assert.Equal(BasePrinter.ESC_PROTOCOL, printer.IsESCProtocol());

                standIn.Printer.FirmwareVersion = "1.57.00";
                // "1.57.00" gives 157, the first two parts run together.
                Assert.Equal(157, printer.CheckVersionTSPL());
                // With firmware 1.57.00, the later 2.00.00 gives false and the earlier 1.50.00
                // gives true.
                Assert.False(printer.CheckVersionESC("2.00.00"));
                Assert.True(printer.CheckVersionESC("1.50.00"));
                printer.ClosePort();
            }
        }

        [Fact]
        public void CodeTablesMapNamesAndNumbersAndPatTableIsWrittenAndReadBack()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp();
                // The empty argument is the one asked for: a number gives its name, and a name
                // gives its number. A number with no table gives "".
                Assert.Equal("WPC1252", printer.GetCodeTableIndex("", "11"));
                Assert.Equal("11", printer.GetCodeTableIndex("WPC1252", ""));
                Assert.Equal("", printer.GetCodeTableIndex("", "99"));
                // The T300 form fills its combo from this list and stores the names' numbers.
                foreach (string name in printer.GetCodePageList(BasePrinter.CODEPAGE_DALNERIX_HMA_T300))
                {
                    // Every name in the T300 list must map back to a number.
                    Assert.NotEqual("", printer.GetCodeTableIndex(name, ""));
                }

                // As FormSetting_PAT writes and reads it back (GS ( E setting 8).
                Assert.True(printer.SetCodeTable("PC860"));
                byte[] query = { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x08 };
                printer.WriteData(query, query.Length);
                byte[] reply = new byte[6];
                // Exactly six bytes are answered. Byte 4 is an ASCII digit, and subtracting 48
                // ('0') gives the number that maps back to PC860.
                Assert.Equal(6, printer.ReadData(ref reply, 0, reply.Length));
                Assert.Equal("PC860", printer.GetPATCodeTableIndex("", (reply[4] - 48).ToString()));

                ComboBox combo = new ComboBox();
                printer.InitInternetLanguage(combo);
                // The item text at position 3 gives index 3, so the list and the index lookup
                // agree.
                Assert.Equal(3, printer.GetInternetLanguageIndex(combo.Items[3].ToString()));
                printer.FillIPSToCombox(combo);
                Assert.Equal("2", combo.Items[0]);
                printer.ClosePort();
            }
        }

        [Fact]
        public void InfoFieldsAreWrittenReadBackAndPrinted()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp();
                // SN and MAC are written. The board ID is never written, so it reads "".
                printer.SetDeviceAnyInfo("SN0001", Command.PUT_PRINTER_SN);
                printer.SetDeviceAnyInfo("001122334455", Command.SET_MAC);
                Assert.Equal("SN0001", printer.GetPrinterAnyInfo(Command.GET_PRINTER_SN));
                Assert.Equal("001122334455", printer.GetPrinterAnyInfo(Command.GET_MAC));
                Assert.Equal("", printer.GetPrinterAnyInfo(Command.GET_BOARD_ID));

                // TSPL fields have a fixed length: a longer text is cut to it.
                printer.SetDeviceAnyInfoTSPL("ABCDEFGHIJK", Command.PUT_BARCODE_SN, 9);
                Assert.Equal("ABCDEFGHI", printer.GetPrinterAnyInfo(Command.GET_BARCODE_SN));
                printer.PrintDeviceInfo(Command.PRINT_SN_NUMBER);
                printer.GetPrinterAnyInfo(Command.GET_PRINTER);
                // The SN print sends the nine-character field followed by a newline.
                Assert.Equal("ABCDEFGHI\n", Encoding.ASCII.GetString(standIn.Printer.Printed));
                printer.ClosePort();
            }
        }

        [Fact]
        public void KeyValuesAreWrittenAndReadBack()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp();
                Command_Key key = new Command_Key(printer);
                // The width is passed as a short and read back through a ref short.
                key.SetVal(1, Command_Key.PARA_print_width, (short)512);
                key.SetVal(0, Command_Key.PARA_sn_number, "SN0002", false, 32);
                // An int written to a one-byte parameter reads back as its low byte.
                key.SetVal(1, Command_Key.PARA_bt_need_pwd, 1);
                short width = 0;
                byte needPwd = 0;
                key.GetVal(1, Command_Key.PARA_print_width, ref width);
                key.GetVal(1, Command_Key.PARA_bt_need_pwd, ref needPwd);
                Assert.Equal(512, width);
                Assert.Equal(1, needPwd);
                // Read with the same length, 32, it was written with.
                Assert.Equal("SN0002", key.GetVal(0, Command_Key.PARA_sn_number, 32));
                printer.ClosePort();
            }
        }

        [Fact]
        public void TextParametersAreWrittenReadBackAndActionsAnswer()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp();
                PrinterGDS gds = new PrinterGDS(printer);
                // Not waited for: its "OK" must not be taken for the value read next.
                Assert.True(gds.SetVal(PrinterGDS.PARA_serial_no, "SN0003", false));
                // "SN0003" comes back right after the unwaited set, so the set's answer was not
                // read as this value.
                Assert.Equal("SN0003", gds.GetVal(PrinterGDS.PARA_serial_no));
                Assert.True(gds.SetVal(PrinterGDS.PARA_code_page, "950"));
                Assert.Equal("950", gds.GetVal(PrinterGDS.PARA_code_page));

                standIn.Printer.TextValues["fonts"] = "R_A,E_B";
                gds.DoActive(PrinterGDS.DO_delete, PrinterGDS.PARA_fonts, "R_A");
                // Here the delete's "OK" is read off with an empty key before the fonts list is
                // asked for.
                Assert.Equal("OK", gds.GetVal(""));
                // R_A is removed from the list and E_B is left.
                Assert.Equal("E_B", gds.GetVal(PrinterGDS.PARA_fonts));

                // A key the printer does not have is not answered.
                Assert.False(gds.SetVal("no_such_key", "1"));
                // The unknown key reads as an empty string, as well as being refused by SetVal.
                Assert.Equal("", gds.GetVal("no_such_key"));
                printer.ClosePort();
            }
        }

        [Fact]
        public void DipPaperWidthAndCutsAreWrittenAndReadBack()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp();
                byte[] check = new byte[2];
                // Of the five bytes given, the last two come back in check and through GetDIP.
                printer.SetPrinterDIPInfoAndCheck(new byte[] { 0, 0, 0, 0xA5, 0x3C }, Command.SET_DIP, check);
                Assert.Equal(new byte[] { 0xA5, 0x3C }, check);
                Assert.Equal(new byte[] { 0xA5, 0x3C }, printer.GetDIP(Command.GET_DIP));

                // The 4 at the end is checked against PptiiaBaudRate at the end of this test.
                printer.SetPPTIIAInfo(new byte[] { 0, 0, 4 }, Command.SET_PPTIIA_BAUDRATE);

                // Mode 0 counts in the common list (512 is its fourth); mode 1 is the model's number.
                Assert.Equal(1, printer.SetPaperWidth(3));
                Assert.Equal(512, printer.GetPaperWidth());
                Assert.Equal(1, printer.SetPaperWidth(4, 1));
                // Mode 1 with number 4 gives 492 dots.
                Assert.Equal(492, printer.GetPaperWidth());

                // As FormSetting_PAT reads the power-on cut back: '1' at byte 5.
                Assert.True(printer.SetCutConfig("PowerOn", 1));
                byte[] query = { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x63 };
                printer.WriteData(query, query.Length);
                byte[] reply = new byte[7];
                printer.ReadData(ref reply, 0, reply.Length);
                // The reply is seven bytes, with the power-on cut setting at index 5.
                Assert.Equal((byte)'1', reply[5]);
                Assert.Equal(4, standIn.Printer.PptiiaBaudRate);
                printer.ClosePort();
            }
        }

        [Fact]
        public void PrinterThatDoesNotAnswerGivesDefaultsOrErrors()
        {
            // Connections are taken but nothing is ever answered.
            TcpListener mute = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port, which is then read from LocalEndpoint.
            mute.Start();
            BasePrinter printer = PrinterUtility.CreatePrinterObject("TP80A");
            printer.SetPortsettings(new TCPIPSettings { IPAddress = "127.0.0.1", Port = ((IPEndPoint)mute.LocalEndpoint).Port });
            // A 200 ms timeout keeps each unanswered read short.
            printer.ReadTimeout = 200;
            printer.iWhichProtocol = BasePrinter.TSPL_PROTOCOL;
            try
            {
                // With no answer, QueryProtocol returns the TSPL set in iWhichProtocol, while
                // IsESCProtocol gives ESC.
                Assert.Equal(BasePrinter.TSPL_PROTOCOL, printer.QueryProtocol());
                Assert.Equal(BasePrinter.ESC_PROTOCOL, printer.IsESCProtocol());
                Assert.Equal(0, printer.CheckVersionTSPL());
                Assert.Equal("", printer.GetPrinterAnyInfo(Command.GET_PRINTER_SN));
                Assert.Equal("", new PrinterGDS(printer).GetVal(PrinterGDS.PARA_serial_no));
                // Keyed reads and DIP writes throw ExceptionData instead of returning a default.
                Assert.Throws<ExceptionData>(() => new Command_Key(printer).GetVal(0, Command_Key.PARA_sn_number, 32));
                Assert.Throws<ExceptionData>(() => printer.SetPrinterDIPInfoAndCheck(new byte[5], Command.SET_DIP, new byte[2]));
                // SetPaperWidth returns 0 where an answering printer gave 1, and the width reads
                // 0.
                Assert.Equal(0, printer.SetPaperWidth(4));
                Assert.Equal(0, printer.GetPaperWidth());
            }
            finally
            {
                printer.ClosePort();
                mute.Stop();
            }

            // A PPTII-A setting that cannot be sent throws, which the forms report as a failure.
            Assert.Throws<ExceptionData>(() => printer.SetPPTIIAInfo(new byte[3], Command.SET_PPTIIA_PIN_DENSITY));
        }
    }
}
