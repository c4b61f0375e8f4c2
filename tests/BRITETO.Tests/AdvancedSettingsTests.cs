/*
 * Drives the advanced-settings hub and the forms it opens by clicking their buttons by control
 * name. Each test checks both the messages shown and the values the printer behind standIn ends up
 * holding. The constructor moves any of three settings files out of the user's data folder to
 * ".kept" copies, and Dispose puts them back, so each test starts with no manufacturer or model
 * list. The role the program runs as is a static field set by reflection, so Dispose clears it and
 * GlobalConst.IsFactory before the next test.
 */
namespace BRITETO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;
    using BRITETO.PrinterSetting;
    using JalnoTra;
    using Xunit;

    /// <summary>
    /// Advanced settings from the main window, and the forms it opens through their own code on
    /// the stand-in. The ID/SN form's files in the user's folder are put aside while these run.
    /// </summary>
    public sealed class AdvancedSettingsTests : IDisposable
    {
        /// <summary>
        /// Binding flags for the non-public instance members of Mono's FileDialog and of Control
        /// that are reached by reflection below.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Each name is joined directly onto the text GetWriteableAppDataPath returns. Index 1 is
        /// the manufacturer list and index 2 the model list, which the ID/SN test writes itself.
        /// </summary>
        private static readonly string[] Files = new[] { "SaveInfomation.txt", "Manufacturer.txt", "PrinterList.ini" }
            .Select(f => BRITETO.ProvideBase.BaseLogger.GetWriteableAppDataPath() + f).ToArray();
        private readonly StandIn standIn = new StandIn();

        public AdvancedSettingsTests()
        {
            // Each file that exists is copied to a ".kept" twin, overwriting an older twin, and
            // then deleted, so the forms see none of the three files.
            foreach (string f in Files.Where(File.Exists))
            {
                File.Copy(f, f + ".kept", true);
                File.Delete(f);
            }
        }

        public void Dispose()
        {
            // Runs after every test, so neither the static role nor the factory flag carries into
            // the next test.
            SetRole("");
            GlobalConst.IsFactory = false;
            standIn.Dispose();
            foreach (string f in Files)
            {
                // Whatever a test wrote is deleted first; File.Delete does nothing for a missing
                // file. Only files that existed before the test have a ".kept" twin to move back.
                File.Delete(f);
                if (File.Exists(f + ".kept")) File.Move(f + ".kept", f);
            }
        }

        /// <summary>
        /// The role the program takes from its first argument.
        /// </summary>
        private static void SetRole(string programType)
        {
            // The field is static, so every form built afterwards sees this role until Dispose
            // sets it back to "".
            typeof(FormSetingIDSN).Assembly.GetType("JalnoTra.Program").GetField("ProgramType").SetValue(null, programType);
        }

        private static T C<T>(Control form, string name) where T : Control
        {
            // Searches child controls at every depth. Single throws when no control, or more than
            // one, has the name.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks a button of the form; a dialog it opens goes to onDialog, then is closed.
        /// </summary>
        private static UI Press(Control form, string button, Action<Form> onDialog = null)
        {
            UI ui = UI.Run(() => UI.Click(C<Button>(form, button)), onDialog);
            // A non-empty error list fails the test at the click that caused it.
            Assert.Empty(ui.Errors);
            return ui;
        }

        /// <summary>
        /// Mono's file dialog: types path and presses Open or Save.
        /// </summary>
        private static void PickFile(Form dialog, string path)
        {
            // The dialog form keeps the FileDialog that created it in a private field named owner;
            // the private members used next belong to that FileDialog.
            object owner = dialog.GetType().GetField("owner", Private).GetValue(dialog);
            // The dialog goes to the file's folder first: the folder it starts in may not exist here.
            typeof(FileDialog).GetMethod("SetFileAndDirectory", Private).Invoke(owner, new object[] { path });
            // A message box the dialog shows is closed by a timer of its own, and fails the test.
            UI ui = UI.Run(((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(owner)).PerformClick);
            Assert.Empty(ui.Messages);
        }

        private static void AddToList(Form list, string item, string button)
        {
            // Fails unless the dialog that opened is the list editor.
            Assert.IsType<FormEditList>(list);
            C<TextBox>(list, "txtItem").Text = item;
            UI.Click(C<Button>(list, "btnAdd"));
            UI.Click(C<Button>(list, "btnAdd"));
            // The closing button is btnOK to keep the edits or btnCancel to drop them.
            UI.Click(C<Button>(list, button));
        }

        private static string[] Buttons(Form hub)
        {
            // Takes only direct children, in the order of the Controls collection, so the
            // comparisons check both which buttons are shown and their order.
            return hub.Controls.Cast<Control>().Select(c => c.Name).ToArray();
        }

        [Fact]
        public void FactoryUserSetsPaperWidthIdSnSettingsFileAndBluetoothFromTheMainWindow()
        {
            // A new GUID in the name means a settings file from an earlier run is never the one
            // loaded.
            string file = Path.Combine(Path.GetTempPath(), "AdvancedSettingsTests-" + Guid.NewGuid() + ".ini");
            PrinterStandIn.PrinterStandIn p = standIn.Printer;
            // The factory role is what gives the hub its btnSaveSetting button.
            SetRole("-Factory");
            using (SavedConnections saved = new SavedConnections())
            using (FormFunctionTest main = MainWindowTests.Open(standIn, saved, "HM-T300PRO", "TP585"))
            {
                MainWindowTests.Select(main, 0);
                // Filled inside the dialog callback so the save and load messages can be checked
                // after the hub closes.
                List<string> said = null;
                Press(main, "btnAdvancedSettings", hub =>
                {
                    Assert.IsType<FormAdvancedSettings>(hub);
                    Assert.Equal(new[] { "btnIDSN", "btnSetPaperWidth", "btnSetBTFunction", "btnSaveSetting", "btnClose" }, Buttons(hub));
                    Press(hub, "btnSetPaperWidth", f =>
                    {
                        // The form shows 576 dots before any change. The 512 chosen here is seen
                        // again when the form is reopened, and under key 0x108 below.
                        Assert.Equal("80mm(576dot)", C<ComboBox>(f, "cmbPaperWidth").Text);
                        C<ComboBox>(f, "cmbPaperWidth").SelectedItem = "80mm(512dot)";
                        Press(f, "btnSetting");
                    });
                    Press(hub, "btnSetPaperWidth", f => Assert.Equal("80mm(512dot)", C<ComboBox>(f, "cmbPaperWidth").Text));

                    // A new user has no manufacturer or model list: each is edited from the form.
                    Press(hub, "btnIDSN", f =>
                    {
                        Press(f, "btnEditFN", list => AddToList(list, "Maker A", "btnOK"));
                        C<ComboBox>(f, "cmbFactoryInfo").SelectedItem = "Maker A";
                        Press(f, "btnEditPN", list => AddToList(list, "HM-T300PRO", "btnOK"));
                        C<ComboBox>(f, "cmbPrinterName").SelectedItem = "HM-T300PRO";
                        C<TextBox>(f, "txtPrinterID").Text = "BOARD-1";
                        C<TextBox>(f, "txtPrinterSN").Text = "SN0001";
                        // The write leaves the SN box empty, so the "SN0001" seen after btnRead
                        // comes from the printer, not from the text typed.
                        Assert.Equal(new[] { "Command is Send." }, Press(f, "btnWrite").Messages);
                        Assert.Equal("", C<TextBox>(f, "txtPrinterSN").Text);
                        Press(f, "btnRead");
                        Assert.Equal("SN0001", C<TextBox>(f, "txtPrinterSN").Text);
                    });
                    // Reopening shows "Maker A", so the list edited through btnEditFN outlasts the
                    // form.
                    Press(hub, "btnIDSN", f => Assert.Equal("Maker A", C<ComboBox>(f, "cmbFactoryInfo").Text));

                    Press(hub, "btnSaveSetting", f =>
                    {
                        // Dip is set before saving, then zeroed, and UserSettings[3] is changed to
                        // 5. After loading, Dip is back to 15,2 and UserSettings[3] to the 6 it
                        // held when saved, so both come from the file.
                        p.Dip = new byte[] { 15, 2 };
                        said = Press(f, "btnSave", d => PickFile(d, file)).Messages;
                        p.Dip = new byte[2];
                        p.UserSettings[3] = 5;
                        said.AddRange(Press(f, "btnLoad", d => PickFile(d, file)).Messages);
                    });
                });
                // One message for the save, then one for the load.
                Assert.Equal(new[] { ResourceMine.FileSaveOK, ResourceMine.SavingSettingOK }, said);
                // The file is an INI whose Features section holds the DIP bytes as decimal text
                // joined by a comma.
                Assert.Equal("15,2", PublicFunction.ReadIniData("Features", "DPIValue", "", file));
                Assert.Equal(new byte[] { 15, 2 }, p.Dip);
                Assert.Equal(6, p.UserSettings[3]);
                Assert.Equal((short)512, BitConverter.ToInt16(p.KeyValues[0x108], 0));
                // Both keys are decoded as text with trailing NUL padding cut, giving the SN and
                // manufacturer written through the ID/SN form.
                Assert.Equal("SN0001 Maker A", string.Join(" ", new[] { 0x21, 0x23 }.Select(k => Encoding.Default.GetString(p.KeyValues[k]).TrimEnd('\0'))));

                MainWindowTests.Select(main, 1);
                Press(main, "btnAdvancedSettings", hub =>
                {
                    // This connection's hub has btnSetTPBT and no paper width or Bluetooth
                    // function button.
                    Assert.Equal(new[] { "btnIDSN", "btnSetTPBT", "btnSaveSetting", "btnClose" }, Buttons(hub));
                    Press(hub, "btnSetTPBT", f =>
                    {
                        // "0000" is what the form shows before any PIN has been written.
                        Assert.Equal("0000", C<TextBox>(f, "txtPassword").Text);
                        C<TextBox>(f, "txtBluetoothName").Text = "Shop-1";
                        C<TextBox>(f, "txtPassword").Text = "1234";
                        said = Press(f, "btnWrite").Messages;
                    });
                    Press(hub, "btnSetTPBT", f =>
                    {
                        // Reopening reads both the name and the PIN back from the printer.
                        Assert.Equal("Shop-1", C<TextBox>(f, "txtBluetoothName").Text);
                        Assert.Equal("1234", C<TextBox>(f, "txtPassword").Text);
                    });
                });
                Assert.Equal(new[] { ResourceMine.SavingSettingOK }, said);
            }
            File.Delete(file);
        }

        [Fact]
        public void EachRoleAndModelListGivesItsButtons()
        {
            // Builds a hub with no printer and returns its button names. The model list is wrapped
            // in commas, the form ModelName2ModelName strips.
            Func<string, string, int, string[]> buttons = (role, model, protocol) =>
            {
                SetRole(role);
                // IsFactory and IsDealer follow the role, alongside the static ProgramType set
                // just before.
                FormAdvancedSettings hub = new FormAdvancedSettings(null, "," + model + ",", protocol) { IsFactory = role == "-Factory", IsDealer = role == "-Dealer" };
                string[] names = null;
                UI.Open(hub, f => names = Buttons(f));
                return names;
            };
            // No role gives only paper width, and -Dealer adds ID/SN. The TSPL model under -RAD
            // gets line dot and Bluetooth function instead of paper width. TP585 under -Technical
            // gets only its Bluetooth form.
            Assert.Equal(new[] { "btnSetPaperWidth", "btnClose" }, buttons("", "HM-T300PRO", BasePrinter.ESC_PROTOCOL));
            Assert.Equal(new[] { "btnIDSN", "btnSetPaperWidth", "btnClose" }, buttons("-Dealer", "HM-T300PRO", BasePrinter.ESC_PROTOCOL));
            Assert.Equal(new[] { "btnIDSN", "btnSetLineDot", "btnSetBTFunction", "btnClose" }, buttons("-RAD", "N31BT", BasePrinter.TSPL_PROTOCOL));
            Assert.Equal(new[] { "btnSetTPBT", "btnClose" }, buttons("-Technical", "TP585", BasePrinter.ESC_PROTOCOL));
        }

        [Fact]
        public void IdSnByPlainCommandsRefusesAnEmptyIdOrAWrongLengthAndCancelKeepsTheList()
        {
            SetRole("-Factory");
            // The board ID preset on the printer is what the form must show once loaded.
            standIn.Printer.InfoFields['I'] = "BOARD-7";
            File.WriteAllText(Files[1], "Maker\n");
            // One section per maker, with a PL key listing its models, so cmbPrinterName can offer
            // TP80A and TP80B.
            File.WriteAllText(Files[2], "[Maker]\nPL=TP80A,TP80B\n");
            BasePrinter printer = standIn.Tcp("TP80A");
            FormSetingIDSN form = new FormSetingIDSN();
            form.SetPrinter(printer);
            form.Show();
            // DoEvents lets the form's load handlers run, and they read the ID from the printer
            // before the text box is checked.
            Application.DoEvents();
            Assert.Equal("BOARD-7", C<TextBox>(form, "txtPrinterID").Text);
            C<ComboBox>(form, "cmbFactoryInfo").SelectedItem = "Maker";
            C<ComboBox>(form, "cmbPrinterName").SelectedItem = "TP80B";
            C<TextBox>(form, "txtPrinterSN").Text = "SN0001";
            Press(form, "btnWrite");
            Press(form, "btnRead");
            Assert.Equal("SN0001", C<TextBox>(form, "txtPrinterSN").Text);

            // An ID of spaces only counts as empty.
            C<TextBox>(form, "txtPrinterID").Text = " ";
            C<TextBox>(form, "txtPrinterSN").Text = "SN0002";
            Assert.Equal(new[] { "ID" + MyResources.noEmpty }, Press(form, "btnWrite").Messages);
            C<TextBox>(form, "txtPrinterID").Text = "BOARD-8";
            C<CheckBox>(form, "chkSNL").Checked = true;
            // A length of 5 does not match the six characters of "SN0002".
            C<TextBox>(form, "txtSNL").Text = "5";
            Assert.Equal(new[] { MyResources.SNLengthErr }, Press(form, "btnWrite").Messages);
            // The length holds only while its option is ticked.
            C<CheckBox>(form, "chkSNL").Checked = false;
            Assert.Equal(new[] { "Command is Send." }, Press(form, "btnWrite").Messages);

            // Cancel in the list editor drops "Maker B", leaving the single item read from the
            // file.
            Press(form, "btnEditFN", list => AddToList(list, "Maker B", "btnCancel"));
            Assert.Equal(new object[] { "Maker" }, C<ComboBox>(form, "cmbFactoryInfo").Items.Cast<object>());
            form.Close();
            printer.ClosePort();
            // The four fields hold the last accepted write: SN0002, BOARD-8, the maker and the
            // model chosen. Neither refused write changed them.
            Assert.Equal(new[] { "SN0002", "BOARD-8", "Maker", "TP80B" }, "SIMN".Select(k => standIn.Printer.InfoFields[k]));
        }

        [Fact]
        public void PaperWidthBySettingModeIsReadBack()
        {
            // K144HS0 sends its own width number in setting mode; the dots are read back.
            BasePrinter printer = standIn.Tcp("K144HS0");
            FormSetPaperWidth form = new FormSetPaperWidth();
            form.SetPrinter(printer);
            UI ui = UI.Open(form, f =>
            {
                C<ComboBox>(f, "cmbPaperWidth").SelectedItem = "80mm(528dot)";
                UI.Click(C<Button>(f, "btnSetting"));
            });
            // The form leaves the port closed after setting; GetPaperWidth still reads the 528
            // back.
            Assert.False(printer.IsPortOpen);
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, ui.Messages);
            Assert.Equal(528, printer.GetPaperWidth());
            printer.ClosePort();
        }

        [Fact]
        public void LineDotIsSetAndAnUnreachablePrinterIsReported()
        {
            BasePrinter printer = standIn.Tcp("N31BT");
            UI ui = UI.Open(new FormLineDot(printer), f =>
            {
                // button2 stores the line-dot value, which then reads back as 432 through
                // PrinterGDS.
                UI.Click(C<Button>(f, "button2"));
                Assert.Equal("432", new PrinterGDS(printer).GetVal(PrinterGDS.PARA_line_dot));
                // With the port closed and the printer stopped, button1 has nothing to reach.
                printer.ClosePort();
                standIn.Printer.Stop();
                UI.Click(C<Button>(f, "button1"));
            });
            // The first message is button2's success; only the count is checked for button1's
            // report.
            Assert.Equal(ResourceMine.SavingSettingOK, ui.Messages[0]);
            Assert.Equal(2, ui.Messages.Count);
            // The printer still holds 432 after the failed attempt.
            Assert.Equal("432", standIn.Printer.TextValues["line_dot"]);
        }

        [Fact]
        public void BluetoothRefusesAShortPinAndAShortFrame()
        {
            BasePrinter printer = standIn.Tcp("TP585");
            FormSetBT_TP585 form = new FormSetBT_TP585();
            form.SetPrinter(printer);
            UI ui = UI.Open(form, f =>
            {
                C<TextBox>(f, "txtBluetoothName").Text = "Shop-1";
                C<TextBox>(f, "txtPassword").Text = "12";
                UI.Click(C<Button>(f, "btnWrite"));
            });
            // The two-digit PIN is refused before anything is sent, so the frame's name is
            // unchanged.
            Assert.Equal(new[] { ResourceMine.BTPWD4Len }, ui.Messages);
            // The first 16 bytes of the frame hold the name, padded with NULs.
            Assert.Equal("Printer", Encoding.ASCII.GetString(standIn.Printer.BtFrame, 0, 16).TrimEnd('\0'));

            // A frame shorter than 34 bytes is reported and the form closes.
            standIn.Printer.BtFrame = new byte[20];
            form = new FormSetBT_TP585();
            form.SetPrinter(printer);
            // The form disposes itself while loading, so the callback only ever sees a disposed
            // form.
            ui = UI.Open(form, f => Assert.True(f.IsDisposed));
            Assert.Equal(new[] { ResourceMine.ReadDataNotSucess }, ui.Messages);
            Assert.False(printer.IsPortOpen);
        }

        [Fact]
        public void BluetoothFunctionsAreSetAndReadBack()
        {
            BasePrinter printer = standIn.Tcp("HM-T300PRO");
            UI ui = UI.Open(new FormSetBTFunction_T300PRO(printer), f =>
            {
                // The radio buttons show what the printer held before this test.
                Assert.True(C<RadioButton>(f, "rdbLFE").Checked && C<RadioButton>(f, "radioButton1").Checked);
                C<RadioButton>(f, "rdbLFD").Checked = true;
                C<RadioButton>(f, "radioButton2").Checked = true;
                // A mask longer than four digits, as read from the printer, is kept as it is.
                C<TextBox>(f, "txtMask").Text = "00FF00FF";
                // OnLeave is protected, so it is invoked by reflection to run the Leave handling
                // without moving focus.
                typeof(Control).GetMethod("OnLeave", Private).Invoke(C<TextBox>(f, "txtMask"), new object[] { EventArgs.Empty });
                Assert.Equal("00FF00FF", C<TextBox>(f, "txtMask").Text);
                C<TextBox>(f, "txtMask").Text = "00FF";
                // Only btnSetMask is clicked, yet the reopened form shows the changed radio
                // buttons as well as the mask.
                UI.Click(C<Button>(f, "btnSetMask"));
            });
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, ui.Messages);
            UI.Open(new FormSetBTFunction_T300PRO(printer), f =>
            {
                Assert.True(C<RadioButton>(f, "rdbLFD").Checked && C<RadioButton>(f, "radioButton2").Checked);
                Assert.Equal("00FF", C<TextBox>(f, "txtMask").Text);
            });
        }

        [Fact]
        public void SettingsWithNoGroupCheckedAreNeitherSavedNorLoaded()
        {
            string label = null;
            UI ui = UI.Open(new FormSaveSetting(standIn.Tcp()), f =>
            {
                // The foreach casts every control in the group to CheckBox, so any other kind of
                // control there would throw.
                foreach (CheckBox c in C<GroupBox>(f, "groupBox1").Controls) c.Checked = false;
                UI.Click(C<Button>(f, "btnSave"));
                UI.Click(C<Button>(f, "btnLoad"));
                label = C<Label>(f, "label2").Text;
            }, dialog => Assert.Fail("No file is asked for"));
            // Each button shows label2's text once as its message.
            Assert.Equal(new[] { label, label }, ui.Messages);
            Assert.Empty(ui.Errors);
        }
    }
}
