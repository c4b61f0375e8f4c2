namespace BRITETO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;
    using BRITETO.PrinterSetting;
    using Xunit;
    using static FormDriver;

    /// <summary>
    /// Parameter forms as the main window builds them (FormFunctionTest.Do), on the stand-in over
    /// TCP/IP: read the printer, show it, write a change, read it back.
    /// </summary>
    [Collection("Forms")]
    public class ParameterFormTests
    {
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

        public static IEnumerable<object[]> OtherModels => Others.Keys.Select(k => new object[] { k });

        /// <summary>
        /// Raises Leave on a text box, as moving to the next field does.
        /// </summary>
        private static void Leave(TextBox box, string text)
        {
            box.Text = text;
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Opens the form the way the main window shows it; no message box may appear.
        /// </summary>
        private static T Opened<T>(T form) where T : Form
        {
            Assert.Empty(Open(form));
            Assert.True(form.Visible, form.Name + " closed while opening");
            return form;
        }

        private static void Done(Form form, BasePrinter printer)
        {
            if (!form.IsDisposed) form.Close();
            printer.ClosePort();
        }

        [Fact]
        public void HlpLayoutReadsWritesAndClampsInput()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("HLP106B");
                Func<FormSetting_106B_Seagull> build = () =>
                {
                    var f = new FormSetting_106B_Seagull { WhichProtocol = TSPL, IsFactory = false };
                    f.SetPrinter(printer);
                    return Opened(f);
                };
                FormSetting_106B_Seagull form = build();
                Assert.Equal("2", Find<ComboBox>(form, "cmbPrintDensity").Text);
                Assert.Equal("3", Find<ComboBox>(form, "cmbPrintSpeed").Text);
                Assert.Equal("Continuous", Find<ComboBox>(form, "cmbJudgePaperMode").Text);
                Assert.Equal("192", Find<TextBox>(form, "txtIP1").Text);

                Leave(Find<TextBox>(form, "txtIP4"), "300");
                Assert.Equal("255", Find<TextBox>(form, "txtIP4").Text);
                Leave(Find<TextBox>(form, "txtPreventGluePaper"), "");
                Assert.Equal("0", Find<TextBox>(form, "txtPreventGluePaper").Text);
                Pick(Find<ComboBox>(form, "cmbPrintSpeed"), "5");
                Leave(Find<TextBox>(form, "txtIP4"), "101");
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, Click(form));
                Assert.Equal(new byte[] { 5, 101, 0 }, new[] { standIn.Printer.Block[126], standIn.Printer.Block[91], standIn.Printer.Block[104] });
                Done(form, printer);

                form = build();
                Assert.Equal("5", Find<ComboBox>(form, "cmbPrintSpeed").Text);
                Assert.Equal("101", Find<TextBox>(form, "txtIP4").Text);
                Done(form, printer);
            }
        }

        [Fact]
        public void Lpg4LayoutReadsWritesAndClampsInput()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("LPG4");
                Func<FormSetting_118_Seagull> build = () =>
                {
                    var f = new FormSetting_118_Seagull { WhichProtocol = TSPL, IsFactory = false };
                    f.SetPrinter(printer);
                    return Opened(f);
                };
                FormSetting_118_Seagull form = build();
                Assert.Equal("2", Find<ComboBox>(form, "cmbPrintDensity").Text);
                Assert.Equal("3", Find<ComboBox>(form, "cmbPrintSpeed").Text);
                Assert.Equal("0", Find<ComboBox>(form, "cmbHeatAdjust").Text);

                Leave(Find<TextBox>(form, "txtPreventGluePaper"), "300");
                Assert.Equal("255", Find<TextBox>(form, "txtPreventGluePaper").Text);
                Pick(Find<ComboBox>(form, "cmbHeatAdjust"), "-4");
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, Click(form));
                Assert.Equal(new byte[] { 255, 252, 0xFF }, new[] { standIn.Printer.Block[114], standIn.Printer.Block[130], standIn.Printer.Block[131] });
                Done(form, printer);

                form = build();
                Assert.Equal("-4", Find<ComboBox>(form, "cmbHeatAdjust").Text);
                Assert.Equal("255", Find<TextBox>(form, "txtPreventGluePaper").Text);
                Done(form, printer);
            }
        }

        [Fact]
        public void R42LayoutReadsWritesAndClampsInput()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("R42");
                Func<FormSetting_R42_Seagull> build = () =>
                {
                    var f = new FormSetting_R42_Seagull { WhichProtocol = TSPL, IsCustomer = true };
                    f.SetPrinter(printer);
                    return Opened(f);
                };
                FormSetting_R42_Seagull form = build();
                Assert.Equal("2", Find<ComboBox>(form, "cmbPrintDensity").Text);
                Assert.Equal("3", Find<ComboBox>(form, "cmbBackLight").Text);
                // The sign of the heat adjustment is byte 85, as the write stores it.
                Assert.Equal("0", Find<ComboBox>(form, "cmbHeatAdjust").Text);

                Leave(Find<TextBox>(form, "txtHOrigin"), "95");
                Assert.Equal("89", Find<TextBox>(form, "txtHOrigin").Text);
                Pick(Find<ComboBox>(form, "cmbHeatAdjust"), "-3");
                Pick(Find<ComboBox>(form, "cmbPrintSpeed"), "4");
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, Click(form));
                Assert.Equal(new byte[] { 89, 0xFD, 0xFF, 4 }, new[] { 12, 84, 85, 78 }.Select(i => standIn.Printer.Block[i]));
                Done(form, printer);

                form = build();
                Assert.Equal("-3", Find<ComboBox>(form, "cmbHeatAdjust").Text);
                Assert.Equal("4", Find<ComboBox>(form, "cmbPrintSpeed").Text);
                Assert.Equal("89", Find<TextBox>(form, "txtHOrigin").Text);
                Done(form, printer);
            }
        }

        [Fact]
        public void T300LayoutReadsWritesAndClampsInputAndProUsesKeyValues()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("HM-T300");
                Func<FormSetting_T300> build = () =>
                {
                    var f = new FormSetting_T300();
                    f.SetPrinter(printer);
                    f.IsCustomer = true;
                    return Opened(f);
                };
                FormSetting_T300 form = build();
                Assert.Equal("BT", Find<TextBox>(form, "txtBluetoothName").Text);
                Assert.Equal("0000", Find<TextBox>(form, "txtPassword").Text);
                Assert.Equal("258", Find<TextBox>(form, "txtStandBy").Text);
                Assert.Equal("60", Find<TextBox>(form, "txtPowerDown").Text);
                Assert.Equal("2", Find<ComboBox>(form, "cmbPrintDensity").Text);

                Find<TextBox>(form, "txtStandBy").Text = "5";
                Assert.Equal("10", Find<TextBox>(form, "txtStandBy").Text);
                Find<TextBox>(form, "txtPowerDown").Text = "";
                Assert.Equal("0", Find<TextBox>(form, "txtPowerDown").Text);
                Find<TextBox>(form, "txtPowerDown").Text = "600";
                Find<ComboBox>(form, "cmbPrintDensity").SelectedIndex = 3;
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, Click(form));
                Assert.Equal(new byte[] { 10, 0, 88, 2, 3 }, new[] { 34, 35, 36, 37, 42 }.Select(i => standIn.Printer.Block[i]));
                Done(form, printer);

                form = build();
                Assert.Equal("600", Find<TextBox>(form, "txtPowerDown").Text);
                Assert.Equal("4", Find<ComboBox>(form, "cmbPrintDensity").Text);
                Done(form, printer);

                // The T300 PRO reads and writes its key values instead of the block.
                printer = standIn.Tcp("HM-T300PRO");
                FormSetting_T300PRO pro = Opened(new FormSetting_T300PRO(printer));
                Assert.Equal("300", Find<TextBox>(pro, "txtStandBy").Text);
                Find<TextBox>(pro, "txtStandBy").Text = "450";
                Assert.Empty(Click(pro));
                Done(pro, printer);
                pro = Opened(new FormSetting_T300PRO(printer));
                Assert.Equal("450", Find<TextBox>(pro, "txtStandBy").Text);
                Done(pro, printer);
            }
        }

        [Fact]
        public void PatLayoutReadsAndWritesDipSwitches()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("PAT-120");
                standIn.Printer.Dip = new byte[] { 0x00, 0x02 };
                Func<FormSetting_PAT> build = () =>
                {
                    var f = new FormSetting_PAT();
                    f.SetPrinter(printer);
                    return Opened(f);
                };
                FormSetting_PAT form = build();
                Assert.True(Find<RadioButton>(form, "rdbBellDisable").Checked);
                Assert.True(Find<RadioButton>(form, "rdbCutterEnable").Checked);
                Find<RadioButton>(form, "rdbCutterDisable").Checked = true;
                Assert.Equal(new[] { ResourceMine.SavingSettingOK }, Click(form));
                Assert.True(form.IsDisposed);
                Assert.Equal(0x06, standIn.Printer.Dip[1] & 0x0E);
                printer.ClosePort();

                form = build();
                Assert.True(Find<RadioButton>(form, "rdbCutterDisable").Checked);
                Done(form, printer);
            }
        }

        [Fact]
        public void StandardFormReadsAndWritesInTheProtocolItIsHanded()
        {
            foreach (int protocol in new[] { ESC, TSPL })
            {
                using (StandIn standIn = new StandIn())
                {
                    BasePrinter printer = standIn.Tcp("LPQ118");
                    standIn.Printer.Protocol = protocol;
                    printer.iWhichProtocol = printer.QueryProtocol();
                    Func<FormSetting_Seagull> build = () =>
                    {
                        var f = new FormSetting_Seagull { WhichProtocol = printer.iWhichProtocol };
                        f.SetPrinter(printer);
                        return Opened(f);
                    };
                    FormSetting_Seagull form = build();
                    Assert.Equal("40", Find<TextBox>(form, "txtLabelLength").Text);
                    Assert.Equal("192", Find<TextBox>(form, "txtIP1").Text);
                    // Under TSPL the firmware version (1.57) opens the glue prevention setting.
                    Assert.Equal(protocol == TSPL, Find<TextBox>(form, "txtPreventGluePaper").Enabled);

                    Leave(Find<TextBox>(form, "txtLabelLength"), "500");
                    Assert.Equal("400", Find<TextBox>(form, "txtLabelLength").Text);
                    Leave(Find<TextBox>(form, "txtLabelLength"), "");
                    Assert.Equal("0", Find<TextBox>(form, "txtLabelLength").Text);
                    Leave(Find<TextBox>(form, "txtLabelLength"), "50");
                    Assert.Equal(new[] { ResourceMine.SettingsSuccess }, Click(form));
                    Assert.Equal(new byte[] { 144, 1 }, new[] { standIn.Printer.Block[70], standIn.Printer.Block[71] });
                    Assert.Equal(protocol, form.WhichProtocol);
                    Done(form, printer);

                    form = build();
                    Assert.Equal("50", Find<TextBox>(form, "txtLabelLength").Text);
                    Done(form, printer);
                }
            }
        }

        [Fact]
        public void BlockWithBadChecksumOrNoReplyClosesTheForm()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("LPQ118");
                standIn.Printer.Block[254]++;
                FormSetting_Seagull form = new FormSetting_Seagull(printer);
                Assert.Equal(new[] { ResourceMine.CheckCodeMismatched }, Open(form));
                Assert.True(form.IsDisposed);

                // A shorter wait for the reply that does not come (as the main window sets on
                // serial ports) keeps the test quick.
                standIn.Printer.Block = new byte[0];
                printer.ReadTimeout = 500;
                form = new FormSetting_Seagull(printer);
                Assert.Equal(new[] { ResourceMine.ReadDataNotSucess }, Open(form));
                Assert.True(form.IsDisposed);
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
                Form form = Opened(Others[model](printer));
                Assert.Equal("3", Find<TextBox>(form, "txtPreventGluePaper").Text);
                byte[] before = standIn.Printer.Block;
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, Click(form));
                Assert.NotSame(before, standIn.Printer.Block);
                Done(form, printer);
            }
        }

        [Fact]
        public void DipFormsReadAndWriteEachSwitch()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("TP80A");
                standIn.Printer.Dip = new byte[] { 0x05, 0x80 };
                foreach (Func<FormSetingDIP> build in new Func<FormSetingDIP>[] { () => new FormSetingDIP_TP80A(), () => new FormSetingDIP_TP80AB() })
                {
                    FormSetingDIP form = build();
                    form.SetPrinter(printer);
                    Opened(form);
                    Assert.Equal("1 3 16", string.Join(" ", Enumerable.Range(0, 16).Where(i => Find<CheckBox>(form, "chkDIP" + (i / 8 + 1) + "_" + (i % 8 + 1)).Checked).Select(i => i + 1)));
                    Find<CheckBox>(form, "chkDIP1_1").Checked = false;
                    Find<CheckBox>(form, "chkDIP2_1").Checked = true;
                    Assert.Equal(new[] { ResourceMine.setDIPSuccess }, Click(form));
                    Assert.Equal(new byte[] { 0x04, 0x81 }, standIn.Printer.Dip);
                    Done(form, printer);
                    standIn.Printer.Dip = new byte[] { 0x05, 0x80 };
                }

                // No reply: the form says so and closes.
                standIn.Printer.Dip = new byte[0];
                FormSetingDIP_TP80A silent = new FormSetingDIP_TP80A();
                silent.SetPrinter(printer);
                Assert.Equal(new[] { ResourceMine.readDIPFailure }, Open(silent));
                Assert.True(silent.IsDisposed);
                printer.ClosePort();
            }
        }

        [Fact]
        public void PptiiaFormSetsBaudRateAndDensity()
        {
            using (StandIn standIn = new StandIn())
            {
                BasePrinter printer = standIn.Tcp("PPTII-A(ETH)");
                FormDIPSettingPPTII_A form = new FormDIPSettingPPTII_A();
                form.SetPrinter(printer);
                Opened(form);
                List<string> boxes = Run(() => Find<Button>(form, "btnCOMSetting").PerformClick(), dialog =>
                {
                    Pick(Find<ComboBox>(dialog, "cmbBaudRate"), "115200");
                    Assert.Equal(new[] { ResourceMine.setDIPSuccess }, Click(dialog, "btnOK"));
                    dialog.Close();
                });
                boxes.AddRange(Run(() => Find<Button>(form, "btnPrintDensity").PerformClick(), dialog =>
                {
                    Find<RadioButton>(dialog, "rdbPrintDensity7").Checked = true;
                    Assert.Equal(new[] { ResourceMine.setDIPSuccess }, Click(dialog, "btnOK"));
                    dialog.Close();
                }));
                Assert.Empty(boxes);
                Assert.Equal(4, standIn.Printer.PptiiaBaudRate);
                Assert.Equal(7, standIn.Printer.PptiiaDensity);
                Done(form, printer);
            }
        }
    }
}
