/*
 * Reads a 256-byte settings block from a printer, shows some of its bytes in the form's controls,
 * and writes the edited block back. SetPrinter has to be called before the form loads, because the
 * Load handler runs ReadSettings on that printer. ReadSettings sends a read header, collects the
 * reply into dataReceived, and accepts it only if byte 0 is 0x78 and bytes 254-255 match
 * CreateCKSum; SplitSetting then maps fixed offsets to controls. btnWrite_Click has
 * ReplacePrintSetting overwrite those offsets in the same buffer, recomputes the checksum, and
 * sends header, block and CR LF. Bytes the form does not edit go back exactly as they were read.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_D21 : Form
    {
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2; 

        /// <summary>
        /// Holds the block from ReadSettings until btnWrite_Click sends it back; bytes 0-253 are
        /// data and 254-255 are the checksum, low byte first.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        private static byte[] writeByte = new byte[5];
        private int intSettingCount = 0;

        public FormSetting_D21()
        {
            InitializeComponent();
        }

        private BRITETO.Printer.BasePrinter printer;
        public int WhichProtocol = -1;

        /// <summary>
        /// Must run before the form is shown, since the Load handler and every button use printer
        /// without a null check.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            printer = print;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 界面载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            // A timeout on the first read is retried once. A second timeout propagates out of the
            // Load handler, with the port closed.
            try
            {
                ReadSettings();
            }
            catch (TimeoutException)
            {
                ReadSettings();
            }
            finally
            {
                // ReadSettings closes the port on its normal paths, but a timeout leaves it open,
                // so it is closed again here.
                if (printer.IsPortOpen) printer.ClosePort();
            }
        }

        bool bln5AutoLocaVer = false;

        byte[] PrinterVersion = new byte[4];
        int PrinterVerLen = 0;

        byte[] LPQDesVersion = new byte[] { 0x01,0x04,0x05,0x00 };

        /// <summary>
        /// 分屏打印机一体化适用版本：2.5.17
        /// </summary>
        byte[] LPQSeagullVersion = new byte[] { 0x02, 0x05, 0x11, 0x00 };

        bool bSeagullDriver = false;

        /// <summary>
        /// 读取当前设置
        /// </summary>
        private void ReadSettings()
        {
            // Read header; it matches the write header in btnWrite_Click except in its last two
            // bytes.
            byte[] byteStartStr = new byte[6];

            byteStartStr[0] = 0x5A;
            byteStartStr[1] = 0x5A;
            byteStartStr[2] = 0x5A;
            byteStartStr[3] = 0x43;
            byteStartStr[4] = 0x52;
            byteStartStr[5] = 0x0A;

            printer.OpenPort(true);

            // If the port cannot be opened, the form closes without reading, so the controls keep
            // their designer defaults.
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                this.Close();
                return;
            }

            printer.WriteData(byteStartStr, 6);
            // Network ports get a 1000 ms wait before the reply is read; other port types get 200
            // ms.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            int nLength = printer.ReadData(ref dataReceived);
            Thread.Sleep(100);
            // If a short read ends with a zero checksum pair, the remainder is appended after the
            // first read, as far as the 256-byte buffer goes.
            if (dataReceived[254] == 0x00 && dataReceived[255] == 0x00 && nLength != 256)
            {
                byte[] dataNext = new byte[256];
                int nLength2 = printer.ReadData(ref dataNext);
                // The bound stops at the end of the buffer; for example, a first read of 200 bytes
                // and a second of 100 copies only 56.
                for (int i = 0; i < nLength2 && nLength + i < dataReceived.Length; ++i)
                {
                    dataReceived[nLength + i] = dataNext[i];
                }
            }

            // The sum covers bytes 0-253; for a sum of 5000, byte 254 must be 136 and byte 255
            // must be 19 (19 × 256 + 136).
            int nCKSum = CreateCKSum();
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                Close();
                return;
            }
            else if (dataReceived[254] != (byte)(nCKSum % 256) || dataReceived[255] != (byte)(nCKSum / 256))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                Close();
                return;
            }
            else
            {
                // Controls are filled only from a block that passed both the header-byte check and
                // the checksum check.
                SplitSetting();  
                printer.ClosePort();
                return;
            }
        }


        /// <summary>
        /// Copies fixed offsets of dataReceived into the controls; an out-of-range list index falls
        /// back to the first entry.
        /// </summary>
        private void SplitSetting()
        {
            if (dataReceived[56] < cmbInternatCharSet.Items.Count)
                cmbInternatCharSet.SelectedIndex = dataReceived[56];
            else
                cmbInternatCharSet.SelectedIndex = 0;

            // The code page is looked up from the stored byte, passed as the second argument;
            // ReplacePrintSetting does the reverse lookup by text.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());

            if (dataReceived[83] == 0)
                rdoAutoFeedLabelDisable.Checked = true;
            else
                rdoAutoFeedLabelEnable.Checked = true;

            // Values other than 0 and 1 leave whichever radio button was already checked, which is
            // the Enable one from the designer.
            if (dataReceived[100] == 0)
                rdoReprintDisable.Checked = true;
            else if (dataReceived[100] == 1)
                rdoReprintEnable.Checked = true;

            if (dataReceived[113] == 0)
                rdoPrintReprintHintD.Checked = true;
            else if (dataReceived[113] == 1)
                rdoPrintReprintHintE.Checked = true;
        
 
            if (dataReceived[34] < cmbPrintDensity.Items.Count)
                cmbPrintDensity.SelectedIndex = dataReceived[34];
            else
                cmbPrintDensity.SelectedIndex = 0;
 
            if (dataReceived[58] < cmbJudgePaperMode.Items.Count)
                cmbJudgePaperMode.SelectedIndex = dataReceived[58];
            else
                cmbJudgePaperMode.SelectedIndex = 0;

            // Shows the raw byte, 0 to 255.
            txtPreventGluePaper.Text = (dataReceived[114]).ToString();

            // Any nonzero byte 131 marks byte 130 as negative; for example, 0xFB (251) shows as
            // -(255 - 251 + 1) = -5.
            if (dataReceived[131] == 0)
                cmbHeatAdjust.Text = dataReceived[130].ToString();
            else
                cmbHeatAdjust.Text = (-(255 - dataReceived[130] + 1)).ToString();

            // The stored speed value is offset by 2 from the list index, so a stored 2 selects the
            // first entry; values outside the list fall back to it.
            if (dataReceived[132] >= 2 && dataReceived[132] < cmbPrintSpeed.Items.Count + 2)
                cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
            else
                cmbPrintSpeed.SelectedIndex = 0;
        }

        /// <summary>
        /// 写入设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool bState = false;
            byte[] byteStartStr = new byte[6];

            byteStartStr[0] = 0x5A;
            byteStartStr[1] = 0x5A;
            byteStartStr[2] = 0x5A;
            byteStartStr[3] = 0x43;
            byteStartStr[4] = 0x57;
            byteStartStr[5] = 0x20;

            printer.OpenPort(true);

            // Unlike a failed read, a failed connection here keeps the form open so the user can
            // try again.
            if ((!printer.IsPortOpen))
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            try
            {
                // Only the edited offsets change; all other bytes keep the values read at load
                // time.
                ReplacePrintSetting();
                //保存CKSum
                int nCKSum = CreateCKSum();
                // The checksum is recomputed after the edits, because any changed field changes
                // the sum.
                dataReceived[254] = (byte)(nCKSum % 256);
                dataReceived[255] = (byte)(nCKSum / 256);

                //加启动命令。
                byte[] byteStarted = new byte[dataReceived.Length + byteStartStr.Length + 2];
                // The frame is 6 header bytes, then the 256-byte block at 6-261, then CR LF at
                // 262-263, for 264 bytes.
                byteStarted[0] = byteStartStr[0];
                byteStarted[1] = byteStartStr[1];
                byteStarted[2] = byteStartStr[2];
                byteStarted[3] = byteStartStr[3];
                byteStarted[4] = byteStartStr[4];
                byteStarted[5] = byteStartStr[5];
                for (int i = 0; i < 256; i++)
                {
                    byteStarted[i + 6] = dataReceived[i];
                }
                //添加命令终止数据。
                byte[] byteStartEnd = { 0x0D, 0x0A };
                Array.Copy(byteStartEnd, 0, byteStarted, dataReceived.Length + byteStartStr.Length, byteStartEnd.Length);
                //写入打印设置
                bState = printer.WriteData(byteStarted, (dataReceived.Length + byteStartStr.Length + byteStartEnd.Length));

                // Success closes the form; failure leaves it open with the edited values.
                if (!bState)
                    MessageBox.Show(ResourceMine.SettingsFailure);
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                    this.Close();
                }
            }
            finally
            {
                // Also closes the port if a parse in ReplacePrintSetting throws.
                if (printer.IsPortOpen) printer.ClosePort();
            }
        }

        /// <summary>
        /// 修改当前配置值。
        /// </summary>
        private void ReplacePrintSetting()
        {
            // Stores the list index directly, matching how SplitSetting reads byte 34.
            dataReceived[34] = (byte)cmbPrintDensity.SelectedIndex;
            // The character set is found by its text through the printer, while SplitSetting
            // selects it by index.
            dataReceived[56] = (byte)printer.GetInternetLanguageIndex(cmbInternatCharSet.Text);
            // Convert.ToByte throws if the lookup does not return a number from 0 to 255.
            dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));


            dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0 : 1);
      
            // Bytes 58 and 59 get the same index; SplitSetting reads only byte 58.
            dataReceived[59] = (byte)(cmbJudgePaperMode.SelectedIndex);
            dataReceived[58] = (byte)(cmbJudgePaperMode.SelectedIndex);
            // Stores the parsed text of the selected item, not its index, while SplitSetting maps
            // the stored byte to an index by subtracting 2.
            dataReceived[132] = Byte.Parse(cmbPrintSpeed.Text);
            // The key filter and CheckValue keep this text to digits from 0 to 255, so Byte.Parse
            // can read it.
            dataReceived[114] = Byte.Parse(txtPreventGluePaper.Text); 

            // Within each radio pair exactly one button is checked, so bytes 100 and 113 are
            // always written.
            if (rdoReprintDisable.Checked)
                dataReceived[100] = 0;

            if (rdoReprintEnable.Checked)
                dataReceived[100] = 1;

            if (rdoPrintReprintHintD.Checked)
                dataReceived[113] = 0;

            if (rdoPrintReprintHintE.Checked)
                dataReceived[113] = 1;

        
            // Negative values are stored as their low byte plus an 0xFF flag in byte 131; -5
            // becomes 0xFB and 0xFF, which SplitSetting turns back into -5.
            if (int.Parse(cmbHeatAdjust.Text) >= 0)
            {
                dataReceived[130] = Byte.Parse(cmbHeatAdjust.Text);
                dataReceived[131] = 0;
            }
            else
            {
                dataReceived[130] = (byte)(int.Parse(cmbHeatAdjust.Text) & 0xff);
                dataReceived[131] = 0xff;
            }
        }

        /// <summary>
        /// 计算校验和
        /// </summary>
        /// <returns></returns>
        private int CreateCKSum()
        {
            // The largest sum is 254 × 255 = 64770, which fits in two bytes, so sum / 256 always
            // fits in byte 255.
            int i;
            int iCKSum = 0;
            for (i = 0; i < 254; i++)
            {
                iCKSum += dataReceived[i];
            }
            return iCKSum;
        }

        /// <summary>
        /// 客户打印机号检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits, backspace (8) and 127; every other key is dropped.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 127 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 客户连接密码检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            // Accepts the printable range '!' to '~' plus 8 and 127.
            if ((e.KeyChar < Convert.ToChar("!") || e.KeyChar > Convert.ToChar("~")) && e.KeyChar != 127 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 检查输入数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckValue(object sender, EventArgs e)
        {
            // An empty box is reset to "0" when it loses focus, so a later Byte.Parse always has a
            // value.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }

            if (sender == txtPreventGluePaper)
            {
                // Values are clamped to 0-255 to fit the single byte written to offset 114.
                if (int.Parse(txtPreventGluePaper.Text.Trim()) > 255) txtPreventGluePaper.Text = "255";
                if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0) txtPreventGluePaper.Text = "0";
            }
        }

        /// <summary>
        /// 检查输入数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            // Uses the same filter as CheckImportNumber: digits, 8 and 127.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 127 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
    }
}
