namespace BRITETO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using BRITETO.Printer;
    using BRITETO.PrinterSetting;
    using Xunit;

    public class PrintTestFormsTests
    {
        private static readonly Type BoxType = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);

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
                List<string> boxes = Drive(() => Click(form, "Buzzer test"), f =>
                {
                    foreach (string name in new[] { "button1", "button2", "button3" }) ((Button)f.Controls[name]).PerformClick();
                    f.Close();
                });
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
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SendDataOK }, Drive(() => Click(form, "Print")));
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
                Assert.Equal(new[] { "Please enter the text to print." }, Drive(() => Click(other, "Print")));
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
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess }, Drive(() => Click(form, "Set")));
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
            Buttons(form).Single(b => b.Text == text).PerformClick();
        }

        /// <summary>
        /// Runs action while a timer closes each message box (keeping its text) and hands each
        /// other form that opens to onForm, posted so that its own boxes are closed too.
        /// </summary>
        private static List<string> Drive(Action action, Action<Form> onForm = null)
        {
            List<string> boxes = new List<string>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && seen.Add(f)).ToArray())
                    {
                        if (BoxType.IsInstanceOfType(f))
                        {
                            boxes.Add((string)BoxType.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.Close();
                        }
                        else if (onForm != null)
                        {
                            f.BeginInvoke(new Action(() => onForm(f)));
                        }
                    }
                };
                timer.Start();
                action();
            }
            return boxes;
        }
    }
}
