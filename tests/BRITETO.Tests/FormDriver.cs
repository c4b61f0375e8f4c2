namespace BRITETO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Drives forms as a user does: runs an action while a timer closes each message box it shows
    /// (keeping the text) and hands every other form that opens to a callback once.
    /// </summary>
    public static class FormDriver
    {
        private static readonly Type BoxType = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        private static readonly FieldInfo BoxText = BoxType.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Runs in progress; only the innermost handles what opens.
        /// </summary>
        private static int depth;

        /// <summary>
        /// Runs action; returns the texts of the message boxes it showed, in order. An exception
        /// thrown in an event handler meanwhile fails the run.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> onForm = null)
        {
            List<string> boxes = new List<string>();
            List<Exception> errors = new List<Exception>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            ThreadExceptionEventHandler failed = (s, e) => errors.Add(e.Exception);
            int mine = ++depth;
            Application.ThreadException += failed;
            try
            {
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        if (mine != depth) return;
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        {
                            if (BoxType.IsInstanceOfType(f))
                            {
                                if (!seen.Add(f)) continue;
                                boxes.Add((string)BoxText.GetValue(f));
                                f.Close();
                            }
                            else if (onForm != null && f.Visible && seen.Add(f))
                            {
                                onForm(f);
                            }
                        }
                    };
                    timer.Start();
                    action();
                }
            }
            finally
            {
                depth--;
                Application.ThreadException -= failed;
            }
            if (errors.Count > 0) throw new AggregateException(errors);
            return boxes;
        }

        /// <summary>
        /// Shows form so that its Load runs; returns the message boxes it showed.
        /// </summary>
        public static List<string> Open(Form form)
        {
            return Run(() => form.Show());
        }

        /// <summary>
        /// Clicks the named button; returns the message boxes it showed.
        /// </summary>
        public static List<string> Click(Form form, string button = "btnWrite")
        {
            return Run(() => Find<Button>(form, button).PerformClick());
        }

        /// <summary>
        /// Selects the item shown as text, as picking it from the list does.
        /// </summary>
        public static void Pick(ComboBox combo, string text)
        {
            int index = combo.FindStringExact(text);
            if (index < 0) throw new ArgumentException(text + " is not an item of " + combo.Name);
            combo.SelectedIndex = index;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
