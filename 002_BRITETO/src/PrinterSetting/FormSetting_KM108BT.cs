/*
 * Reads a 256-byte settings block from the printer, shows selected bytes of it in form controls,
 * and writes the edited block back. FormSetting_Load sends a read request and checks the reply by
 * its first byte and a two-byte checksum; SplitSetting then maps the bytes to controls.
 * btnWrite_Click has ReplacePrintSetting copy the controls back into the same dataReceived buffer,
 * recomputes the checksum with CreateCKSum, and sends the block framed by a six-byte header and CR
 * LF. SetPrinter has to run before the form loads, because Load reads the printer field before its
 * try block.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_KM108BT : System.Windows.Forms.Form
    {
     

        private static byte[] writeByte = new byte[5];
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;

        /// <summary>
        /// The settings image shared by every method. Load fills it, SplitSetting reads it, and
        /// ReplacePrintSetting patches only the bytes the form controls, so all other bytes go back
        /// to the printer exactly as they were read.
        /// </summary>
        byte[] dataReceived = new byte[256];
        private int iVersionValue;
        private int iCurPosi;

        private BasePrinter printer;
        private PrinterGDS P_GDS;

        public int WhichProtocol = ESC_PROTOCOL;
        public bool IsFactory = false;
        private int intSettingCount = 0;

        #region 构造和窗体加载函数

        private string PrinterName = "";

        public FormSetting_KM108BT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置当前打印机
        /// </summary>
        /// <param name="print">当前打印机</param>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            PrinterName = printer.ModelName;

            // Binds the PrinterGDS helper to the same printer that Load and Write use.
            P_GDS = new PrinterGDS(printer);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            // Records whether the port was open on entry, so the finally block closes it only when
            // this handler opened it.
            bool isOpen = printer.IsPortOpen;
            try
            {
                if (!isOpen)
                    printer.OpenPort();
                int readCount = 0;
                byte[] buf = new byte[256];
                // Fixed six-byte read request. The reply is read into dataReceived, and only bytes
                // 0, 254 and 255 are checked before it is used.
                byte[] sendBuf = { 90, 90, 90, 67, 82, 10 };
                printer.WriteData(sendBuf, 6);
                // Pauses 100 ms between sending the request and the first read.
                System.Threading.Thread.Sleep(100);
                readCount = printer.ReadData(ref dataReceived, 0, 256, 5);
                System.Threading.Thread.Sleep(100);
                // A 256-byte block can arrive in two reads. If the first read came up short and
                // the checksum bytes are still zero, a second read is appended at offset readCount.
                if (dataReceived[254] == 0x00 && dataReceived[255] == 0x00 && readCount != 256)
                {
                    byte[] temp = new byte[256];
                    int moreCount = printer.ReadData(ref temp, 0, 256, 5);
                    // The bound on readCount + i keeps the appended bytes inside the 256-byte
                    // buffer. For example, with readCount 200 and moreCount 100, only 56 bytes are
                    // copied.
                    for (int i = 0; i < moreCount && readCount + i < dataReceived.Length; i++)
                    {
                        dataReceived[readCount + i] = temp[i];
                    }
                }

                // The sum of bytes 0–253 is compared with byte 254 (low byte) and byte 255 (high
                // byte).
                int sum = CreateCKSum();
                // A reply that does not start with 0x78 is reported as a failed read, and the form
                // closes without filling any control.
                if (dataReceived[0] != 0x78)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    printer.ClosePort();
                    this.Close();
                }
                else if (dataReceived[254] != (byte)(sum % 256) || dataReceived[255] != (byte)(sum / 256))
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                    printer.ClosePort();
                    this.Close();
                }
                else
                {
                    // Only a reply that passes both checks reaches the controls.
                    SplitSetting();
                    printer.ClosePort();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                if (!isOpen)
                    if (printer.IsPortOpen)
                        printer.ClosePort();
            }
        }



        /// <summary>
        /// 分解打印机缓存中读出的参数
        /// </summary>
        /// <returns>分解打印机缓存中读出的参数，解析dataReceived</returns>
        private void SplitSetting()
        {
            byte[] bufName = new byte[16];
            for (int i = 0; i < 16; ++i)
            {
                // The Bluetooth name occupies bytes 9–24 and is decoded with the system default
                // code page. Zero bytes decode to NUL characters in the text.
                bufName[i] = dataReceived[9 + i];
            }
            this.txtBluetoothName.Text = System.Text.Encoding.Default.GetString(bufName); 

            byte[] bufPWD = new byte[4];
            for (int i = 0; i < 4; ++i)
            {
                // The password occupies bytes 25–28.
                bufPWD[i] = dataReceived[25 + i];
            }
            this.txtPassword.Text = System.Text.Encoding.Default.GetString(bufPWD);

            // Only the value 1 checks the box; ReplacePrintSetting writes 2 when the box is
            // unchecked.
            chkSimplePairing.Checked = (dataReceived[31] == 1);

            // 纸张模式
            if (dataReceived[58] >= this.cmbPaperType.Items.Count)
                this.cmbPaperType.SelectedIndex = 0;
            else
                this.cmbPaperType.SelectedIndex = dataReceived[58];

            // 打印后自动推纸或开盖
            if (dataReceived[83] > 1)
                this.grpAutoFeedLabel.Enabled = false;
            else
            {
                // Values 0 and 1 enable the group. For a larger value the group stays disabled,
                // and ReplacePrintSetting then leaves byte 83 as it was read.
                this.grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == 0)
                    this.rdoAutoFeedLabelDisable.Checked = true;
                else if (dataReceived[83] == 1)
                    this.rdoAutoFeedLabelEnable.Checked = true;
            }

            // 打印补打按钮时默认的状态
            if (dataReceived[100] == 0)
                this.rdoReprintDisable.Checked = true;
            else if (dataReceived[100] == 1)
                this.rdoReprintEnable.Checked = true;

            // 打印与补打反馈提示
            if (dataReceived[113] == 1)
                this.rdoPrintReprintHintE.Checked = true;  // 收到指令后响应为发脉冲，则认为收到 E指令；
            else if (dataReceived[113] == 0)
                this.rdoPrintReprintHintD.Checked = true;  // 收到指令后响应为LED灯变为常亮，则认为是收到 D 指令;

            // 调节防粘贴和垂直校正距离
            this.txtPreventGluePaper.Text = dataReceived[114].ToString();

            // 灰度调节  Gray-scale Adjustment 
            this.cmbPrintDensity.SelectedIndex = dataReceived[34];

            // 加热调节
            if (dataReceived[131] == 0)
                this.cmbHeatAdjust.Text = dataReceived[130].ToString();
            else
                this.cmbHeatAdjust.Text = (-(255 - dataReceived[130] + 1)).ToString();

            // 打印速度
            if (dataReceived[132] >= 2 && dataReceived[132] < this.cmbPrintSpeed.Items.Count + 2)
                this.cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
            else
                this.cmbPrintSpeed.SelectedIndex = 0;
        }

        /// <summary>
        /// 核对数据校验和
        /// </summary>
        /// <returns>数据校验和</returns>
        private int CreateCKSum()
        {
            // Adds bytes 0–253 as unsigned values. The largest possible sum, 254 × 255 = 64770,
            // fits in the two checksum bytes. For a sum of 300, byte 254 gets 44 and byte 255 gets
            // 1.
            int ckSum = 0;
            for (int i = 0; i < 254; i++)
            {
                ckSum += dataReceived[i];
            }
            return ckSum;
        }
        #endregion

        #region 主要逻辑函数

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // A password that is not exactly four characters after trimming is rejected before the
            // port is touched.
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }
            bool isOpen = printer.IsPortOpen;
            try
            {
                if (!isOpen)
                    printer.OpenPort();
                bool success = false;
                // Six-byte write request header, placed ahead of the 256-byte block.
                byte[] sendBuf = { 90, 90, 90, 67, 87, 32 };
                // Controls are copied into dataReceived first, so the checksum computed next
                // covers the edited bytes.
                ReplacePrintSetting();
                int ckSum = CreateCKSum();

                // Low byte first, then high byte, the same layout Load checks.
                dataReceived[254] = (byte)(ckSum % 256);
                dataReceived[255] = (byte)(ckSum / 256);

                // Header (6) + block (256) + CR LF (2) = 264 bytes are sent; the last 6 of the 270
                // bytes stay zero and are not passed to WriteData.
                byte[] buf = new byte[270];
                buf[0] = sendBuf[0];
                buf[1] = sendBuf[1];
                buf[2] = sendBuf[2];
                buf[3] = sendBuf[3];
                buf[4] = sendBuf[4];
                buf[5] = sendBuf[5];

                for (int i = 0; i < 256; i++)
                    buf[i + 6] = dataReceived[i];

                byte[] EndLineChar = { 13, 10 };
                // CR LF is placed at offset 262, directly after the block.
                Array.Copy(EndLineChar, 0, buf, dataReceived.Length + sendBuf.Length, EndLineChar.Length);
       
                // The return value of WriteData chooses the message. A parse error in
                // ReplacePrintSetting throws into the catch and is reported as a failure too.
                success = printer.WriteData(buf, dataReceived.Length + sendBuf.Length + EndLineChar.Length);

                if (!success)
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                else
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
            }
            finally
            {
                if (!isOpen)
                    if (printer.IsPortOpen)
                        printer.ClosePort();
            }
        }

        /// <summary>
        /// 替换打印机缓存中的设置
        /// </summary>
        /// <returns>修改后修改打印机缓存dataReceived</returns>
        private void ReplacePrintSetting()
        {
            // The name is encoded with the default code page, cut to 16 bytes and zero-padded. For
            // example, a 5-byte name fills bytes 9–13 and zeroes bytes 14–24.
            byte[] bufName = System.Text.Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            for (int i = 0; i < 16; ++i)
            {
                if (i < bufName.Length)
                {
                    dataReceived[9 + i] = bufName[i];
                }
                else
                {
                    dataReceived[9 + i] = 0x00;
                }
            }

            // The password is written the same way into bytes 25–28; btnWrite_Click has already
            // required four characters after trimming.
            byte[] bufPWD = System.Text.Encoding.Default.GetBytes(this.txtPassword.Text);
            for (int i = 0; i < 4; ++i)
            {
                if (i < bufPWD.Length)
                {
                    dataReceived[25 + i] = bufPWD[i];
                }
                else
                {
                    dataReceived[25 + i] = 0x00;
                }
            }

            // Checked writes 1 and unchecked writes 2; SplitSetting treats any value other than 1
            // as unchecked.
            dataReceived[31] = (byte)(chkSimplePairing.Checked ? 1 : 2);

            // 纸张模式
            dataReceived[58] = (byte)(this.cmbPaperType.SelectedIndex);

            // When the group is disabled, byte 83 keeps the value read from the printer.
            if (this.grpAutoFeedLabel.Enabled)
                dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0 : 1);

			// 打印补打按钮时默认的状态
			if (this.rdoReprintDisable.Checked)
				dataReceived[100] = 0;
			// If neither radio button is checked, byte 100 keeps its read value; the same holds
			// for byte 113 below.
			if (this.rdoReprintEnable.Checked)
				dataReceived[100] = 1;

            // 打印与补打反馈提示
            if (this.rdoPrintReprintHintE.Checked)
                dataReceived[113] = 1;  // 收到指令后响应为发脉冲，则认为收到 E指令；
            if (this.rdoPrintReprintHintD.Checked)
                dataReceived[113] = 0;  // 收到指令后响应为LED灯变为常亮，则认为是收到 D 指令;

            // 调节防粘贴和垂直校正距离
            dataReceived[114] = (byte)System.Convert.ToInt16(this.txtPreventGluePaper.Text);

			// 灰度调节  Gray-scale Adjustment 
			dataReceived[34] = (byte)this.cmbPrintDensity.SelectedIndex;

			// Heat adjustment is stored as a two's-complement pair. Non-negative values go in byte
			// 130 with 0 in byte 131; negative values store their low byte with 0xFF in byte 131.
			// For -2, byte 130 gets 254, and SplitSetting turns that back into -(255 - 254 + 1) =
			// -2.
			int v = Convert.ToInt16(this.cmbHeatAdjust.Text);
            if (v >= 0)
            {
                dataReceived[130] = byte.Parse(cmbHeatAdjust.Text);
                dataReceived[131] = 00;
            }
            else
            {
                dataReceived[130] = (byte)(int.Parse(cmbHeatAdjust.Text) & 0x00ff);
                dataReceived[131] = 0xFF;
            }

			// Writes the parsed text of the selected item, not SelectedIndex. SplitSetting maps a
			// stored value v to index v - 2, falling back to index 0 when v is out of range.
			dataReceived[132] = byte.Parse(cmbPrintSpeed.Text);
        }
        #endregion

        #region UI输入限制

        /// <summary>
        /// Allows digit keys, backspace (8) and character code 47. Any other key is marked Handled,
        /// so it is not entered.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 47 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Allows digits, backspace (8) and character code 127; any other key is discarded.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 127 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Allows printable ASCII 33–126 (space excluded), plus 127 and backspace; any other key is
        /// discarded.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < 33 || e.KeyChar > 126) && e.KeyChar != 127 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void CheckValue(object sender, EventArgs e)
        {
            // Empty text, or text that is no whole number, becomes "0". Other text is clamped to
            // 0–255 so it fits one byte.
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out _))
                ((TextBox)sender).Text = "0";
            else if (sender.Equals(this.txtPreventGluePaper))
            {
                // Clamping here, for example 300 becoming 255, keeps the byte conversion in
                // ReplacePrintSetting within 0–255.
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) > 255)
                    this.txtPreventGluePaper.Text = "255";
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) < 0)
                    this.txtPreventGluePaper.Text = "0";
            }
        }

        #endregion

 }

}
