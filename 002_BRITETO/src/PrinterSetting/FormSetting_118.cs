/*
 * Lets the user edit a printer's settings block, kept as a 256-byte image in dataReceived. On
 * load, the form opens the port, requests the block, checks its lead byte and a two-byte checksum,
 * and spreads chosen bytes into the controls. On write, the edited controls are patched back into
 * the same buffer, the checksum is recomputed, and the block is sent behind a prefix that depends
 * on the protocol. SetPrinter must be called before the form loads, because loading, reading and
 * writing all use the printer it stores. A firmware version threshold and comma-delimited model
 * lists decide which control groups are usable and which bytes are read or written.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_118 : System.Windows.Forms.Form
    {
        public FormSetting_118()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only by SetPrinter; every other method dereferences it, so it must be assigned
        /// before Load fires.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Only assigned in InitControls, and only under TSPL. Otherwise it keeps its default of 0,
        /// which is below the 102 threshold, so the older byte layout and radio-button density are
        /// used.
        /// </summary>
        private int iVersionValue;
        private int iPreventGluePaperVer;
        private int iCurPosi;

        /// <summary>
        /// Shared settings image. ReadSettings fills it, SplitSetting reads it, ReplacePrintSetting
        /// patches it, CreateCKSum sums it and btnWrite_Click sends it. Bytes that no control maps
        /// to keep whatever the printer sent, so a write returns them unchanged.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        //协议
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        /// <summary>
        /// Selects which read and write commands are used. It is public so a caller can set it
        /// before the form is shown; btnWrite_Click may replace it on a later click.
        /// </summary>
        public int WhichProtocol = ESC_PROTOCOL;
        public bool IsFactory = false;
        //connect
        private int intSettingCount = 0;
        //printer name
        private string PrinterName = "";
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            PrinterName = printer.ModelName;
            // Each list is wrapped in commas, so only whole entries match. For example, ",A12,"
            // does not contain ",A1,", so model A1 is not mistaken for A12.
            gpbEthernet.Enabled = !GlobalConst.LPG4_NoEthernet.Contains("," + PrinterName + ",");
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// InitControls must run before ReadSettings, since SplitSetting branches on the
        /// iVersionValue that InitControls sets.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            iPreventGluePaperVer = 102;
            // When the port opens, InitControls assigns groupBox1.Enabled again from a different
            // model list, and that later value wins.
            groupBox1.Enabled = GlobalConst.HaveRibbon.Contains("," + PrinterName + ",");
            InitControls();
            ReadSettings();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControls()
        {
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure); 
            }
            else
            {
                if (TSPL_PROTOCOL == WhichProtocol)
                    iVersionValue = printer.CheckVersionTSPL();
                // From version 102, the glue box, the reprint-hint group and the density combo are
                // used, and the density radios in groupBox2 are disabled. Below 102 the reverse
                // applies. The first branch leaves groupBox4 in its designer state.
                if (iVersionValue >= iPreventGluePaperVer)
                {
                    label5.Enabled = true;
                    label6.Enabled = true;
                    txtPreventGluePaper.Enabled = true;

                    groupBox8.Enabled = true;
                    rdoPrintReprintHintE.Enabled = true;
                    rdoPrintReprintHintD.Enabled = true;
                    groupBox2.Enabled = false;
                }
                else
                {
                    label5.Enabled = false;
                    label6.Enabled = false;
                    txtPreventGluePaper.Enabled = false;

                    groupBox8.Enabled = false;
                    rdoPrintReprintHintE.Enabled = false;
                    rdoPrintReprintHintD.Enabled = false;
                    groupBox2.Enabled = true;
                    groupBox4.Enabled = false;
                }
                // For models in this list, the serial group (baud, parity, stop bits) and the code
                // page and character set group are disabled.
                if (GlobalConst.LPG4_OnlyUSB.Contains("," + PrinterName + ","))
                {
                    groupBox3.Enabled = false;
                    groupBox5.Enabled = false;
                }
                groupBox1.Enabled = !GlobalConst.LPG4_NoHot.Contains("," + PrinterName + ",");
            }
        }

        /// <summary>
        /// 读取打印机设置
        /// </summary>
        private void ReadSettings()
        {

            int intReceivedDataLen = 0;
            byte[] bsRecvCopy = new byte[256];

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
            }
            else
            {
                // Fixed request bytes that ask the printer for its settings block: six bytes for
                // TSPL and two for the other protocols.
                byte[] readCommand_TSPL = new byte[6] { 0x5A, 0x5A, 0x5A, 0x43, 0x52, 0x0A };
                byte[] readCommand_ESC = new byte[2] { 0x12, 0x62 };

                if (TSPL_PROTOCOL == WhichProtocol)  //when TSPL protocol
                    printer.WriteData(readCommand_TSPL, 6);
                else // others
                    printer.WriteData(readCommand_ESC, 2);

                // Waits for the reply before reading; a TCPIP port gets 1000 ms and other ports
                // 200 ms.
                System.Threading.Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
                // Reads up to 256 bytes into the shared buffer and returns the count actually
                // received.
                intReceivedDataLen = printer.ReadData(ref dataReceived, 0, dataReceived.Length - 0, 5);
                System.Threading.Thread.Sleep(100);

                // A short first read that left the checksum bytes at zero is treated as a reply
                // that came in two pieces. The second read is appended at the current offset. For
                // example, 200 bytes then 56 fill the buffer, and the loop bound stops any bytes
                // past index 255.
                if (dataReceived[254] == 0x00 && dataReceived[255] == 0x00 && intReceivedDataLen != 256)
                {
                    bsRecvCopy = new byte[256];
                    
                    int tmpLen = printer.ReadData(ref bsRecvCopy, 0, dataReceived.Length, 5);
                    
                    for (int i = 0; i < tmpLen && intReceivedDataLen + i < dataReceived.Length; i++)
                    {
                        dataReceived[intReceivedDataLen + i] = bsRecvCopy[i];
                    }
                }

                int checkSum = CreateCKSum();
                // The block is accepted only if byte 0 is 0x78 and bytes 254 and 255 match the
                // sum. For a sum of 1000, byte 254 must be 232 and byte 255 must be 3.
                if (dataReceived[0] != 0x78) //判断是否可以设置
                {
                    System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    printer.ClosePort();
                    this.Close();
                }
                else if (dataReceived[254] != checkSum % 256 || dataReceived[255] != checkSum / 256) //判断校验码是否正确
                {
                    System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                    printer.ClosePort();
                    this.Close();
                }
                else
                {
                    // The port is closed only after the controls are filled; nothing more is read
                    // until a write.
                    SplitSetting();
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 消息分割显示在合适的控件中
        /// </summary>
        private void SplitSetting()
        {
            // Each byte is used as a list index only when it is below the item count; otherwise
            // the first item is selected. For example, a baud byte of 7 with 5 items selects index
            // 0.
            if (dataReceived[4] < cmbBaudRate.Items.Count)
                cmbBaudRate.SelectedIndex = dataReceived[4];
            else
                cmbBaudRate.SelectedIndex = 0;
            if (dataReceived[105] < cmbParity.Items.Count)
                cmbParity.SelectedIndex = dataReceived[105];
            else
                cmbParity.SelectedIndex = 0;
            if (dataReceived[107] < cmbStopBits.Items.Count)
                cmbStopBits.SelectedIndex = dataReceived[107];
            else
                cmbStopBits.SelectedIndex = 0;

            if (dataReceived[56] < cmbInternatCharSet.Items.Count)
                cmbInternatCharSet.SelectedIndex = dataReceived[56];
            else
                cmbInternatCharSet.SelectedIndex = 0;
            // The code page byte goes through GetCodeTableIndex as its second argument here.
            // ReplacePrintSetting calls the same method with the combo text as the first argument
            // to get the byte back.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());
            if (dataReceived[58] < cmbPaperType.Items.Count)
                cmbPaperType.SelectedIndex = dataReceived[58];
            else
                cmbPaperType.SelectedIndex = 0;
            // Values other than 0 and 1 leave the designer's default radio checked.
            if (dataReceived[76] == 0) rdoPrintType1.Checked = true;
            else if (dataReceived[76] == 1) rdoPrintType2.Checked = true;
            // A byte above 1 disables the auto-feed group. ReplacePrintSetting then skips byte 83,
            // so the printer's value is written back as received.
            if (dataReceived[83] > 1)
                grpAutoFeedLabel.Enabled = false;
            else
            {
                grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == 0)
                    rdoAutoFeedLabelDisable.Checked = true;
                else if (dataReceived[83] == 1)
                    rdoAutoFeedLabelEnable.Checked = true;
            }

            // Lengths are stored little-endian in units of one eighth, and the integer division
            // drops any remainder. For example, bytes 70 = 64 and 71 = 1 give 320 / 8 = 40.
            txtLabelLength.Text = ((dataReceived[71] * 256 + dataReceived[70]) / 8).ToString();
            txtMaxMarkLength.Text = ((dataReceived[69] * 256 + dataReceived[68]) / 8).ToString();

            // Bytes 100, 101, 113 and 114 are read only at or above the version threshold; byte 34
            // is shown in the density combo here and in the radios otherwise.
            if (iVersionValue >= iPreventGluePaperVer)
            {
                //打印重打提示和小标签检测
                if (dataReceived[100] == 0)
                    rdoReprintDisable.Checked = true;
                else if (dataReceived[100] == 1)
                    rdoReprintEnable.Checked = true;

                // The small-label byte is shown only for models in the HLP_SmallLabel list; other
                // models keep the designer default.
                if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
                {
                    if (dataReceived[101] == 0)
                        rdoSmallLabelDisable.Checked = true;
                    else if (dataReceived[101] == 1)
                        rdoSmallLabelEnable.Checked = true;
                }

                // SplitSetting sets the reprint and small-label radios before these ones. Those
                // earlier changes fire EnableRePrint, which may force hint D, so the value of byte
                // 113 is applied after that handler has run.
                if (dataReceived[113] == 1)
                    rdoPrintReprintHintE.Checked = true;
                else if (dataReceived[113] == 0)
                    rdoPrintReprintHintD.Checked = true;

                txtPreventGluePaper.Text = dataReceived[114].ToString();
                //打印浓度
                cmbPrintDensity.SelectedIndex = dataReceived[34];
            }
            else
            {
                // Values 0 to 4 map to the five density radios; any other value leaves
                // rdoPrintDes2, the designer default, checked.
                if (dataReceived[34] == 0)
                    rdoPrintDes1.Checked = true;
                else if (dataReceived[34] == 1)
                    rdoPrintDes2.Checked = true;
                else if (dataReceived[34] == 2)
                    rdoPrintDes3.Checked = true;
                else if (dataReceived[34] == 3)
                    rdoPrintDes4.Checked = true;
                else if (dataReceived[34] == 4)
                    rdoPrintDes5.Checked = true;
            }

            if (dataReceived[84] < cmbDHCP.Items.Count)
                cmbDHCP.SelectedIndex = dataReceived[84];
            else
                cmbDHCP.SelectedIndex = 0;
            // Each address is four bytes with box 1 holding the lowest index: IP is 88 to 91,
            // subnet 92 to 95 and gateway 96 to 99. For example, bytes 88 to 91 holding 192, 168,
            // 1, 10 fill boxes 1 to 4 in that order.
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
            //最少标签长度
            txtMinLabelLength.Text = (((dataReceived[135] * 256 + dataReceived[134]) * 625) / 10000).ToString();
        }

        /// <summary>
        /// Patches the controls into the buffer read at load, recomputes the checksum, frames the
        /// block for the protocol and sends it. The port is closed in the finally block, while
        /// exceptions from parsing still propagate to the caller.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool bResult = false;

            // The first write uses WhichProtocol as it was set; every later click asks the printer
            // again through IsESCProtocol.
            intSettingCount++;
            if (intSettingCount > 1)
                WhichProtocol = printer.IsESCProtocol();

            byte[] writePrefixByte_ESC = new byte[2] { 0x12, 0x63 };
            byte[] writePrefixByte_TSPL = new byte[6] { 0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20 };

            printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
            }
            else
            {
                try
                {
                    ReplacePrintSetting();

                    //生成校验码
                    int checkSum = CreateCKSum();
                    // The checksum is stored little-endian, low byte at 254 and high byte at 255,
                    // the same layout that ReadSettings checks.
                    dataReceived[254] = (byte)(checkSum % 256);
                    dataReceived[255] = (byte)(checkSum / 256);

                    // The buffer is large enough for both frames: 2 + 256 = 258 bytes for ESC and
                    // 6 + 256 + 2 = 264 bytes for TSPL.
                    byte[] bsDownLoad = new byte[270];

                    // when ESC protocol
                    if (ESC_PROTOCOL == WhichProtocol)
                    {
                        bsDownLoad[0] = writePrefixByte_ESC[0];
                        bsDownLoad[1] = writePrefixByte_ESC[1];
                        
                        for (int i = 0; i < 256; i ++)
                        {
                            bsDownLoad[i + 2] = dataReceived[i];
                        }
                        bResult = printer.WriteData(bsDownLoad, dataReceived.Length + writePrefixByte_ESC.Length);
                    }
                    // If WhichProtocol is neither 0 nor 1, for example STAR_PROTOCOL, neither
                    // branch sends anything, bResult stays false and the failure message is shown.
                    if (TSPL_PROTOCOL == WhichProtocol) // when TSPL protocol
                    {
                        bsDownLoad[0] = writePrefixByte_TSPL[0];
                        bsDownLoad[1] = writePrefixByte_TSPL[1];
                        bsDownLoad[2] = writePrefixByte_TSPL[2];
                        bsDownLoad[3] = writePrefixByte_TSPL[3];
                        bsDownLoad[4] = writePrefixByte_TSPL[4];
                        bsDownLoad[5] = writePrefixByte_TSPL[5];

                        for (int i = 0; i < 256; i++)
                        {
                            bsDownLoad[i + 6] = dataReceived[i];
                        }

                        byte[] bsCRLF = new byte[2] { 0x0D, 0x0A };

                        // CR and LF go at offset 256 + 6 = 262, right after the block.
                        Array.Copy(bsCRLF, 0, bsDownLoad, dataReceived.Length + writePrefixByte_TSPL.Length, bsCRLF.Length);

                        bResult = printer.WriteData(bsDownLoad, dataReceived.Length + writePrefixByte_TSPL.Length + bsCRLF.Length);
                    }

                    if (!bResult)
                        MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                    else
                    {
                        MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
                    }
                }
                finally
                {
                    if (printer.IsPortOpen)
                        printer.ClosePort();
                }
            }
        }

        private static byte[] writeByte = new byte[5];

        /// <summary>
        /// 置换打印设置
        /// </summary>
        private void ReplacePrintSetting()
        {
            // The combo indices are written directly as bytes, the same indices SplitSetting reads
            // back.
            dataReceived[4] = (byte)(cmbBaudRate.SelectedIndex);
            dataReceived[107] = (byte)(cmbStopBits.SelectedIndex);
            dataReceived[105] = (byte)(cmbParity.SelectedIndex);
            // The character set byte is derived from the combo text through the printer, not from
            // SelectedIndex as on read.
            dataReceived[56] = (byte)(printer.GetInternetLanguageIndex(cmbInternatCharSet.Text));
            dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            if (rdoPrintType1.Checked)
                dataReceived[76] = 0;
            if (rdoPrintType2.Checked)
                dataReceived[76] = 1;
            dataReceived[58] = (byte)(cmbPaperType.SelectedIndex);
            if (grpAutoFeedLabel.Enabled)
                dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0 : 1);
            // The text is multiplied by 8 and split little-endian. For example, 40 gives 320,
            // stored as 68 = 64 and 69 = 1, and the clamp at 400 keeps it at 3200, within Int16.
            dataReceived[68] = (byte)((Convert.ToInt16(txtMaxMarkLength.Text) * 8) % 256);
            dataReceived[69] = (byte)((Convert.ToInt16(txtMaxMarkLength.Text) * 8) / 256);
            dataReceived[70] = (byte)((Convert.ToInt16(txtLabelLength.Text) * 8) % 256);
            dataReceived[71] = (byte)((Convert.ToInt16(txtLabelLength.Text) * 8) / 256);
            // Mirrors the version split in SplitSetting, so each byte is written only in the
            // layout it was read in.
            if (iVersionValue >= iPreventGluePaperVer)
            {
                if (rdoReprintDisable.Checked)
                    dataReceived[100] = 0;
                if (rdoReprintEnable.Checked)
                    dataReceived[100] = 1;

                if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
                {
                    if (rdoSmallLabelDisable.Checked)
                        dataReceived[101] = 0;
                    if (rdoSmallLabelEnable.Checked)
                        dataReceived[101] = 1;
                }
                if (rdoPrintReprintHintE.Checked)
                    dataReceived[113] = 1;
                if (rdoPrintReprintHintD.Checked)
                    dataReceived[113] = 0;
                // CheckValue keeps this box within 0 to 255 on Leave, so the cast keeps the value.
                dataReceived[114] =(byte)Convert.ToInt16(txtPreventGluePaper.Text);

                dataReceived[34] = (byte)(cmbPrintDensity.SelectedIndex);
            }
            else
            {
                if (rdoPrintDes1.Checked)
                    dataReceived[34] = 0;
                if (rdoPrintDes2.Checked)
                    dataReceived[34] = 1;
                if (rdoPrintDes3.Checked)
                    dataReceived[34] = 2;
                if (rdoPrintDes4.Checked)
                    dataReceived[34] = 3;
                if (rdoPrintDes5.Checked)
                    dataReceived[34] = 4;
            }


            // Byte.Parse needs each box to hold 0 to 255; the CheckValue Leave handler turns empty
            // text into "0" and caps larger numbers at 255.
            dataReceived[84] = (byte)(cmbDHCP.SelectedIndex);
            dataReceived[88] = Byte.Parse(txtIP1.Text);
            dataReceived[89] = Byte.Parse(txtIP2.Text);
            dataReceived[90] = Byte.Parse(txtIP3.Text);
            dataReceived[91] = Byte.Parse(txtIP4.Text);
            dataReceived[92] = Byte.Parse(txtSubnet1.Text);
            dataReceived[93] = Byte.Parse(txtSubnet2.Text);
            dataReceived[94] = Byte.Parse(txtSubnet3.Text);
            dataReceived[95] = Byte.Parse(txtSubnet4.Text);
            dataReceived[96] = Byte.Parse(txtGateway1.Text);
            dataReceived[97] = Byte.Parse(txtGateway2.Text);
            dataReceived[98] = Byte.Parse(txtGateway3.Text);
            dataReceived[99] = Byte.Parse(txtGateway4.Text);
            //最少标签长度
            // The minimum label length is stored in units of 1/16, since 10000 / 625 = 16. A shown
            // value of 40 becomes 640, stored as bytes 134 = 128 and 135 = 2.
            int intMinLabelLength = (int.Parse(txtMinLabelLength.Text.Trim()) * 10000) / 625;
            dataReceived[134] = (byte)(intMinLabelLength % 256);
            dataReceived[135] = (byte)(intMinLabelLength / 256);
        }

        /// <summary>
        /// 生成校验码
        /// </summary>
        /// <returns></returns>
        private int CreateCKSum()
        {
            // Sums bytes 0 to 253 only, leaving out the two checksum bytes themselves. The maximum
            // is 254 * 255 = 64770, so it always fits in the two bytes at 254 and 255.
            int checkSum = 0;
            for (int i = 0; i < 254; i++)
            {
                checkSum += dataReceived[i];
            }
            return checkSum;
        }

        #region 设置事件

        //判断是否是数字格式
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Keys other than digits, '/' and backspace (8) are dropped by setting Handled. Pasted
            // text does not pass through KeyPress, so CheckValue on Leave catches what this
            // misses.
            if ((e.KeyChar > '9' || e.KeyChar < '0') && e.KeyChar != '/' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        private void CheckImportNumberNet(object sender, KeyPressEventArgs e)
        {
            // A '.' moves focus to the next box, so an address can be typed like dotted notation;
            // the '.' itself is then dropped by the check below.
            if (e.KeyChar == '.')
                SendKeys.Send("{TAB}");
            // Besides digits, only backspace (8) and delete (127) are let through.
            if ((e.KeyChar > '9' || e.KeyChar < '0') && e.KeyChar != 8 && e.KeyChar != 127)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// An empty box, or one that holds no whole number, becomes "0". Length boxes are clamped
        /// to the range 38 to 400, and the glue value to 0 to 255. The network boxes are only
        /// capped at 255.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            // An empty length box becomes "0" here and skips the range branch, so it is not raised
            // to 38 until it is left again.
            if (!int.TryParse(((System.Windows.Forms.TextBox)sender).Text.Trim(), out _))
            {
                ((System.Windows.Forms.TextBox)sender).Text = "0";
            }
            else
            {
                if (sender == txtLabelLength)
                {
                    // Each second check parses the text again, so a value first capped to 400 is
                    // then tested against 38 using the new text.
                    if (int.Parse(txtLabelLength.Text.Trim()) > 400) txtLabelLength.Text = "400";
                    if (int.Parse(txtLabelLength.Text.Trim()) < 38) txtLabelLength.Text = "38";
                }
                else if (sender == txtMaxMarkLength)
                {
                    if (int.Parse(txtMaxMarkLength.Text.Trim()) > 400) txtMaxMarkLength.Text = "400";
                    if (int.Parse(txtMaxMarkLength.Text.Trim()) < 38) txtMaxMarkLength.Text = "38";
                }
                else if (sender == txtMinLabelLength)
                {
                    if (Convert.ToInt32(txtMinLabelLength.Text.Trim()) > 400) txtMinLabelLength.Text = "400";
                    if (Convert.ToInt32(txtMinLabelLength.Text.Trim()) < 38) txtMinLabelLength.Text = "38";
                }
                else if(sender== txtPreventGluePaper)
                {
                    if (int.Parse(txtPreventGluePaper.Text.Trim()) > 255) txtPreventGluePaper.Text = "255";
                    if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0) txtPreventGluePaper.Text = "0";
                }
                else
                {
                    if (((System.Windows.Forms.TextBox)sender).Text.Trim().Length > 0)   //将会限制长度不能超255
                    {
                        if (int.Parse(((System.Windows.Forms.TextBox)sender).Text.Trim()) > 255) ((System.Windows.Forms.TextBox)sender).Text = "255";
                    }
                }
            }
        }

        #endregion

        #region 公告栏控制显示
        /// <summary>
        /// Wired to CheckedChanged of both reprint radios and both small-label radios, so a single
        /// switch fires it twice. Both calls reach the same result.
        /// </summary>
        private void EnableRePrint(object sender, EventArgs e)
        {
            groupBox8.Enabled = rdoReprintEnable.Checked && rdoSmallLabelDisable.Checked;
            // Otherwise the hint is cleared (hint D); while usable the user's choice stays.
            if (!groupBox8.Enabled) rdoPrintReprintHintD.Checked = true;
        }
        #endregion
    }
}
