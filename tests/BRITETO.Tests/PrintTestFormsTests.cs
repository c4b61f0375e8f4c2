/*
 * Opens the printer dialogs and the main window FormFunctionTest against a StandIn and clicks
 * buttons by their text. It then checks the bytes in standIn.Printer.Printed, the code table in
 * UserSettings[8] and the message boxes that UI.Run collects. Controls are found by type with
 * Single, so each dialog must hold exactly one Label, TextBox or ComboBox where one is looked up.
 * The main-window test is a chain: its text-print step expects the PC866 code page set by the step
 * before it.
 */
namespace BRITETO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using BRITETO.Printer;
    using BRITETO.PrinterSetting;
    using JalnoTra;
    using Xunit;

    public class PrintTestFormsTests
    {
        [Fact]
        public void PrinterTestSendsSelfTestAndLabelInTsplAndShowsTheStatusReply()
        {
            using (StandIn standIn = new StandIn())
            {
                // As the main window sets it for a label model.
                BasePrinter printer = standIn.Tcp("HLP106B");
                printer.iWhichProtocol = BasePrinter.TSPL_PROTOCOL;
                // The form shows this status byte as two hex digits, "04", as checked below.
                standIn.Printer.TsplStatus = 0x04;
                FormPrinterTest form = new FormPrinterTest(printer, ",HLP106B,") { IsCustomer = true };
                form.Show();
                Click(form, "Self-test page");
                Click(form, "Test print");
                // Self-test is clicked before Test print, so the label data begins with SELFTEST
                // and then the SIZE line.
                string label = Encoding.ASCII.GetString(standIn.Printer.Printed);
                Assert.StartsWith("SELFTEST\r\nSIZE 58 mm,40 mm\r\n", label);
                Assert.Contains("TEXT 16,48,\"3\",0,1,1,\"Model: HLP106B\"\r\n", label);
                Assert.EndsWith("PRINT 1\r\n", label);
                Assert.Equal("Printer status: 04", form.Controls.OfType<Label>().Single().Text);
                // For this set-up, with a TSPL label model and IsCustomer true, the test expects
                // the Buzzer test button to be disabled.
                Assert.False(Buttons(form).Single(b => b.Text == "Buzzer test").Enabled);
                form.Close();
            }
        }

        [Fact]
        public void PrintTextSendsTheTypedTextInThePrintersCodeTableAndRefusesEmptyText()
        {
            using (StandIn standIn = new StandIn())
            {
                // Index 8 of UserSettings holds the code table number. Here 7 makes the form
                // report PC866 and send ESC t 7.
                standIn.Printer.UserSettings[8] = 7;
                FormPrintText2 form = new FormPrintText2(false);
                form.SetPrinter(standIn.Tcp());
                form.Show();
                Assert.Equal("Code page: PC866", form.Controls.OfType<Label>().Single().Text);
                form.Controls.OfType<TextBox>().Single().Text = "Цена 5";
                // UI.Run collects the message boxes shown during the click, and exactly one
                // SendDataOK is expected.
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SendDataOK }, UI.Run(() => Click(form, "Print")).Messages);
                // ESC @, leave Chinese mode, ESC t 7, the text in code page 866, feed and cut.
                byte[] expected = new byte[] { 0x1B, 0x40, 0x1C, 0x2E, 0x1B, 0x74, 7 }
                    .Concat(Encoding.GetEncoding(866).GetBytes("Цена 5\n")).Concat(new byte[] { 0x1D, 0x56, 0x42, 0x00 }).ToArray();
                // The whole of Printed is compared, so any extra byte sent by the form fails the
                // test.
                Assert.Equal(expected, standIn.Printer.Printed);
                form.Close();

                // The form under its other name; an empty text is refused and nothing is sent.
                FormPrintText other = new FormPrintText(true);
                other.SetPrinter(standIn.Tcp());
                other.Show();
                // Text made only of a space and a line break counts as empty.
                other.Controls.OfType<TextBox>().Single().Text = " \r\n";
                Assert.Equal(new[] { "Please enter the text to print." }, UI.Run(() => Click(other, "Print")).Messages);
                // Printed still equals the earlier bytes, which shows that the refused print sent
                // nothing.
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
                // The protocol is set before Show, because the label is checked right after Show.
                form.WhichProtocol = BasePrinter.ESC_PROTOCOL;
                form.Show();
                ComboBox combo = form.Controls.OfType<ComboBox>().Single();
                Assert.Equal("Current code page: PC437", form.Controls.OfType<Label>().Single().Text);
                Assert.Equal("PC437", combo.Text);
                // The combo box offers 23 code tables.
                Assert.Equal(23, combo.Items.Count);

                // Picking WPC1252 and clicking Set must write 11 to UserSettings[8], and the label
                // must then show the new page.
                combo.SelectedItem = "WPC1252";
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess }, UI.Run(() => Click(form, "Set")).Messages);
                Assert.Equal(11, standIn.Printer.UserSettings[8]);
                Assert.Equal("Current code page: WPC1252", form.Controls.OfType<Label>().Single().Text);
                form.Close();
            }
        }

        [Fact]
        public void MainWindowPrintsTestsSetsTheCodePagePrintsTextInItAndRefusesCodePagesInTspl()
        {
            using (SavedConnections saved = new SavedConnections())
            using (StandIn standIn = new StandIn())
            using (FormFunctionTest main = MainWindowTests.Open(standIn, saved, "N31", "HLP106B"))
            {
                // Row 0 is N31, the first model passed to Open, as the receipt text below shows.
                MainWindowTests.Select(main, 0);
                List<string> buzzerBoxes = null;
                string status = null;
                Run(main, "btnPrinterTest", test =>
                {
                    Click(test, "Self-test page");
                    Click(test, "Test print");
                    status = test.Controls.OfType<Label>().Single().Text;
                    // The Buzzer test button opens a dialog. The inner UI.Run clicks its three
                    // buttons and keeps their message boxes: one SendDataOK each, with the StandIn
                    // printer logging device_buzzer_test,0 through device_buzzer_test,2.
                    UI.Run(() => Click(test, "Buzzer test"), buzzer => buzzerBoxes = UI.Run(() =>
                    {
                        foreach (string name in new[] { "button1", "button2", "button3" }) UI.Click(buzzer.Controls[name]);
                    }).Messages);
                });
                // DC2 T, then a receipt ended by feed and cut; the status byte is shown.
                string receipt = Encoding.ASCII.GetString(standIn.Printer.Printed);
                Assert.StartsWith("\x12\x54\x1B\x40Printer test\nModel: N31\n", receipt);
                Assert.EndsWith("\n\x1D\x56\x42\x00", receipt);
                Assert.Equal("Printer status: 12", status);
                Assert.Equal(new[] { "device_buzzer_test,0", "device_buzzer_test,1", "device_buzzer_test,2" }, standIn.Printer.Done);
                Assert.Equal(Enumerable.Repeat(BRITETO.Printer.PrinterConfigure.ResourceMine.SendDataOK, 3), buzzerBoxes);

                Run(main, "btnCodePageSetting", f =>
                {
                    f.Controls.OfType<ComboBox>().Single().SelectedItem = "PC866";
                    UI.Run(() => Click(f, "Set"));
                });
                Assert.Equal(7, standIn.Printer.UserSettings[8]);
                // The text is printed in the PC866 set by the step before. Printed still holds the
                // earlier receipt, so only its tail is compared.
                Run(main, "btnComplexTest", f =>
                {
                    f.Controls.OfType<TextBox>().Single().Text = "Цена 5";
                    UI.Run(() => Click(f, "Print"));
                });
                byte[] text = new byte[] { 0x1B, 0x74, 7 }.Concat(Encoding.GetEncoding(866).GetBytes("Цена 5\n")).Concat(new byte[] { 0x1D, 0x56, 0x42, 0x00 }).ToArray();
                Assert.Equal(text, standIn.Printer.Printed.Skip(standIn.Printer.Printed.Length - text.Length));

                // A label model the printer says is in TSPL: no code page setting.
                MainWindowTests.Select(main, 1);
                // The printer now reports TSPL. The act passed to Run fails the test if any dialog
                // opens, and only the NoTSPLFunction message box is expected.
                standIn.Printer.Protocol = BasePrinter.TSPL_PROTOCOL;
                Assert.Equal(new[] { MyResources.NoTSPLFunction }, Run(main, "btnCodePageSetting", f => Assert.Fail("opened " + f.Name)));
            }
        }

        /// <summary>
        /// Clicks a main window button; act runs on the dialog it opens. Returns the message boxes.
        /// </summary>
        private static List<string> Run(FormFunctionTest main, string button, Action<Form> act)
        {
            UI ui = UI.Run(() => UI.Click(MainWindowTests.Field<Button>(main, button)), act);
            // Any error that UI.Run caught while the dialog ran fails the test here.
            Assert.Empty(ui.Errors);
            return ui.Messages;
        }

        private static IEnumerable<Button> Buttons(Form form)
        {
            return form.Controls.OfType<Button>();
        }

        /// <summary>
        /// Fails the test, naming the button, if that button is disabled. Single also fails when no
        /// button has the text or more than one does.
        /// </summary>
        private static void Click(Form form, string text)
        {
            Button button = Buttons(form).Single(b => b.Text == text);
            Assert.True(button.Enabled, text);
            UI.Click(button);
        }
    }
}
