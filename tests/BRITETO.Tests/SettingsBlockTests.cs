/*
 * Checks that a 256-byte settings block can be read from a printer, changed and written back, over
 * TCP and over a serial pty. Two write forms are used: a two-byte header followed by the block,
 * and the TsplWrite prefix with the block and a trailing 0x0D 0x0A in one write. Changed alters
 * byte 42 and recomputes the checksum held in the last two bytes. The bad-checksum case shows that
 * a block whose checksum fails is not applied.
 */
namespace BRITETO.Tests
{
    using System.Linq;
    using BRITETO.Printer;
    using Xunit;

    public class SettingsBlockTests
    {
        private static readonly byte[] TsplRead = { 0x5A, 0x5A, 0x5A, 0x43, 0x52, 0x0A };
        private static readonly byte[] TsplWrite = { 0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20 };

        private static byte[] Read(BasePrinter printer, byte[] command)
        {
            // Sends a read command and requires ReadData to return all 256 bytes, so a short read
            // fails the test.
            printer.WriteData(command, command.Length);
            byte[] block = new byte[256];
            Assert.Equal(256, printer.ReadData(ref block, 0, 256, 5));
            return block;
        }

        private static byte[] Changed(byte[] block, byte value, bool goodChecksum)
        {
            byte[] b = (byte[])block.Clone();
            b[42] = value;
            // The checksum is the sum of bytes 0 to 253, stored low byte first in bytes 254 and
            // 255; a sum of 1000 gives 1000 % 256 = 232 and 1000 / 256 = 3. Adding 1 makes it
            // wrong by exactly one.
            int sum = b.Take(254).Sum(x => x) + (goodChecksum ? 0 : 1);
            b[254] = (byte)(sum % 256);
            b[255] = (byte)(sum / 256);
            return b;
        }

        [Fact]
        public void BlockWrittenIsReadBackAndBadChecksumIsRefused()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp();
                byte[] block = Read(printer, new byte[] { 0x12, 0x62 });

                // ESC: header and block in two writes, as FormSetting_T300 sends them.
                printer.WriteData(new byte[] { 0x12, 0x63 }, 2);
                byte[] esc = Changed(block, 3, true);
                printer.WriteData(esc, 256);
                // The ESC write is read back with TsplRead and the TSPL write is read back with
                // the ESC command, so each read form sees what the other form wrote.
                Assert.Equal(esc, Read(printer, TsplRead));

                byte[] tspl = TsplWrite.Concat(Changed(esc, 5, true)).Concat(new byte[] { 0x0D, 0x0A }).ToArray();
                printer.WriteData(tspl, tspl.Length);
                Assert.Equal(5, Read(printer, new byte[] { 0x12, 0x62 })[42]);

                byte[] bad = TsplWrite.Concat(Changed(esc, 7, false)).Concat(new byte[] { 0x0D, 0x0A }).ToArray();
                printer.WriteData(bad, bad.Length);
                // Byte 42 is still 5 after the write with a wrong checksum, and the printed output
                // stays empty, so no write was taken as print data.
                Assert.Equal(5, Read(printer, TsplRead)[42]);
                Assert.Empty(standIn.Printer.Printed);
                printer.ClosePort();
            }
        }

        [Fact]
        public void BlockWrittenOverPtyIsReadBack()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Serial();
                byte[] block = Changed(Read(printer, TsplRead), 9, true);
                // Over the pty, the header and block go in one write instead of two.
                byte[] write = new byte[] { 0x12, 0x63 }.Concat(block).ToArray();
                printer.WriteData(write, write.Length);
                Assert.Equal(block, Read(printer, new byte[] { 0x12, 0x62 }));
                printer.ClosePort();
            }
        }
    }
}
