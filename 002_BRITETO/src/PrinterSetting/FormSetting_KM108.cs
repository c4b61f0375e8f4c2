/*
 * Reads a 256-byte settings block from a printer, shows chosen bytes of it in the form's controls,
 * and writes the edited block back. Loading the form runs ReadSettings: it sends a read command
 * picked by WhichProtocol, gathers the reply, checks its first byte and the checksum in bytes
 * 254–255, then SplitSetting maps bytes to controls. On write, ReplacePrintSetting copies the
 * controls back into the same buffer, the checksum is rebuilt, and the block is sent behind a
 * protocol command. SetPrinter must be called before the form loads, because loading already talks
 * to the printer.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_KM108 : Form
    {
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        /// <summary>
        /// Shared by reading and writing: bytes no control edits are sent back exactly as read.
        /// Bytes 254 and 255 hold the checksum, low byte first.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        public int WhichProtocol = ESC_PROTOCOL; //0表示ESC,1表示TSPL,2表示Star,...
        public Boolean IsFactory = false;
        /// <summary>
        /// Counts clicks on btnWrite; from the second click on, WhichProtocol is asked of the
        /// printer again instead of kept from the caller.
        /// </summary>
        int intSettingCount = 0;
        private BasePrinter printer;
        private int iVersionValue;
        private int iCurPosi;
        private string PrinterName = "";
        public FormSetting_KM108()
        {
            InitializeComponent();
        }
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// The model name is copied here, so later changes to the printer's ModelName are not seen.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            PrinterName = printer.ModelName;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FormSetting_Load(object sender, EventArgs e)
        {
            this.ReadSettings();
        }
        private void InitControls()
        {
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
            }
        }
        private void ReadSettings()
        {
            int read = 0;
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                this.Close();
                return;
            }
            byte[] tspl = new byte[6] { 0x5a, 0x5a, 0x5a, 0x43, 0x52, 0x0a };

            byte[] esc = new byte[2] { 0x12, 0x62 };
            if ((TSPL_PROTOCOL == WhichProtocol))
                printer.WriteData(tspl, 6);
            else
                printer.WriteData(esc, 2);
            // A TCPIP port gets a longer wait before the reply is read.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);

            read = printer.ReadData(ref dataReceived, 0, 256, 5);
            Thread.Sleep(100);
            // If the checksum bytes are still zero and fewer than 256 bytes came in, the reply is
            // taken as split: a second read is appended after the first, never past the buffer
            // end. For example, 200 bytes then 56 fill offsets 0–255.
            if (0 == dataReceived[254] && 0 == dataReceived[255] && 256 != read)
            {
                byte[] readData2 = new byte[256];
                int read1 = printer.ReadData(ref readData2, 0, 256, 5);
                for (int i = 0; i < read1 && read + i < dataReceived.Length; i++)
                {
                    dataReceived[read + i] = readData2[i];
                }
            }
            // Sum of bytes 0–253. Its most is 254 × 255 = 64770, so it fits the two bytes compared
            // below: a sum of 1000 must match byte 254 = 232 and byte 255 = 3.
            int ckSum = this.CreateCKSum();
            if (dataReceived[0] != 0x78/*'x'*/)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            if ((dataReceived[254] != (byte)(ckSum % 256)) || (dataReceived[255] != (byte)(ckSum / 256)))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }
            SplitSetting();

            printer.ClosePort();
        }
        private void SplitSetting()
        {
            // Offset 58 picks the paper type; an index past the list falls back to the first item.
            if (dataReceived[58] < this.cmbPaperType.Items.Count)
                this.cmbPaperType.SelectedIndex = dataReceived[58];
            else
                this.cmbPaperType.SelectedIndex = 0;

            // A value above 1 greys out the group, and ReplacePrintSetting then leaves byte 83 as
            // read.
            if (dataReceived[83] > 1)
                this.grpAutoFeedLabel.Enabled = false;
            else
            {
                this.grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == 0) this.rdoAutoFeedLabelDisable.Checked = true;
                else if (dataReceived[83] == 1) this.rdoAutoFeedLabelEnable.Checked = true;
            }

            // For bytes 100 and 113, values other than 0 or 1 leave the designer's default choice.
            if (dataReceived[100] == 0) this.rdoReprintDisable.Checked = true;
            else if (dataReceived[100] == 1) this.rdoReprintEnable.Checked = true;

            if (dataReceived[113] == 1) this.rdoPrintReprintHintE.Checked = true;
            else if (dataReceived[113] == 0) this.rdoPrintReprintHintD.Checked = true;
            this.txtPreventGluePaper.Text = dataReceived[114].ToString();
            this.cmbPrintDensity.SelectedIndex = dataReceived[34];
            // Byte 131 works as a sign flag and byte 130 as the low byte of a two's-complement
            // value: 0xFB (251) with a nonzero flag becomes -(255 - 251 + 1) = -5.
            if (dataReceived[131] == 0)
                this.cmbHeatAdjust.Text = dataReceived[130].ToString();
            else
                this.cmbHeatAdjust.Text = (-(255 - dataReceived[130] + 1)).ToString();

            // Speed is stored offset by 2, so byte value 2 selects the first item; with three
            // items only 2–4 are taken, anything else shows the first.
            if ((dataReceived[132]) >= 2 && (dataReceived[132]) < (this.cmbPrintSpeed.Items.Count+2))
                this.cmbPrintSpeed.SelectedIndex = dataReceived[132]-2;
            else
                this.cmbPrintSpeed.SelectedIndex = 0;
        }
        /// <summary>
        /// The block is edited first and the checksum rebuilt after, so the checksum covers the new
        /// values. An exception thrown while parsing the controls still closes the port in finally,
        /// then goes on to the caller.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool isWriteSuccess = false;
            ++intSettingCount;
            if (intSettingCount > 1) WhichProtocol = printer.IsESCProtocol();
            byte[] esc = new byte[2] { 0x12, 0x63 };
            byte[] tspl = new byte[6] { 0x5a, 0x5a, 0x5a, 0x43, 0x57, 0x20 };
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
            try
            {
                ReplacePrintSetting();
                int ckSum = this.CreateCKSum();
                dataReceived[254] = (byte)(ckSum % 256);
                dataReceived[255] = (byte)(ckSum / 256);
                // 270 bytes hold the largest frame: 6 command bytes, 256 data bytes and CR LF make
                // 264.
                byte[] writeData = new byte[270];

                if (ESC_PROTOCOL == WhichProtocol)
                {
                    writeData[0] = esc[0];
                    writeData[1] = esc[1];
                    for (int i = 0; i < 256; i++)
                    {
                        writeData[i + 2] = dataReceived[i];
                    }
                    // The ESC frame is 2 + 256 = 258 bytes.
                    isWriteSuccess = printer.WriteData(writeData, dataReceived.Length + esc.Length);
                }
                // A protocol value other than ESC or TSPL sends nothing, and leaves isWriteSuccess
                // false, so the failure message shows.
                if (TSPL_PROTOCOL == WhichProtocol)
                {
                    writeData[0] = tspl[0];
                    writeData[1] = tspl[1];
                    writeData[2] = tspl[2];
                    writeData[3] = tspl[3];
                    writeData[4] = tspl[4];
                    writeData[5] = tspl[5];
                    for (int i = 0; i < 256; i++)
                    {
                        writeData[i + 6] = dataReceived[i];
                    }
                    byte[] crlf = { 0x0D, 0x0A };
                    // CR LF goes at offset 262, right after the data.
                    Array.Copy(crlf, 0, writeData, dataReceived.Length + tspl.Length, crlf.Length);
                    isWriteSuccess = printer.WriteData(writeData, dataReceived.Length + tspl.Length + crlf.Length);
                }
                if (!isWriteSuccess)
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
        /// <summary>
        /// Mirrors SplitSetting, writing each control back to the byte offset it was read from.
        /// </summary>
        private void ReplacePrintSetting()
        {
            dataReceived[58] = (byte)this.cmbPaperType.SelectedIndex;

            if (this.grpAutoFeedLabel.Enabled)
                dataReceived[83] = this.rdoAutoFeedLabelDisable.Checked == true ? (byte)0 : (byte)1;
            if (this.rdoReprintDisable.Checked) dataReceived[100] = 0;
            if (this.rdoReprintEnable.Checked) dataReceived[100] = 1;
            if (this.rdoPrintReprintHintE.Checked) dataReceived[113] = 1;
            if (this.rdoPrintReprintHintD.Checked) dataReceived[113] = 0;
            // CheckValue has already held the text to 0–255, so the cast to byte does not wrap.
            dataReceived[114] = (byte)Convert.ToInt16(this.txtPreventGluePaper.Text);
            dataReceived[34] = (byte)this.cmbPrintDensity.SelectedIndex;
            // The item text itself is parsed, not its index as in SplitSetting.
            dataReceived[132] = byte.Parse(this.cmbPrintSpeed.Text);
            // A negative value keeps its low byte and sets the flag to 0xFF: -5 & 0xff = 251. A
            // value above 255 on the other branch makes byte.Parse throw.
            if (!(int.Parse(this.cmbHeatAdjust.Text) < 0))
            {
                dataReceived[130] = byte.Parse(this.cmbHeatAdjust.Text);
                dataReceived[131] = 0x00;
            }
            else
            {
                dataReceived[130] = (byte)((int.Parse(this.cmbHeatAdjust.Text)) & 0xff);
                dataReceived[131] = 0xff;
            }
        }


        private int CreateCKSum()
        {
            int sum = 0;
            for (int i = 0; i < 254; i++)
            {
                sum += dataReceived[i];
            }
            return sum;
        }
        /// <summary>
        /// Only digits, '/' and backspace (char 8) get through; other keys are dropped. Pasted text
        /// skips this and is caught by CheckValue on Leave.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '/' && e.KeyChar != (Convert.ToChar(8)))
            {
                e.Handled = true;
            }
        }

        private void CheckValue(object sender, EventArgs e)
        {
            // An empty box, or one that holds no whole number, is reset to "0" so that later
            // parsing has a number.
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out _))
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            // Clamps the box to 0–255, the range of the single byte it is written to.
            if (sender == this.txtPreventGluePaper)
            {
                if (int.Parse(txtPreventGluePaper.Text.Trim()) > 255)
                   txtPreventGluePaper.Text="255";
                if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0)
                    txtPreventGluePaper.Text = "0";
            }
        }
    }
}
