namespace BRITETO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using BRITETO.Printer;
    using BRITETO.PrinterSetting;
    using Xunit;

    public class PrintTestFormsTests
    {
        [Fact]
        public void PrinterTestSendsSelfTestAndTestPrintInTheProtocolAndTheBuzzerTest()
        {
            using (StandIn standIn = new StandIn())
            {
                // ESC/POS: DC2 T, then a receipt ended by feed and cut; the status byte is shown.
                BasePrinter printer = standIn.Tcp();
                FormPrinterTest form = new FormPrinterTest(printer, "TP80A") { IsCustomer = true };
                form.Show();
                Click(form, "Self-test page");
                Click(form, "Test print");
                string receipt = Encoding.ASCII.GetString(standIn.Printer.Printed);
                Assert.StartsWith("\x12\x54\x1B\x40Printer test\nModel: TP80A\n", receipt);
                Assert.EndsWith("\n\x1D\x56\x42\x00", receipt);
                Assert.Equal("Printer status: 12", form.Controls.OfType<Label>().Single().Text);
                Assert.False(Buttons(form).Single(b => b.Text == "Buzzer test").Enabled);
                form.Close();

                // TSPL, as the main window sets it for a label model: SELFTEST and a label.
                printer.iWhichProtocol = BasePrinter.TSPL_PROTOCOL;
                standIn.Printer.TsplStatus = 0x04;
                form = new FormPrinterTest(printer, "HLP106B");
                form.Show();
                Click(form, "Self-test page");
                Click(form, "Test print");
                string label = Encoding.ASCII.GetString(standIn.Printer.Printed).Substring(receipt.Length);
                Assert.StartsWith("SELFTEST\r\nSIZE 58 mm,40 mm\r\n", label);
                Assert.Contains("TEXT 16,48,\"3\",0,1,1,\"Model: HLP106B\"\r\n", label);
                Assert.EndsWith("PRINT 1\r\n", label);
                Assert.Equal("Printer status: 04", form.Controls.OfType<Label>().Single().Text);
                form.Close();

                // A model with the text commands opens the buzzer test; its three buttons.
                form = new FormPrinterTest(standIn.Tcp("N31"), "N31");
                form.Show();
                Form dialog = null;
                UI.Run(() => Click(form, "Buzzer test"), f => dialog = f);
                Assert.IsType<FormBuzzerTest>(dialog);
                List<string> boxes = UI.Open(new FormBuzzerTest(standIn.Tcp("N31")), f =>
                {
                    foreach (string name in new[] { "button1", "button2", "button3" }) UI.Click(f.Controls[name]);
                }).Messages;
                Assert.Equal(new[] { "device_buzzer_test,0", "device_buzzer_test,1", "device_buzzer_test,2" }, standIn.Printer.Done);
                Assert.Equal(Enumerable.Repeat(BRITETO.Printer.PrinterConfigure.ResourceMine.SendDataOK, 3), boxes);
                form.Close();
            }
        }

        [Fact]
        public void PrintTextSendsTheTypedTextInThePrintersCodeTableAndRefusesEmptyText()
        {
            using (StandIn standIn = new StandIn())
            {
                standIn.Printer.UserSettings[8] = 7;
                FormPrintText2 form = new FormPrintText2(false);
                form.SetPrinter(standIn.Tcp());
                form.Show();
                Assert.Equal("Code page: PC866", form.Controls.OfType<Label>().Single().Text);
                form.Controls.OfType<TextBox>().Single().Text = "Цена 5";
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SendDataOK }, UI.Run(() => Click(form, "Print")).Messages);
                // ESC @, leave Chinese mode, ESC t 7, the text in code page 866, feed and cut.
                byte[] expected = new byte[] { 0x1B, 0x40, 0x1C, 0x2E, 0x1B, 0x74, 7 }
                    .Concat(Encoding.GetEncoding(866).GetBytes("Цена 5\n")).Concat(new byte[] { 0x1D, 0x56, 0x42, 0x00 }).ToArray();
                Assert.Equal(expected, standIn.Printer.Printed);
                form.Close();

                // The form under its other name; an empty text is refused and nothing is sent.
                FormPrintText other = new FormPrintText(true);
                other.SetPrinter(standIn.Tcp());
                other.Show();
                other.Controls.OfType<TextBox>().Single().Text = " \r\n";
                Assert.Equal(new[] { "Please enter the text to print." }, UI.Run(() => Click(other, "Print")).Messages);
                Assert.Equal(expected, standIn.Printer.Printed);
                other.Close();
            }
        }

        [Fact]
        public void CodeTableSettingShowsSetsAndReadsBackTheCodeTable()
        {
            using (StandIn standIn = new StandIn())
            {
                FormCodeTableSetting form = new FormCodeTableSetting();
                form.SetPrinter(standIn.Tcp());
                form.WhichProtocol = BasePrinter.ESC_PROTOCOL;
                form.Show();
                ComboBox combo = form.Controls.OfType<ComboBox>().Single();
                Assert.Equal("Current code page: PC437", form.Controls.OfType<Label>().Single().Text);
                Assert.Equal("PC437", combo.Text);
                Assert.Equal(23, combo.Items.Count);

                combo.SelectedItem = "WPC1252";
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess }, UI.Run(() => Click(form, "Set")).Messages);
                Assert.Equal(11, standIn.Printer.UserSettings[8]);
                Assert.Equal("Current code page: WPC1252", form.Controls.OfType<Label>().Single().Text);
                form.Close();
            }
        }

        private static IEnumerable<Button> Buttons(Form form)
        {
            return form.Controls.OfType<Button>();
        }

        private static void Click(Form form, string text)
        {
            UI.Click(Buttons(form).Single(b => b.Text == text));
        }
    }
}
