/*
 * Checks the printer parameter forms against standIn.Printer over TCP/IP. Each test builds a form
 * the way the main window would, lets Expect show it, runs actions while it is open and compares
 * the message boxes shown with those expected. Changes go through Leave, Pick and Write, which act
 * like typing, choosing from a list and clicking. Results are read back from the StandIn's
 * settings Block, from its Dip bytes or from a second opening of the form. Build and the Others
 * table hold how each model's form is constructed, and the theories reuse them for bad input,
 * out-of-list bytes, failed writes and closed ports.
 */
namespace BRITETO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using BRITETO.EntLib.Ports;
    using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;
    using BRITETO.PrinterSetting;
    using JalnoTra;
    using Xunit;

    /// <summary>
    /// Parameter forms as the main window builds them (FormFunctionTest.Do), on the stand-in over
    /// TCP/IP: read the printer, show it, write a change, read it back.
    /// </summary>
    public class ParameterFormTests
    {
        /// <summary>
        /// Short names for the two protocol values that forms are handed in WhichProtocol.
        /// </summary>
        private const int ESC = BasePrinter.ESC_PROTOCOL;
        private const int TSPL = BasePrinter.TSPL_PROTOCOL;

        /// <summary>
        /// Each dispatched first-commit form and the three nothing opens, built as their branch
        /// builds them; the layout tests below take the others.
        /// </summary>
        private static readonly Dictionary<string, Func<BasePrinter, Form>> Others = new Dictionary<string, Func<BasePrinter, Form>>
        {
            { "HM-R300", p => { var f = new FormSetting_106B_SF { WhichProtocol = TSPL, IsFactory = false }; f.SetPrinter(p); return f; } },
            { "KM-108", p => { var f = new FormSetting_KM108 { WhichProtocol = p.TSPL_Protocol, IsFactory = false }; f.SetPrinter(p); return f; } },
            { "KM-108BT", p => { var f = new FormSetting_KM108BT { IsFactory = false }; f.SetPrinter(p); return f; } },
            { "DL-730C", p => { var f = new FormSetting_LPG4NoNet { WhichProtocol = p.TSPL_Protocol, IsFactory = false }; f.SetPrinter(p); return f; } },
            { "R42P", p => new FormSetting_R42P(p) },
            { "N41", p => { var f = new FormSetting_N41 { WhichProtocol = TSPL, IsCustomer = true }; f.SetPrinter(p); return f; } },
            { "D21", p => { var f = new FormSetting_D21(); f.SetPrinter(p); return f; } },
            { "D31S", p => { var f = new FormSetting_D31S(); f.SetPrinter(p); return f; } },
            { "DL-888C", p => { var f = new FormSetting_DL888C { WhichProtocol = p.TSPL_Protocol, IsFactory = false }; f.SetPrinter(p); return f; } },
            { "KM-218BT", p => { var f = new FormSetting_KM218BT { WhichProtocol = p.TSPL_Protocol, IsCustomer = true }; f.SetPrinter(p); return f; } },
            { "HLP106A", p => { var f = new FormSetting_106B { WhichProtocol = TSPL }; f.SetPrinter(p); return f; } },
            { "KM-118BT", p => { var f = new FormSetting_KM118BT { WhichProtocol = TSPL }; f.SetPrinter(p); return f; } },
            { "HTP-108K", p => { var f = new FormSetting_106B_HTP108K { WhichProtocol = TSPL }; f.SetPrinter(p); return f; } },
        };

        /// <summary>
        /// One theory row for each key of Others.
        /// </summary>
        public static IEnumerable<object[]> OtherModels => Others.Keys.Select(k => new object[] { k });

        /// <summary>
        /// Raises Leave on a text box, as moving to the next field does.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control
        {
            // Searches all nested controls; Single throws when the name matches no control or
            // several, and the cast throws when the type differs.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Selects the item shown as text, as picking it from the list does.
        /// </summary>
        private static void Pick(ComboBox combo, string text)
        {
            // FindStringExact gives -1 for text not in the list, which clears the selection and
            // fails the assertion with the missing text.
            combo.SelectedIndex = combo.FindStringExact(text);
            Assert.Equal(text, combo.Text);
        }

        /// <summary>
        /// Types text into a box and moves on, which raises its Leave.
        /// </summary>
        private static void Leave(TextBox box, string text)
        {
            box.Text = text;
            // OnLeave is protected, so it is called by reflection to raise the box's Leave
            // handlers without moving focus.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        private static void Write(Form form, string button = "btnWrite")
        {
            // Defaults to btnWrite, the write button most forms use.
            UI.Click(Find<Button>(form, button));
        }

        /// <summary>
        /// Opens the form as the main window shows it, runs act on it while it is open and closes
        /// it; the message boxes shown on the way must be those expected.
        /// </summary>
        private static void Expect(Form form, Action<Form> act, params string[] messages)
        {
            // The check that the form is still visible when act runs catches forms that closed
            // while loading because their read failed.
            UI ui = UI.Open(form, f =>
            {
                Assert.True(f.Visible, f.Name + " closed while opening");
                act(f);
            });
            // Messages are compared in order, so one extra or missing box fails the test.
            Assert.Empty(ui.Errors);
            Assert.Equal(messages, ui.Messages);
        }

        [Fact]
        public void HlpLayoutReadsWritesAndClampsInput()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("HLP106B");
                // Every opening needs its own form, so the builder is kept instead of one
                // instance.
                Func<Form> build = () =>
                {
                    var f = new FormSetting_106B_Seagull { WhichProtocol = TSPL, IsFactory = false };
                    f.SetPrinter(printer);
                    return f;
                };
                Expect(build(), form =>
                {
                    // Values as read from standIn.Printer's initial block.
                    Assert.Equal("2", Find<ComboBox>(form, "cmbPrintDensity").Text);
                    Assert.Equal("3", Find<ComboBox>(form, "cmbPrintSpeed").Text);
                    Assert.Equal("Continuous", Find<ComboBox>(form, "cmbJudgePaperMode").Text);
                    Assert.Equal("192", Find<TextBox>(form, "txtIP1").Text);

                    // 300 is beyond an IP octet and is clamped to 255 on Leave; an empty glue box
                    // becomes 0.
                    Leave(Find<TextBox>(form, "txtIP4"), "300");
                    Assert.Equal("255", Find<TextBox>(form, "txtIP4").Text);
                    Leave(Find<TextBox>(form, "txtPreventGluePaper"), "");
                    Assert.Equal("0", Find<TextBox>(form, "txtPreventGluePaper").Text);
                    Pick(Find<ComboBox>(form, "cmbPrintSpeed"), "5");
                    // The clamped octet is then replaced by 101, the value written.
                    Leave(Find<TextBox>(form, "txtIP4"), "101");
                    Write(form);
                }, ResourceMine.SettingsSuccess);
                // Bytes 126, 91 and 104 must hold 5, 101 and 0: the speed, last octet and glue
                // values left in the form.
                Assert.Equal(new byte[] { 5, 101, 0 }, new[] { 126, 91, 104 }.Select(i => standIn.Printer.Block[i]));

                // Opening the form again reads the block back, showing that the write reached
                // standIn.Printer.
                Expect(build(), form =>
                {
                    Assert.Equal("5", Find<ComboBox>(form, "cmbPrintSpeed").Text);
                    Assert.Equal("101", Find<TextBox>(form, "txtIP4").Text);
                });
                printer.ClosePort();
            }
        }

        [Fact]
        public void Lpg4LayoutReadsWritesAndClampsInput()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("LPG4");
                Func<Form> build = () => Build("LPG4", printer);
                Expect(build(), form =>
                {
                    Assert.Equal("2", Find<ComboBox>(form, "cmbPrintDensity").Text);
                    Assert.Equal("3", Find<ComboBox>(form, "cmbPrintSpeed").Text);
                    Assert.Equal("0", Find<ComboBox>(form, "cmbHeatAdjust").Text);

                    // Glue 300 is clamped to 255.
                    Leave(Find<TextBox>(form, "txtPreventGluePaper"), "300");
                    Assert.Equal("255", Find<TextBox>(form, "txtPreventGluePaper").Text);
                    Pick(Find<ComboBox>(form, "cmbHeatAdjust"), "-4");
                    Write(form);
                }, ResourceMine.SettingsSuccess);
                // -4 is stored as 252 (256 − 4) with 0xFF in the byte after it, and glue as 255.
                Assert.Equal(new byte[] { 255, 252, 0xFF }, new[] { 114, 130, 131 }.Select(i => standIn.Printer.Block[i]));

                Expect(build(), form =>
                {
                    Assert.Equal("-4", Find<ComboBox>(form, "cmbHeatAdjust").Text);
                    Assert.Equal("255", Find<TextBox>(form, "txtPreventGluePaper").Text);
                });
                printer.ClosePort();
            }
        }

        [Fact]
        public void R42LayoutReadsWritesAndClampsInput()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("R42");
                Func<Form> build = () => Build("R42", printer);
                Expect(build(), form =>
                {
                    Assert.Equal("2", Find<ComboBox>(form, "cmbPrintDensity").Text);
                    Assert.Equal("3", Find<ComboBox>(form, "cmbBackLight").Text);
                    Assert.Equal("0", Find<ComboBox>(form, "cmbHeatAdjust").Text);

                    // 95 is above this box's range and becomes 89.
                    Leave(Find<TextBox>(form, "txtHOrigin"), "95");
                    Assert.Equal("89", Find<TextBox>(form, "txtHOrigin").Text);
                    Pick(Find<ComboBox>(form, "cmbHeatAdjust"), "-3");
                    Pick(Find<ComboBox>(form, "cmbPrintSpeed"), "4");
                    Write(form);
                }, ResourceMine.SettingsSuccess);
                // -3 becomes 0xFD (256 − 3) at 84 with 0xFF at 85, and speed 4 lands at 78.
                Assert.Equal(new byte[] { 89, 0xFD, 0xFF, 4 }, new[] { 12, 84, 85, 78 }.Select(i => standIn.Printer.Block[i]));

                // The sign of the heat adjustment is byte 85, as the write stores it.
                Expect(build(), form =>
                {
                    Assert.Equal("-3", Find<ComboBox>(form, "cmbHeatAdjust").Text);
                    Assert.Equal("4", Find<ComboBox>(form, "cmbPrintSpeed").Text);
                    Assert.Equal("89", Find<TextBox>(form, "txtHOrigin").Text);
                });
                printer.ClosePort();
            }
        }

        [Fact]
        public void T300LayoutReadsWritesAndClampsInputAndProUsesKeyValues()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("HM-T300");
                Func<Form> build = () => Build("HM-T300", printer);
                Expect(build(), form =>
                {
                    // Name, password, standby and power-down values as read from the block.
                    Assert.Equal("BT", Find<TextBox>(form, "txtBluetoothName").Text);
                    Assert.Equal("0000", Find<TextBox>(form, "txtPassword").Text);
                    Assert.Equal("258", Find<TextBox>(form, "txtStandBy").Text);
                    Assert.Equal("60", Find<TextBox>(form, "txtPowerDown").Text);
                    Assert.Equal("2", Find<ComboBox>(form, "cmbPrintDensity").Text);

                    // This form clamps on each text change, so assigning Text is enough: 5 rises
                    // to 10 and empty becomes 0.
                    Find<TextBox>(form, "txtStandBy").Text = "5";
                    Assert.Equal("10", Find<TextBox>(form, "txtStandBy").Text);
                    Find<TextBox>(form, "txtPowerDown").Text = "";
                    Assert.Equal("0", Find<TextBox>(form, "txtPowerDown").Text);
                    Find<TextBox>(form, "txtPowerDown").Text = "600";
                    Pick(Find<ComboBox>(form, "cmbPrintDensity"), "4");
                    Write(form);
                }, ResourceMine.SettingsSuccess);
                // Standby and power-down are stored low byte first: 10 as 10, 0, and 600 as 88, 2,
                // since 600 = 2 × 256 + 88; density "4" is stored as 3.
                Assert.Equal(new byte[] { 10, 0, 88, 2, 3 }, new[] { 34, 35, 36, 37, 42 }.Select(i => standIn.Printer.Block[i]));

                Expect(build(), form =>
                {
                    Assert.Equal("600", Find<TextBox>(form, "txtPowerDown").Text);
                    Assert.Equal("4", Find<ComboBox>(form, "cmbPrintDensity").Text);
                });
                printer.ClosePort();

                // The T300 PRO reads and writes its key values instead of the block.
                printer = standIn.Tcp("HM-T300PRO");
                // The PRO form is built with the printer and shows no box on write, so Expect is
                // given no messages.
                Expect(new FormSetting_T300PRO(printer), form =>
                {
                    Assert.Equal("300", Find<TextBox>(form, "txtStandBy").Text);
                    Find<TextBox>(form, "txtStandBy").Text = "450";
                    Write(form);
                });
                // Reopened, the form reads 450 back from the key values.
                Expect(new FormSetting_T300PRO(printer), form => Assert.Equal("450", Find<TextBox>(form, "txtStandBy").Text));
                printer.ClosePort();
            }
        }

        [Fact]
        public void PatLayoutReadsAndWritesDipSwitches()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("PAT-120");
                // Second DIP byte 0x02, which reads as bell disabled and cutter enabled.
                standIn.Printer.Dip = new byte[] { 0x00, 0x02 };
                Func<Form> build = () =>
                {
                    var f = new FormSetting_PAT();
                    f.SetPrinter(printer);
                    return f;
                };
                Expect(build(), form =>
                {
                    Assert.True(Find<RadioButton>(form, "rdbBellDisable").Checked);
                    Assert.True(Find<RadioButton>(form, "rdbCutterEnable").Checked);
                    Find<RadioButton>(form, "rdbCutterDisable").Checked = true;
                    Find<RadioButton>(form, "rdo5mm").Checked = true;
                    Write(form);
                    // This form closes itself after writing.
                    Assert.False(form.Visible);
                }, ResourceMine.SavingSettingOK);
                // Only bits 1 to 3 of the second byte are checked; after the two changes they must
                // read 0x06.
                Assert.Equal(0x06, standIn.Printer.Dip[1] & 0x0E);

                // Reopened, the DIP bytes read back as the two new choices.
                Expect(build(), form => Assert.True(Find<RadioButton>(form, "rdbCutterDisable").Checked && Find<RadioButton>(form, "rdo5mm").Checked));
                printer.ClosePort();
            }
        }

        [Fact]
        public void StandardFormReadsAndWritesInTheProtocolItIsHanded()
        {
            // Both protocols are tried, each with a fresh StandIn, so one run's writes cannot
            // reach the other's reads.
            foreach (int protocol in new[] { ESC, TSPL })
            {
                using (StandIn standIn = new StandIn())
                {
                    BasePrinter printer = standIn.Tcp("LPQ118");
                    standIn.Printer.Protocol = protocol;
                    // QueryProtocol asks the printer, so iWhichProtocol follows the Protocol just
                    // set on standIn.Printer.
                    printer.iWhichProtocol = printer.QueryProtocol();
                    Func<FormSetting_Seagull> build = () =>
                    {
                        var f = new FormSetting_Seagull { WhichProtocol = printer.iWhichProtocol };
                        f.SetPrinter(printer);
                        return f;
                    };
                    // Kept so its WhichProtocol can still be checked after the form has closed.
                    FormSetting_Seagull first = build();
                    Expect(first, form =>
                    {
                        Assert.Equal("40", Find<TextBox>(form, "txtLabelLength").Text);
                        Assert.Equal("192", Find<TextBox>(form, "txtIP1").Text);
                        // Under TSPL the firmware version (1.57) opens the glue prevention setting.
                        Assert.Equal(protocol == TSPL, Find<TextBox>(form, "txtPreventGluePaper").Enabled);

                        // 500 is clamped to 400 and an empty box to 0; 50 is the value finally
                        // written.
                        Leave(Find<TextBox>(form, "txtLabelLength"), "500");
                        Assert.Equal("400", Find<TextBox>(form, "txtLabelLength").Text);
                        Leave(Find<TextBox>(form, "txtLabelLength"), "");
                        Assert.Equal("0", Find<TextBox>(form, "txtLabelLength").Text);
                        Leave(Find<TextBox>(form, "txtLabelLength"), "50");
                        Write(form);
                    }, ResourceMine.SettingsSuccess);
                    // 50 is stored as 400, low byte first: 144 + 1 × 256, which is eight times the
                    // value typed.
                    Assert.Equal(new byte[] { 144, 1 }, new[] { 70, 71 }.Select(i => standIn.Printer.Block[i]));
                    // Reading and writing leave the protocol the form was handed unchanged.
                    Assert.Equal(protocol, first.WhichProtocol);

                    Expect(build(), form => Assert.Equal("50", Find<TextBox>(form, "txtLabelLength").Text));
                    printer.ClosePort();
                }
            }
        }

        [Fact]
        public void BlockWithBadChecksumOrNoReplyClosesTheForm()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("LPQ118");
                // Raising the checksum's low byte by one makes it disagree with the sum of bytes
                // 0–253.
                standIn.Printer.Block[254]++;
                UI ui = UI.Open(new FormSetting_Seagull(printer), form => Assert.False(form.Visible));
                Assert.Equal(new[] { ResourceMine.CheckCodeMismatched }, ui.Messages);

                // A shorter wait for the reply that does not come (as the main window sets on
                // serial ports) keeps the test quick.
                standIn.Printer.Block = new byte[0];
                printer.ReadTimeout = 500;
                // Both failures close the form while it loads, so act finds it hidden.
                ui = UI.Open(new FormSetting_Seagull(printer), form => Assert.False(form.Visible));
                Assert.Equal(new[] { ResourceMine.ReadDataNotSucess }, ui.Messages);
                printer.ClosePort();
            }
        }

        [Theory]
        [MemberData(nameof(OtherModels))]
        public void ModelFormOpensFilledAndWritesItsBlockBack(string model)
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp(model);
                // The array before the write; NotSame then checks that the write left a different
                // array in Block.
                byte[] before = standIn.Printer.Block;
                Expect(Others[model](printer), form =>
                {
                    // Every form in Others shows glue 3 from the initial block.
                    Assert.Equal("3", Find<TextBox>(form, "txtPreventGluePaper").Text);
                    Write(form);
                }, ResourceMine.SettingsSuccess);
                Assert.NotSame(before, standIn.Printer.Block);
                printer.ClosePort();
            }
        }

        /// <summary>
        /// The forms the tests open: those of Others and four built as their branch builds them.
        /// </summary>
        private static Form Build(string model, BasePrinter p)
        {
            // Four models are built here; any other name must be a key of Others, or the lookup
            // throws KeyNotFoundException.
            switch (model)
            {
                case "LPQ118": return new FormSetting_Seagull(p);
                case "LPG4": { var f = new FormSetting_118_Seagull { WhichProtocol = TSPL, IsFactory = false }; f.SetPrinter(p); return f; }
                case "R42": { var f = new FormSetting_R42_Seagull { WhichProtocol = TSPL, IsCustomer = true }; f.SetPrinter(p); return f; }
                case "HM-T300": { var f = new FormSetting_T300(); f.SetPrinter(p); f.IsCustomer = true; return f; }
                default: return Others[model](p);
            }
        }

        /// <summary>
        /// Sets a byte of the stand-in's settings block, and its checksum to match.
        /// </summary>
        private static void SetBlock(StandIn standIn, int offset, byte value)
        {
            byte[] block = standIn.Printer.Block;
            // An offset of 254 or 255 would be overwritten by the checksum written below.
            block[offset] = value;
            // The sum of bytes 0–253 is kept as two bytes, low byte first: a sum of 1000 gives 232
            // at 254 and 3 at 255.
            int sum = block.Take(254).Sum(b => b);
            block[254] = (byte)(sum % 256);
            block[255] = (byte)(sum / 256);
        }

        [Theory]
        [InlineData("D21", 132, 0, "cmbPrintSpeed")]
        [InlineData("DL-888C", 0x84, 1, "cmbPrintSpeed")]
        [InlineData("KM-218BT", 0x4E, 0, "cmbPrintSpeed")]
        [InlineData("LPQ118", 84, 0xFF, "cmbDHCP")]
        [InlineData("HLP106A", 84, 0xFF, "cmbDHCP")]
        public void ModelFormShowsAByteOutsideItsListAsTheFirstEntry(string model, int offset, int value, string combo)
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp(model);
                // The checksum stays valid, so the form accepts the block and only the out-of-list
                // byte is new.
                SetBlock(standIn, offset, (byte)value);
                // A byte that matches no entry of the list must select index 0.
                Expect(Build(model, printer), form => Assert.Equal(0, Find<ComboBox>(form, combo).SelectedIndex));
                printer.ClosePort();
            }
        }

        [Theory]
        [InlineData("D31S", "txtPreventGluePaper", "1.5", "0")]
        [InlineData("HM-R300", "txtPrintFeed", "-", "0")]
        [InlineData("DL-888C", "txtPreventGluePaper", "1/2", "0")]
        [InlineData("N41", "txtPreventGluePaper", "300", "255")]
        [InlineData("KM-218BT", "txtPreventGluePaper", "300", "255")]
        [InlineData("KM-218BT", "textBox1", "xyz", "0000")]
        [InlineData("DL-730C", "txtPreventGluePaper", "1/2", "0")]
        [InlineData("R42P", "txtPrintToStop", "1.", "0")]
        [InlineData("R42P", "txtPreventGluePaper", "a", "0")]
        [InlineData("R42", "txtHOrigin", "1.", "0")]
        [InlineData("HM-T300", "txtStandBy", "1.", "10")]
        public void ModelFormMakesTypedTextAValueItWrites(string model, string box, string typed, string shown)
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp(model);
                Expect(Build(model, printer), form =>
                {
                    // Leave turns the text the box cannot take into the shown value, and the write
                    // still succeeds.
                    Leave(Find<TextBox>(form, box), typed);
                    Assert.Equal(shown, Find<TextBox>(form, box).Text);
                    Write(form);
                }, ResourceMine.SettingsSuccess);
                printer.ClosePort();
            }
        }

        [Theory]
        [InlineData("N41", "txtPreventGluePaper")]
        [InlineData("HM-T300", "cmbCodepage")]
        public void WriteThatCannotTakeAFieldClosesThePortAndCanBeDoneAgain(string model, string field)
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp(model);
                Expect(Build(model, printer), form =>
                {
                    // Blanking the field (no selection for a combo box) makes the write throw.
                    Control c = Find<Control>(form, field);
                    string kept = c.Text;
                    if (c is ComboBox) ((ComboBox)c).SelectedIndex = -1;
                    else c.Text = "";
                    Assert.ThrowsAny<Exception>(() => Write(form));
                    // The failed write leaves the port closed and shows no box.
                    Assert.False(printer.IsPortOpen);
                    // Putting the text back lets the second write succeed with the only box
                    // expected.
                    c.Text = kept;
                    Write(form);
                }, ResourceMine.SettingsSuccess);
                printer.ClosePort();
            }
        }

        [Theory]
        [InlineData("LPG4")]
        [InlineData("HTP-108K")]
        [InlineData("HLP106A")]
        [InlineData("KM-118BT")]
        public void ModelFormClosesWhenThePortDoesNotOpen(string model)
        {
            // No StandIn here: the printer points at a closed local port, so opening it fails.
            BasePrinter printer = PrinterUtility.CreatePrinterObject(model);
            printer.SetPortsettings(new TCPIPSettings { IPAddress = "127.0.0.1", Port = StandIn.ClosedPort() });
            UI ui = UI.Open(Build(model, printer), form => Assert.False(form.Visible));
            Assert.Empty(ui.Errors);
            // Contains instead of Equal: the connection failure box only has to be among those
            // shown.
            Assert.Contains(ResourceMine.connectFailure, ui.Messages);
        }

        [Fact]
        public void EscVersionOpensGluePreventionFrom157()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("HTP-108K");
                // The same ESC printer reports 1.50 and then 1.57, and only 1.57 enables the glue
                // box.
                foreach (string version in new[] { "1.50.00", "1.57.00" })
                {
                    standIn.Printer.FirmwareVersion = version;
                    var form = new FormSetting_106B_HTP108K { WhichProtocol = ESC };
                    form.SetPrinter(printer);
                    Expect(form, f => Assert.Equal(version == "1.57.00", Find<TextBox>(f, "txtPreventGluePaper").Enabled));
                }
                printer.ClosePort();
            }
        }

        [Fact]
        public void DipFormsReadAndWriteEachSwitch()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("TP80A");
                // Both DIP forms run against the same bytes, which are reset on each turn.
                foreach (FormSetingDIP dip in new FormSetingDIP[] { new FormSetingDIP_TP80A(), new FormSetingDIP_TP80AB() })
                {
                    standIn.Printer.Dip = new byte[] { 0x05, 0x80 };
                    dip.SetPrinter(printer);
                    Expect(dip, form =>
                    {
                        // Switch i is checkbox chkDIP{i/8+1}_{i%8+1}, bit i%8 of byte i/8: 0x05
                        // sets switches 0 and 2, and 0x80 sets switch 15 (chkDIP2_8).
                        Func<int, CheckBox> sw = i => Find<CheckBox>(form, "chkDIP" + (i / 8 + 1) + "_" + (i % 8 + 1));
                        Assert.Equal(new[] { 0, 2, 15 }, Enumerable.Range(0, 16).Where(i => sw(i).Checked));
                        sw(0).Checked = false;
                        sw(8).Checked = true;
                        Write(form);
                    }, ResourceMine.setDIPSuccess);
                    // Clearing switch 0 and setting switch 8 turns 0x05, 0x80 into 0x04, 0x81.
                    Assert.Equal(new byte[] { 0x04, 0x81 }, standIn.Printer.Dip);
                }

                // No reply: the form says so and closes.
                standIn.Printer.Dip = new byte[0];
                FormSetingDIP_TP80A silent = new FormSetingDIP_TP80A();
                silent.SetPrinter(printer);
                // Without a reply the form shows readDIPFailure and closes while loading.
                UI ui = UI.Open(silent, form => Assert.False(form.Visible));
                Assert.Equal(new[] { ResourceMine.readDIPFailure }, ui.Messages);
                printer.ClosePort();
            }
        }

        [Fact]
        public void PptiiaFormSetsBaudRateAndDensity()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("PPTII-A(ETH)");
                FormDIPSettingPPTII_A dip = new FormDIPSettingPPTII_A();
                dip.SetPrinter(printer);
                List<string> said = new List<string>();
                UI ui = UI.Open(dip, form =>
                {
                    // Each button opens its own dialog, which the second callback handles.
                    UI.Click(Find<Button>(form, "btnCOMSetting"));
                    UI.Click(Find<Button>(form, "btnPrintDensity"));
                }, dialog =>
                {
                    // The baud rate dialog is told apart from the density dialog by its
                    // cmbBaudRate box.
                    if (dialog.Controls.Find("cmbBaudRate", true).Length > 0)
                    {
                        // With no rate chosen, OK sends nothing.
                        Assert.Empty(UI.Run(() => Write(dialog, "btnOK")).Messages);
                        // Once 115200 is chosen, OK is pressed again below.
                        Pick(Find<ComboBox>(dialog, "cmbBaudRate"), "115200");
                    }
                    else
                        Find<RadioButton>(dialog, "rdbPrintDensity7").Checked = true;
                    // Each dialog's OK must show setDIPSuccess once.
                    said.AddRange(UI.Run(() => Write(dialog, "btnOK")).Messages);
                });
                Assert.Empty(ui.Errors);
                Assert.Equal(new[] { ResourceMine.setDIPSuccess, ResourceMine.setDIPSuccess }, said);
                // The rate and density are checked as 4 and 7, the values standIn.Printer
                // recorded.
                Assert.Equal(4, standIn.Printer.PptiiaBaudRate);
                Assert.Equal(7, standIn.Printer.PptiiaDensity);
                printer.ClosePort();
            }
        }
        /// <summary>
        /// Shows a field's value: a combo box or text box its text, a radio button whether it is
        /// checked.
        /// </summary>
        private static string Value(Control c)
        {
            return c is RadioButton ? ((RadioButton)c).Checked.ToString() : c.Text;
        }

        private static void SetValue(Control c, string value)
        {
            // Combo boxes go through Pick, radio buttons take "True" or "False", and anything else
            // must be a TextBox, which is typed into and left.
            if (c is ComboBox) Pick((ComboBox)c, value);
            else if (c is RadioButton) ((RadioButton)c).Checked = bool.Parse(value);
            else Leave((TextBox)c, value);
        }

        [Fact]
        public void MainWindowOpensEachLayoutsFormFilledAndWritesAChange()
        {
            // Model, form, a field as read, a new value, the message of the write; then a box, a
            // number typed and what the form makes of it.
            string[][] rows =
            {
                new[] { "HLP106B", "FormSetting_106B_Seagull", "cmbPrintSpeed", "3", "5", ResourceMine.SettingsSuccess, "txtIP4", "300", "255" },
                new[] { "LPG4", "FormSetting_118_Seagull", "cmbHeatAdjust", "0", "-4", ResourceMine.SettingsSuccess, "txtPreventGluePaper", "", "0" },
                new[] { "R42", "FormSetting_R42_Seagull", "cmbPrintSpeed", "2", "4", ResourceMine.SettingsSuccess, "txtHOrigin", "95", "89" },
                new[] { "HM-T300", "FormSetting_T300", "txtPowerDown", "60", "600", ResourceMine.SettingsSuccess, "txtStandBy", "5", "10" },
                new[] { "PAT-120", "FormSetting_PAT", "rdbCutterDisable", "False", "True", ResourceMine.SavingSettingOK, null, null, null },
                new[] { "LPQ118", "FormSetting_Seagull", "txtLabelLength", "40", "50", ResourceMine.SettingsSuccess, "txtLabelLength", "500", "400" },
            };
            // One StandIn per row, all kept until the finally block so every connection the window
            // lists stays reachable.
            List<StandIn> standIns = new List<StandIn>();
            try
            {
                using (SavedConnections saved = new SavedConnections())
                {
                    foreach (string[] row in rows)
                    {
                        StandIn standIn = new StandIn();
                        standIns.Add(standIn);
                        // Saved in row order, so row i is list index i.
                        saved.Add(row[0], "TCP/IP", new BRITETO.EntLib.Ports.TCPIPSettings { IPAddress = "127.0.0.1", Port = standIn.Printer.Port });
                    }
                    using (FormFunctionTest window = new FormFunctionTest())
                    {
                        window.Show();
                        Application.DoEvents();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            string[] row = rows[i];
                            MainWindowTests.Select(window, i);
                            // The model of every layout must enable the parameter button.
                            Assert.True(MainWindowTests.Field<Button>(window, "btnParameterSetting").Enabled, row[0]);
                            // Pass 0 checks the value read, tries the clamp and writes the change;
                            // pass 1 reopens the form and checks the value written.
                            for (int pass = 0; pass < 2; pass++)
                            {
                                List<string> written = new List<string>();
                                UI ui = UI.Run(MainWindowTests.Field<Button>(window, "btnParameterSetting").PerformClick, dialog =>
                                {
                                    // The main window must open the form named in the row.
                                    Assert.Equal(row[1], dialog.GetType().Name);
                                    Control field = Find<Control>(dialog, row[2]);
                                    // row[3] is the value read first and row[4] the value written,
                                    // so pass 1 expects row[4].
                                    Assert.Equal(row[3 + pass], Value(field));
                                    if (pass == 1) return;
                                    // The PAT row has no clamp box.
                                    if (row[6] != null)
                                    {
                                        Leave(Find<TextBox>(dialog, row[6]), row[7]);
                                        Assert.Equal(row[8], Find<TextBox>(dialog, row[6]).Text);
                                    }
                                    SetValue(field, row[4]);
                                    // The write's boxes are collected here, which is why the outer
                                    // run must see none.
                                    written.AddRange(UI.Run(() => Write(dialog)).Messages);
                                });
                                Assert.Empty(ui.Errors);
                                Assert.Empty(ui.Messages);
                                // Exactly the write's message on pass 0, and no box on pass 1.
                                Assert.Equal(pass == 0 ? new[] { row[5] } : new string[0], written);
                            }
                        }
                        window.Close();
                    }
                }
            }
            finally
            {
                // Disposes every StandIn even when a row fails.
                standIns.ForEach(x => x.Dispose());
            }
        }
    }
}
