/*
 * Tests that a BasePrinter port, reached over TCP or over serial, sends a request and reads back a
 * reply, and how opening and reading fail. The two round-trip tests get their printer from a
 * StandIn, check PortType, and then run the same checks in ReadsSettingsBlock. The other tests
 * cover a port where nothing answers and a read that gets no reply. Each case is run in a quiet
 * mode and in a throwing mode.
 */
namespace BRITETO.Tests
{
    using BRITETO.EntLib.Ports;
    using BRITETO.Printer;
    using BRITETO.ProvideBase;
    using Xunit;

    public class PortTests
    {
        /// <summary>
        /// Shared by the TCP and serial tests so that both port kinds must pass the same round
        /// trip. It opens the port, writes a two-byte request, reads exactly 256 bytes and checks
        /// that the first one is 0x78. It then checks that ClosePort leaves IsPortOpen false.
        /// </summary>
        private static void ReadsSettingsBlock(BasePrinter printer)
        {
            printer.OpenPort();
            Assert.True(printer.IsPortOpen);
            Assert.True(printer.WriteData(new byte[] { 0x12, 0x62 }, 2));
            byte[] block = new byte[256];
            // ReadData must return the full 256, not a partial count, so a short reply fails here.
            Assert.Equal(256, printer.ReadData(ref block, 0, 256, 5));
            Assert.Equal(0x78, block[0]);
            printer.ClosePort();
            Assert.False(printer.IsPortOpen);
        }

        [Fact]
        public void TcpPrinterWritesAndReadsReply()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp();
                Assert.Equal("TCPIP", printer.PortType);
                ReadsSettingsBlock(printer);
            }
        }

        [Fact]
        public void SerialPrinterWritesAndReadsReplyOverPty()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Serial();
                Assert.Equal("COM", printer.PortType);
                ReadsSettingsBlock(printer);
            }
        }

        [Fact]
        public void OpeningWhereNothingAnswersFails()
        {
            // Nothing answers on this port, so opening must fail.
            int port = StandIn.ClosedPort();
            BasePrinter printer = PrinterUtility.CreatePrinterObject("TP80A");
            printer.SetPortsettings(new TCPIPSettings { IPAddress = "127.0.0.1", Port = port });
            // OpenPort(true) fails quietly and only leaves IsPortOpen false, while the plain
            // OpenPort() below throws ExceptionData.
            printer.OpenPort(true);
            Assert.False(printer.IsPortOpen);
            Assert.Throws<ExceptionData>(() => printer.OpenPort());
            // With the port never opened, WriteData returns false instead of throwing.
            Assert.False(printer.WriteData(new byte[] { 0x12, 0x62 }, 2));
        }

        [Fact]
        public void NoReplyReadsNothingOrThrowsWhenAsked()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp();
                // A 200 ms read timeout keeps both reads short, since the StandIn here sends no
                // reply.
                printer.ReadTimeout = 200;
                byte[] data = new byte[16];
                Assert.Equal(0, printer.ReadData(ref data));
                // The same read with true as its last argument throws ExceptionData instead of
                // returning 0.
                Assert.Throws<ExceptionData>(() => printer.ReadData(ref data, 0, 16, 2, true));
                printer.ClosePort();
            }
        }
    }
}
