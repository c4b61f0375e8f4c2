/*
 * Runs the main window, FormFunctionTest, against connections saved to the StandIn. The window is
 * either shown directly by Open or started through the program's own Main, invoked by reflection.
 * Helpers reach private fields and handlers by reflection. Select changes the printer list and
 * pumps messages so the window can update its buttons. The Main-based tests drive the program from
 * a Windows Forms timer that ticks on the program's message loop, closing boxes, filling dialogs
 * and finally quitting. xUnit creates a new instance for each test, so every test has its own
 * saved connections and StandIn, disposed after it.
 */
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
    using BRITETO.Printer.PrinterConfigure;
    using JalnoTra;
    using Xunit;

    /// <summary>
    /// The main window as the program starts it, on saved TCP/IP connections to the stand-in.
    /// </summary>
    public sealed class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Finds members of every visibility, whether instance or static.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        private readonly SavedConnections saved = new SavedConnections();
        private readonly StandIn standIn = new StandIn();

        public void Dispose()
        {
            // The StandIn is disposed before the saved connections.
            standIn.Dispose();
            saved.Dispose();
        }

        public static T Field<T>(object owner, string name)
        {
            // Reads a field of any visibility; an unknown name leaves GetField null and the call
            // throws.
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        private static void Call(object owner, string name)
        {
            // Calls an event handler by name with the owner as sender and empty arguments, as a
            // click would call it.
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
            // Show and one DoEvents let the window handle its load messages before the caller uses
            // it.
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Select(FormFunctionTest form, int index)
        {
            // DoEvents lets the selection's handlers run, so the button states follow the chosen
            // model.
            Field<ucPrinterListWithConfigure>(form, "ucPrinterListWithConfigure1").lstPrinter.SelectedIndex = index;
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a button of the main window and returns the type of the dialog it opened.
        /// </summary>
        public static Type Click(FormFunctionTest form, string button)
        {
            Type shown = null;
            // The callback records the type of the dialog the click opened; shown stays null if no
            // dialog opens.
            UI ui = UI.Run(Field<Button>(form, button).PerformClick, dialog => shown = dialog.GetType());
            Assert.Empty(ui.Errors);
            return shown;
        }

        [Fact]
        public void ButtonsAndParameterFormFollowTheModelLists()
        {
            // List indices 0, 1 and 2 follow the order in which the three models were saved.
            using (FormFunctionTest form = Open(standIn, saved, "TP80A", "LPG4", "TP582"))
            {
                Func<string, bool> enabled = name => Field<Button>(form, name).Enabled;

                Select(form, 0);
                Assert.True(enabled("btnParameterSetting") && enabled("btnCodePageSetting") && enabled("btnAdvancedSettings"));
                // TP80A's parameter button opens its DIP form, while LPG4's opens
                // FormSetting_118_Seagull.
                Assert.Equal("FormSetingDIP_TP80A", Click(form, "btnParameterSetting").Name);

                Select(form, 1);
                Assert.True(enabled("btnParameterSetting"));
                Assert.Equal("FormSetting_118_Seagull", Click(form, "btnParameterSetting").Name);

                Select(form, 2);
                // For TP582 the parameter and advanced buttons are off, while test printing and
                // font download stay on.
                Assert.False(enabled("btnParameterSetting") || enabled("btnAdvancedSettings"));
                Assert.True(enabled("btnPrinterTest") && enabled("btnFontDownload"));
            }
        }

        [Fact]
        public void ProgramReopensTheWindowInTheChosenCultureUntilQuit()
        {
            // The UI culture is kept so the finally block can restore it after the program has
            // switched it.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            List<string> cultures = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Ticks on the program's loop once Main has started it; each visible main window
                // is handled once, the first switched to Chinese and the next one quit.
                timer.Tick += (s, e) =>
                {
                    // seen.Add inside the predicate both finds a window not handled yet and marks
                    // it.
                    FormFunctionTest form = Application.OpenForms.OfType<FormFunctionTest>().FirstOrDefault(f => f.Visible && seen.Add(f));
                    if (form == null) return;
                    cultures.Add(Thread.CurrentThread.CurrentUICulture.Name);
                    // The first window gets the Chinese menu item, which brings a new window; the
                    // second gets quit, which ends Main.
                    Call(form, cultures.Count == 1 ? "chineseToolStripMenuItem_Click" : "btnQuit_Click");
                };
                timer.Start();
                Type program = typeof(FormFunctionTest).Assembly.GetType("JalnoTra.Program");
                try
                {
                    // Blocks until the program's message loop ends; "-Dealer" is the only
                    // argument.
                    program.GetMethod("Main", Any).Invoke(null, new object[] { new[] { "-Dealer" } });
                }
                finally
                {
                    // Restores both cultures and clears GlobalConst.CurCulture, so later tests on
                    // this thread start from the old culture.
                    Thread.CurrentThread.CurrentUICulture = culture;
                    Thread.CurrentThread.CurrentCulture = culture;
                    GlobalConst.CurCulture = "";
                }
                // Main keeps "-Dealer" in ProgramType and leaves isRun false after quitting;
                // ProgramType is then cleared for the other tests.
                Assert.Equal("-Dealer", program.GetField("ProgramType").GetValue(null));
                Assert.False((bool)program.GetField("isRun").GetValue(null));
                program.GetField("ProgramType").SetValue(null, "");
            }
            // Exactly two windows were seen, the second in zh-CN.
            Assert.Equal("zh-CN", cultures.Last());
            Assert.Equal(2, cultures.Count);
        }

        /// <summary>
        /// Posts a left click to the button, which the message loop then dispatches as it does a
        /// user's click.
        /// </summary>
        private static void Press(Button button)
        {
            // Msg and XplatUI are internal types of Mono's Windows Forms, reached by reflection.
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            MethodInfo post = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", Any, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            // 0x201 and then 0x202 are the left button down and up messages; wParam 1 marks the
            // left button, and the last argument packs the point (1, 1) as low and high words.
            foreach (int message in new[] { 0x201, 0x202 })
            {
                // Posting queues the messages, so the click is handled when the loop reaches them
                // after the current tick returns, not inside it.
                post.Invoke(null, new object[] { button.Handle, Enum.ToObject(msg, message), (IntPtr)1, (IntPtr)0x00010001 });
            }
        }

        /// <summary>
        /// An exception that leaves a dialog's click handler is shown by the program, and the
        /// main window goes on: the same form opens again after it.
        /// </summary>
        [Fact]
        public void ProgramShowsAnErrorOfADialogAndGoesOn()
        {
            // Saved before Main runs, so the program starts with this R42 connection.
            saved.Add("R42", "TCP/IP", new TCPIPSettings { IPAddress = "127.0.0.1", Port = standIn.Printer.Port });
            List<string> messages = new List<string>();
            int opened = 0;
            // The whole run has 30 s before a tick throws.
            DateTime end = DateTime.Now.AddSeconds(30);
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form[] forms = Application.OpenForms.Cast<Form>().ToArray();
                    // An open message box is dealt with before anything else.
                    Form box = forms.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    // A visible modal form other than a box is the parameter dialog.
                    Form dialog = forms.FirstOrDefault(f => f.Modal && f != box && f.Visible);
                    FormFunctionTest main = forms.OfType<FormFunctionTest>().FirstOrDefault(f => f.Visible);
                    if (DateTime.Now > end)
                    {
                        // Thrown from a tick, it ends the program's message loop.
                        throw new TimeoutException(string.Join(", ", messages));
                    }
                    // Each box's text is recorded and the box closed, so messages.Count counts the
                    // writes already answered.
                    if (box != null)
                    {
                        messages.Add((string)box.GetType().GetField("msgbox_text", Any).GetValue(box));
                        box.Close();
                    }
                    else if (dialog != null && dialog.Tag == null)
                    {
                        // Tag marks the dialog as filled so it is written only once; opened is 1
                        // on the first dialog, which gets "1.5" and fails to parse, and 2 on the
                        // second, which gets "1".
                        dialog.Tag = opened;
                        dialog.Controls.Find("txtHOrigin", true)[0].Text = opened == 1 ? "1.5" : "1";
                        Press((Button)dialog.Controls.Find("btnWrite", true)[0]);
                    }
                    else if (dialog != null && messages.Count == opened)
                    {
                        // Once a box has answered its write, the dialog is closed.
                        dialog.Close();
                    }
                    else if (main != null && dialog == null && messages.Count == opened)
                    {
                        // Trace: opened 0 presses the parameter button (opened becomes 1); after
                        // the first answer, 1 presses it again (2); after the second answer, 2
                        // fails the test here, opened becomes 3 and the program is quit.
                        if (opened++ < 2) Press(Field<Button>(main, "btnParameterSetting"));
                        else Call(main, "btnQuit_Click");
                    }
                };
                timer.Start();
                // Main runs with no arguments and returns once the quit handler ends its loop.
                typeof(FormFunctionTest).Assembly.GetType("JalnoTra.Program").GetMethod("Main", Any).Invoke(null, new object[] { new string[0] });
            }
            // The first write's FormatException text is shown by the program, then the form opens
            // again and its write succeeds.
            Assert.Equal(new[] { "Input string was not in a correct format.", ResourceMine.SettingsSuccess }, messages);
        }

        [Fact]
        public void FirmwareUpdateWithNoConnectionAsksForOne()
        {
            // No connections are saved, so no printer can be selected.
            using (FormFunctionTest form = Open(standIn, saved))
            {
                UI ui = UI.Run(Field<Button>(form, "btnFWUpdate").PerformClick);
                Assert.Empty(ui.Errors);
                // One box asking for a printer to be chosen, and no error.
                Assert.Equal(new[] { ResourceMine.hasNoChoicePrinter }, ui.Messages);
            }
        }

        [Fact]
        public void FirmwareUpdateThatFailsSaysWhy()
        {
            using (FormFunctionTest form = Open(standIn, saved, "HT100"))
            {
                // Stopped before selecting, so the update cannot reach the printer; only the
                // number of boxes is checked, not their text.
                standIn.Printer.Stop();
                Select(form, 0);
                UI ui = UI.Run(Field<Button>(form, "btnFWUpdate").PerformClick);
                Assert.Empty(ui.Errors);
                Assert.Single(ui.Messages);
            }
        }
    }
}
