/*
 * Reads a printer's 256-byte settings block, shows its fields in controls and writes the edited
 * block back. On load, InitControls gets the firmware version (a query command on ESC,
 * CheckVersionTSPL on TSPL) to choose the density options. ReadSettings then requests the block,
 * checks its first byte and checksum, and lets SplitSetting fill the controls. A write click has
 * ReplacePrintSetting patch the same dataReceived buffer in place, recomputes the checksum, adds
 * the protocol header and sends it, so bytes no control maps go back as the printer sent them.
 * SetPrinter must be called before the form loads, because every step uses the printer it stores.
 */
using System;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Callers set WhichProtocol and call SetPrinter before showing the form; the Load handler
    /// reads from the printer at once.
    /// </summary>
    public class FormSetting_106B_SF : System.Windows.Forms.Form
	{
        //local const
        const int ESC_PROTOCOL = 0;
        /// <summary>
        /// Values for WhichProtocol; InitControls, ReadSettings and btnWrite_Click branch on the
        /// ESC and TSPL values.
        /// </summary>
        const int TSPL_PROTOCOL = 1;
        const int STAR_PROTOCOL = 2;

        #region Components & Variables
        /// <summary>
        /// The settings image shared by reading, display, editing and writing. Bytes 0 to 253 are
        /// the payload, and bytes 254 and 255 hold their checksum, low byte first. Its length of
        /// 256 also sets the byte counts sent in btnWrite_Click.
        /// </summary>
        byte[] dataReceived = new byte[256];
        BasePrinter printer;
        /// <summary>
        /// Firmware version as a three-digit number. It stays 0 when neither protocol branch in
        /// InitControls runs, which hides density levels 4 and 5 and the glue-paper byte.
        /// </summary>
        int iVersionValue;
        /// <summary>
        /// Version threshold, set in FormSetting_Load. At or above it, five density levels are
        /// offered and byte 104 is read and written.
        /// </summary>
        int iPreventGluePaperVer;
        int iTakenPaperVer;
        int iCurPosi;
        /// <summary>
        /// Chooses the command bytes for reading and writing. From the second write on,
        /// btnWrite_Click overwrites it with the printer's answer.
        /// </summary>
        public int WhichProtocol = ESC_PROTOCOL;
        public bool IsFactory = false;
        /// <summary>
        /// Number of density levels offered: 5 at or above the version threshold, else 3.
        /// </summary>
        int PDLevel = 5;
        /// <summary>
        /// Counts write clicks, so that only the first write relies on the caller's WhichProtocol.
        /// </summary>
        int intSettingCount = 0;
        bool IsBeta = false;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label lblLabelLength1;
        private System.Windows.Forms.TextBox txtLabelLength;
        private System.Windows.Forms.Label lblLabelLength;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoPrintDes3;
        private System.Windows.Forms.RadioButton rdoPrintDes2;
        private System.Windows.Forms.RadioButton rdoPrintDes1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoPrintType2;
        private System.Windows.Forms.RadioButton rdoPrintType1;
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
        private System.Windows.Forms.RadioButton rdoPrintDes5;
        private System.Windows.Forms.RadioButton rdoPrintDes4;
        private System.Windows.Forms.ComboBox cmbJudgePaperMode;
        private System.Windows.Forms.Label lblJudgePaperMode;
        private System.Windows.Forms.GroupBox gpbReprint;
        private System.Windows.Forms.RadioButton rdoReprintDisable;
        private System.Windows.Forms.RadioButton rdoReprintEnable;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdoSmallLabelDisable;
        private System.Windows.Forms.RadioButton rdoSmallLabelEnable;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPreventGluePaper;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label lblCodepage;
        private System.Windows.Forms.GroupBox groupBox4;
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
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rdoLabelTakenSensorD;
        private System.Windows.Forms.RadioButton rdoLabelTakenSensorE;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rdoLocatePlatenInD;
        private System.Windows.Forms.RadioButton rdoLocatePlatenInE;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtPrintFeed;
        private System.Windows.Forms.Label label17;
        private GroupBox groupBox9;
        private Label label18;
        private TextBox txtPassword;
        private Label label19;
        private Label label20;
        private TextBox txtBluetoothName;
        private Label label21;

		private System.ComponentModel.IContainer components = null;
		#endregion

        #region Constructors
        public FormSetting_106B_SF()
        {
			InitializeComponent();
        }

        /// <summary>
        /// Must run before the form loads; FormSetting_Load and everything it calls use this
        /// printer without a null check.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }
        #endregion 

        #region Form events
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The thresholds are set first, so the comparison in InitControls sees them. InitControls
        /// runs before ReadSettings, so iVersionValue is known when SplitSetting decides whether to
        /// show byte 104.
        /// </summary>
        private void FormSetting_Load(object sender, System.EventArgs e)
        {
            iPreventGluePaperVer = 150;
            iTakenPaperVer = 161;

            // The print-type group is enabled only when the trimmed model name, wrapped in commas,
            // is found in the list, so a short name cannot match inside a longer entry.
            groupBox1.Enabled = GlobalConst.HLP106B_Serial.Contains("," + printer.ModelName.Trim() + ",");

            this.InitControls();
            this.ReadSettings();
        }
        #endregion

        #region Functions
        /// <summary>
        /// Opens the port and reads the firmware version, then shows or hides density levels 4 and
        /// 5 and enables the codepage choice by model name. On a connect failure it only shows a
        /// message and leaves the controls as designed.
        /// </summary>
        private void InitControls()
        {
            printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
            }
            else
            {
                if (ESC_PROTOCOL == WhichProtocol)
                {
                    //Operate Action
                    byte[] versionCommand = new byte[3] { 0X1D, 0X49, 0X41 };
                    // Sends the three-byte version query; the reply is read after a fixed 200 ms
                    // wait.
                    printer.WriteData(versionCommand, versionCommand.Length);

                    //Get the data
                    System.Threading.Thread.Sleep(200);
                    // This local buffer hides the settings field of the same name, so the version
                    // reply never overwrites the settings image.
                    byte[] dataReceived = new byte[20];

                    // Bytes 1, 3 and 4 of the reply are read as ASCII digits for hundreds, tens
                    // and units. For example, '1', '5' and '0' give 1*100 + 5*10 + 0 = 150, which
                    // meets iPreventGluePaperVer.
                    printer.ReadData(ref dataReceived);

                    //2.0.00_
                    iVersionValue = (dataReceived[1] - '0') * 100 +
                        (dataReceived[3] - '0') * 10 + (dataReceived[4] - '0');
                }

                if (TSPL_PROTOCOL == WhichProtocol)
                {
                    // On TSPL the printer object supplies the version number directly.
                    iVersionValue = printer.CheckVersionTSPL();
                }

                // Example: version 161 is at least 150, so PDLevel is 5; version 149 gives 3.
                if (iVersionValue >= iPreventGluePaperVer)
                {
                    //Print Density 5
                    PDLevel = 5;
                }
                else
                {
                    PDLevel = 3;
                }
                
                // With only three levels, buttons 4 and 5 are hidden. A stored density of 3 or 4
                // would still check a hidden button in SplitSetting.
                rdoPrintDes4.Visible = (PDLevel == 5);
                rdoPrintDes5.Visible = (PDLevel == 5);

                // The codepage label and combo are enabled only when the model name contains
                // "HLP".
                this.lblCodepage.Enabled = printer.ModelName.Contains("HLP");
                this.cmbCodepage.Enabled = printer.ModelName.Contains("HLP");
            }
        }

        /// <summary>
        /// Requests the settings block and validates it before any control is filled. On a connect
        /// failure, a wrong first byte or a checksum mismatch it shows a message and closes the
        /// form; on success the controls are filled and the port is closed.
        /// </summary>
        private void ReadSettings()
        {
            int reclength = 0;
            byte[] readCommandESC = new byte[] { 0X12, 0X62 };

            printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                this.Close();
            }
            else
            {
                byte[] readCommandTSPL = new byte[6] { 0x5A, 0x5A, 0x5A, 0x43, 0x52, 0x0A };

                // TSPL printers get the six-byte read command; every other protocol value gets the
                // two-byte ESC command.
                if (TSPL_PROTOCOL == WhichProtocol)
                    printer.WriteData(readCommandTSPL, 6);
                else
                    printer.WriteData(readCommandESC, 2);
                
                //Get the data
                System.Threading.Thread.Sleep((printer.PortType == "TCPIP" ? 1000 : 200));

                // After a wait of 1000 ms on TCPIP ports and 200 ms on others, whatever has
                // arrived is read into the shared buffer. reclength is the count the printer
                // object returns.
                reclength = printer.ReadData(ref dataReceived);

                //修正256個 Code Page 問題
                if (dataReceived[254] == 0 && dataReceived[255] == 0 && reclength != 256)
                {
                    // A short read leaves the checksum bytes at zero, so the code waits 100 ms,
                    // reads again and appends after the first part. For example, a first read of
                    // 200 bytes and a second of 56 fill positions 200 to 255. The loop bound stops
                    // at the buffer's end.
                    System.Threading.Thread.Sleep(100);
                    byte[] dataReceivedExtra = new byte[256];
                    int reclengthExtra = printer.ReadData(ref dataReceivedExtra);

                    // Both limits apply: stop when the extra bytes run out, or when the next index
                    // would pass position 255.
                    for (int i = 0; i < reclengthExtra && reclength + i < dataReceived.Length; i++)
                    {
                        dataReceived[reclength + i] = dataReceivedExtra[i];
                    }
                }

                // Sums bytes 0 to 253 of the block as received. The same sum must match bytes 254
                // and 255.
                int checkValue = CreateCKSum();

                // A first byte other than 120 rejects the block before the checksum is compared.
                if (dataReceived[0] != 120)
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                    printer.ClosePort();
                    this.Close();
                }
                else if (dataReceived[254] != (byte)(checkValue % 256) || dataReceived[255] != (byte)(checkValue / 256))
                {
                    // The stored checksum is little-endian. For example, a sum of 30000 requires
                    // byte 254 = 48 (30000 % 256) and byte 255 = 117 (30000 / 256).
                    MessageBox.Show(ResourceMine.CheckCodeMismatched);
                    printer.ClosePort();
                    this.Close();
                }
                else
                {
                    // Controls are filled only from a block that passed both checks.
                    SplitSetting();
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Copies fields at fixed offsets into the controls; ReplacePrintSetting must use the same
        /// offsets and scales. Label length is the little-endian dot count at 70 and 71 divided by
        /// 8: 0x20 and 0x03 give 800 / 8 = 100. Feed is a signed 16-bit value at 102 and 103
        /// divided by 16: 0xE0 and 0xFF give -32 / 16 = -2. Paper mode at 59 is 1-based, so 0
        /// clears the combo selection. DHCP at 84 falls back to index 0 when out of range.
        /// </summary>
        private void SplitSetting()
        {
            byte[] bluetoothName = new byte[10];
            for (int i = 0; i < 10; i++)
            {
                // Bytes 10 to 19 hold the Bluetooth name.
                bluetoothName[i] = dataReceived[10 + i];
            }
            // Decoded with the system default code page; zero padding bytes become NUL characters
            // in the text.
            txtBluetoothName.Text = System.Text.Encoding.Default.GetString(bluetoothName);

            byte[] password = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                // Bytes 116 to 119 hold the four-character password.
                password[i] = dataReceived[116 + i];
            }
            txtPassword.Text = System.Text.Encoding.Default.GetString(password);
             
            //Print Density
            if (dataReceived[34] == 0x00) rdoPrintDes1.Checked = true;
            else if (dataReceived[34] == 0x01) rdoPrintDes2.Checked = true;
            else if (dataReceived[34] == 0x02) rdoPrintDes3.Checked = true;
            else if (dataReceived[34] == 0x03) rdoPrintDes4.Checked = true;
            else if (dataReceived[34] == 0x04) rdoPrintDes5.Checked = true;
            
            //Print Type
            if (dataReceived[76] == 0x00) rdoPrintType1.Checked = true;
            else if (dataReceived[76] == 0x01) rdoPrintType2.Checked = true;

            //Auto Feed Label
            if (dataReceived[83] > 1)
                grpAutoFeedLabel.Enabled = false;
            else
            {
                // A value above 1 disables the group. ReplacePrintSetting then leaves byte 83 as
                // read. A value of 0 or 1 enables the group and picks the matching button. In
                // every branch, a value with no matching button leaves the designer default
                // checked.
                grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == 0)
                    rdoAutoFeedLabelDisable.Checked = true;
                else if (dataReceived[83] == 1)
                    rdoAutoFeedLabelEnable.Checked = true;
            }

            //Label Length
            this.txtLabelLength.Text = ((dataReceived[71] * 256 + dataReceived[70]) / 8).ToString();

            //Print Position Adjustment - Feeding Amount
            this.txtPrintFeed.Text = ((Int16)((dataReceived[103] << 8) + dataReceived[102]) / 2 / 8).ToString();

            //Codepage
            this.cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());

            //Mode For Judging Paper Empty
            if (dataReceived[59] < this.cmbJudgePaperMode.Items.Count + 1)
                this.cmbJudgePaperMode.SelectedIndex = dataReceived[59] - 1;
            else
                this.cmbJudgePaperMode.SelectedIndex = 0;

            //Reprint
            if (dataReceived[100] == 0x00) rdoReprintDisable.Checked = true;
            else if (dataReceived[100] == 0x01) rdoReprintEnable.Checked = true;

            //Control Small Label function
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                // Byte 101 is read only for models in the small-label list. This check uses the
                // untrimmed model name, unlike the print-type check in FormSetting_Load.
                if (dataReceived[101] == 0x00) rdoSmallLabelDisable.Checked = true;
                else if (dataReceived[101] == 0x01) rdoSmallLabelEnable.Checked = true;
            }

            // Below the version threshold the glue-paper box keeps its existing text, and byte 104
            // is neither shown nor written back.
            if (iVersionValue >= iPreventGluePaperVer)
            {
                //Prevention of Glue Paper
                this.txtPreventGluePaper.Text = dataReceived[104].ToString();
            }

            //Locate of Reference Position 
            if (dataReceived[106] == 0x00) rdoLocatePlatenInE.Checked = true;
            else if (dataReceived[106] == 0x01) rdoLocatePlatenInD.Checked = true;

            //Label Taken Sensor
            if (dataReceived[107] == 0x00) rdoLabelTakenSensorE.Checked = true;
            else if (dataReceived[107] == 0x01) rdoLabelTakenSensorD.Checked = true;

            //DHCP
            if (dataReceived[84] < this.cmbDHCP.Items.Count)
                this.cmbDHCP.SelectedIndex = dataReceived[84];
            else
                this.cmbDHCP.SelectedIndex = 0;

            //IP4
            this.txtIP4.Text = dataReceived[91].ToString();
            // Bytes 88 to 91 hold the address octets in the order txtIP1 to txtIP4. Subnet follows
            // at 92 to 95 and gateway at 96 to 99.
            this.txtIP3.Text = dataReceived[90].ToString();
            this.txtIP2.Text = dataReceived[89].ToString();
            this.txtIP1.Text = dataReceived[88].ToString();

            //Subnet Mask
            this.txtSubnet4.Text = dataReceived[95].ToString();
            // Setting these texts fires CheckValue through TextChanged. Byte values never exceed
            // 255, so the text stays as read.
            this.txtSubnet3.Text = dataReceived[94].ToString();
            this.txtSubnet2.Text = dataReceived[93].ToString();
            this.txtSubnet1.Text = dataReceived[92].ToString();

            //Gateway
            this.txtGateway4.Text = dataReceived[99].ToString();
            this.txtGateway3.Text = dataReceived[98].ToString();
            this.txtGateway2.Text = dataReceived[97].ToString();
            this.txtGateway1.Text = dataReceived[96].ToString();
        }

        /// <summary>
        /// Validates the password, patches the buffer, recomputes the checksum and sends the block
        /// with the protocol's header. The port is closed afterwards in every case.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            // The password must be exactly four characters after trimming; its key filter already
            // limits it to digits.
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(ResourceMine.BTPWD4Len);
                return;
            }

            bool bRet = false;
            intSettingCount++;
            // From the second click on, the protocol value comes from printer.IsESCProtocol()
            // instead of the caller's setting.
            if(intSettingCount>1) WhichProtocol=this.printer.IsESCProtocol();

            byte[] bufferESCHead = new byte[2] { 0X12, 0X63 };
            byte[] bufferTSPLHead = new byte[6] { 0X5A, 0X5A, 0X5A, 0X43, 0X57, 0X20 };

            printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
            }
            else
            {
                try
                {
                    // Parsing errors in ReplacePrintSetting propagate out of this handler. The
                    // finally block still closes the port, and nothing has been sent yet.
                    ReplacePrintSetting();

                    // The checksum is recomputed after patching, so it covers the edited bytes 0
                    // to 253.
                    int check = CreateCKSum();

                    dataReceived[254] = (byte)(check % 256);
                    dataReceived[255] = (byte)(check / 256);

                    // 270 bytes cover the longest frame: 6 header bytes, 256 block bytes and 2 end
                    // bytes make 264.
                    byte[] writeBuffer = new byte[270];

                    if (ESC_PROTOCOL == WhichProtocol)
                    {
                        writeBuffer[0] = bufferESCHead[0];
                        writeBuffer[1] = bufferESCHead[1];

                        for (int i = 0; i < 256; i++)
                        {
                            writeBuffer[i + 2] = dataReceived[i];
                        }

                        // The ESC frame is 2 + 256 = 258 bytes.
                        bRet = printer.WriteData(writeBuffer, (dataReceived.Length + bufferESCHead.Length));
                    }

                    if (TSPL_PROTOCOL == WhichProtocol)
                    {
                        writeBuffer[0] = bufferTSPLHead[0];
                        writeBuffer[1] = bufferTSPLHead[1];
                        writeBuffer[2] = bufferTSPLHead[2];
                        writeBuffer[3] = bufferTSPLHead[3];
                        writeBuffer[4] = bufferTSPLHead[4];
                        writeBuffer[5] = bufferTSPLHead[5];

                        for (int i = 0; i < 256; i++)
                        {
                            writeBuffer[i + 6] = dataReceived[i];
                        }
                        byte[] bufferTSPLEndCode = new byte[] { 0X0D, 0X0A };
                        // The two end bytes go directly after the block, at offset 6 + 256 = 262.
                        Array.Copy(bufferTSPLEndCode, 0, writeBuffer, (dataReceived.Length + bufferTSPLHead.Length), bufferTSPLEndCode.Length);

                        // The TSPL frame is 6 + 256 + 2 = 264 bytes.
                        bRet = printer.WriteData(writeBuffer, (dataReceived.Length + bufferTSPLHead.Length + bufferTSPLEndCode.Length));
                    }

                    // bRet stays false when WhichProtocol matches neither branch, so that case
                    // reports failure.
                    if (!bRet)
                        MessageBox.Show(ResourceMine.SettingsFailure);
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ResourceMine.SettingsSuccess);
                    }
                }
                finally
                {
                    // Runs after success, failure or an exception from ReplacePrintSetting.
                    if (printer.IsPortOpen)
                        printer.ClosePort();
                }
            }
        }

        /// <summary>   
        /// based the combobox selectedIndex to replace printer setting
        /// </summary>   
        private void ReplacePrintSetting()
        {
            //SSID
            byte[] bluetoothName = System.Text.Encoding.Default.GetBytes(txtBluetoothName.Text);
            // The name is cut to 10 bytes in the default code page, and shorter names are
            // zero-padded. Old characters from a longer previous name therefore do not remain.
            for (int i = 0; i < 10; i++)
            {
                if (i < bluetoothName.Length)
                {
                    dataReceived[10 + i] = bluetoothName[i];
                }
                else
                {
                    dataReceived[10 + i] = 0x00;
                }
            }

            //PASSWORD
            byte[] password = System.Text.Encoding.Default.GetBytes(txtPassword.Text);
            // Same padding for the password, at four bytes starting at 116.
            for (int i = 0; i < 4; i++)
            {
                if (i < password.Length)
                {
                    dataReceived[116 + i] = password[i];
                }
                else
                {
                    dataReceived[116 + i] = 0x00;
                }
            }

            //Print Density
            if (rdoPrintDes1.Checked) dataReceived[34] = 0x00;
            // Only a checked button writes byte 34. If none is checked, the value read from the
            // printer is kept.
            if (rdoPrintDes2.Checked) dataReceived[34] = 0x01;
            if (rdoPrintDes3.Checked) dataReceived[34] = 0x02;
            if (rdoPrintDes4.Checked) dataReceived[34] = 0x03;
            if (rdoPrintDes5.Checked) dataReceived[34] = 0x04;

            //Print Type
            if (rdoPrintType1.Checked) dataReceived[76] = 0x00;
            // Byte 76 is written from whichever print-type button is checked, even while the group
            // is disabled.
            if (rdoPrintType2.Checked) dataReceived[76] = 0x01;

            //Codepage
            dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));

            //Auto Feed Label
            if (this.grpAutoFeedLabel.Enabled == true)
                dataReceived[83] = (rdoAutoFeedLabelDisable.Checked) ? (Byte)0 : (Byte)1;

            //Label Length
            dataReceived[70] = (byte)(Convert.ToInt16(this.txtLabelLength.Text) * 8 % 256);
            // The length is stored as dots, eight per unit, low byte first. For example, 100 gives
            // 800, so byte 70 = 32 and byte 71 = 3. CheckValue caps the value at 300, and 2400
            // fits in Int16.
            dataReceived[71] = (byte)(Convert.ToInt16(this.txtLabelLength.Text) * 8 / 256);

            //Print Position Adjustment - Feeding Amount
            dataReceived[102] = (byte)((Convert.ToInt16(this.txtPrintFeed.Text) * 2 * 8) & 0XFF);
            // The feed is stored times 16 as a 16-bit two's-complement value. For example, -2
            // gives -32, so byte 102 = 0xE0 and byte 103 = 0xFF. The range -18 to 26 maps to -288
            // to 416.
            dataReceived[103] = (byte)(((Convert.ToInt16(this.txtPrintFeed.Text) * 2 * 8) & 0XFF00) >> 8);

            //Mode For Judging Paper Empty
            dataReceived[59] = (byte)(this.cmbJudgePaperMode.SelectedIndex + 1);
            // Byte 59 gets the 1-based index, and byte 58 a second code: index 0 writes 1, index 1
            // writes 0, index 2 writes 2. With no selection (-1), byte 59 becomes 0 and byte 58
            // stays as read.
            switch (this.cmbJudgePaperMode.SelectedIndex)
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

            //Reprint
            if (rdoReprintDisable.Checked) dataReceived[100] = 0x00;
            if (rdoReprintEnable.Checked) dataReceived[100] = 0x01;

            //Control Small Label function
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                // Matches the read side: byte 101 is touched only for models in the small-label
                // list.
                if (rdoSmallLabelDisable.Checked) dataReceived[101] = 0x00;
                if (rdoSmallLabelEnable.Checked) dataReceived[101] = 0x01;
            }

            // CheckValue keeps this text between 0 and 255, so the byte cast does not wrap.
            if (iVersionValue >= iPreventGluePaperVer)
            {
                //Prevention of Glue Paper
                dataReceived[104] = (Byte)Convert.ToInt16(this.txtPreventGluePaper.Text);
            }

            //Locate of Reference Position 
            dataReceived[106] = (rdoLocatePlatenInE.Checked) ? (byte)0 : (byte)1;

            //Label Taken Sensor
            dataReceived[107] = (rdoLabelTakenSensorE.Checked) ? (byte)0 : (byte)1;

            // The combo index is stored directly: 0 for the first item, 1 for the second.
            dataReceived[84] = (Byte)this.cmbDHCP.SelectedIndex;

            // Byte.Parse throws on empty text or on values above 255. CheckValue normalises these
            // boxes to 0 to 255 whenever their text changes.
            dataReceived[88] = Byte.Parse(this.txtIP1.Text);
            dataReceived[89] = Byte.Parse(this.txtIP2.Text);
            dataReceived[90] = Byte.Parse(this.txtIP3.Text);
            dataReceived[91] = Byte.Parse(this.txtIP4.Text);

            dataReceived[92] = Byte.Parse(this.txtSubnet1.Text);
            dataReceived[93] = Byte.Parse(this.txtSubnet2.Text);
            dataReceived[94] = Byte.Parse(this.txtSubnet3.Text);
            dataReceived[95] = Byte.Parse(this.txtSubnet4.Text);

            dataReceived[96] = Byte.Parse(this.txtGateway1.Text);
            dataReceived[97] = Byte.Parse(this.txtGateway2.Text);
            dataReceived[98] = Byte.Parse(this.txtGateway3.Text);
            dataReceived[99] = Byte.Parse(this.txtGateway4.Text);
        }

        /// <summary>
        /// Plain sum of bytes 0 to 253. The largest possible value is 254 * 255 = 64770, so it
        /// always fits in the two checksum bytes.
        /// </summary>
        private Int32 CreateCKSum()
        {
            Int32 result = 0;

            for (int i = 0; i < 254; i++)
            {
                result += dataReceived[i];
            }

            return result;
        }

        /// <summary>
        /// Check Value is a number
        /// </summary>
        /// <param name="??">After input number,Automatically jump to other control</param> 
        private void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // A '.' moves focus to the next control, so an address can be typed across the octet
            // boxes. The check below still rejects the dot itself.
            if (e.KeyChar == '.')
            {
                SendKeys.Send("{TAB}");
            }


            // Only digits, backspace (8) and 127 reach the text box.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8) && (e.KeyChar != 127))
            {
                e.Handled = true;   //The event will not get passed to the control
            }
        }

        /// <summary>
        /// Check Value Areas
        /// </summary>
        /// <param name="??">Check the input number</param> 
        private void CheckValue(object sender, System.EventArgs e)
        {
            // Empty text, or text that is no whole number, becomes "0" so that the parses here and
            // in ReplacePrintSetting get a number.
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out _))
            {
                ((TextBox)sender).Text = "0";
            }
            else
            {
                // The label-length, glue-paper and feed boxes run this on Leave. The address boxes
                // run it on every TextChanged, so clearing one turns it into "0" at once.
                if (sender == txtLabelLength)
                {
                    // Label length is clamped to 35 through 300. For example, 20 becomes 35 and
                    // 400 becomes 300.
                    if (float.Parse(this.txtLabelLength.Text.Trim()) > 300)
                        this.txtLabelLength.Text = "300";
                    if (float.Parse(this.txtLabelLength.Text.Trim()) < 35)
                        this.txtLabelLength.Text = "35";
                }
                else if (sender == this.txtPreventGluePaper)
                {
                    // Glue-paper value is clamped to 0 through 255, the range of its single byte.
                    if (int.Parse(this.txtPreventGluePaper.Text.Trim()) > 255)
                        this.txtPreventGluePaper.Text = "255";

                    if (int.Parse(this.txtPreventGluePaper.Text.Trim()) < 0)
                        this.txtPreventGluePaper.Text = "0";
                }
                else if (sender == this.txtPrintFeed)
                {
                    // Feed is clamped to -18 through 26. For example, -30 becomes -18.
                    if (int.Parse(this.txtPrintFeed.Text.Trim()) > 26)
                        this.txtPrintFeed.Text = "26";

                    if (int.Parse(this.txtPrintFeed.Text.Trim()) < -18)
                        this.txtPrintFeed.Text = "-18";
                }
                else if (((TextBox)sender).Text.Trim().Length > 0)
                {
                    // Address boxes are capped at 255; their key filter blocks '-', so they need
                    // no lower bound.
                    if (int.Parse(((TextBox)sender).Text.Trim()) > 255)
                        ((TextBox)sender).Text = "255";
                }
            }
        }

        /// <summary>
        /// Entering The Controll SelectAll
        /// </summary>
        private void EnterSelectAll(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Allow digits only
        /// </summary>
        private void CheckImportNumber1(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Digit-only filter for the password, without the dot-to-Tab jump used by the address
            // boxes.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 127) && (e.KeyChar != 8))
            {
                e.Handled = true;   //The event will not get passed to the control
            }
        }

        /// <summary>
        /// Allow printable characters without space only
        /// </summary>
        private void CheckImportNumberBTN(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Allows printable ASCII from '!' to '~', which excludes the space, plus backspace and
            // 127.
            if ((e.KeyChar < '!' || e.KeyChar > '~') && (e.KeyChar != 127) && (e.KeyChar != 8))
            {
                e.Handled = true;   //The event will not get passed to the control
            }
        }

        private static byte[] writeByte = new byte[5];
        #endregion

        #region Dispose
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_106B_SF));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblCodepage = new System.Windows.Forms.Label();
            this.txtPrintFeed = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbJudgePaperMode = new System.Windows.Forms.ComboBox();
            this.txtLabelLength = new System.Windows.Forms.TextBox();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.lblLabelLength = new System.Windows.Forms.Label();
            this.lblLabelLength1 = new System.Windows.Forms.Label();
            this.lblJudgePaperMode = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rdoLabelTakenSensorD = new System.Windows.Forms.RadioButton();
            this.rdoLabelTakenSensorE = new System.Windows.Forms.RadioButton();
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
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdoLocatePlatenInD = new System.Windows.Forms.RadioButton();
            this.rdoLocatePlatenInE = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoSmallLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoSmallLabelEnable = new System.Windows.Forms.RadioButton();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoPrintDes5 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes4 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes3 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes2 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoPrintType2 = new System.Windows.Forms.RadioButton();
            this.rdoPrintType1 = new System.Windows.Forms.RadioButton();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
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
            this.groupBox7.Controls.Add(this.groupBox9);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.groupBox6);
            this.groupBox7.Controls.Add(this.groupBox4);
            this.groupBox7.Controls.Add(this.groupBox5);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.groupBox3);
            this.groupBox7.Controls.Add(this.txtPreventGluePaper);
            this.groupBox7.Controls.Add(this.gpbReprint);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.grpAutoFeedLabel);
            this.groupBox7.Controls.Add(this.groupBox2);
            this.groupBox7.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.txtPassword);
            this.groupBox9.Controls.Add(this.label19);
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Controls.Add(this.txtBluetoothName);
            this.groupBox9.Controls.Add(this.label21);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumberBTN);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.lblCodepage);
            this.groupBox8.Controls.Add(this.txtPrintFeed);
            this.groupBox8.Controls.Add(this.label17);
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
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // lblCodepage
            // 
            resources.ApplyResources(this.lblCodepage, "lblCodepage");
            this.lblCodepage.Name = "lblCodepage";
            // 
            // txtPrintFeed
            // 
            resources.ApplyResources(this.txtPrintFeed, "txtPrintFeed");
            this.txtPrintFeed.Name = "txtPrintFeed";
            this.txtPrintFeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrintFeed_KeyPress);
            this.txtPrintFeed.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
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
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rdoLabelTakenSensorD);
            this.groupBox6.Controls.Add(this.rdoLabelTakenSensorE);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // rdoLabelTakenSensorD
            // 
            resources.ApplyResources(this.rdoLabelTakenSensorD, "rdoLabelTakenSensorD");
            this.rdoLabelTakenSensorD.Checked = true;
            this.rdoLabelTakenSensorD.Name = "rdoLabelTakenSensorD";
            this.rdoLabelTakenSensorD.TabStop = true;
            this.rdoLabelTakenSensorD.UseVisualStyleBackColor = true;
            // 
            // rdoLabelTakenSensorE
            // 
            resources.ApplyResources(this.rdoLabelTakenSensorE, "rdoLabelTakenSensorE");
            this.rdoLabelTakenSensorE.Name = "rdoLabelTakenSensorE";
            this.rdoLabelTakenSensorE.UseVisualStyleBackColor = true;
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
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rdoLocatePlatenInD);
            this.groupBox5.Controls.Add(this.rdoLocatePlatenInE);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // rdoLocatePlatenInD
            // 
            resources.ApplyResources(this.rdoLocatePlatenInD, "rdoLocatePlatenInD");
            this.rdoLocatePlatenInD.Checked = true;
            this.rdoLocatePlatenInD.Name = "rdoLocatePlatenInD";
            this.rdoLocatePlatenInD.TabStop = true;
            this.rdoLocatePlatenInD.UseVisualStyleBackColor = true;
            // 
            // rdoLocatePlatenInE
            // 
            resources.ApplyResources(this.rdoLocatePlatenInE, "rdoLocatePlatenInE");
            this.rdoLocatePlatenInE.Name = "rdoLocatePlatenInE";
            this.rdoLocatePlatenInE.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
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
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPreventGluePaper.Leave += new System.EventHandler(this.CheckValue);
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
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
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
            this.groupBox2.Controls.Add(this.rdoPrintDes5);
            this.groupBox2.Controls.Add(this.rdoPrintDes4);
            this.groupBox2.Controls.Add(this.rdoPrintDes3);
            this.groupBox2.Controls.Add(this.rdoPrintDes2);
            this.groupBox2.Controls.Add(this.rdoPrintDes1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // rdoPrintDes5
            // 
            resources.ApplyResources(this.rdoPrintDes5, "rdoPrintDes5");
            this.rdoPrintDes5.Name = "rdoPrintDes5";
            this.rdoPrintDes5.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes4
            // 
            resources.ApplyResources(this.rdoPrintDes4, "rdoPrintDes4");
            this.rdoPrintDes4.Name = "rdoPrintDes4";
            this.rdoPrintDes4.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes3
            // 
            resources.ApplyResources(this.rdoPrintDes3, "rdoPrintDes3");
            this.rdoPrintDes3.Name = "rdoPrintDes3";
            this.rdoPrintDes3.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes2
            // 
            resources.ApplyResources(this.rdoPrintDes2, "rdoPrintDes2");
            this.rdoPrintDes2.Checked = true;
            this.rdoPrintDes2.Name = "rdoPrintDes2";
            this.rdoPrintDes2.TabStop = true;
            this.rdoPrintDes2.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes1
            // 
            resources.ApplyResources(this.rdoPrintDes1, "rdoPrintDes1");
            this.rdoPrintDes1.Name = "rdoPrintDes1";
            this.rdoPrintDes1.UseVisualStyleBackColor = true;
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
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.groupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_106B_SF";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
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

        #endregion

        /// <summary>
        /// Adds '-' to the allowed keys in any position. Text such as "1-2" fails the parse in
        /// CheckValue on Leave and becomes "0".
        /// </summary>
        private void txtPrintFeed_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8) && (e.KeyChar != '-') && (e.KeyChar != 127))
            {
                e.Handled = true;   //The event will not get passed to the control
            }
        }
	}
}
