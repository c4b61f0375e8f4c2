/*
 * Shows and edits a printer's Bluetooth name, password and simple-pairing flag. SetPrinter
 * supplies the printer and builds two helper objects. On Load, ReadPara fills the controls from
 * the printer, and Write, Restore and Close act on them. Reading and writing each pick one of
 * three protocols by model name: Command_Key parameters, PrinterGDS text parameters, or a raw
 * 34-byte frame sent after the bCMD header. Each port operation opens the port only if it was
 * closed and closes it again in a finally block, so a port that was already open stays open.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.ProvideBase;

namespace BRITETO.PrinterSetting
{
    public class FormSetBT_TP585 : Form
    {
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBluetoothName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkSimplePairing;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Command header sent before the raw frame; element 11 is overwritten by the read and
        /// write paths, so each of them sets it before sending.
        /// </summary>
        private byte[] bCMD = { 18, 0xb9, 0xa4, 0xb3, 0xcc, 0xc3, 0xfc, 0xc1, 0xee, 0x42, 0x00, 0x57, 0x41 };
        /// <summary>
        /// One 34-byte frame shared by reading and writing: name in bytes 0–15, password in 22–25,
        /// pairing flag in 31. The write path sets only those bytes, so every other byte goes back
        /// exactly as ReadPara last read it.
        /// </summary>
        private byte[] bData = new byte[34];
        private System.Windows.Forms.Button btnRestore;
        private BasePrinter printer;
        private PrinterGDS pg;
        private Command_Key pkey;
        /// <summary>
        /// Level passed to every Command_Key call; it stays 1 unless SetPrinter lowers it to 0.
        /// </summary>
        private byte byteSetParamLevel = 1;

        public FormSetBT_TP585()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must run before the form loads, because the Load handler reads through printer, pg and
        /// pkey.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
            this.pg = new PrinterGDS(printer);
            this.pkey = new Command_Key(print);
            // Wrapping the model name in commas makes it match only a whole comma-bounded entry of
            // the list, not part of a longer name; the same test picks the protocol in ReadPara
            // and btnWrite_Click.
            if (GlobalConst.IsFactory && GlobalConst.SetParam_Level.Contains("," + print.ModelName + ","))
                this.byteSetParamLevel = 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormSetBT_TP585_Load(object sender, EventArgs e)
        {
            ReadPara();
        }
        
        private void ReadPara()
        {
            // Remembered so that the finally block closes the port only when this method opened
            // it.
            bool bisOpen = printer.IsPortOpen;
            try
            {
                if (!bisOpen)
                    printer.OpenPort();

                if (GlobalConst.SetBTParam_T300PRO.Contains("," + printer.ModelName + ","))
                {
                    byte val = 0;
                    byte[] readbuf = new byte[256];

                    // drop any old data from read buffer
                    int i = printer.ReadDataS(ref readbuf, 0, 256);
                    // Keeps reading while the last byte of the 256-byte buffer is non-zero, which
                    // treats that buffer as full; it stops after the first read that leaves byte
                    // 255 at zero.
                    do
                    {
                        readbuf = new byte[256];
                        i = printer.ReadDataS(ref readbuf, 0, 256);
                    }
                    while (readbuf[255] != 0);

                    // Name and password are read as values up to 31 long, matching the 31-byte
                    // buffers the write path sends.
                    txtBluetoothName.Text = pkey.GetVal(byteSetParamLevel, Command_Key.PARA_bt_name, 31);
                    txtPassword.Text = pkey.GetVal(byteSetParamLevel, Command_Key.PARA_bt_pwd, 31);
                    pkey.GetVal(byteSetParamLevel, Command_Key.PARA_bt_need_pwd, ref val);
                    // Any flag value other than 0 or 1 leaves the checkbox unchanged.
                    switch (val)
                    {
                        case 0:
                            this.chkSimplePairing.Checked = false;
                            break;
                        case 1:
                            this.chkSimplePairing.Checked = true;
                            break;
                        default:
                            break;
                    }
                }
                else if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                {
                    string sReply = pg.GetVal(PrinterGDS.PARA_bt_name);
                    // For models in BTNameWithMAC, a trailing five-character segment that begins
                    // with '-' is dropped. For example, "PRN-A1B2" has length 8 and '-' at index
                    // 3, so the name becomes "PRN". Replies of five characters or fewer are kept
                    // whole.
                    txtBluetoothName.Text = sReply.Substring(0, 
                        (GlobalConst.BTNameWithMAC.Contains("," + printer.ModelName + ",")
                        && sReply.Length > 5 && sReply.Substring(sReply.Length - 5, 1) == "-") ? 
                        sReply.Length - 5 : sReply.Length );

                    // The shown name is then cut to at most 10 characters.
                    txtBluetoothName.Text = txtBluetoothName.Text.Substring(0, (txtBluetoothName.Text.Length <= 10) ? txtBluetoothName.Text.Length : 10);

                    txtPassword.Text = pg.GetVal(PrinterGDS.PARA_bt_pwd);
                    
                    sReply = pg.GetVal(PrinterGDS.PARA_bt_simple_pairing);
                    chkSimplePairing.Checked = sReply == "enable";
                }
                else
                {
                    bCMD[11] = 0x52;    // read info
                    printer.WriteData(bCMD, bCMD.Length);

                    Thread.Sleep(200);  // read later then the data is totally send back.
                    int readLen = printer.ReadData(ref bData);
                    int restLen = 0;

                    // If the first read already returned 34 bytes, restLen stays 0 and the length
                    // check below passes.
                    if (readLen != 34)
                    {
                        byte[] bRest = new byte[256];
                        restLen = printer.ReadData(ref bRest);
                        for (int i = 0; i < restLen && readLen + i < bData.Length; i++)
                        {
                            // The first read can return fewer than the 34-byte frame; a second
                            // read appends the remainder after the first readLen bytes, as far as
                            // bData goes.
                            bData[readLen + i] = bRest[i];
                        }
                    }

                    // On a frame of another length the dialog closes without parsing; the finally
                    // closes the port if this method opened it.
                    if (readLen + restLen != 34)
                    {
                        MessageBox.Show(ResourceMine.ReadDataNotSucess);
                        Close();
                        return;
                    }

                    // Bytes 0–15 are decoded with the system's default ANSI code page, the same
                    // encoding the write path uses.
                    byte[] bName = new byte[16];
                    for (int i = 0; i < 16; i++)
                    {
                        bName[i] = bData[i];
                    }
                    // The zeros that fill the name field are not part of the name.
                    txtBluetoothName.Text = Encoding.Default.GetString(bName).TrimEnd('\0');

                    byte[] bPass = new byte[4];
                    for (int i = 0; i < 4; i++)
                    {
                        bPass[i] = bData[22 + i];
                    }
                    txtPassword.Text = Encoding.Default.GetString(bPass);

                    // Only the value 0x01 counts as enabled.
                    chkSimplePairing.Checked = (bData[31] == 0x01);
                }
            }
            catch (Exception ex)
            {
                // On any failure the dialog closes, and the finally block still restores the port
                // state.
                ExceptionHandler.ProcessException(this, ex);
                Close();
            }
            finally
            {
                if (!bisOpen)
                    if (printer.IsPortOpen)
                        printer.ClosePort();
            }
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Set before the length check, so a rejected password still leaves the header in write
            // mode.
            bCMD[11] = 0x57;    // write
            // The trimmed password must be exactly four characters. The key-press filter allows
            // only digits and backspace, but pasted text can still reach this check.
            if (txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(ResourceMine.BTPWD4Len);
                return;
            }

            bool bisOpen = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                    printer.OpenPort();
                bool bResult = false;

                if (GlobalConst.SetBTParam_T300PRO.Contains("," + printer.ModelName + ","))
                {
                    byte[] bVal = new byte[31];
                    byte[] bTemp = Encoding.ASCII.GetBytes(txtBluetoothName.Text);
                    // Text is ASCII-encoded and copied into a zero-filled 31-byte buffer; anything
                    // past 31 bytes is dropped.
                    Array.Copy(bTemp, 0, bVal, 0, (bTemp.Length > bVal.Length) ? bVal.Length : bTemp.Length);
                    pkey.SetVal(byteSetParamLevel, Command_Key.PARA_bt_name, bVal);

                    bVal = new byte[31];
                    bTemp = Encoding.ASCII.GetBytes(txtPassword.Text);
                    Array.Copy(bTemp, 0, bVal, 0, (bTemp.Length > bVal.Length) ? bVal.Length : bTemp.Length);
                    pkey.SetVal(byteSetParamLevel, Command_Key.PARA_bt_pwd, bVal);

                    if (chkSimplePairing.Checked)
                        pkey.SetVal(byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 1);
                    else
                        pkey.SetVal(byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 0);

                    // Only this path resets the printer after writing.
                    pg.DoActive(PrinterGDS.DO_reset_printer);
                    // Reaching here means none of the calls threw; no reply is checked.
                    bResult = true;
                }
                else if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                {
                    // Name and password are trimmed here, unlike the other two paths.
                    pg.SetVal(PrinterGDS.PARA_bt_name, txtBluetoothName.Text.Trim(), false);
                    pg.SetVal(PrinterGDS.PARA_bt_pwd, txtPassword.Text.Trim());
                    pg.SetVal(PrinterGDS.PARA_bt_simple_pairing, chkSimplePairing.Checked ? "enable" : "disable");
                    bResult = true;
                }
                else
                {
                    byte[] bTemp = Encoding.Default.GetBytes(txtBluetoothName.Text);
                    // Names shorter than 16 bytes are zero-padded, and longer ones are cut at 16
                    // bytes.
                    for (int i = 0; i < 16; i++)
                    {
                        if (i < bTemp.Length)
                        {
                            bData[i] = bTemp[i];
			            }
                        else
                        {
                            bData[i] = 0x00;
                        }
                    }

                    bTemp = Encoding.Default.GetBytes(txtPassword.Text);
                    for (int i = 0; i < 4; i++)
                    {
                        if (i < bTemp.Length)
                            bData[22 + i] = bTemp[i];
                        else
                            bData[22 + i] = 0x00;
                    }
                    bData[31] = (byte)(chkSimplePairing.Checked ? 0x01 : 0x00);

                    // The 34-byte frame is sent only if the header write succeeded. Either failure
                    // shows the failure message and keeps the dialog open.
                    bResult = printer.WriteData(bCMD, bCMD.Length);
                    if (bResult)
                        bResult = printer.WriteData(bData, bData.Length);
                }
                if (!bResult)
                    MessageBox.Show(ResourceMine.SettingsFailure);
                else
                {
                    MessageBox.Show(ResourceMine.SavingSettingOK);
                    Close();
                }
            }
            finally
            {
                // btnWrite_Click has no catch, so an exception still reaches the caller, but only
                // after this block has restored the port state.
                if (!bisOpen)
                    if (printer.IsPortOpen)
                        printer.ClosePort();
            }
        }

        /// <summary>
        /// Accepts digits 0–9 and backspace (code 8); any other key press is swallowed.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        private void txtBluetoothName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts character codes 32 through 127 and backspace; anything else, including
            // non-ASCII letters, is blocked.
            if ((e.KeyChar < 32 || e.KeyChar > 127) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// Sends the Bluetooth parameter reset action and then closes without rereading the values.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            bool bisOpen = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                    printer.OpenPort();
                // If DoActive throws, the success message and Close are skipped, and the exception
                // propagates after the finally block runs.
                pg.DoActive(PrinterGDS.DO_bt_para_reset);
                MessageBox.Show(ResourceMine.SavingSettingOK);
                Close();
            }
            finally
            {
                if (!bisOpen)
                    if (printer.IsPortOpen)
                        printer.ClosePort();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a call with disposing true releases the designer components container.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetBT_TP585));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnRestore = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.chkSimplePairing);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtBluetoothName);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // chkSimplePairing
            // 
            resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBluetoothName_KeyPress);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // btnRestore
            // 
            resources.ApplyResources(this.btnRestore, "btnRestore");
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // FormSetBT_TP585
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetBT_TP585";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetBT_TP585_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
