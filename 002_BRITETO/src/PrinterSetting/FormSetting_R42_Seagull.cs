/*
 * Reads a printer's 256-byte settings block over its port, shows selected bytes in the form's
 * combo boxes, text boxes and radio buttons, and writes the edited block back. The Load handler
 * calls ReadSettings, which requests the block, checks its header byte and checksum, and hands it
 * to SplitSetting. The write button runs ReplacePrintSetting to copy the controls into the same
 * dataReceived buffer, recomputes the checksum and sends the whole block. Bytes that no control
 * maps are sent back as they were read, so a write relies on an earlier successful read into
 * dataReceived.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_R42_Seagull : Form
    {
        public FormSetting_R42_Seagull()
        {
            InitializeComponent();
        }

        public bool IsCustomer = true;
        private BasePrinter printer;
        /// <summary>
        /// Must be called before the form is shown, because FormSetting_Load and every port call
        /// dereference printer.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
        }

        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// The settings image shared by the read and write paths. Bytes 0 to 253 are settings and
        /// bytes 254 and 255 hold the checksum, low byte first.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        /// <summary>
        /// Public so the caller can pick the protocol before the first read and write. From the
        /// second write on, btnWrite_Click asks the printer again.
        /// </summary>
        public int WhichProtocol = ESC_PROTOCOL;
        private int iVersionValue;
        private int iPreventGluePaperVer;
        private int intSettingCount = 0;
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        private bool IsKM200 = false;

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //初始化下拉列表
        private void FormSetting_Load(object sender, EventArgs e)
        {
            // The model name is wrapped in commas so that it only matches a whole entry of the
            // comma-separated list, not part of a longer name.
            IsKM200 = GlobalConst.R42_KM200_Serial.Contains("," + printer.ModelName + ",");
            iPreventGluePaperVer = 102;
            // The speed list is filled before ReadSettings, because SplitSetting picks an index in
            // it.
            printer.FillIPSToCombox(cmbPrintSpeed);
            ReadSettings();
        }

        /// <summary>
        /// 读取打印机设置
        /// </summary>
        private void ReadSettings()
        {
            int iRevLength = 0;
            // Every exit after a successful open closes the port again. On failure the form closes
            // without reading.
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {///判断端口是否已连接
                MessageBox.Show(ResourceMine.connectFailure);
                this.Close();
                return;
            }
            else
            {
                byte[] Esc_Data = { 18, 98 };
                byte[] TSPL_Data ={90,90,90,67,82,10};
                // The request differs per protocol: two bytes for ESC and six for TSPL. Any value
                // other than TSPL falls to the ESC request.
                if (WhichProtocol == TSPL_PROTOCOL) //如果是TSPL协议
                    printer.WriteData(TSPL_Data, 6);
                else
                    printer.WriteData(Esc_Data, 2);
                // Waits for the reply to arrive before one read. A TCP/IP port gets 1000 ms and
                // others get 200 ms.
                System.Threading.Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
                iRevLength = printer.ReadData(ref dataReceived);

                // A short first read is taken as a block that arrived in two parts. One more read
                // is appended after the received bytes, and the loop stops at the buffer end so a
                // long second chunk cannot overrun it.
                if ((dataReceived[254] == 0x00) && (dataReceived[255] == 0x00) && (iRevLength != 256))
                {
                    System.Threading.Thread.Sleep(100);
                    byte[] byaTmpData = new byte[256];
                    int iTmpLength = printer.ReadData(ref byaTmpData);
                    for (int i = 0; i < iTmpLength && iRevLength + i < dataReceived.Length; i++)
                    {
                        dataReceived[iRevLength + i] = byaTmpData[i];
                    }

                }
                int CheckSum = CreateCKSum();

                // The block must start with 0x78, or it is rejected before the checksum is tested.
                if (dataReceived[0] != 0x78)
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                    printer.ClosePort();
                    this.Close();
                }

                else if ((dataReceived[254] != (byte)(CheckSum % 256)) || (dataReceived[255] != (byte)(CheckSum / 256)))
                {
                    MessageBox.Show(ResourceMine.CheckCodeMismatched);
                    printer.ClosePort();
                    this.Close();
                }

                else
                {
                    SplitSetting();
                    printer.ClosePort();
                }

            }
        }

        /// <summary>
        /// 将第1-254数据拆分到专项的组合中
        /// </summary>
        private void SplitSetting()
        {
            // Each index byte is used directly as a list index, and a value past the list end
            // falls back to the first item.
            if (dataReceived[52] < cmbBaudRate.Items.Count)
                cmbBaudRate.SelectedIndex = dataReceived[52];
            else
                cmbBaudRate.SelectedIndex = 0;

            // GetCodeTableIndex is called with the display text empty to turn the stored number
            // into list text. ReplacePrintSetting calls it the other way round.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[58].ToString());
            if (dataReceived[57] < cmbPrintDensity.Items.Count)
                cmbPrintDensity.SelectedIndex = dataReceived[57];
            else
                cmbPrintDensity.SelectedIndex = 0;

            if (dataReceived[68] < cmbBuzzerFrequency.Items.Count)
                cmbBuzzerFrequency.SelectedIndex = dataReceived[68];
            else
                cmbBuzzerFrequency.SelectedIndex = 0;

            if (dataReceived[69] < cmbBackLight.Items.Count)
                cmbBackLight.SelectedIndex = dataReceived[69];
            else
                cmbBackLight.SelectedIndex = 0;


            if (dataReceived[79] < cmbSenserLocation.Items.Count)
                cmbSenserLocation.SelectedIndex = dataReceived[79];
            else
                cmbSenserLocation.SelectedIndex = 0;

            txtPrintToStop.Text = dataReceived[8].ToString();
            txtHOrigin.Text = dataReceived[12].ToString();
            txtVOrigin.Text = dataReceived[14].ToString();
            // A value other than 0 or 1 leaves the pair as the designer set it, with the enable
            // option checked.
            if (dataReceived[76] == 0x00)
                this.rdoReprintDisable.Checked = true;
            else if (dataReceived[76] == 0x01)
                this.rdoReprintEnable.Checked = true;
            if (dataReceived[80] == 0x01)
                rdoPrintReprintHintE.Checked = true;
            else if (dataReceived[80] == 0x00)
                rdoPrintReprintHintD.Checked = true;
            if (dataReceived[81] == 0x01)
                rdoPPE.Checked = true;
            else if (dataReceived[81] == 0x00)
                rdoPPD.Checked = true;
            txtPreventGluePaper.Text = dataReceived[82].ToString();
            // Heat adjust is a signed value in two's complement, its sign in byte 85 as the write
            // stores it. Example: 0xFE shows as -(255 - 254 + 1) = -2.
            if (dataReceived[85] == 0)
                cmbHeatAdjust.Text = dataReceived[84].ToString();
            else
                cmbHeatAdjust.Text = (-(0xFF - dataReceived[84] + 1)).ToString();

                // The stored speed byte is offset by 2 from the list index. Example: a byte of 4
                // selects index 2, and 0, 1 or a byte past the list fall back to index 0.
                if (dataReceived[78] >= 2 && dataReceived[78] < cmbPrintSpeed.Items.Count + 2)
                    cmbPrintSpeed.SelectedIndex = dataReceived[78] - 2;
                else
                    cmbPrintSpeed.SelectedIndex = 0;
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool isSuccess = false;
            // Counts write clicks, so the first write uses the protocol already in WhichProtocol
            // and later ones query the printer.
            intSettingCount++;
            if (intSettingCount > 1)
                WhichProtocol = printer.IsESCProtocol();

            byte[] Esc_Data = { 18, 99 };
            byte[] TSPL_Data ={90,90,90,67,87,32};
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {///判断端口是否已连接
                MessageBox.Show(ResourceMine.connectFailure);
            }
            else
            {
                try
                {
                    // The controls are copied into the buffer before the checksum, so the sum
                    // covers the edited values. A parse exception here still reaches the finally
                    // block, which closes the port.
                    ReplacePrintSetting();
                    int CheckSumWrite = CreateCKSum();
                    dataReceived[254] = (byte)(CheckSumWrite % 256);
                    dataReceived[255] = (byte)(CheckSumWrite / 256);



                    // 270 bytes hold the largest frame. ESC sends 2 + 256 = 258 bytes and TSPL
                    // sends 6 + 256 + 2 = 264.
                    byte[] writedata = new byte[270];
                    if (ESC_PROTOCOL == WhichProtocol)
                    {
                        writedata[0] = Esc_Data[0];
                        writedata[1] = Esc_Data[1];
                        for (int i = 0; i < 256; i++)
                        {
                            writedata[i + 2] = dataReceived[i];
                        }

                        isSuccess = printer.WriteData(writedata, dataReceived.Length + Esc_Data.Length);
                    }
                    // If WhichProtocol matches neither constant, nothing is sent, isSuccess stays
                    // false, and the failure message is shown.
                    if (TSPL_PROTOCOL == WhichProtocol)
                    {
                        writedata[0] = TSPL_Data[0];
                        writedata[1] = TSPL_Data[1];
                        writedata[2] = TSPL_Data[2];
                        writedata[3] = TSPL_Data[3];
                        writedata[4] = TSPL_Data[4];
                        writedata[5] = TSPL_Data[5];

                        for (int i = 0; i < 256; i++)
                        {
                            writedata[i + 6] = dataReceived[i];
                        }
                        byte[] linebreak = new byte[2];
                        linebreak[0] = 0x0D;
                        linebreak[1] = 0x0A;
                        // The TSPL frame ends with CR LF after the 256-byte block.
                        Array.Copy(linebreak, 0, writedata, dataReceived.Length + TSPL_Data.Length, linebreak.Length);
                        isSuccess = printer.WriteData(writedata, dataReceived.Length + TSPL_Data.Length + linebreak.Length);
                    }

                    if (!isSuccess)
                        MessageBox.Show(ResourceMine.SettingsFailure);
                    else
                    {
                        MessageBox.Show(ResourceMine.SettingsSuccess);
                    }
                }
                finally
                {
                    if (printer.IsPortOpen)
                        printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Writes control values into the same byte positions SplitSetting reads, leaving every
        /// other byte of the buffer untouched.
        /// </summary>
        private void ReplacePrintSetting()
        {

            dataReceived[52] = (byte)cmbBaudRate.SelectedIndex;
            dataReceived[58] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            dataReceived[57] = (byte)cmbPrintDensity.SelectedIndex;
            dataReceived[68] = (byte)cmbBuzzerFrequency.SelectedIndex;
            dataReceived[69] = (byte)cmbBackLight.SelectedIndex;
            dataReceived[79] = (byte)cmbSenserLocation.SelectedIndex;
            // Text boxes are parsed as Int16 and then cut to a byte. CheckValue on leave keeps
            // them within 0 to 89, or 0 to 255 for byte 82, so the cut does not wrap.
            dataReceived[8] = (byte)Convert.ToInt16(txtPrintToStop.Text);
            dataReceived[12] = (byte)Convert.ToInt16(txtHOrigin.Text);
            dataReceived[14] = (byte)Convert.ToInt16(txtVOrigin.Text);
            if (rdoReprintDisable.Checked == true)
                dataReceived[76] = 0x00;
            if (rdoReprintEnable.Checked == true)
                dataReceived[76] = 0x01;
            if (rdoPrintReprintHintE.Checked == true)
                dataReceived[80] = 0x01;
            if (rdoPrintReprintHintD.Checked == true)
                dataReceived[80] = 0x00;
            if (rdoPPE.Checked == true)
                dataReceived[81] = 0x01;
            if (rdoPPD.Checked == true)
                dataReceived[81] = 0x00;
            dataReceived[82] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);
            // Stores the parsed text of the selected speed item, not its index.
            dataReceived[78] = byte.Parse(cmbPrintSpeed.Text);

            // Negative values are stored as two's complement with 0xFF as the sign byte. Example:
            // -2 & 0xFF = 0xFE in byte 84 and 0xFF in byte 85, which SplitSetting turns back into
            // -2.
            if (int.Parse(cmbHeatAdjust.Text) >= 0)
            {
                dataReceived[84] = byte.Parse(cmbHeatAdjust.Text);
                dataReceived[85] = 0x00;
            }
            else
            {
                dataReceived[84] = (byte)(int.Parse(cmbHeatAdjust.Text) & 0xFF);
                dataReceived[85] = 0xFF;

            }
        }

        /// <summary>
        /// Sums bytes 0 to 253 without wrapping. The largest sum is 254 × 255 = 64770, so the
        /// quotient by 256 still fits the high byte.
        /// </summary>
        private int CreateCKSum()
        {
            int CheckSum = 0;
            for (int i = 0; i < 254; i++)
            {
                CheckSum = CheckSum + dataReceived[i];
            }
            return CheckSum;
        }

        #region 确保录入的数值
        /// <summary>
        /// 确保录入的数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Allows digits, '.' and Backspace only; CheckValue turns a box with a '.' into "0" on
            // leave.
            if (((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '.')) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 检查输入值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckValue(object sender, EventArgs e)
        {
            // An empty box, or one that holds no whole number, is reset to "0" so the write path
            // always has a number to convert.
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out _))
            {
                ((TextBox)sender).Text = "0";
            }
            else
            {
                // Clamps each box to its range. Values above the limit become the limit and values
                // below 0 become "0".
                if (sender == txtPrintToStop)
                {
                    if (int.Parse(txtPrintToStop.Text.Trim()) > 89)
                        txtPrintToStop.Text = "89";
                    if (int.Parse(txtPrintToStop.Text.Trim()) < 0)
                        txtPrintToStop.Text = "0";
                }
                else if (sender == txtHOrigin)
                {
                    if (int.Parse(txtHOrigin.Text.Trim()) > 89)
                        txtHOrigin.Text = "89";
                    if (int.Parse(txtHOrigin.Text.Trim()) < 0)
                        txtHOrigin.Text = "0";
                }
                else if (sender == txtVOrigin)
                {
                    if (int.Parse(txtVOrigin.Text.Trim()) > 89)
                        txtVOrigin.Text = "89";
                    if (int.Parse(txtVOrigin.Text.Trim()) < 0)
                        txtVOrigin.Text = "0";
                }
                else if (sender == txtPreventGluePaper)
                {
                    if (int.Parse(txtPreventGluePaper.Text.Trim()) > 255)
                        txtPreventGluePaper.Text = "255";
                    if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0)
                        txtPreventGluePaper.Text = "0";
                }
            }
        }
        #endregion

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
    }
}
