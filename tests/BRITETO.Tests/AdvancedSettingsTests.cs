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
    using Xunit;

    /// <summary>
    /// The forms the Advanced settings window opens, each through its own code on the stand-in.
    /// </summary>
    public class AdvancedSettingsTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static AdvancedSettingsTests()
        {
            // The forms keep their files in the application data folder: a folder of the tests'.
            string dir = Path.Combine(Path.GetTempPath(), "AdvancedSettingsTests");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
        }

        /// <summary>
        /// Stands for the user at the dialogs the code opens: each message box is closed and its
        /// text kept; each other dialog is handed to the next step.
        /// </summary>
        private sealed class User : IDisposable
        {
            public readonly List<string> Said = new List<string>();
            private readonly Queue<Action<Form>> steps;
            private readonly HashSet<Form> seen = new HashSet<Form>();
            private readonly Timer timer = new Timer { Interval = 50 };

            public User(params Action<Form>[] steps)
            {
                this.steps = new Queue<Action<Form>>(steps);
                timer.Tick += Tick;
                timer.Start();
            }

            private void Tick(object sender, EventArgs e)
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || !seen.Add(f)) continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", Private);
                    if (text != null)
                    {
                        Said.Add((string)text.GetValue(f));
                        f.Close();
                    }
                    else if (steps.Count > 0)
                    {
                        steps.Dequeue()(f);
                    }
                    else
                    {
                        f.Close();
                    }
                }
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        private static T C<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void Click(Control form, string name)
        {
            C<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// A step for a file dialog (Mono's): types path and presses Open or Save.
        /// </summary>
        private static Action<Form> PickFile(string path)
        {
            return f =>
            {
                object dialog = f.GetType().GetField("owner", Private).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
            };
        }

        private static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void PaperWidthIsSetAndReadBackByKeyAndBySetting()
        {
            using (StandIn standIn = new StandIn())
            using (User user = new User())
            {
                // HM-T300PRO keeps the width as a key value in dots.
                BasePrinter printer = standIn.Tcp("HM-T300PRO");
                FormSetPaperWidth form = new FormSetPaperWidth();
                form.SetPrinter(printer);
                Shown(form);
                ComboBox combo = C<ComboBox>(form, "cmbPaperWidth");
                Assert.Equal("80mm(576dot)", combo.Text);
                combo.SelectedItem = "80mm(512dot)";
                Click(form, "btnSetting");
                form.Close();
                form = new FormSetPaperWidth();
                form.SetPrinter(printer);
                Assert.Equal("80mm(512dot)", C<ComboBox>(Shown(form), "cmbPaperWidth").Text);
                form.Close();

                // K144HS0 sends its own width number in setting mode and reads the dots back.
                printer = standIn.Tcp("K144HS0");
                form = new FormSetPaperWidth();
                form.SetPrinter(printer);
                C<ComboBox>(Shown(form), "cmbPaperWidth").SelectedItem = "80mm(528dot)";
                Click(form, "btnSetting");
                form.Close();
                Assert.False(printer.IsPortOpen);
                Assert.Equal(528, printer.GetPaperWidth());
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, user.Said);
                printer.ClosePort();
            }
        }

        [Fact]
        public void LineDotIsSetAndReadBackAndAnUnreachablePrinterIsReported()
        {
            using (StandIn standIn = new StandIn())
            using (User user = new User())
            {
                BasePrinter printer = standIn.Tcp("N31BT");
                FormLineDot form = Shown(new FormLineDot(printer));
                Click(form, "button2");
                Assert.Equal("432", new PrinterGDS(printer).GetVal(PrinterGDS.PARA_line_dot));
                printer.ClosePort();

                standIn.Printer.Stop();
                Click(form, "button1");
                form.Close();
                Assert.Equal(ResourceMine.SavingSettingOK, user.Said[0]);
                Assert.Equal(2, user.Said.Count);
                Assert.Equal("432", standIn.Printer.TextValues["line_dot"]);
            }
        }

        [Fact]
        public void BluetoothNameAndPinAreSetAndReadBackAndShortPinOrFrameIsRefused()
        {
            using (StandIn standIn = new StandIn())
            using (User user = new User())
            {
                BasePrinter printer = standIn.Tcp("TP585");
                FormSetBT_TP585 form = new FormSetBT_TP585();
                form.SetPrinter(printer);
                Shown(form);
                Assert.Equal("0000", C<TextBox>(form, "txtPassword").Text);
                C<TextBox>(form, "txtBluetoothName").Text = "Shop-1";
                C<TextBox>(form, "txtPassword").Text = "12";
                Click(form, "btnWrite");
                Assert.Equal(new[] { ResourceMine.BTPWD4Len }, user.Said);
                C<TextBox>(form, "txtPassword").Text = "1234";
                C<CheckBox>(form, "chkSimplePairing").Checked = true;
                Click(form, "btnWrite");
                Assert.Equal(ResourceMine.SavingSettingOK, user.Said[1]);
                Assert.True(form.IsDisposed);

                form = new FormSetBT_TP585();
                form.SetPrinter(printer);
                Shown(form);
                Assert.Equal("Shop-1", C<TextBox>(form, "txtBluetoothName").Text.TrimEnd('\0'));
                Assert.Equal("1234", C<TextBox>(form, "txtPassword").Text);
                Assert.True(C<CheckBox>(form, "chkSimplePairing").Checked);
                form.Close();

                // A frame shorter than 34 bytes is not taken as the settings.
                standIn.Printer.BtFrame = new byte[20];
                form = new FormSetBT_TP585();
                form.SetPrinter(printer);
                Shown(form);
                Assert.Equal(ResourceMine.ReadDataNotSucess, user.Said[2]);
                Assert.True(form.IsDisposed);
                Assert.False(printer.IsPortOpen);
            }
        }

        [Fact]
        public void BluetoothFunctionsAreSetAndReadBack()
        {
            using (StandIn standIn = new StandIn())
            using (User user = new User())
            {
                BasePrinter printer = standIn.Tcp("HM-T300PRO");
                FormSetBTFunction_T300PRO form = Shown(new FormSetBTFunction_T300PRO(printer));
                Assert.True(C<RadioButton>(form, "rdbLFE").Checked);
                Assert.True(C<RadioButton>(form, "radioButton1").Checked);
                C<RadioButton>(form, "rdbLFD").Checked = true;
                C<RadioButton>(form, "radioButton2").Checked = true;
                C<TextBox>(form, "txtMask").Text = "00FF";
                Click(form, "btnSetMask");
                form.Close();
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, user.Said);

                form = Shown(new FormSetBTFunction_T300PRO(printer));
                Assert.True(C<RadioButton>(form, "rdbLFD").Checked);
                Assert.True(C<RadioButton>(form, "radioButton2").Checked);
                Assert.Equal("00FF", C<TextBox>(form, "txtMask").Text);
                form.Close();
            }
        }

        [Fact]
        public void SettingsAreSavedToAFileAndLoadedBackAndNoGroupIsRefused()
        {
            string file = Path.Combine(Path.GetTempPath(), "AdvancedSettingsTests-" + Guid.NewGuid() + ".ini");
            using (StandIn standIn = new StandIn())
            using (User user = new User(PickFile(file), PickFile(file)))
            {
                PrinterStandIn.PrinterStandIn p = standIn.Printer;
                p.Dip = new byte[] { 15, 2 };
                p.Buzzer = 1;
                p.UsbSetting = 1;
                p.UserSettings[9] = 3;
                BasePrinter printer = standIn.Tcp("TP80A");
                FormSaveSetting form = Shown(new FormSaveSetting(printer));
                Click(form, "btnSave");
                Assert.Equal("15,2", PublicFunction.ReadIniData("Features", "DPIValue", "", file));
                Assert.Equal("6", PublicFunction.ReadIniData("PaperWidth", "Width", "", file));
                Assert.Equal("15", PublicFunction.ReadIniData("ox", "ox", "", file));

                p.Dip = new byte[] { 0, 0 };
                p.Buzzer = 0;
                p.UsbSetting = 0;
                p.UserSettings[9] = 0;
                p.UserSettings[3] = 5;
                Click(form, "btnLoad");
                Assert.Equal(new byte[] { 15, 2 }, p.Dip);
                Assert.Equal(1, p.Buzzer);
                Assert.Equal(1, p.UsbSetting);
                Assert.Equal(3, p.UserSettings[9]);
                Assert.Equal(576, printer.GetPaperWidth());
                Assert.Equal(new[] { ResourceMine.FileSaveOK, ResourceMine.SavingSettingOK }, user.Said);

                // With no group checked neither button asks for a file.
                foreach (CheckBox c in C<GroupBox>(form, "groupBox1").Controls) c.Checked = false;
                Click(form, "btnSave");
                Assert.Equal(C<Label>(form, "label2").Text, user.Said[2]);
                form.Close();
                printer.ClosePort();
            }
            File.Delete(file);
        }
    }
}
