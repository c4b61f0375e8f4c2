namespace BRITETO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using BRITETO.ControlsInfo.Res;
    using BRITETO.EntLib.Ports;
    using BRITETO.Printer;
    using JalnoTra;
    using Xunit;

    /// <summary>
    /// The main window as the program starts it, on saved TCP/IP connections to the stand-in.
    /// </summary>
    public sealed class MainWindowTests : IDisposable
    {
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        private readonly SavedConnections saved = new SavedConnections();
        private readonly StandIn standIn = new StandIn();

        public void Dispose()
        {
            standIn.Dispose();
            saved.Dispose();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        private static void Call(object owner, string name)
        {
            owner.GetType().GetMethod(name, Any).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        /// <summary>
        /// Saves a connection to the stand-in for each model, opens the main window and selects
        /// the first.
        /// </summary>
        public static FormFunctionTest Open(StandIn standIn, SavedConnections saved, params string[] models)
        {
            foreach (string model in models)
            {
                saved.Add(model, "TCP/IP", new TCPIPSettings { IPAddress = "127.0.0.1", Port = standIn.Printer.Port });
            }
            FormFunctionTest form = new FormFunctionTest();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Select(FormFunctionTest form, int index)
        {
            Field<ucPrinterListWithConfigure>(form, "ucPrinterListWithConfigure1").lstPrinter.SelectedIndex = index;
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a button of the main window and returns the type of the dialog it opened.
        /// </summary>
        public static Type Click(FormFunctionTest form, string button)
        {
            Type shown = null;
            UI ui = UI.Run(Field<Button>(form, button).PerformClick, dialog => shown = dialog.GetType());
            Assert.Empty(ui.Errors);
            return shown;
        }

        [Fact]
        public void ButtonsAndParameterFormFollowTheModelLists()
        {
            using (FormFunctionTest form = Open(standIn, saved, "TP80A", "LPG4", "TP582"))
            {
                Func<string, bool> enabled = name => Field<Button>(form, name).Enabled;

                Select(form, 0);
                Assert.True(enabled("btnParameterSetting") && enabled("btnCodePageSetting") && enabled("btnAdvancedSettings"));
                Assert.Equal("FormSetingDIP_TP80A", Click(form, "btnParameterSetting").Name);

                Select(form, 1);
                Assert.True(enabled("btnParameterSetting"));
                Assert.Equal("FormSetting_118_Seagull", Click(form, "btnParameterSetting").Name);

                Select(form, 2);
                Assert.False(enabled("btnParameterSetting") || enabled("btnAdvancedSettings"));
                Assert.True(enabled("btnPrinterTest") && enabled("btnFontDownload"));
            }
        }

        [Fact]
        public void ProgramReopensTheWindowInTheChosenCultureUntilQuit()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            List<string> cultures = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    FormFunctionTest form = Application.OpenForms.OfType<FormFunctionTest>().FirstOrDefault(f => f.Visible && seen.Add(f));
                    if (form == null) return;
                    cultures.Add(Thread.CurrentThread.CurrentUICulture.Name);
                    Call(form, cultures.Count == 1 ? "chineseToolStripMenuItem_Click" : "btnQuit_Click");
                };
                timer.Start();
                Type program = typeof(FormFunctionTest).Assembly.GetType("JalnoTra.Program");
                try
                {
                    program.GetMethod("Main", Any).Invoke(null, new object[] { new[] { "-Dealer" } });
                }
                finally
                {
                    Thread.CurrentThread.CurrentUICulture = culture;
                    Thread.CurrentThread.CurrentCulture = culture;
                    GlobalConst.CurCulture = "";
                }
                Assert.Equal("-Dealer", program.GetField("ProgramType").GetValue(null));
                Assert.False((bool)program.GetField("isRun").GetValue(null));
                program.GetField("ProgramType").SetValue(null, "");
            }
            Assert.Equal("zh-CN", cultures.Last());
            Assert.Equal(2, cultures.Count);
        }
    }
}
