/*
 * Shows a WinForms dialog that reads a printer's current paper width and writes a new one chosen
 * from a drop-down. SetPrinter must run before the form loads, because Load builds the drop-down
 * from the printer's model name and then queries the device. Models listed in GlobalConst.KeyCMD
 * use a Command_Key object that gets and sets a print-width value in dots. All other models get a
 * raw query on load and an index-based SetPaperWidth call on save. Both load and save open the
 * port only if it was closed, and close it again afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.ProvideBase;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer
{
    public class FormSetPaperWidth : Form
    {
        private Button btnClose;
        private Button btnSetting;
        private Label label1;
        private ComboBox cmbPaperWidth;
        private BasePrinter printer;
        private IContainer components = null;

        public FormSetPaperWidth()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the printer and builds the helpers that the handlers use later. The Load handler
        /// dereferences printer, so this call must come before the form is shown.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
            this.cmdKey = new Command_Key(print);
            p_gds = new PrinterGDS(print);
            // The model name is wrapped in commas so that it matches only a whole comma-bounded
            // entry; for example, "AB" does not match an entry ",ABC,".
            IsKeyCMD = GlobalConst.KeyCMD.Contains("," + printer.ModelName + ",");
        }

        Command_Key cmdKey;
        PrinterGDS p_gds;
        /// <summary>
        /// Chooses the Command_Key path in both the load handler and the setting handler; it is
        /// fixed once SetPrinter runs.
        /// </summary>
        bool IsKeyCMD;
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Remembers whether the port was already open, so the finally block closes it only
            // when this handler opened it.
            bool isOpen = printer.IsPortOpen;
            try
            {
                if(!isOpen) printer.OpenPort();
                if (IsKeyCMD)
                {
                    // Takes the three characters after "58mm(" or "80mm(" as the dot width; for
                    // example, "80mm(576dot)" gives "576" and the value 576.
                    short BitNum = short.Parse(cmbPaperWidth.Text.Substring(5,3));
                    cmdKey.SetVal(1, Command_Key.PARA_print_width, BitNum);
                }else{
                    if (printer.ModelName.Contains("K144HS0"))//58mm(360dot)　58mm(384dot)　58mm(416dot)　80mm(492dot)　80mm(512dot)　80mm(576dot)　80mm(528dot)
                    {
                        // For this model the code sent is the list position plus one, so
                        // "58mm(360dot)" at index 0 sends 1 and "80mm(528dot)" at index 6 sends 7.
                        // Success is shown only when the call returns 1.
                        if (printer.SetPaperWidth(cmbPaperWidth.SelectedIndex + 1, 1) == 1)
                            MessageBox.Show(ResourceMine.SettingsSuccess);
                        // Returning here still runs the finally block, so the port is closed if
                        // this handler opened it.
                        return;

                    }
                    else if (printer.ModelName.Contains("PDAC-9100"))
                    {
                        // Sends the position plus four: "58mm(432dot)" sends 4, "80mm(512dot)"
                        // sends 5 and "80mm(576dot)" sends 6.
                        if (printer.SetPaperWidth(cmbPaperWidth.SelectedIndex + 4, 1) == 1)
                            MessageBox.Show(ResourceMine.SettingsSuccess);
                        return;
                    }
                    
                    // Models in IsbtnOnly80 list only the two 80mm entries, so their index is
                    // shifted by three (512dot sends 3, 576dot sends 4). Every other model sends
                    // its index unchanged; for example, "80mm(512dot)" at index 3 in the default
                    // list sends 3.
                    if (printer.SetPaperWidth(GlobalConst.IsbtnOnly80.Contains("," + printer.ModelName + ",") ? cmbPaperWidth.SelectedIndex + 3 : cmbPaperWidth.SelectedIndex) == 1)
                    {
                        MessageBox.Show(ResourceMine.SettingsSuccess);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from opening the port, parsing the item text or writing the setting go to
                // ExceptionHandler, and the dialog stays open.
                ExceptionHandler.ProcessException(this, ex);
            }
            finally
            {
                if (!isOpen && printer.IsPortOpen) printer.ClosePort(); 
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormSetPaperWidth_Load(object sender, EventArgs e)
        {
            // Discards the items the designer loaded from resources, so that only the
            // model-specific list is shown.
            this.cmbPaperWidth.Items.Clear();
            // The checks run in order and the first match wins, so a model in IsbtnOnly80 gets the
            // 80mm list even if its name also contains one of the later substrings.
            if (GlobalConst.IsbtnOnly80.Contains("," + printer.ModelName + ",")) {

                cmbPaperWidth.Items.Add("80mm(512dot)");
                cmbPaperWidth.Items.Add("80mm(576dot)");

            } else if (printer.ModelName.Contains("K144HS0")) {
                cmbPaperWidth.Items.Add("58mm(360dot)");
                cmbPaperWidth.Items.Add("58mm(384dot)");
                cmbPaperWidth.Items.Add("58mm(416dot)");
                cmbPaperWidth.Items.Add("80mm(492dot)");
                cmbPaperWidth.Items.Add("80mm(512dot)");
                cmbPaperWidth.Items.Add("80mm(576dot)");
                cmbPaperWidth.Items.Add("80mm(528dot)");
            } else if (printer.ModelName.Contains("PDAC-9100")) {
                cmbPaperWidth.Items.Add("58mm(432dot)");
                cmbPaperWidth.Items.Add("80mm(512dot)");
                cmbPaperWidth.Items.Add("80mm(576dot)");
            } else if (printer.ModelName.Contains("PAT-120")) {
                cmbPaperWidth.Items.Add("58mm(432dot)");
                cmbPaperWidth.Items.Add("80mm(576dot)");
            } else if (GlobalConst.FTN_cmbPaperWidthType1.Contains("," + printer.ModelName + ",")) {

                cmbPaperWidth.Items.Add("58mm(360dot)");
                cmbPaperWidth.Items.Add("58mm(384dot)");
            } else {
                cmbPaperWidth.Items.Add("58mm(360dot)");
                cmbPaperWidth.Items.Add("58mm(384dot)");
                cmbPaperWidth.Items.Add("58mm(416dot)");

                cmbPaperWidth.Items.Add("80mm(512dot)");
                cmbPaperWidth.Items.Add("80mm(576dot)");
            }

            // Selects the first entry as a fallback; it stays selected if the device value matches
            // no item.
            this.cmbPaperWidth.SelectedIndex = 0;
            bool isOpen = printer.IsPortOpen;
            try
            {
                if(!isOpen) printer.OpenPort();

                if (IsKeyCMD)
                {
                    short BitNum = 0x00;
                    cmdKey.GetVal(1, Command_Key.PARA_print_width, ref BitNum);
                    int selectidx = 0;
                    for (selectidx=0; selectidx<cmbPaperWidth.Items.Count;selectidx ++ )
                    {
                        // Matches by substring, so a value of 384 selects "58mm(384dot)"; the
                        // first matching item wins.
                        if(cmbPaperWidth.Items[selectidx].ToString().Contains(BitNum.ToString()))
                        {
                            break;
                        }
                    }
                    // selectidx equals Count only when the loop ended without a match.
                    if (selectidx != cmbPaperWidth.Items.Count) cmbPaperWidth.SelectedIndex = selectidx;
                }else{
                    //Get paper width
                    byte[] SendData = new byte[7] { 29, 40, 69, 2, 0, 6, 3 };
                    printer.WriteData(SendData, SendData.Length);
                    byte[] Answerdata = new byte[8];
                    // Gives the printer 100 ms to reply before the 8-byte read.
                    Thread.Sleep(100);
                    printer.ReadData(ref Answerdata, 0, Answerdata.Length);
                    // Reads bytes 4 to 6 of the reply as three ASCII characters and matches them
                    // against the item text, the same way as the Command_Key path.
                    string strAnswer = Encoding.ASCII.GetString(new byte[3] { Answerdata[4], Answerdata[5], Answerdata[6] });
                    int selectidx = 0;
                    for (selectidx = 0; selectidx < cmbPaperWidth.Items.Count; selectidx++)
                    {
                        if (cmbPaperWidth.Items[selectidx].ToString().Contains(strAnswer))
                        {
                            break;
                        }
                    }
                    if (selectidx != cmbPaperWidth.Items.Count) cmbPaperWidth.SelectedIndex = selectidx;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.ProcessException(this, ex);
                // If the current width cannot be read, the dialog closes instead of showing a
                // selection the device has not confirmed.
                this.Close();
            }
            finally
            {
                if (!isOpen && printer.IsPortOpen) printer.ClosePort(); 
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSetPaperWidth));
            this.btnClose = new Button();
            this.btnSetting = new Button();
            this.label1 = new Label();
            this.cmbPaperWidth = new ComboBox();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSetting
            // 
            resources.ApplyResources(this.btnSetting, "btnSetting");
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbPaperWidth
            // 
            this.cmbPaperWidth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPaperWidth.FormattingEnabled = true;
            this.cmbPaperWidth.Items.AddRange(new object[] {
            resources.GetString("cmbPaperWidth.Items"),
            resources.GetString("cmbPaperWidth.Items1"),
            resources.GetString("cmbPaperWidth.Items2"),
            resources.GetString("cmbPaperWidth.Items3"),
            resources.GetString("cmbPaperWidth.Items4")});
            resources.ApplyResources(this.cmbPaperWidth, "cmbPaperWidth");
            this.cmbPaperWidth.Name = "cmbPaperWidth";
            // 
            // FormSetPaperWidth
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbPaperWidth);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetPaperWidth";
            this.ShowIcon = false;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.FormSetPaperWidth_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
