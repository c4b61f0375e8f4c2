/*
 * Reads a 256-byte parameter block from a printer, shows its fields in the form's controls, and
 * writes the edited block back. SetPrinter has to be called before the form loads, because the
 * Load handler uses the printer at once. On load, ReadSettings sends a read command for the chosen
 * protocol, fills dataReceived, and checks the block's marker byte and checksum. If both pass,
 * SplitSetting maps the bytes onto the controls. The write button runs the reverse:
 * ReplacePrintSetting patches the same buffer, so bytes without a control go back as they were
 * read, and the checksum is recomputed before the block is sent with a protocol prefix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using BRITETO.Printer;
using ResourceMine = BRITETO.Printer.PrinterConfigure.ResourceMine;



namespace BRITETO.PrinterSetting
{
    public class FormSetting_N41 : Form
    {
        public bool IsCustomer = true;

        /// <summary>
        /// Values for WhichProtocol; ReadSettings and btnWrite_Click branch on the ESC and TSPL
        /// values.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;

        /// <summary>
        /// Shared buffer for read and write; bytes 254 (low) and 255 (high) hold the checksum of
        /// bytes 0 to 253, and edits are made in place.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        /// <summary>
        /// Chosen by the caller before loading; the first read and the first write use it.
        /// </summary>
        public int WhichProtocol = ESC_PROTOCOL;
        /// <summary>
        /// Counts write clicks; from the second click on, the protocol is asked from the printer
        /// again.
        /// </summary>
        private int intSettingCount = 0;
        private bool IsKM200 = false;
        /// <summary>
        /// Set in FormSetting_Load; gates the Bluetooth bytes 215 to 236 in both directions and
        /// enables the Bluetooth group box.
        /// </summary>
        private bool HasBT = false;  //是否再支持BT功能的打印
        private static byte[] writeByte = new byte[5];   //写入5字节到打印机

        /// <summary>
        /// Assigned by SetPrinter; FormSetting_Load dereferences it, so it has to be set before the
        /// form is shown.
        /// </summary>
        private BasePrinter printer;
        private int iVersionValue;
        private int iPreventGluePaperVer;

        public FormSetting_N41()
        {
            InitializeComponent();
        }

        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            // Each model name is wrapped in commas before the search, so it matches only a whole
            // comma-separated entry of the list and not part of a longer name.
            HasBT = GlobalConst.NoWithAir.Contains("," + printer.ModelName + ",");
            IsKM200 = GlobalConst.R42_KM200_Serial.Contains("," + printer.ModelName + ",");
            iPreventGluePaperVer = 102;//禁止粘纸
            // The speed list is filled before ReadSettings because SplitSetting bounds the speed
            // index by its item count.
            printer.FillIPSToCombox(cmbPrintSpeed);
            ReadSettings();

            // groupBox2 holds the Bluetooth name, password and check box.
            groupBox2.Enabled = HasBT;
        }

        private void ReadSettings()   //打开Com口并读取参数，在FormSetting加载完成后即读取一次Setting参数
        {
            int readSize = 0;
            byte[] tempByte = new byte[256];

            // On connection failure the form is closed from within its own Load handler.
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                Close();
            }
            else
            {
                byte[] EscRead = { 0x12, 0x62 };//esc
                byte[] TsplRead = { 0x5a, 0x5a, 0x5a, 0x43, 0x52, 0x0a }; //ZZZCRLF读指令
                if (TSPL_PROTOCOL == WhichProtocol) printer.WriteData(TsplRead, 6);
                else printer.WriteData(EscRead, 2);
                // Waits 1000 ms on TCPIP and 200 ms on other ports before reading the reply.
                Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
                readSize = printer.ReadData(ref dataReceived);
                // If the first read gave fewer than 256 bytes and the checksum bytes are still
                // zero, a second read after 100 ms is appended; the loop stops at the buffer end,
                // so readSize 200 with addSize 100 copies only 56 bytes.
                if (dataReceived[254] == 0 && dataReceived[255] == 0 && readSize != 256)
                {
                    Thread.Sleep(100);
                    byte[] addBuf = new byte[256];
                    int addSize = printer.ReadData(ref addBuf);
                    for (int i = 0; i < addSize && readSize + i < dataReceived.Length; i++)
                    {
                        dataReceived[readSize + i] = addBuf[i];
                    }
                }
                // Checksum check: a sum of 0x1A3C must appear as 0x3C at byte 254 and 0x1A at byte
                // 255. The first byte must be 0x78, or the block is rejected before the checksum
                // is compared.
                int iCKSUM = CreateCKSum();
                if (dataReceived[0] != 0x78) //x
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                    printer.ClosePort();
                    Close();
                }
                else if (dataReceived[254] != (iCKSUM % 0x100) || dataReceived[255] != (iCKSUM / 0x100))
                {
                    MessageBox.Show(ResourceMine.CheckCodeMismatched);
                    printer.ClosePort();
                    Close();
                }
                else
                {
                    // Only a block that passes both checks reaches the controls; every branch
                    // closes the port.
                    SplitSetting();
                    printer.ClosePort();
                }
            }
        }

        private void SplitSetting()
        {
            if (HasBT)
            {
                // The Bluetooth name is 16 bytes from offset 215 and the password is 4 bytes from
                // 231, decoded with Encoding.Default; zero padding becomes NUL characters in the
                // text. Byte 236 equal to 1 checks the box.
                byte[] nameBytes = new byte[16];
                for (int i = 0; i < 16; i++)
                {
                    nameBytes[i] = dataReceived[215 + i];
                }
                txtBluetoothName.Text = System.Text.Encoding.Default.GetString(nameBytes);

                byte[] passwordBytes = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    passwordBytes[i] = dataReceived[231 + i];
                }
                txtPassword.Text = System.Text.Encoding.Default.GetString(passwordBytes);

                checkBox1.Checked = dataReceived[236] == 0x01;
            }

            // The codepage byte is passed as a string in the second argument; the returned text
            // selects the combo entry.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[58].ToString());
            // A byte outside the density list falls back to the first item; the detect mode below
            // does the same.
            if (dataReceived[57] < cmbPrintDensity.Items.Count)
                cmbPrintDensity.SelectedIndex = dataReceived[57];
            else cmbPrintDensity.SelectedIndex = 0;

            if (dataReceived[60] < cmbDetectMode.Items.Count)
                cmbDetectMode.SelectedIndex = dataReceived[60];
            else
                cmbDetectMode.SelectedIndex = 0;

            txtPrintToStop.Text = dataReceived[8].ToString();
            txtHOrigin.Text = dataReceived[12].ToString();
            txtVOrigin.Text = dataReceived[14].ToString();
            // Byte values other than 0 or 1 leave the designer default, which has enable checked;
            // the hint byte at 80 works the same way.
            if (dataReceived[76] == 0)
                rdoReprintDisable.Checked = true;
            else if (dataReceived[76] == 1)
                rdoReprintEnable.Checked = true;

            if (dataReceived[80] == 1)
                rdoPrintReprintHintE.Checked = true;
            else if (dataReceived[80] == 0)
                rdoPrintReprintHintD.Checked = true;

            // Heat adjust is a signed pair: a high byte of 0 shows byte 84 as is. Any other high
            // byte shows it as negative; for example, 0xFB gives -(255-251+1) = -5.
            if (dataReceived[85] == 0x00) cmbHeatAdjust.Text = dataReceived[84].ToString();
            else cmbHeatAdjust.Text = (-(255 - dataReceived[84] + 1)).ToString();

            // Speed is stored with an offset of 2: byte 2 selects index 0, byte 4 selects index 2,
            // and out-of-range bytes select index 0.
            if (dataReceived[78] >= 2 && dataReceived[78] < cmbPrintSpeed.Items.Count + 2)
                cmbPrintSpeed.SelectedIndex = dataReceived[78] - 2;
            else cmbPrintSpeed.SelectedIndex = 0;

            txtPreventGluePaper.Text = dataReceived[82].ToString();

        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool isSuccess = false;
            intSettingCount++;
            // The value returned by IsESCProtocol is used directly as the protocol selector.
            if (intSettingCount > 1) WhichProtocol = printer.IsESCProtocol();

            byte[] EscSetting = { 0x12, 0x63 };//esc
            byte[] TsplSetting = { 0x5a, 0x5a, 0x5a, 0x43, 0x57, 0x20 }; //ZZZCW

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
            }
            else
            {
                try
                {
                    // The controls are copied into the buffer before the checksum is computed, so
                    // the sum covers the edited bytes; the two checksum bytes are outside the sum.
                    ReplacePrintSetting();
                    int iCKSUM = CreateCKSum();
                    dataReceived[254] = (byte)(iCKSUM % 0x100);
                    dataReceived[255] = (byte)(iCKSUM / 0x100);

                    // The buffer has room for both frames: ESC sends 2+256 = 258 bytes, and TSPL
                    // sends 6+256+2 = 264 bytes.
                    byte[] sendData = new byte[270];
                    if (ESC_PROTOCOL == WhichProtocol)
                    {
                        sendData[0] = EscSetting[0];
                        sendData[1] = EscSetting[1];
                        for (int i = 0; i < 256; i++)
                        {
                            sendData[i + 2] = dataReceived[i];
                        }
                        isSuccess = printer.WriteData(sendData, dataReceived.Length + EscSetting.Length);
                    }
                    if (TSPL_PROTOCOL == WhichProtocol)
                    {
                        sendData[0] = TsplSetting[0];
                        sendData[1] = TsplSetting[1];
                        sendData[2] = TsplSetting[2];
                        sendData[3] = TsplSetting[3];
                        sendData[4] = TsplSetting[4];
                        sendData[5] = TsplSetting[5];
                        for (int i = 0; i < 256; i++)
                        {
                            sendData[i + 6] = dataReceived[i];
                        }
                        byte[] linebreak = new byte[2] { 0x0D, 0x0A };
                        // The TSPL frame ends with CR LF at offset 262, right after the block.
                        Array.Copy(linebreak, 0, sendData, dataReceived.Length + TsplSetting.Length, linebreak.Length);
                        isSuccess = printer.WriteData(sendData, dataReceived.Length + TsplSetting.Length + linebreak.Length);
                    }
                    // If WhichProtocol matches neither branch, isSuccess stays false and the
                    // failure message is shown.
                    if (!isSuccess)
                        MessageBox.Show(ResourceMine.SettingsFailure);
                    else
                    {
                        MessageBox.Show(ResourceMine.SettingsSuccess);
                    }
                }
                finally
                {
                    // Closes the port even when a conversion in ReplacePrintSetting throws; the
                    // exception still leaves the handler.
                    if (printer.IsPortOpen) printer.ClosePort();
                }
            }
        }

        private void ReplacePrintSetting()
        {
            if (HasBT)
            {
                // The text is cut to 16 bytes and padded with zeros; for example, "AB" gives two
                // bytes followed by 14 zeros. The password below gets the same treatment within 4
                // bytes.
                byte[] nameBytes = System.Text.Encoding.Default.GetBytes(txtBluetoothName.Text);
                for (int i = 0; i < 16; i++)
                {
                    if (i < nameBytes.Length)
                    {
                        dataReceived[215 + i] = nameBytes[i];
                    }
                    else
                    {
                        dataReceived[215 + i] = 0;
                    }
                }

                byte[] passwordBytes = System.Text.Encoding.Default.GetBytes(txtPassword.Text);
                for (int i = 0; i < 4; i++)
                {
                    if (i < passwordBytes.Length)
                    {
                        dataReceived[231 + i] = passwordBytes[i];
                    }
                    else
                    {
                        dataReceived[231 + i] = 0;
                    }
                }

                dataReceived[236] = (byte)(checkBox1.Checked ? 0x01 : 0x00);
            }
            // Convert.ToByte throws if the returned index is not a number from 0 to 255.
            dataReceived[58] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            dataReceived[57] = (byte)cmbPrintDensity.SelectedIndex;
            dataReceived[60] = (byte)cmbDetectMode.SelectedIndex;
            // Convert.ToInt16 fails on empty text; CheckValue replaces such text with "0" and
            // keeps these fields between 0 and 89, so the byte cast keeps the value.
            dataReceived[8] = (byte)Convert.ToInt16(txtPrintToStop.Text);
            dataReceived[12] = (byte)Convert.ToInt16(txtHOrigin.Text);
            dataReceived[14] = (byte)Convert.ToInt16(txtVOrigin.Text);
            // Each pair of radio buttons sits in its own group box, so at most one branch of each
            // pair assigns the byte; if neither is checked, the byte read earlier is kept.
            if (rdoReprintDisable.Checked)
                dataReceived[76] = 0x00;
            if (rdoReprintEnable.Checked)
                dataReceived[76] = 0x01;
            if (rdoPrintReprintHintE.Checked)
                dataReceived[80] = 0x01;
            if (rdoPrintReprintHintD.Checked)
                dataReceived[80] = 0x00;
            // Speed is written as the number shown in the combo text, while SplitSetting selects
            // the entry by byte minus 2.
            dataReceived[78] = byte.Parse(cmbPrintSpeed.Text);
            // A negative heat value keeps its low 8 bits with a high byte of 0xFF; for example, -5
            // gives 0xFB and 0xFF, which SplitSetting reads back as -5.
            if (int.Parse(cmbHeatAdjust.Text) >= 0)
            {
                dataReceived[84] = byte.Parse(cmbHeatAdjust.Text);
                dataReceived[85] = 0x00;
            }
            else
            {
                dataReceived[84] = (byte)((int.Parse(cmbHeatAdjust.Text)) & 0xff);
                dataReceived[85] = 0xff;
            }
            // CheckValue bounds this field to 0 to 255, but only when focus leaves it.
            dataReceived[82] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);
        }

        /// <summary>
        /// Sums bytes 0 to 253; the maximum, 254 × 255 = 64770, fits in the two checksum bytes.
        /// </summary>
        private int CreateCKSum()   //创建校验和
        {
            int iCheckSum = 0;
            for (int i = 0; i < 254; i++)
            {
                iCheckSum += dataReceived[i];
            }
            return iCheckSum;
        }

        /// <summary>
        /// Lets through only digits, DEL (127) and Backspace; any other typed key is marked handled
        /// and dropped.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)   //只允许在文本框中输入数字
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)127) && (e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Allows printable ASCII from '!' to '~' (so no space), plus DEL and Backspace.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)   //只允许在文本框中输入可见字符
        {
            if ((e.KeyChar < '!' || e.KeyChar > '~') && (e.KeyChar != (char)127) && (e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on TextChanged for the three margin fields and on Leave for the glue field. Writing
        /// Text inside the handler raises TextChanged again, which rechecks the corrected value.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out _))
            {
                ((TextBox)sender).Text = "0";
            }
            else
            {
                // Margin fields are clamped to 0..89 on every text change, glue prevention to
                // 0..255 when it is left. An empty field, or one that holds no whole number,
                // becomes "0" so that the later Convert.ToInt16 on write does not fail.
                if (sender == txtPrintToStop)
                {
                    // For example, typing 95 turns the text into "89".
                    if (int.Parse(txtPrintToStop.Text.Trim()) > 89) txtPrintToStop.Text = "89";
                    if (int.Parse(txtPrintToStop.Text.Trim()) < 0) txtPrintToStop.Text = "0";
                }
                else if (sender == txtHOrigin)
                {
                    if (int.Parse(txtHOrigin.Text.Trim()) > 89) txtHOrigin.Text = "89";
                    if (int.Parse(txtHOrigin.Text.Trim()) < 0) txtHOrigin.Text = "0";
                }
                else if (sender == txtVOrigin)
                {
                    if (int.Parse(txtVOrigin.Text.Trim()) > 89) txtVOrigin.Text = "89";
                    if (int.Parse(txtVOrigin.Text.Trim()) < 0) txtVOrigin.Text = "0";
                }
                else if (sender == txtPreventGluePaper)
                {
                    if (int.Parse(txtPreventGluePaper.Text.Trim()) > 255) txtPreventGluePaper.Text = "255";
                    if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0) txtPreventGluePaper.Text = "0";
                }
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void cmbDetectMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Detect mode index 0 disables both reprint groups; their bytes are still written from
            // whichever radio buttons are checked.
            gpbReprint.Enabled = cmbDetectMode.SelectedIndex != 0;
            groupBox8.Enabled = cmbDetectMode.SelectedIndex != 0;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Item lists are loaded from resources, so the 16 density and 3 detect-mode entries bound
        /// the index checks in SplitSetting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_N41));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtHOrigin = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPrintToStop = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDetectMode = new System.Windows.Forms.ComboBox();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.lblHeatAdjust = new System.Windows.Forms.Label();
            this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoPrintReprintHintD = new System.Windows.Forms.RadioButton();
            this.rdoPrintReprintHintE = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVOrigin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            // cmbCodepage
            // 
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45")});
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtHOrigin
            // 
            resources.ApplyResources(this.txtHOrigin, "txtHOrigin");
            this.txtHOrigin.Name = "txtHOrigin";
            this.txtHOrigin.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtHOrigin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtPrintToStop
            // 
            resources.ApplyResources(this.txtPrintToStop, "txtPrintToStop");
            this.txtPrintToStop.Name = "txtPrintToStop";
            this.txtPrintToStop.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtPrintToStop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3"),
            resources.GetString("cmbPrintDensity.Items4"),
            resources.GetString("cmbPrintDensity.Items5"),
            resources.GetString("cmbPrintDensity.Items6"),
            resources.GetString("cmbPrintDensity.Items7"),
            resources.GetString("cmbPrintDensity.Items8"),
            resources.GetString("cmbPrintDensity.Items9"),
            resources.GetString("cmbPrintDensity.Items10"),
            resources.GetString("cmbPrintDensity.Items11"),
            resources.GetString("cmbPrintDensity.Items12"),
            resources.GetString("cmbPrintDensity.Items13"),
            resources.GetString("cmbPrintDensity.Items14"),
            resources.GetString("cmbPrintDensity.Items15")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtPreventGluePaper);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbDetectMode);
            this.groupBox1.Controls.Add(this.lblPrintSpeed);
            this.groupBox1.Controls.Add(this.cmbPrintSpeed);
            this.groupBox1.Controls.Add(this.lblHeatAdjust);
            this.groupBox1.Controls.Add(this.cmbHeatAdjust);
            this.groupBox1.Controls.Add(this.gpbReprint);
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtVOrigin);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbCodepage);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtPrintToStop);
            this.groupBox1.Controls.Add(this.txtHOrigin);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.cmbPrintDensity);
            this.groupBox1.Controls.Add(this.label10);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPreventGluePaper.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cmbDetectMode
            // 
            this.cmbDetectMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetectMode.FormattingEnabled = true;
            this.cmbDetectMode.Items.AddRange(new object[] {
            resources.GetString("cmbDetectMode.Items"),
            resources.GetString("cmbDetectMode.Items1"),
            resources.GetString("cmbDetectMode.Items2")});
            resources.ApplyResources(this.cmbDetectMode, "cmbDetectMode");
            this.cmbDetectMode.Name = "cmbDetectMode";
            this.cmbDetectMode.SelectedIndexChanged += new System.EventHandler(this.cmbDetectMode_SelectedIndexChanged);
            // 
            // lblPrintSpeed
            // 
            resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.Name = "lblPrintSpeed";
            // 
            // cmbPrintSpeed
            // 
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2"),
            resources.GetString("cmbPrintSpeed.Items3")});
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // lblHeatAdjust
            // 
            resources.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
            this.lblHeatAdjust.Name = "lblHeatAdjust";
            // 
            // cmbHeatAdjust
            // 
            this.cmbHeatAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeatAdjust.FormattingEnabled = true;
            this.cmbHeatAdjust.Items.AddRange(new object[] {
            resources.GetString("cmbHeatAdjust.Items"),
            resources.GetString("cmbHeatAdjust.Items1"),
            resources.GetString("cmbHeatAdjust.Items2"),
            resources.GetString("cmbHeatAdjust.Items3"),
            resources.GetString("cmbHeatAdjust.Items4"),
            resources.GetString("cmbHeatAdjust.Items5"),
            resources.GetString("cmbHeatAdjust.Items6"),
            resources.GetString("cmbHeatAdjust.Items7"),
            resources.GetString("cmbHeatAdjust.Items8"),
            resources.GetString("cmbHeatAdjust.Items9"),
            resources.GetString("cmbHeatAdjust.Items10"),
            resources.GetString("cmbHeatAdjust.Items11"),
            resources.GetString("cmbHeatAdjust.Items12"),
            resources.GetString("cmbHeatAdjust.Items13"),
            resources.GetString("cmbHeatAdjust.Items14"),
            resources.GetString("cmbHeatAdjust.Items15"),
            resources.GetString("cmbHeatAdjust.Items16"),
            resources.GetString("cmbHeatAdjust.Items17"),
            resources.GetString("cmbHeatAdjust.Items18"),
            resources.GetString("cmbHeatAdjust.Items19"),
            resources.GetString("cmbHeatAdjust.Items20")});
            resources.ApplyResources(this.cmbHeatAdjust, "cmbHeatAdjust");
            this.cmbHeatAdjust.Name = "cmbHeatAdjust";
            // 
            // gpbReprint
            // 
            this.gpbReprint.Controls.Add(this.rdoReprintDisable);
            this.gpbReprint.Controls.Add(this.rdoReprintEnable);
            resources.ApplyResources(this.gpbReprint, "gpbReprint");
            this.gpbReprint.Name = "gpbReprint";
            this.gpbReprint.TabStop = false;
            // 
            // rdoReprintDisable
            // 
            resources.ApplyResources(this.rdoReprintDisable, "rdoReprintDisable");
            this.rdoReprintDisable.Name = "rdoReprintDisable";
            this.rdoReprintDisable.UseVisualStyleBackColor = true;
            // 
            // rdoReprintEnable
            // 
            resources.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
            this.rdoReprintEnable.Checked = true;
            this.rdoReprintEnable.Name = "rdoReprintEnable";
            this.rdoReprintEnable.TabStop = true;
            this.rdoReprintEnable.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintD);
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintE);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // rdoPrintReprintHintD
            // 
            resources.ApplyResources(this.rdoPrintReprintHintD, "rdoPrintReprintHintD");
            this.rdoPrintReprintHintD.Name = "rdoPrintReprintHintD";
            this.rdoPrintReprintHintD.UseVisualStyleBackColor = true;
            // 
            // rdoPrintReprintHintE
            // 
            resources.ApplyResources(this.rdoPrintReprintHintE, "rdoPrintReprintHintE");
            this.rdoPrintReprintHintE.Checked = true;
            this.rdoPrintReprintHintE.Name = "rdoPrintReprintHintE";
            this.rdoPrintReprintHintE.TabStop = true;
            this.rdoPrintReprintHintE.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtVOrigin
            // 
            resources.ApplyResources(this.txtVOrigin, "txtVOrigin");
            this.txtVOrigin.Name = "txtVOrigin";
            this.txtVOrigin.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtVOrigin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtPassword);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtBluetoothName);
            this.groupBox2.Controls.Add(this.label11);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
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
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumberBTN);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // FormSetting_N41
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_N41";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtHOrigin;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtPrintToStop;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtVOrigin;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// groupBox8 holds the reprint-hint radio buttons, which are written to byte 80.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintD;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintE;
        private System.Windows.Forms.GroupBox gpbReprint;
        private System.Windows.Forms.RadioButton rdoReprintDisable;
        private System.Windows.Forms.RadioButton rdoReprintEnable;
        private System.Windows.Forms.Label lblPrintSpeed;
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.Label lblHeatAdjust;
        private System.Windows.Forms.ComboBox cmbHeatAdjust;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDetectMode;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBluetoothName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPreventGluePaper;
        private System.Windows.Forms.Label label9;

        #endregion
    }
}
