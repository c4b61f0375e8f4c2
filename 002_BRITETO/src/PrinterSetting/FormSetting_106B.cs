/*
 * Reads a 256-byte settings block from a label printer, shows its fields in form controls, and
 * writes the edited block back. The caller passes the printer through SetPrinter and sets
 * WhichProtocol before the form loads. On load, InitControls queries the firmware version, and
 * ReadSettings fetches the block, checks its lead byte and checksum, and has SplitSetting copy
 * bytes into controls. The write button runs ReplacePrintSetting to copy controls back into that
 * same buffer, recomputes the checksum and sends it with a protocol-specific prefix. Because the
 * buffer is edited in place, bytes the form does not expose go back to the printer exactly as they
 * were read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_106B : Form
    {
        /// <summary>
        /// Values for WhichProtocol. InitControls, ReadSettings and btnWrite_Click branch only on
        /// ESC_PROTOCOL and TSPL_PROTOCOL; any other value sends no command in any of them.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;

        /// <summary>
        /// Settings image shared by read and write. Bytes 0 to 253 hold the fields and bytes 254
        /// and 255 hold the checksum, low byte first.
        /// </summary>
        private byte[] dataReceived = new byte[256];

        /// <summary>
        /// Set by the caller before the form loads. From the second write onward, btnWrite_Click
        /// replaces it with the printer's own answer.
        /// </summary>
        public int WhichProtocol = ESC_PROTOCOL;

        private static byte[] writeByte = new byte[5];

        #region  main

        public FormSetting_106B()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// When true, the label length box and its labels are enabled in FormSetting_Load.
        /// </summary>
        public bool IsFactory = false;
        /// <summary>
        /// Must be called before the form loads, because FormSetting_Load and everything it calls
        /// use printer straight away.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            printer = print;
        }
        private BRITETO.Printer.BasePrinter printer;

        /// <summary>
        /// Stays 0 unless InitControls reads a version, so version-gated features count as absent
        /// for any other protocol or a failed connection.
        /// </summary>
        private int iVersionValue;
        /// <summary>
        /// Set to 150 in FormSetting_Load. SplitSetting and ReplacePrintSetting read and write byte
        /// 104 only from this version up.
        /// </summary>
        private int iPreventGluePaperVer;
        private int iTakenPaperVer;
        private int PDLevel = 5;

        /// <summary>
        /// Counts write clicks so that only the first write trusts the WhichProtocol value the
        /// caller supplied.
        /// </summary>
        private int intSettingCount = 0;

        private bool IsBeta = false;

        private int iCurPosi;

        /// <summary>
        /// The model name is wrapped in commas before the search so it matches only a whole entry
        /// in the comma-separated model list. InitControls must run before ReadSettings because
        /// SplitSetting depends on iVersionValue.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            iPreventGluePaperVer = 150;
            iTakenPaperVer = 161;
            groupBox1.Enabled = BRITETO.Printer.GlobalConst.HLP106B_Serial.Contains("," + printer.ModelName.Trim() + ",");
            lblLabelLength.Enabled = IsFactory;
            txtLabelLength.Enabled = IsFactory;
            lblLabelLength1.Enabled = IsFactory;
            InitControls();
            ReadSettings();
        }

        public bool IsKM = false;


        private void InitControls()
        {
            // Opens the port without closing it. ReadSettings opens it again and closes it when it
            // finishes.
            printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            // Sends the version query, waits 200 ms for the reply, then reads up to 20 bytes.
            if (ESC_PROTOCOL == WhichProtocol)
            {
                byte[] check_command = new byte[] { 0x1D, 0x49, 0x41 };//check the version
                printer.WriteData(check_command, check_command.Length);
                System.Threading.Thread.Sleep(200);

                byte[] versionReceived = new byte[20];
                printer.ReadData(ref versionReceived);

                // Builds the version number from reply bytes 1, 3 and 4, taking each as an ASCII
                // digit minus 48: major * 100 + minor, so "1.57.00" gives 157. The value is
                // compared against 150 and 157 later.
                iVersionValue = (versionReceived[1] - 48) * 100 + ((versionReceived[3] - 48) * 10) + (versionReceived[4] - 48);


            }

            // TSPL printers report their version through the printer object, not by parsing reply
            // bytes here.
            if (TSPL_PROTOCOL == WhichProtocol)
            {
                iVersionValue = printer.CheckVersionTSPL();
            }

            // The prevent-glue-paper box becomes editable only from version 157. SplitSetting and
            // ReplacePrintSetting handle byte 104 from 150 up, so for versions 150 to 156 the
            // stored value is shown and written back from a disabled box.
            if (iVersionValue >= 157)
            {

                this.label5.Visible = true;
                this.label6.Visible = true;
                txtPreventGluePaper.Enabled = true;

            }
            else
            {

                this.label5.Enabled = false;
                this.label6.Enabled = false;
                txtPreventGluePaper.Enabled = false;

            }

            // The network settings group is disabled for models found in the no-Ethernet list.
            groupBox4.Enabled = !BRITETO.Printer.GlobalConst.HLP106B_ParameterSetting_NoEthernet.Contains("," + printer.ModelName + ",");
        }

        /// <summary>
        /// Closes the form on any failure: no connection, a wrong lead byte, or a checksum
        /// mismatch. SplitSetting runs only when both checks pass.
        /// </summary>
        private void ReadSettings()
        {
            int size = 0;
            byte[] receiveBuffer = new byte[256];
            printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                Close();
                return;
            }

            // Each protocol has its own read command: six bytes for TSPL, two for the others.
            byte[] TSPL_command = new byte[] { 0x5A, 0x5A, 0x5A, 0x43, 0x52, 0x0A };
            byte[] command = new byte[] { 0x12, 0x62 };


            if (TSPL_PROTOCOL == WhichProtocol)
                printer.WriteData(TSPL_command, 6);
            else
                printer.WriteData(command, 2);

            // Gives a network connection 1000 ms to answer before reading, and any other port type
            // 200 ms.
            System.Threading.Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            size = printer.ReadData(ref dataReceived);

            // A reply that ends in two zero checksum bytes with fewer than 256 bytes read is taken
            // as incomplete, and a second read fills the rest. Bytes are appended at position
            // size, as far as the end of the buffer.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && size != 256)//在回0x00的回复没有读完时补充读取
            {
                System.Threading.Thread.Sleep(100);
                receiveBuffer = new byte[256];
                int size1 = printer.ReadData(ref receiveBuffer);
                for (int i = 0; i < size1 && size + i < dataReceived.Length; i++)
                {
                    dataReceived[size + i] = receiveBuffer[i];
                }
            }
            
            int iCheckSum = CreateCKSum();

            // A valid block must start with the byte 120. Anything else is reported as a failed
            // read.
            if (dataReceived[0] != 120)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                Close();
                return;
            }

            // The stored checksum must equal the sum computed by CreateCKSum. For example, a sum
            // of 1000 must appear as 232 in byte 254 (1000 % 256) and 3 in byte 255 (1000 / 256).
            if ((dataReceived[254] != iCheckSum % 256) | (dataReceived[255] != iCheckSum / 256))
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                Close();
                return;
            }

            SplitSetting();
            printer.ClosePort();

        }

        private void SplitSetting()
        {

            #region read local setting

            // Byte 34 is the density combo index. A value beyond the five entries falls back to
            // the first entry.
            if (dataReceived[34] < cmbPrintDensity.Items.Count)
                cmbPrintDensity.SelectedIndex = dataReceived[34];
            else
                cmbPrintDensity.SelectedIndex = 0;


            // Byte 76 values other than 0 or 1 leave the designer default, rdoPrintType1, checked.
            if (dataReceived[76] == 0)
                rdoPrintType1.Checked = true;
            else if (dataReceived[76] == 1)
                rdoPrintType2.Checked = true;


            // A byte 83 value above 1 disables the group. ReplacePrintSetting then leaves byte 83
            // untouched, so the unknown value is written back as read.
            if (dataReceived[83] > 1)
            {
                grpAutoFeedLabel.Enabled = false;
            }
            else
            {
                grpAutoFeedLabel.Enabled = true;

                if (dataReceived[83] == 0)
                    rdoAutoFeedLabelDisable.Checked = true;
                else if (dataReceived[83] == 1)
                    rdoAutoFeedLabelEnable.Checked = true;
            }

            #endregion

            #region read printer request setting

            // Bytes 70 (low) and 71 (high) hold the label length multiplied by 8. For example, 96
            // and 9 give 9 * 256 + 96 = 2400, and 2400 / 8 = 300.
            txtLabelLength.Text = ((dataReceived[71] * 256 + dataReceived[70]) / 8).ToString();
            // The code table byte is passed as the second argument to get the entry text.
            // ReplacePrintSetting makes the reverse call with the text as the first argument.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());

            #region Judge_label_paper

            // Byte 59 is stored as index plus 1, so 1 to 3 select entries 0 to 2. A stored 0 gives
            // index -1, which clears the selection, and 4 or more selects entry 0.
            if (dataReceived[59] < cmbJudgePaperMode.Items.Count + 1)
                cmbJudgePaperMode.SelectedIndex = dataReceived[59] - 1;
            else
                cmbJudgePaperMode.SelectedIndex = 0;

            #endregion

            // Byte 100 values other than 0 or 1 leave the designer default, rdoReprintEnable,
            // checked.
            if (dataReceived[100] == 0)
                rdoReprintDisable.Checked = true;
            else if (dataReceived[100] == 1)
                rdoReprintEnable.Checked = true;
            // Byte 101 is read only for models in the small-label list. For other models it passes
            // through the buffer unchanged.
            if (BRITETO.Printer.GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                if (dataReceived[101] == 0)
                    rdoSmallLabelDisable.Checked = true;
                else if (dataReceived[101] == 1)
                    rdoSmallLabelEnable.Checked = true;
            }

            #region PrenteGluePaper

            if (iVersionValue >= iPreventGluePaperVer)
            {
                txtPreventGluePaper.Text = dataReceived[104].ToString();
            }

            #endregion

            #region Etherent

            // cmbDHCP has only two entries; a byte value of 2 or more selects the first.
            if (dataReceived[84] < cmbDHCP.Items.Count)
                cmbDHCP.SelectedIndex = dataReceived[84];
            else
                cmbDHCP.SelectedIndex = 0;

            // The address fields run in ascending byte order: txtIP1 is byte 88 and txtIP4 is byte
            // 91. The subnet and gateway fields follow the same pattern in bytes 92 to 95 and 96
            // to 99.
            txtIP4.Text = dataReceived[91].ToString();
            txtIP3.Text = dataReceived[90].ToString();
            txtIP2.Text = dataReceived[89].ToString();
            txtIP1.Text = dataReceived[88].ToString();

            txtSubnet4.Text = dataReceived[95].ToString();
            txtSubnet3.Text = dataReceived[94].ToString();
            txtSubnet2.Text = dataReceived[93].ToString();
            txtSubnet1.Text = dataReceived[92].ToString();

            txtGateway4.Text = dataReceived[99].ToString();
            txtGateway3.Text = dataReceived[98].ToString();
            txtGateway2.Text = dataReceived[97].ToString();
            txtGateway1.Text = dataReceived[96].ToString();


            #endregion

            #endregion
        }

        /// <summary>
        /// Sends the whole buffer as last read, with the control values merged in. It therefore
        /// assumes ReadSettings succeeded, because otherwise unread bytes go out as whatever the
        /// buffer holds.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool bWriteResult = false;
            intSettingCount++;

            // On every write after the first, asks the printer which protocol it speaks and does
            // not rely on the value set by the caller.
            if (intSettingCount > 1)
                WhichProtocol = printer.IsESCProtocol();


            byte[] command = new byte[] { 0x12, 0x63 };
            byte[] TSPL_command = new byte[] { 0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20 };
            printer.OpenPort(true);


            if (!printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            // A parse exception in ReplacePrintSetting stops the write before anything is sent.
            // The buffer is then left partly updated, and the finally block still closes the port.
            try
            {
                ReplacePrintSetting();
                // The checksum must be recomputed after the edits, or the printer would receive
                // the old sum with new data.
                int iCheckSum = CreateCKSum();

                dataReceived[254] = (byte)(iCheckSum % 256);
                dataReceived[255] = (byte)(iCheckSum / 256);
                // Sized for the largest frame. ESC sends 2 + 256 = 258 bytes and TSPL sends 6 +
                // 256 + 2 = 264, so the trailing bytes are never sent.
                byte[] send = new byte[256 + 14];
                if (ESC_PROTOCOL == WhichProtocol)
                {
                    send[0] = command[0];
                    send[1] = command[1];
                    for (int i = 0; i < 256; i++)
                    {
                        send[i + 2] = dataReceived[i];
                    }
                    bWriteResult = printer.WriteData(send, dataReceived.Length + command.Length);
                }
                if (TSPL_PROTOCOL == WhichProtocol)
                {
                    send[0] = TSPL_command[0];
                    send[1] = TSPL_command[1];
                    send[2] = TSPL_command[2];
                    send[3] = TSPL_command[3];
                    send[4] = TSPL_command[4];
                    send[5] = TSPL_command[5];
                    for (int i = 0; i < 256; i++)
                    {
                        send[i + 6] = dataReceived[i];
                    }
                    byte[] end = new byte[2];
                    end[0] = 0x0D;
                    end[1] = 0x0A;
                    // The TSPL frame ends with CR LF placed right after the 256 data bytes, at
                    // offset 262.
                    Array.Copy(end, 0, send, dataReceived.Length + TSPL_command.Length, end.Length);
                    bWriteResult = printer.WriteData(send, dataReceived.Length + TSPL_command.Length + end.Length);
                }

                // If WhichProtocol matches neither branch, bWriteResult stays false and the
                // failure message is shown.
                if (!bWriteResult)
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
                else
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);

                }
            }
            finally
            {
                if (printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        #endregion

        #region local method

        /// <summary>
        /// Copies control values into the fields of dataReceived and leaves every other byte as
        /// read. Convert.ToInt16 and byte.Parse throw on text that is not a number or does not fit.
        /// </summary>
        private void ReplacePrintSetting()
        {
            #region write local
            // The density index is stored as is. A selected index of -1 would cast to 255.
            dataReceived[34] = (byte)(cmbPrintDensity.SelectedIndex);
            
            if (rdoPrintType1.Checked == true)
            {
                dataReceived[76] = 0;
            }
            if (rdoPrintType2.Checked == true)
            {
                dataReceived[76] = 1;
            }

            #endregion

            #region write printer request setting

            dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            // Only an enabled group, meaning the read byte was 0 or 1, overwrites byte 83.
            if (grpAutoFeedLabel.Enabled)
                dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0 : 1);

            // Inverse of the read in SplitSetting. For example, 300 * 8 = 2400 gives byte 70 =
            // 2400 % 256 = 96 and byte 71 = 2400 / 256 = 9.
            dataReceived[70] = (byte)(((Convert.ToInt16(txtLabelLength.Text) * 8) % 256));
            dataReceived[71] = (byte)(((Convert.ToInt16(txtLabelLength.Text) * 8) / 256));

            #region Judge_label_paper

            // Stored as index plus 1 to match the decoding in SplitSetting.
            dataReceived[59] = (byte)(cmbJudgePaperMode.SelectedIndex + 1);

            // Byte 58 follows the chosen mode: entry 0 sets 1, entry 1 sets 0 and entry 2 sets 2.
            // With no selection, byte 58 is left unchanged.
            switch (cmbJudgePaperMode.SelectedIndex)
            {
                case 0:
                    dataReceived[58] = 0x01;
                    break;
                case 1:
                    dataReceived[58] = 0x00;
                    break;
                case 2:
                    dataReceived[58] = 0x02;
                    break;
            }

            #endregion

            if (rdoReprintDisable.Checked == true)
            {
                dataReceived[100] = 0;
            }
            if (rdoReprintEnable.Checked == true)
            {
                dataReceived[100] = 1;
            }
            // Gated by the same model list as in SplitSetting, so byte 101 is only rewritten where
            // it was shown.
            if (BRITETO.Printer.GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                if (rdoSmallLabelDisable.Checked == true)
                {
                    dataReceived[101] = 0;
                }
                if (rdoSmallLabelEnable.Checked == true)
                {
                    dataReceived[101] = 1;
                }
            }

            #region PrenteGluePaper

            // The text is capped at 255 by CheckValue on Leave, so the cast keeps the typed value.
            if (iVersionValue >= iPreventGluePaperVer)
            {
                dataReceived[104] = (byte)(Convert.ToInt16(txtPreventGluePaper.Text));
            }

            #endregion

            #region Etherent

            // Bytes 84 and 88 to 99 use the same positions SplitSetting read them from.
            dataReceived[84] = (byte)(cmbDHCP.SelectedIndex);

            dataReceived[88] = byte.Parse(txtIP1.Text);
            dataReceived[89] = byte.Parse(txtIP2.Text);
            dataReceived[90] = byte.Parse(txtIP3.Text);
            dataReceived[91] = byte.Parse(txtIP4.Text);

            dataReceived[92] = byte.Parse(txtSubnet1.Text);
            dataReceived[93] = byte.Parse(txtSubnet2.Text);
            dataReceived[94] = byte.Parse(txtSubnet3.Text);
            dataReceived[95] = byte.Parse(txtSubnet4.Text);

            dataReceived[96] = byte.Parse(txtGateway1.Text);
            dataReceived[97] = byte.Parse(txtGateway2.Text);
            dataReceived[98] = byte.Parse(txtGateway3.Text);
            dataReceived[99] = byte.Parse(txtGateway4.Text);

            #endregion

            #endregion
        }

        /// <summary>
        /// Sums bytes 0 to 253, leaving out the two checksum bytes. The largest possible sum, 254 *
        /// 255 = 64770, still fits in the two bytes, so callers split it by % 256 and / 256 without
        /// loss.
        /// </summary>
        private int CreateCKSum()
        {
            int iCKSum = 0;
            for (int i = 0; i < 254; i++)
            {
                iCKSum += dataReceived[i];
            }

            return iCKSum;
        }

        /// <summary>
        /// Allows only digits, delete (127) and backspace (8). A typed '.' moves focus to the next
        /// control with Tab and is itself rejected, so a dotted address can be typed across the
        /// four boxes.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                SendKeys.Send("{TAB}");
            }
            // The dot rule above does not return early, so this check rejects the '.' key press as
            // well.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 127 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on Leave for the label length and glue boxes and on TextChanged for the address
        /// boxes. Emptied text becomes "0" at once. Setting Text from within the handler raises
        /// TextChanged again, which stops once the value is in range.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
            }
            else if (sender == txtLabelLength)
            {
                // Label length is held between 35 and 300, which after * 8 still fits the two
                // bytes written by ReplacePrintSetting.
                if (float.Parse(this.txtLabelLength.Text.Trim()) > 300)
                    txtLabelLength.Text = "300";

                if (float.Parse(this.txtLabelLength.Text.Trim()) < 35)
                    txtLabelLength.Text = "35";
            }
            else if (sender == txtPreventGluePaper)
            {
                if (Int32.Parse(this.txtPreventGluePaper.Text.Trim()) > 255)
                    txtPreventGluePaper.Text = "255";

                if (Int32.Parse(this.txtPreventGluePaper.Text.Trim()) < 0)
                    txtPreventGluePaper.Text = "0";
            }
            else
            {
                // Address boxes are capped at 255 so byte.Parse in ReplacePrintSetting gets a
                // byte-sized value.
                if (((TextBox)sender).Text.Trim().Length > 0)
                    if (Int32.Parse(((TextBox)sender).Text.Trim()) > 255)
                        ((TextBox)sender).Text = "255";
            }
        }

        /// <summary>
        /// Selecting the whole text on entry lets typed digits replace the current octet rather
        /// than add to it.
        /// </summary>
        private void EnterSelectAll(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        #endregion

        private void cmbCodepage_SelectedIndexChanged(object sender, EventArgs e)
        {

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
        /// Builds the layout and wires validation. Every text box gets CheckImportNumber. The
        /// address boxes also validate on TextChanged and select all on Enter, while the label
        /// length and glue boxes validate on Leave. Designer defaults here decide which radio
        /// button stays checked when SplitSetting meets an unknown byte.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_106B));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblCodepage = new System.Windows.Forms.Label();
            this.cmbJudgePaperMode = new System.Windows.Forms.ComboBox();
            this.txtLabelLength = new System.Windows.Forms.TextBox();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.lblLabelLength = new System.Windows.Forms.Label();
            this.lblLabelLength1 = new System.Windows.Forms.Label();
            this.lblJudgePaperMode = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbDHCP = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSubnet4 = new System.Windows.Forms.TextBox();
            this.txtGateway4 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtGateway3 = new System.Windows.Forms.TextBox();
            this.txtGateway2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSubnet3 = new System.Windows.Forms.TextBox();
            this.txtSubnet2 = new System.Windows.Forms.TextBox();
            this.txtIP4 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtIP1 = new System.Windows.Forms.TextBox();
            this.txtIP3 = new System.Windows.Forms.TextBox();
            this.txtIP2 = new System.Windows.Forms.TextBox();
            this.txtSubnet1 = new System.Windows.Forms.TextBox();
            this.txtGateway1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labPort = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoSmallLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoSmallLabelEnable = new System.Windows.Forms.RadioButton();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoPrintType2 = new System.Windows.Forms.RadioButton();
            this.rdoPrintType1 = new System.Windows.Forms.RadioButton();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtPreventGluePaper);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.groupBox4);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.groupBox3);
            this.groupBox7.Controls.Add(this.gpbReprint);
            this.groupBox7.Controls.Add(this.grpAutoFeedLabel);
            this.groupBox7.Controls.Add(this.groupBox2);
            this.groupBox7.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPreventGluePaper.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lblCodepage);
            this.groupBox8.Controls.Add(this.cmbJudgePaperMode);
            this.groupBox8.Controls.Add(this.txtLabelLength);
            this.groupBox8.Controls.Add(this.cmbCodepage);
            this.groupBox8.Controls.Add(this.lblLabelLength);
            this.groupBox8.Controls.Add(this.lblLabelLength1);
            this.groupBox8.Controls.Add(this.lblJudgePaperMode);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // lblCodepage
            // 
            resources.ApplyResources(this.lblCodepage, "lblCodepage");
            this.lblCodepage.Name = "lblCodepage";
            // 
            // cmbJudgePaperMode
            // 
            this.cmbJudgePaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgePaperMode.FormattingEnabled = true;
            this.cmbJudgePaperMode.Items.AddRange(new object[] {
            resources.GetString("cmbJudgePaperMode.Items"),
            resources.GetString("cmbJudgePaperMode.Items1"),
            resources.GetString("cmbJudgePaperMode.Items2")});
            resources.ApplyResources(this.cmbJudgePaperMode, "cmbJudgePaperMode");
            this.cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // 
            // txtLabelLength
            // 
            resources.ApplyResources(this.txtLabelLength, "txtLabelLength");
            this.txtLabelLength.Name = "txtLabelLength";
            this.txtLabelLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtLabelLength.Leave += new System.EventHandler(this.CheckValue);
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
            this.cmbCodepage.SelectedIndexChanged += new System.EventHandler(this.cmbCodepage_SelectedIndexChanged);
            // 
            // lblLabelLength
            // 
            resources.ApplyResources(this.lblLabelLength, "lblLabelLength");
            this.lblLabelLength.Name = "lblLabelLength";
            // 
            // lblLabelLength1
            // 
            resources.ApplyResources(this.lblLabelLength1, "lblLabelLength1");
            this.lblLabelLength1.Name = "lblLabelLength1";
            // 
            // lblJudgePaperMode
            // 
            resources.ApplyResources(this.lblJudgePaperMode, "lblJudgePaperMode");
            this.lblJudgePaperMode.Name = "lblJudgePaperMode";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbDHCP);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.txtSubnet4);
            this.groupBox4.Controls.Add(this.txtGateway4);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.txtGateway3);
            this.groupBox4.Controls.Add(this.txtGateway2);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.txtSubnet3);
            this.groupBox4.Controls.Add(this.txtSubnet2);
            this.groupBox4.Controls.Add(this.txtIP4);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtIP1);
            this.groupBox4.Controls.Add(this.txtIP3);
            this.groupBox4.Controls.Add(this.txtIP2);
            this.groupBox4.Controls.Add(this.txtSubnet1);
            this.groupBox4.Controls.Add(this.txtGateway1);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.labPort);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // cmbDHCP
            // 
            this.cmbDHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDHCP.FormattingEnabled = true;
            this.cmbDHCP.Items.AddRange(new object[] {
            resources.GetString("cmbDHCP.Items"),
            resources.GetString("cmbDHCP.Items1")});
            resources.ApplyResources(this.cmbDHCP, "cmbDHCP");
            this.cmbDHCP.Name = "cmbDHCP";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtSubnet4
            // 
            resources.ApplyResources(this.txtSubnet4, "txtSubnet4");
            this.txtSubnet4.Name = "txtSubnet4";
            this.txtSubnet4.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtSubnet4.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtSubnet4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtGateway4
            // 
            resources.ApplyResources(this.txtGateway4, "txtGateway4");
            this.txtGateway4.Name = "txtGateway4";
            this.txtGateway4.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtGateway4.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtGateway4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtGateway3
            // 
            resources.ApplyResources(this.txtGateway3, "txtGateway3");
            this.txtGateway3.Name = "txtGateway3";
            this.txtGateway3.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtGateway3.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtGateway3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtGateway2
            // 
            resources.ApplyResources(this.txtGateway2, "txtGateway2");
            this.txtGateway2.Name = "txtGateway2";
            this.txtGateway2.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtGateway2.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtGateway2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtSubnet3
            // 
            resources.ApplyResources(this.txtSubnet3, "txtSubnet3");
            this.txtSubnet3.Name = "txtSubnet3";
            this.txtSubnet3.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtSubnet3.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtSubnet3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtSubnet2
            // 
            resources.ApplyResources(this.txtSubnet2, "txtSubnet2");
            this.txtSubnet2.Name = "txtSubnet2";
            this.txtSubnet2.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtSubnet2.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtSubnet2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtIP4
            // 
            resources.ApplyResources(this.txtIP4, "txtIP4");
            this.txtIP4.Name = "txtIP4";
            this.txtIP4.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtIP4.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtIP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtIP1
            // 
            resources.ApplyResources(this.txtIP1, "txtIP1");
            this.txtIP1.Name = "txtIP1";
            this.txtIP1.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtIP1.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtIP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtIP3
            // 
            resources.ApplyResources(this.txtIP3, "txtIP3");
            this.txtIP3.Name = "txtIP3";
            this.txtIP3.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtIP3.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtIP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtIP2
            // 
            resources.ApplyResources(this.txtIP2, "txtIP2");
            this.txtIP2.Name = "txtIP2";
            this.txtIP2.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtIP2.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtIP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtSubnet1
            // 
            resources.ApplyResources(this.txtSubnet1, "txtSubnet1");
            this.txtSubnet1.Name = "txtSubnet1";
            this.txtSubnet1.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtSubnet1.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtSubnet1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtGateway1
            // 
            resources.ApplyResources(this.txtGateway1, "txtGateway1");
            this.txtGateway1.Name = "txtGateway1";
            this.txtGateway1.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtGateway1.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtGateway1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // labPort
            // 
            resources.ApplyResources(this.labPort, "labPort");
            this.labPort.Name = "labPort";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdoSmallLabelDisable);
            this.groupBox3.Controls.Add(this.rdoSmallLabelEnable);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rdoSmallLabelDisable
            // 
            resources.ApplyResources(this.rdoSmallLabelDisable, "rdoSmallLabelDisable");
            this.rdoSmallLabelDisable.Checked = true;
            this.rdoSmallLabelDisable.Name = "rdoSmallLabelDisable";
            this.rdoSmallLabelDisable.TabStop = true;
            this.rdoSmallLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoSmallLabelEnable
            // 
            resources.ApplyResources(this.rdoSmallLabelEnable, "rdoSmallLabelEnable");
            this.rdoSmallLabelEnable.Name = "rdoSmallLabelEnable";
            this.rdoSmallLabelEnable.UseVisualStyleBackColor = true;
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
            // grpAutoFeedLabel
            // 
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelDisable);
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelEnable);
            resources.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
            this.grpAutoFeedLabel.Name = "grpAutoFeedLabel";
            this.grpAutoFeedLabel.TabStop = false;
            // 
            // rdoAutoFeedLabelDisable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelDisable, "rdoAutoFeedLabelDisable");
            this.rdoAutoFeedLabelDisable.Name = "rdoAutoFeedLabelDisable";
            this.rdoAutoFeedLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoAutoFeedLabelEnable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelEnable, "rdoAutoFeedLabelEnable");
            this.rdoAutoFeedLabelEnable.Checked = true;
            this.rdoAutoFeedLabelEnable.Name = "rdoAutoFeedLabelEnable";
            this.rdoAutoFeedLabelEnable.TabStop = true;
            this.rdoAutoFeedLabelEnable.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.cmbPrintDensity);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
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
            resources.GetString("cmbPrintDensity.Items4")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoPrintType2);
            this.groupBox1.Controls.Add(this.rdoPrintType1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rdoPrintType2
            // 
            resources.ApplyResources(this.rdoPrintType2, "rdoPrintType2");
            this.rdoPrintType2.Name = "rdoPrintType2";
            this.rdoPrintType2.UseVisualStyleBackColor = true;
            // 
            // rdoPrintType1
            // 
            resources.ApplyResources(this.rdoPrintType1, "rdoPrintType1");
            this.rdoPrintType1.Checked = true;
            this.rdoPrintType1.Name = "rdoPrintType1";
            this.rdoPrintType1.TabStop = true;
            this.rdoPrintType1.UseVisualStyleBackColor = true;
            // 
            // FormSetting_106B
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.groupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_106B";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label lblLabelLength1;
        /// <summary>
        /// Enabled only when IsFactory is true. Its value is still written to bytes 70 and 71 on
        /// every write.
        /// </summary>
        private System.Windows.Forms.TextBox txtLabelLength;
        private System.Windows.Forms.Label lblLabelLength;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoPrintType2;
        private System.Windows.Forms.RadioButton rdoPrintType1;
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
        /// <summary>
        /// Its three entries map to byte 59 as index plus 1, with byte 58 set by
        /// ReplacePrintSetting.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbJudgePaperMode;
        private System.Windows.Forms.Label lblJudgePaperMode;
        private System.Windows.Forms.GroupBox gpbReprint;
        private System.Windows.Forms.RadioButton rdoReprintDisable;
        private System.Windows.Forms.RadioButton rdoReprintEnable;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdoSmallLabelDisable;
        private System.Windows.Forms.RadioButton rdoSmallLabelEnable;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label lblCodepage;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Its two entries correspond to byte 84 values 0 and 1.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDHCP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSubnet4;
        private System.Windows.Forms.TextBox txtGateway4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtGateway3;
        private System.Windows.Forms.TextBox txtGateway2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSubnet3;
        private System.Windows.Forms.TextBox txtSubnet2;
        private System.Windows.Forms.TextBox txtIP4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtIP1;
        private System.Windows.Forms.TextBox txtIP3;
        private System.Windows.Forms.TextBox txtIP2;
        private System.Windows.Forms.TextBox txtSubnet1;
        private System.Windows.Forms.TextBox txtGateway1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labPort;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Editable only from firmware version 157 and holds byte 104, capped at 0 to 255 by
        /// CheckValue.
        /// </summary>
        private System.Windows.Forms.TextBox txtPreventGluePaper;

        #endregion
    }
}
