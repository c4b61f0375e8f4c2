/*
 * Dialog that reads three printer settings on load and writes them back on demand: a two-way
 * choice for PARA_bt_multiconn, a two-way choice for PARA_bt_small_app, and the PARA_bt_svcmask
 * entered as hexadecimal text. Reads and writes go through a Command_Key object and resets through
 * a PrinterGDS object, both built on the same printer in the constructor. The Load handler fills
 * the controls, while Do, shared by both buttons, either resets the parameters or writes the
 * current control state. Each handler opens the port only for its own duration.
 */
namespace BRITETO.PrinterSetting
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormSetBTFunction_T300PRO : Form
    {
        private System.Windows.Forms.Button btnRestorePara;
        private System.Windows.Forms.GroupBox groupBox1;
        private Button btnSetMask;
        private GroupBox groupBox8;
        private RadioButton rdbLFE;
        private RadioButton rdbLFD;
        private GroupBox groupBox2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private GroupBox groupBox3;
        private Label label8;
        private TextBox txtMask;
        private BRITETO.Printer.BasePrinter printer;
        private BRITETO.Printer.PrinterGDS pg;
        private BRITETO.Printer.Command_Key pkey;
        private System.Collections.Generic.List<ControlPos> LtFControlPos = new System.Collections.Generic.List<ControlPos>();
        private System.Collections.Generic.List<ControlPos> LtSControlPos = new System.Collections.Generic.List<ControlPos>();
        /// <summary>
        /// Level passed to every Command_Key read and write; it stays 1 unless the constructor
        /// lowers it to 0.
        /// </summary>
        private byte byteSetParamLevel = 1;

        public FormSetBTFunction_T300PRO(BRITETO.Printer.BasePrinter pr)
        {
            // InitializeComponent runs first; printer and helpers are assigned before the Load
            // event fires, which is when the port is first used.
            this.InitializeComponent();
            this.printer = pr;
            this.pg = new BRITETO.Printer.PrinterGDS(pr);
            this.pkey = new BRITETO.Printer.Command_Key(pr);
            // The commas on both sides force whole-name matching: with SetParam_Level ",A,B,"
            // model B matches ",B,", but a model named A1 does not, since ",A1," is absent; this
            // applies only when IsFactory is set.
            if (BRITETO.Printer.GlobalConst.IsFactory && BRITETO.Printer.GlobalConst.SetParam_Level.Contains("," + pr.ModelName + ","))
            {
                byteSetParamLevel = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormSetBTFunction_T300PRO_Load(object sender, EventArgs e)
        {
            bool oldPortOpen = this.printer.IsPortOpen;
            try
            {
                if (!oldPortOpen) this.printer.OpenPort();

                int i = 0;
                short count1 = 0;
                byte value = 0;
                byte[] readbuf = new byte[256];
                // Reads and discards 256-byte blocks until one ends in a zero byte, so input
                // already waiting on the port is consumed before the queries below.
                int j = this.printer.ReadDataS(ref readbuf, 0, 256);

                do
                {
                    readbuf = new byte[256];
                    j = this.printer.ReadDataS(ref readbuf, 0, 256);
                } while (readbuf[255] != 0);

                // A value other than 0 or 1 checks neither button here, leaving the designer
                // default with rdbLFD checked.
                pkey.GetVal(byteSetParamLevel, BRITETO.Printer.Command_Key.PARA_bt_multiconn, ref value);
                switch (value)
                {
                    case 0:
                        rdbLFE.Checked = true;
                        break;
                    case 1:
                        rdbLFD.Checked = true;
                        break;
                    default:
                        break;
                }

                // Same mapping as above; for other values radioButton2 stays checked from the
                // designer.
                pkey.GetVal(byteSetParamLevel, BRITETO.Printer.Command_Key.PARA_bt_small_app, ref value);
                switch (value)
                {
                    case 0:
                        radioButton1.Checked = true;
                        break;
                    case 1:
                        radioButton2.Checked = true;
                        break;
                    default:
                        break;
                }

                // The mask is fetched as text, with 8 passed as its length.
                txtMask.Text = pkey.GetVal(byteSetParamLevel, BRITETO.Printer.Command_Key.PARA_bt_svcmask, 8);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!oldPortOpen && this.printer.IsPortOpen) this.printer.ClosePort();
            }
        }

        private void Do(object sender, EventArgs e)
        {
            // Same port pattern as the Load handler: open only if closed, and close in finally
            // only if opened here.
            bool oldPortOpen = this.printer.IsPortOpen;

            try
            {
                if (!oldPortOpen) this.printer.OpenPort();

                byte[] cmd, maskAscii, maskData;
                cmd = new byte[] { 18, 66, 0, 0 };

                if (sender == this.btnRestorePara)
                {
                    // These run in this order; an exception from the first skips the second and
                    // shows its message instead.
                    pg.DoActive(BRITETO.Printer.PrinterGDS.DO_bt_para_reset);
                    pg.DoActive(BRITETO.Printer.PrinterGDS.DO_reset_printer);
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ivheus2f9);
                }
                else if (sender == this.btnSetMask)
                {
                    // Radio buttons in one group box exclude each other, so each pair produces one
                    // write and the order of the two checks does not matter.
                    if (rdbLFD.Checked)
                    {
                        pkey.SetVal(byteSetParamLevel, BRITETO.Printer.Command_Key.PARA_bt_multiconn, 1);
                    }

                    if (rdbLFE.Checked)
                    {
                        pkey.SetVal(byteSetParamLevel, BRITETO.Printer.Command_Key.PARA_bt_multiconn, 0);
                    }

                    if (radioButton2.Checked)
                    {
                        pkey.SetVal(byteSetParamLevel, BRITETO.Printer.Command_Key.PARA_bt_small_app, 1);
                    }

                    if (radioButton1.Checked)
                    {
                        pkey.SetVal(byteSetParamLevel, BRITETO.Printer.Command_Key.PARA_bt_small_app, 0);
                    }

                    // The mask text becomes ASCII bytes in an 8-byte buffer: longer text is cut at
                    // 8 bytes and shorter text is zero-filled, so "00FF" gives four character
                    // bytes then four zeros.
                    maskData = new byte[8];
                    maskAscii = System.Text.Encoding.ASCII.GetBytes(txtMask.Text);
                    Array.Copy(maskAscii, 0, maskData, 0, (maskAscii.Length > maskData.Length) ? maskData.Length : maskAscii.Length);

                    pkey.SetVal(byteSetParamLevel, BRITETO.Printer.Command_Key.PARA_bt_svcmask, maskData);
                    // The printer reset is sent only after all three parameters have been written.
                    pg.DoActive(BRITETO.Printer.PrinterGDS.DO_reset_printer);

                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!oldPortOpen && this.printer.IsPortOpen) this.printer.ClosePort();
            }
        }

        /// <summary>
        /// Left-pad with zeros to four digits. "A" becomes "000A" and an empty box becomes "0000";
        /// a longer mask stays as it is.
        /// </summary>
        private void txtMask_Leave(object sender, EventArgs e)
        {
            // Trim affects only the length test; text of four or more characters keeps any
            // surrounding spaces, so " ABCD " is left unchanged.
            string mask = this.txtMask.Text.Trim();
            if (mask.Length < 4)
                this.txtMask.Text = ("0000").Substring(0, 4 - mask.Length) + mask;
        }

        private void txtMask_KeyPress(object sender, KeyPressEventArgs e)
        {
            //如果输入的是退格
            if (e.KeyChar == 8)
                return;

            //如果输入的是删除
            if (e.KeyChar == 127)
                return;

            //如果输入的是数字
            if ((e.KeyChar >= 48) && (e.KeyChar <= 57))
                return;

            // Upper-case A to F and then lower-case a to f are accepted, so the box takes
            // hexadecimal digits.
            if ((e.KeyChar >= 65) && (e.KeyChar <= 70))
                return;
            if ((e.KeyChar >= 97) && (e.KeyChar <= 102))
                return;

            // Marking the event handled drops the character, so every key not accepted above is
            // ignored.
            e.Handled = true;
            return;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetBTFunction_T300PRO));
            this.btnRestorePara = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMask = new System.Windows.Forms.TextBox();
            this.btnSetMask = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdbLFE = new System.Windows.Forms.RadioButton();
            this.rdbLFD = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRestorePara
            // 
            resources.ApplyResources(this.btnRestorePara, "btnRestorePara");
            this.btnRestorePara.Name = "btnRestorePara";
            this.btnRestorePara.UseVisualStyleBackColor = true;
            this.btnRestorePara.Click += new System.EventHandler(this.Do);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtMask);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtMask
            // 
            resources.ApplyResources(this.txtMask, "txtMask");
            this.txtMask.Name = "txtMask";
            this.txtMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMask_KeyPress);
            this.txtMask.Leave += new System.EventHandler(this.txtMask_Leave);
            // 
            // btnSetMask
            // 
            resources.ApplyResources(this.btnSetMask, "btnSetMask");
            this.btnSetMask.Name = "btnSetMask";
            this.btnSetMask.UseVisualStyleBackColor = true;
            this.btnSetMask.Click += new System.EventHandler(this.Do);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rdbLFE);
            this.groupBox8.Controls.Add(this.rdbLFD);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // rdbLFE
            // 
            resources.ApplyResources(this.rdbLFE, "rdbLFE");
            this.rdbLFE.Name = "rdbLFE";
            this.rdbLFE.TabStop = true;
            this.rdbLFE.UseVisualStyleBackColor = true;
            // 
            // rdbLFD
            // 
            resources.ApplyResources(this.rdbLFD, "rdbLFD");
            this.rdbLFD.Checked = true;
            this.rdbLFD.Name = "rdbLFD";
            this.rdbLFD.TabStop = true;
            this.rdbLFD.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Checked = true;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox8);
            this.groupBox3.Controls.Add(this.btnSetMask);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // FormSetBTFunction_T300PRO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnRestorePara);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetBTFunction_T300PRO";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetBTFunction_T300PRO_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
    }
}
