/*
 * Shows a list of text items, lets the user add and delete them, and on OK writes them back and
 * closes. On Load the list comes either from one INI key, split on commas, or from a UTF-8 text
 * file with one item per line; OK writes it back the same way. The caller sets ItemName, FilePath
 * and, for the INI form, IniSection and IniKey before showing the dialog, because Load reads them.
 * Cancel closes without writing, so IsSaved stays false.
 */
namespace BRITETO.Printer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that edits a list kept in a file: one item a line, or, with IniKey set, a
    /// comma-separated list under IniKey in [IniSection] of an INI file. OK saves the list and
    /// sets IsSaved.
    /// </summary>
    public class FormEditList : Form
    {
        /// <summary>What the items are, shown as the title.</summary>
        public string ItemName = "";
        /// <summary>
        /// The text file, or the INI file when IniKey is set.
        /// </summary>
        public string FilePath = "";
        public string IniSection = "";
        public string IniKey = "";

        /// <summary>Set when OK saved the list: the caller reloads it.</summary>
        public bool IsSaved = false;

        private ListBox lstItems = new ListBox();
        private TextBox txtItem = new TextBox();
        private Button btnAdd = new Button();
        private Button btnDelete = new Button();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public FormEditList()
        {
            Place(lstItems, "lstItems", "", 12, 12, 200, 160);
            Place(txtItem, "txtItem", "", 12, 180, 200, 21);
            Place(btnAdd, "btnAdd", "Add", 224, 178, 80, 25);
            Place(btnDelete, "btnDelete", "Delete", 224, 12, 80, 25);
            Place(btnOK, "btnOK", "OK", 224, 215, 80, 25);
            Place(btnCancel, "btnCancel", "Cancel", 132, 215, 80, 25);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += (s, e) => Close();
            // Enter in the text box adds the typed item instead of confirming the dialog, so
            // saving always takes a click on OK.
            this.AcceptButton = btnAdd;
            this.ClientSize = new System.Drawing.Size(316, 252);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(FormEditList_Load);
        }

        private void Place(Control c, string name, string text, int x, int y, int width, int height)
        {
            c.Name = name;
            c.Text = text;
            c.SetBounds(x, y, width, height);
            Controls.Add(c);
        }

        /// <summary>
        /// A null or empty IniKey selects the plain text file.
        /// </summary>
        private bool IsIni
        {
            get { return !string.IsNullOrEmpty(IniKey); }
        }

        private void FormEditList_Load(object sender, EventArgs e)
        {
            this.Text = ItemName;
            lstItems.Items.Clear();
            if (IsIni)
            {
                // Entries are trimmed and blank ones dropped, so "a, ,b" lists a and b.
                foreach (string item in PublicFunction.ReadIniData(IniSection, IniKey, "", FilePath).Split(','))
                {
                    if (item.Trim() != "") lstItems.Items.Add(item.Trim());
                }
            }
            else if (File.Exists(FilePath))
            {
                foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8))
                {
                    if (line.Trim() != "") lstItems.Items.Add(line.Trim());
                }
            }
        }

        /// <summary>
        /// Adds the typed item; an empty one, or one already in the list, is left out.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string item = txtItem.Text.Trim();
            // The check is an exact, case-sensitive string match, so "Abc" and "abc" can both be
            // kept.
            if (item == "" || lstItems.Items.Contains(item)) return;
            lstItems.Items.Add(item);
            txtItem.Text = "";
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Removes only the selected item, and nothing when no item is selected.
            if (lstItems.SelectedIndex >= 0) lstItems.Items.RemoveAt(lstItems.SelectedIndex);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<string> items = new List<string>();
            foreach (object item in lstItems.Items) items.Add(item.ToString());
            if (IsIni)
            {
                // Items are joined with the same comma that Load splits on.
                PublicFunction.WriteIniData(IniSection, IniKey, string.Join(",", items.ToArray()), FilePath);
            }
            else
            {
                // Replaces the whole file, in the UTF-8 encoding Load reads.
                File.WriteAllLines(FilePath, items.ToArray(), Encoding.UTF8);
            }
            // Only this path sets IsSaved.
            IsSaved = true;
            Close();
        }
    }
}
