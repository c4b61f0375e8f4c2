namespace BRITETO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Runs form code as a user would meet it: message boxes are closed and their texts kept,
    /// each dialog that opens is handed to a callback and then closed, exceptions are kept.
    /// </summary>
    public sealed class UI
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<Exception> Errors = new List<Exception>();

        public static UI Run(Action action, Action<Form> onDialog = null)
        {
            UI ui = new UI();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!seen.Add(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        ui.Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    }
                    else if (f.Modal)
                    {
                        try { onDialog?.Invoke(f); } catch (Exception ex) { ui.Errors.Add(ex); }
                    }
                    else
                    {
                        continue;
                    }
                    f.Close();
                }
            };
            ThreadExceptionEventHandler handler = (s, e) => ui.Errors.Add(e.Exception);
            Application.ThreadException += handler;
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                Application.ThreadException -= handler;
            }
            return ui;
        }

        /// <summary>
        /// Shows the form so that its Load runs, then runs act on it and closes it.
        /// </summary>
        public static UI Open(Form form, Action<Form> act = null, Action<Form> onDialog = null)
        {
            return Run(() =>
            {
                form.Show();
                Application.DoEvents();
                act?.Invoke(form);
                Application.DoEvents();
                form.Close();
                form.Dispose();
            }, onDialog);
        }

        /// <summary>
        /// Clicks a control by calling its Click handler, as a user's click does.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
