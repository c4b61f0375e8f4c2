/*
 * Reads a 256-byte settings block from a printer, shows chosen bytes in the form's controls, and
 * writes the edited block back with a fresh checksum. On Load, the firmware thresholds are set and
 * the speed list is filled. InitControls then asks the printer for its firmware version, and
 * ReadSettings fetches the block into dataReceived, which SplitSetting spreads over the controls.
 * When Write is clicked, ReplacePrintSetting copies the controls back into the same buffer,
 * CreateCKSum recomputes bytes 254 and 255, and the buffer is sent behind a header for the ESC or
 * TSPL protocol. SetPrinter must be called before the form loads, because Load reads
 * printer.ModelName.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
using System.Threading;
using BRITETO.PrinterSetting;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_106B_Seagull : System.Windows.Forms.Form
    {
        /// <summary>
        /// Values for WhichProtocol; they choose which command bytes are sent to query the version,
        /// read the block and write it.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;

        /// <summary>
        /// Settings image shared by every read, edit and write step. Bytes the form does not edit
        /// are sent back exactly as they were read. Bytes 254 and 255 hold the checksum, low byte
        /// first.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        /// <summary>
        /// Set by the caller before the form is shown. From the second write on, btnWrite_Click
        /// replaces it with the result of printer.IsESCProtocol().
        /// </summary>
        public int WhichProtocol = ESC_PROTOCOL;
        public bool IsFactory = false;  //是否为工厂模式
        static byte[] writeByte = new byte[5];   //缓存数据
        private BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// Firmware version as an integer built in InitControls. It decides whether the anti-stick
        /// paper field is enabled and whether byte 104 is read and written.
        /// </summary>
        private int iVersionValue;
        private int iPreventGluePaperVer; //開始支持防粘紙功能的固件版本
        private int iTakenPaperVer; //開始支持停止送紙功能的固件版本
        private int iCurPosi; //記錄當前選擇列印速度的Value

        private int PDLevel = 5;    //一般的应用模式
        /// <summary>
        /// Counts Write clicks; only the first write trusts the protocol the caller passed in.
        /// </summary>
        private int intSettingCount = 0; //记录写入印表机次数
        private bool IsBeta = false;    //是否为Beta测试阶段

        public bool IsKM = false;   //是否为特定客户用户

        public FormSetting_106B_Seagull()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the printer that every port open, read, write and close in this form goes
        /// through.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The order matters: the thresholds and iVersionValue must exist before SplitSetting
        /// compares against them, and the speed list must be filled before SplitSetting checks its
        /// Items.Count.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            this.iPreventGluePaperVer = 150;
            this.iTakenPaperVer = 161;
            // Wrapping the model name in commas makes the match cover a whole entry of the
            // comma-separated list, so a name "A" is not found inside ",AB,".
            groupBox1.Enabled = GlobalConst.HLP106B_Serial.Contains("," + printer.ModelName.Trim() + ",");
            // SplitSetting selects speed index byte126 − 2 (for example 4 → index 2, anything
            // outside 2..Count+1 → index 0), while ReplacePrintSetting writes the selected item's
            // text back as the byte. The value survives a round trip only when the item at index
            // v−2 reads v.
            printer.FillIPSToCombox(cmbPrintSpeed);
            InitControls();
            ReadSettings();
        }

        //初始化控制項
        private void InitControls()
        {
            // The port is opened here for the version query. ReadSettings opens it again before
            // reading.
            printer.OpenPort(true);
            if (printer.IsPortOpen == false)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
            }
            else
            {
                // The ESC query sends 0x1D 0x49 'A', then waits 200 ms before reading up to 20
                // reply bytes.
                if (ESC_PROTOCOL == this.WhichProtocol) 
                {
                    byte[] dataSend = new byte[3];		
                    dataSend[0] = 0x1d; 
                    dataSend[1] = 0x49; 
                    dataSend[2] = (byte)'A';

                    this.printer.WriteData(dataSend, dataSend.Length);
                    Thread.Sleep(200);
                    byte[] dataReceived = new byte[20];
                    this.printer.ReadData(ref dataReceived);

                    // The reply carries ASCII digits at positions 1, 3, 4, 6 and 7, and
                    // subtracting 48 turns '0'..'9' into 0..9. For example, '1','0','5','0','7'
                    // give 1*100 + (0*10+5)*10 + 0*10 + 7 = 157.
                    this.iVersionValue = (Convert.ToByte(dataReceived[1]) - 48) * 100 
                        + ((Convert.ToByte(dataReceived[3]) - 48) * 10 + (Convert.ToByte(dataReceived[4]) - 48)) * 10 
                        + (Convert.ToByte(dataReceived[6]) - 48) * 10 + (Convert.ToByte(dataReceived[7]) - 48);
                }
                if (TSPL_PROTOCOL == this.WhichProtocol)
                {
                    iVersionValue = this.printer.CheckVersionTSPL();
                }
                // At version 157 or above, the anti-stick field is shown and enabled. Below that,
                // its label and box are disabled but not hidden.
                if (this.iVersionValue >= 157)
                {
                    label5.Visible = true;
                    label6.Visible = true;
                    txtPreventGluePaper.Enabled = true;
                }
                else
                {
                    label5.Enabled = false;
                    label6.Enabled = false;
                    txtPreventGluePaper.Enabled = false;
                }

                // The network group stays enabled unless the model is in the comma-delimited
                // no-Ethernet list.
                groupBox4.Enabled = !GlobalConst.HLP106B_ParameterSetting_NoEthernet.Contains("," + printer.ModelName + ",");
            }
        }

        // 讀回Settings (0x78 0x62)
        private void ReadSettings()
        {
            int bytesRead = 0;
            byte[] tempLeftData = new byte[256];

            printer.OpenPort(true);
            if (printer.IsPortOpen == false)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
            }
            else
            {
                // The TSPL read command is three 0x5A bytes, then "CR" and a line feed. The ESC
                // read command is 0x12 'b'.
                byte[] bCmdReadTSPL = { 0x5a, 0x5a, 0x5a, (byte)'C', (byte)'R', 0x0a };
                byte[] bCmdReadESC = { 0x12, (byte)'b' }; //esc cmd

                if (TSPL_PROTOCOL == WhichProtocol)
                    this.printer.WriteData(bCmdReadTSPL, 6);
                else
                    this.printer.WriteData(bCmdReadESC, 2);

                // TCP/IP connections wait 1000 ms for the reply; other port types wait 200 ms.
                System.Threading.Thread.Sleep(this.printer.PortType == "TCPIP" ? 1000 : 200);
                bytesRead = this.printer.ReadData(ref dataReceived);

                // If the first read stopped short of 256 bytes and the checksum bytes are still
                // zero, a second read after 100 ms is appended at offset bytesRead. For example,
                // 200 bytes and then 56 fill the buffer up to byte 255. The loop bound stops at
                // the end of the array.
                if (dataReceived[254] == 0x00 && dataReceived[255] == 0x00 && bytesRead != 256)
                {
                    System.Threading.Thread.Sleep(100); //sleep 100ms

                    tempLeftData = new byte[256];
                    int left = this.printer.ReadData(ref tempLeftData);
                    for (int i = 0; i < left && bytesRead + i < dataReceived.Length; i++)
                    {
                        dataReceived[bytesRead + i] = tempLeftData[i];
                    }
                }


                // The sum covers bytes 0..253 as read, before any edits.
                int ckSum = CreateCKSum();
                // A block whose first byte is not 0x78 is rejected: the port and the form are both
                // closed.
                if (dataReceived[0] != 0x78)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    printer.ClosePort();
                    this.Close();
                }
                else if (dataReceived[254] != (byte)(ckSum % 256) || dataReceived[255] != (byte)(ckSum / 256))
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                    printer.ClosePort();
                    this.Close();
                }
                else
                {
                    // The port is closed only after the block has been parsed into the controls.
                    SplitSetting();
                    printer.ClosePort();
                }
            }
        }

        // 將讀回來的byte[] 拆及轉換成顯示在Form上的字串
        private void SplitSetting()
        {
            //Print Density
            if (dataReceived[34] < cmbPrintDensity.Items.Count)
                cmbPrintDensity.SelectedIndex = dataReceived[34];
            else
                cmbPrintDensity.SelectedIndex = 0;
            //Print Type
            if (dataReceived[76] == 0)
                rdoPrintType1.Checked = true;
            else if (dataReceived[76] == 1)
                rdoPrintType2.Checked = true;
            // Auto Feed Label
            if (dataReceived[83] > 1)
                this.grpAutoFeedLabel.Enabled = false;
            else
            {
                // Only 0 and 1 enable the auto-feed group. A larger byte 83 disables it, so
                // ReplacePrintSetting leaves that byte exactly as read.
                this.grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == 0)
                    rdoAutoFeedLabelDisable.Checked = true;
                else if (dataReceived[83] == 1)
                    rdoAutoFeedLabelEnable.Checked = true;
            }

            // The code page byte becomes display text by passing it as the second argument.
            // ReplacePrintSetting does the reverse lookup by passing the text as the first
            // argument.
            this.cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());              
                   
            //判断纸张
            if (dataReceived[59] < cmbJudgePaperMode.Items.Count + 1)
                cmbJudgePaperMode.SelectedIndex = dataReceived[59] - 1;
            else
                cmbJudgePaperMode.SelectedIndex = 0;

            // Enable Reprint
            if (dataReceived[100] == 0)
                rdoReprintDisable.Checked = true;
            else if (dataReceived[100] == 1)
                rdoReprintEnable.Checked = true;

            // Byte 101 is read only for models in the small-label list, and the same test guards
            // the write.
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                if (dataReceived[101] == 0)
                    rdoSmallLabelDisable.Checked = true;
                else if (dataReceived[101] == 1)
                    rdoSmallLabelEnable.Checked = true;
            }

            // 防粘紙
            if (this.iVersionValue >= this.iPreventGluePaperVer)
            {
                // Byte 104 is shown only when the firmware reaches iPreventGluePaperVer.
                txtPreventGluePaper.Text = dataReceived[104].ToString();
            }
            //IP
            if (dataReceived[84] < cmbDHCP.Items.Count)
                cmbDHCP.SelectedIndex = dataReceived[84];
            else
                cmbDHCP.SelectedIndex = 0;
            // Byte 84 selects the DHCP item (out-of-range values select 0), and changing that
            // index runs cmbDHCP_SelectedIndexChanged. The address octets follow at bytes 88–91
            // (IP), 92–95 (subnet) and 96–99 (gateway), with box 1 holding the lowest offset.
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
            //HeatAdjust
            if (dataReceived[129] == 0x00)
                cmbHeatAdjust.Text = dataReceived[128].ToString();
            else
                cmbHeatAdjust.Text = (-((255 - dataReceived[128]) + 1)).ToString();

            // Print Speed
            if (dataReceived[126] >= 2 && dataReceived[126] < cmbPrintSpeed.Items.Count + 2)
                cmbPrintSpeed.SelectedIndex = dataReceived[126] - 2;
            else
                cmbPrintSpeed.SelectedIndex = 0;
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool bWriteSuccess = false;
            // Counting happens before the port opens, so a failed open still counts as a write.
            this.intSettingCount++;
            if (this.intSettingCount > 1)
                this.WhichProtocol = this.printer.IsESCProtocol();  //最低会有一个ESC的协议

            byte[] bCmdWriteESC = { 0x12, (byte)'c' }; //esc cmd
            byte[] bCmdWriteTSPL = { 0x5a, 0x5a, 0x5a, (byte)'C', (byte)'W', 0x20 };

            this.printer.OpenPort(true);
            if (this.printer.IsPortOpen == false)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
            }
            else
            {
                //更新打印设定
                try
                {
                    // A blank or out-of-range field makes a Parse call throw here. The send is
                    // then skipped, and the finally block still closes the port.
                    this.ReplacePrintSetting();

                    //计算校和
                    int ckSum = CreateCKSum();
                    // The checksum is recomputed after the edits so that it matches the bytes
                    // actually sent.
                    dataReceived[254] = (byte)(ckSum % 256);
                    dataReceived[255] = (byte)(ckSum / 256);

                    // 270 bytes is room enough for the largest frame: a 6-byte TSPL header, 256
                    // data bytes and a 2-byte terminator make 264.
                    byte[] sendData = new byte[270];

                    if (ESC_PROTOCOL == WhichProtocol)
                    {
                        sendData[0] = bCmdWriteESC[0];
                        sendData[1] = bCmdWriteESC[1];
                        for (int i = 0; i < 256; i++)
                            sendData[i + 2] = dataReceived[i];
                        // The ESC frame is 0x12 'c' followed by the 256 bytes, 258 in total.
                        bWriteSuccess = this.printer.WriteData(sendData, dataReceived.Length + bCmdWriteESC.Length);
                    }
                    if (TSPL_PROTOCOL == WhichProtocol)
                    {
                        sendData[0] = bCmdWriteTSPL[0];
                        sendData[1] = bCmdWriteTSPL[1];
                        sendData[2] = bCmdWriteTSPL[2];
                        sendData[3] = bCmdWriteTSPL[3];
                        sendData[4] = bCmdWriteTSPL[4];
                        sendData[5] = bCmdWriteTSPL[5];
                        for (int i = 0; i < 256; i++)
                            sendData[i + 6] = dataReceived[i];

                        byte[] endData = new byte[2];
                        endData[0] = 0x0d;
                        endData[1] = 0x0a;
                        // CR LF goes at offset 262 (256 + 6), making the TSPL frame 264 bytes.
                        Array.Copy(endData, 0, sendData, dataReceived.Length + bCmdWriteTSPL.Length, endData.Length);
                        bWriteSuccess = this.printer.WriteData(sendData, dataReceived.Length + bCmdWriteTSPL.Length + endData.Length);
                    }

                    // If WhichProtocol is neither ESC nor TSPL, nothing is sent and bWriteSuccess
                    // stays false, so the failure message appears.
                    if (!bWriteSuccess)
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

        //用Form上改變的值更新dataReceived陣列
        private void ReplacePrintSetting()
        {
            //Density
            dataReceived[34] = (byte)cmbPrintDensity.SelectedIndex;
            // Byte 76 is 0 or 1. On reading, any other value leaves the radio buttons as they were
            // (Type 1 is the designer default).
            if (rdoPrintType1.Checked)
                dataReceived[76] = 0x0;
            if (rdoPrintType2.Checked)
                dataReceived[76] = 0x1;

            dataReceived[55] = Convert.ToByte(this.printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));            

            // While the group is disabled, byte 83 keeps the value read from the printer.
            if (this.grpAutoFeedLabel.Enabled)
                dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0x00 : 0x01);

            //Judge Paper Mode
            dataReceived[59] = (byte)(this.cmbJudgePaperMode.SelectedIndex + 1);
            // Byte 59 stores the index plus 1 (SplitSetting subtracts 1 when reading), and byte 58
            // gets a paired code: index 0 → 1, 1 → 0, 2 → 2. With no selection (index −1), byte 59
            // becomes 0 and byte 58 keeps its old value.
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
                default:
                    break;
            }
            if (rdoReprintDisable.Checked)
                dataReceived[100] = 0x00;
            if (rdoReprintEnable.Checked)
                dataReceived[100] = 0x01;

            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                if (rdoSmallLabelDisable.Checked)
                    dataReceived[101] = 0x00;
                if (rdoSmallLabelEnable.Checked)
                    dataReceived[101] = 0x01;
            }

            // 防粘紙
            if (this.iVersionValue >= this.iPreventGluePaperVer)
            {
                // The Leave handler has already limited the text to 0..255, so the cast to byte
                // keeps the typed value.
                dataReceived[104] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);
            }

            //IP
            dataReceived[84] = (byte)cmbDHCP.SelectedIndex;
            // Static addresses are written only for DHCP index 0. Otherwise, bytes 88–99 keep the
            // values last read.
            if (dataReceived[84] == 0)
            {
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
            }
            //Print Speed
            dataReceived[126] = byte.Parse(this.cmbPrintSpeed.Text);
            //Heat Adjust
            if (int.Parse(this.cmbHeatAdjust.Text) >= 0)
            {
                // Heat adjust is a two-byte signed value: a non-negative value goes into byte 128
                // with byte 129 set to 0.
                dataReceived[128] = byte.Parse(this.cmbHeatAdjust.Text);
                dataReceived[129] = 0x00;
            }
            else
            {
                // A negative value is stored in two's complement with byte 129 set to 0xFF. For
                // example, −5 & 0xFF = 251, and SplitSetting decodes 251 back to −((255−251)+1) =
                // −5.
                dataReceived[128] = (byte)(int.Parse(this.cmbHeatAdjust.Text) & 0x0ff);
                dataReceived[129] = 0xff;
            }
        }

        //在將值寫入Printer時，要計算校驗和（最後兩byte）
        private int CreateCKSum()
        {
            // The sum runs over bytes 0..253 only, leaving out the checksum bytes themselves. Its
            // maximum, 254 × 255 = 64770, fits in two bytes.
            int ckSum = 0;
            for (int i = 0; i < 254; i++)
                ckSum = ckSum + dataReceived[i];

            return ckSum;
        }

        //只允許輸入大於零的整數
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            //不可以输入小数点
            if (e.KeyChar == '.')
                System.Windows.Forms.SendKeys.Send("{TAB}");
            // Only digits and backspace (8) get through. A '.' first sends Tab to move focus and
            // is then blocked as well.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                //不处理
                e.Handled = true;
            }
        }


        //只接受0 ~ 255之間的數字
        private void CheckValue(object sender, EventArgs e)
        {
            // A blank box becomes "0". The anti-stick box is limited to 0..255; the other boxes
            // are only limited at the top.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
            }
            else if (sender == this.txtPreventGluePaper)
            {
                if (int.Parse(txtPreventGluePaper.Text.Trim()) > 255)
                    txtPreventGluePaper.Text = "255";
                if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0)
                    txtPreventGluePaper.Text = "0";
            }
            else 
            {
                if (((TextBox)sender).Text.Trim().Length > 0)
                {
                    if (int.Parse(((TextBox)sender).Text.Trim()) > 255)
                        ((TextBox)sender).Text = "255";
                }
            }
        }
        private void EnterSelectAll(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// The twelve address boxes are editable only for DHCP index 0, the same case in which
        /// ReplacePrintSetting writes them.
        /// </summary>
        private void cmbDHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtIP1.Enabled = cmbDHCP.SelectedIndex == 0;
            txtIP2.Enabled = txtIP1.Enabled;
            txtIP3.Enabled = txtIP1.Enabled;
            txtIP4.Enabled = txtIP1.Enabled;

            txtSubnet1.Enabled = txtIP1.Enabled;
            txtSubnet2.Enabled = txtIP1.Enabled;
            txtSubnet3.Enabled = txtIP1.Enabled;
            txtSubnet4.Enabled = txtIP1.Enabled;

            txtGateway1.Enabled = txtIP1.Enabled;
            txtGateway2.Enabled = txtIP1.Enabled;
            txtGateway3.Enabled = txtIP1.Enabled;
            txtGateway4.Enabled = txtIP1.Enabled;
        }
        /// <summary>
        /// The designer wires this handler to the anti-stick box and all twelve address boxes. It
        /// allows digits, backspace (8) and 127, and a '.' moves focus to the next box.
        /// </summary>
        private void txtPreventGluePaper_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                System.Windows.Forms.SendKeys.Send("{TAB}");
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9')
                || e.KeyChar == 127 || e.KeyChar == 8)) //0~9,shift+del,退格
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Shared Leave handler for the same thirteen boxes. Blank text becomes "0", and values
        /// above 255 become "255" (for example, "300" → "255").
        /// </summary>
        private void txtPreventGluePaper_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
            }
            else
            {
                if (int.Parse(((TextBox)sender).Text.Trim()) > 255)
                    ((TextBox)sender).Text = "255";
                if (int.Parse(((TextBox)sender).Text.Trim()) < 0)
                    ((TextBox)sender).Text = "0";
            }
        }
    }
}
