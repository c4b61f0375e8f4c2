namespace BRITETO.Printer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Small shared helpers: a wait that keeps the window alive, plain INI files, list files.
    /// </summary>
    public class PublicFunction
    {
        /// <summary>
        /// Waits milliseconds while the window keeps handling its messages.
        /// </summary>
        public static void delay(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// The value of key in [section] of the INI file, or def when either is missing.
        /// </summary>
        public static string ReadIniData(string section, string key, string def, string filePath)
        {
            if (!File.Exists(filePath)) return def;
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(filePath, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = line.Substring(1, line.Length - 2).Trim() == section;
                }
                else if (inSection && line.IndexOf('=') > 0 && line.Substring(0, line.IndexOf('=')).Trim() == key)
                {
                    return line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }
            return def;
        }

        /// <summary>
        /// Sets key in [section] of the INI file, adding the section, the key or the file as
        /// needed.
        /// </summary>
        public static bool WriteIniData(string section, string key, string value, string filePath)
        {
            List<string> lines = File.Exists(filePath) ? new List<string>(File.ReadAllLines(filePath, Encoding.UTF8)) : new List<string>();
            int start = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                start = lines.Count - 1;
            }
            int at = start + 1;
            while (at < lines.Count && !lines[at].Trim().StartsWith("["))
            {
                string line = lines[at].Trim();
                if (line.IndexOf('=') > 0 && line.Substring(0, line.IndexOf('=')).Trim() == key)
                {
                    lines[at] = key + "=" + value;
                    File.WriteAllLines(filePath, lines.ToArray(), Encoding.UTF8);
                    return true;
                }
                at++;
            }
            lines.Insert(at, key + "=" + value);
            File.WriteAllLines(filePath, lines.ToArray(), Encoding.UTF8);
            return true;
        }

        /// <summary>
        /// Fills the combo with the file's lines, one item a line.
        /// </summary>
        public static void ReadTextToCtlByLine(string filePath, ComboBox combo)
        {
            combo.Items.Clear();
            if (!File.Exists(filePath)) return;
            foreach (string line in File.ReadAllLines(filePath, Encoding.UTF8))
            {
                if (line.Trim() != "") combo.Items.Add(line.Trim());
            }
        }

        /// <summary>
        /// Fills the combo with the comma-separated list kept under key in [section] of the INI file.
        /// </summary>
        public static void ReadTextToCtlByLine(string filePath, string section, string key, ComboBox combo)
        {
            combo.Items.Clear();
            string list = ReadIniData(section, key, "", filePath);
            if (list.Trim() == "") return;
            foreach (string item in list.Split(',')) combo.Items.Add(item);
        }

        /// <summary>
        /// "" when the name can be stored on the printer (ASCII letters, digits and '_'), else why not.
        /// </summary>
        public static string CheckFileName(string fileName)
        {
            foreach (char c in fileName)
            {
                if (c > 127 || !(char.IsLetterOrDigit(c) || c == '_'))
                {
                    return "The file name may hold only letters, digits and '_': " + fileName;
                }
            }
            return "";
        }
    }
}
