/*
 * Edits a printer's 256-byte settings block in a two-tab Windows Forms dialog. On load the form
 * opens the port of the printer passed to SetPrinter and sends a read request chosen by
 * WhichProtocol. It checks the reply's first byte and its 16-bit checksum, then unpacks fields
 * into the controls. On write it packs the controls back into the same buffer, recomputes the
 * checksum, adds a protocol-specific header and sends the block. Both paths share the dataReceived
 * buffer, so bytes the form does not edit go back exactly as they were read.
 */
namespace BRITETO.PrinterSetting
{
    using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Text;
    using System.Windows.Forms;
    using System.Threading;

    public class FormSetting_KM218BT : Form
    {
        /// <summary>
        /// Protocol codes compared with WhichProtocol. ReadSettings sends the ESC request for any
        /// value other than TSPL_PROTOCOL. btnWrite_Click builds a frame only for ESC_PROTOCOL and
        /// TSPL_PROTOCOL; any other value sends nothing and reports failure.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        /// <summary>
        /// Must be set through SetPrinter before the form loads, because FormSetting_Load and every
        /// read or write dereference it without a null check.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// When true, the load handler hides gpbFacotry, the group holding textBox1 and the
        /// rdoMulCon and rdoBTSP choices. Set it before the form is shown.
        /// </summary>
        public bool IsCustomer = true;
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Holds the settings block read from the printer and is also the block written back.
        /// Offsets used here include 8, 12, 14, 0x39, 60, 0x4C to 0x55, and 0xD7 to 0xF3. Bytes
        /// 0xFE and 0xFF carry the checksum.
        /// </summary>
        private byte[] dataReceived = new byte[0x100];
        public int WhichProtocol = ESC_PROTOCOL;
        /// <summary>
        /// Counts write clicks. From the second write on, WhichProtocol is refreshed from the
        /// printer instead of keeping the value the caller set.
        /// </summary>
        private int intSettingCount = 0;
        private IContainer components = null;

        private Button btnWrite;
        private Button btnClose;

        private Label label21;
        private TextBox txtHOrigin;
        private Label label22;
        private Label label19;
        private TextBox txtPrintToStop;
        private Label label20;
        private ComboBox cmbPrintDensity;
        private Label label10;

        private Label label1;
        private TextBox txtVOrigin;
        private Label label3;

        private GroupBox groupBox8;
        private RadioButton rdoPrintReprintHintD;
        private RadioButton rdoPrintReprintHintE;

        private GroupBox gpbReprint;
        private RadioButton rdoReprintDisable;
        private RadioButton rdoReprintEnable;

        private Label lblPrintSpeed;
        private ComboBox cmbPrintSpeed;
        private Label lblHeatAdjust;
        private ComboBox cmbHeatAdjust;
        private Label label4;
        private ComboBox cmbDetectMode;

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label6;
        private TextBox textBox1;
        private Label label8;
        private CheckBox chkSimplePairing;
        private Label label5;
        private TextBox txtPassword;
        private Label label7;
        private Label label12;
        private TextBox txtBluetoothName;
        private Label label11;
        private GroupBox gpbFacotry;
        private GroupBox groupBox2;
        private RadioButton rdoBTSP2;
        private RadioButton rdoBTSP1;
        private GroupBox groupBox1;
        private RadioButton rdoMulCon2;
        private RadioButton rdoMulCon1;
        private Label label2;
        private TextBox txtPreventGluePaper;
        private Label label9;

        public FormSetting_KM218BT()
        {
            this.InitializeComponent();
        }

        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            this.printer = print;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The speed combo is filled before ReadSettings runs, because SplitSetting picks its index
        /// by comparing against the item count.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            gpbFacotry.Visible = !IsCustomer;
            this.printer.FillIPSToCombox(this.cmbPrintSpeed);
            this.ReadSettings();
        }

        /// <summary>
        /// Reads the block and fills the controls. If the port does not open, the reply's first
        /// byte is wrong or the checksum differs, the form shows a message and closes itself, so a
        /// write never starts from an unread buffer.
        /// </summary>
        private void ReadSettings()
        {
            int readCount = 0;
            byte[] buffer = new byte[0x100];
            this.printer.OpenPort(true);
            if (!this.printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                Close();
            }
            else
            {
                byte[] tsplCommand = new byte[6];
                tsplCommand[0] = 90;
                tsplCommand[1] = 90;
                tsplCommand[2] = 90;
                tsplCommand[3] = 0x43;
                tsplCommand[4] = 0x52;
                tsplCommand[5] = 10;
                byte[] escCommand = new byte[2];
                escCommand[0] = 0x12;
                escCommand[1] = 0x62;
                // The TSPL request is 6 bytes and the ESC request is 2. The length passed to
                // WriteData matches each array.
                if (TSPL_PROTOCOL == this.WhichProtocol)
                {
                    this.printer.WriteData(tsplCommand, 6);
                }
                else
                {
                    this.printer.WriteData(escCommand, 2);
                }
                // Waits for the printer to answer before reading: 1000 ms when PortType is
                // "TCPIP", otherwise 200 ms.
                Thread.Sleep(this.printer.PortType == "TCPIP" ? 1000 : 200);
                readCount = this.printer.ReadData(ref this.dataReceived);
                // If the first read came back short and the checksum bytes are still zero, one
                // more read is made after 100 ms. Its bytes are appended at offset readCount so
                // the block is contiguous. Only this one extra read is attempted.
                if (this.dataReceived[0xfe] == 0 && this.dataReceived[0xff] == 0 && readCount != 0x100)
                {
                    Thread.Sleep(100);
                    byte[] moreData = new byte[0x100];
                    int moreCount = this.printer.ReadData(ref moreData);
                    // The bound on readCount + i keeps the appended bytes inside the 256-byte
                    // buffer however many bytes the second read returns.
                    for (int i = 0; i < moreCount && readCount + i < this.dataReceived.Length; i++)
                    {
                        this.dataReceived[readCount + i] = moreData[i];
                    }
                }
                // The checksum is recomputed from bytes 0 to 0xFD. It is then compared low byte
                // against 0xFE and high byte against 0xFF. For example, a sum of 1000 must appear
                // as 232 at 0xFE and 3 at 0xFF.
                int ckSum = this.CreateCKSum();
                if (this.dataReceived[0] != 0x78)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    this.printer.ClosePort();
                    base.Close();
                }
                else if (this.dataReceived[0xfe] != (byte)(ckSum % 0x100) || this.dataReceived[0xff] != (byte)(ckSum / 0x100))
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                    this.printer.ClosePort();
                    base.Close();
                }
                else
                {
                    // The finally closes the port even if SplitSetting throws while filling a
                    // control.
                    try
                    {
                        this.SplitSetting();
                    }
                    finally
                    {
                        this.printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Unpacks fixed offsets into controls. The name takes 16 bytes from 0xD7, the PIN 4 bytes
        /// from 0xE7, the flag at 0xEC and textBox1 4 bytes from 0xED. Bytes are turned into text
        /// with Encoding.Default.
        /// </summary>
        private void SplitSetting()
        {           
            byte[] nameBytes = new byte[0x10];
            for (int i = 0; i < 0x10; i++)
            {
                nameBytes[i] = this.dataReceived[0xd7 + i];
            }
            this.txtBluetoothName.Text = Encoding.Default.GetString(nameBytes);
            byte[] pinBytes = new byte[4];
            for (int j = 0; j < 4; j++)
            {
                pinBytes[j] = this.dataReceived[0xe7 + j];
            }
            this.txtPassword.Text = Encoding.Default.GetString(pinBytes);
            this.chkSimplePairing.Checked = this.dataReceived[0xec] == 1;
            byte[] deviceIdBytes = new byte[4];
            for (int j = 0; j < 4; j++)
            {
                deviceIdBytes[j] = this.dataReceived[0xed + j];
            }
            textBox1.Text = Encoding.Default.GetString(deviceIdBytes);

            // A zero byte selects the first radio button of each pair and any nonzero byte selects
            // the second.
            if (this.dataReceived[0xf2] == 0)
            {
                rdoMulCon1.Checked = true;
            }
            else
            {
                rdoMulCon2.Checked = true;
            }
            if (this.dataReceived[0xf3] == 0)
            {
                rdoBTSP1.Checked = true;
            }
            else
            {
                rdoBTSP2.Checked = true;
            }
            // A byte at or beyond the item count falls back to index 0. With 16 density items,
            // byte 20 shows the first entry.
            if (this.dataReceived[0x39] < cmbPrintDensity.Items.Count)
            {
                this.cmbPrintDensity.SelectedIndex = this.dataReceived[0x39];
            }
            else
            {
                this.cmbPrintDensity.SelectedIndex = 0;
            }

            if (this.dataReceived[60] < cmbDetectMode.Items.Count)
            {
                this.cmbDetectMode.SelectedIndex = this.dataReceived[60];
            }
            else
            {
                this.cmbDetectMode.SelectedIndex = 0;
            }
            // These three bytes are shown as plain decimal numbers, for example byte 0x20 shows
            // "32".
            this.txtPrintToStop.Text = this.dataReceived[8].ToString();
            this.txtHOrigin.Text = this.dataReceived[12].ToString();
            this.txtVOrigin.Text = this.dataReceived[14].ToString();

            // Values other than 0 or 1 at 0x4C and 80 change no radio button, so the designer
            // default stays checked (Enable for both pairs).
            if (this.dataReceived[0x4c] == 0)
            {
                this.rdoReprintDisable.Checked = true;
            }
            else if (this.dataReceived[0x4c] == 1)
            {
                this.rdoReprintEnable.Checked = true;
            }
            if (this.dataReceived[80] == 1)
            {
                this.rdoPrintReprintHintE.Checked = true;
            }
            else if (this.dataReceived[80] == 0)
            {
                this.rdoPrintReprintHintD.Checked = true;
            }
            // Byte 0x55 marks the sign. When it is nonzero, 0x54 holds a two's-complement byte.
            // For example, 0xFB gives -(255 - 251 + 1) = -5.
            if (this.dataReceived[0x55] == 0)
            {
                this.cmbHeatAdjust.Text = this.dataReceived[0x54].ToString();
            }
            else
            {
                this.cmbHeatAdjust.Text = (-(0xff - this.dataReceived[0x54] + 1)).ToString();
            }
            if (this.dataReceived[0x4e] >= 2 && this.dataReceived[0x4e] < (this.cmbPrintSpeed.Items.Count + 2))
            {
                // The stored speed byte is the combo index plus 2. For example, byte 3 selects
                // index 1; bytes outside the list select the first entry.
                this.cmbPrintSpeed.SelectedIndex = this.dataReceived[0x4e] - 2;
            }
            else
            {
                this.cmbPrintSpeed.SelectedIndex = 0;
            }
            // The byte at 0x52 is shown in decimal, in the 0 to 255 range that CheckValue enforces
            // for this box.
            txtPreventGluePaper.Text = this.dataReceived[0x52].ToString();
        }

        /// <summary>
        /// Requires a 4-character trimmed PIN, then patches the buffer, seals it with a fresh
        /// checksum and sends it. The checksum must come after ReplacePrintSetting so that it
        /// covers the edited bytes; otherwise the printer-side check would see the old sum.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.BTPWD4Len);
            }
            else
            {
                bool success = false;
                byte[] escCommand = new byte[2];
                escCommand[0] = 0x12;
                escCommand[1] = 0x63;
                this.intSettingCount++;
                // The first click keeps the caller's WhichProtocol. Later clicks ask the printer
                // through IsESCProtocol.
                if (this.intSettingCount > 1)
                {
                    this.WhichProtocol = this.printer.IsESCProtocol();
                }
                byte[] tsplCommand = new byte[6];
                tsplCommand[0] = 90;
                tsplCommand[1] = 90;
                tsplCommand[2] = 90;
                tsplCommand[3] = 0x43;
                tsplCommand[4] = 0x57;
                tsplCommand[5] = 0x20;
                this.printer.OpenPort(true);
                if (!this.printer.IsPortOpen)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                }
                else
                {
                    try
                    {
                        this.ReplacePrintSetting();
                        int ckSum = this.CreateCKSum();
                        // The sum of 254 bytes is at most 254 × 255 = 64770, so it fits in the two
                        // bytes stored low first.
                        this.dataReceived[0xfe] = (byte)(ckSum % 0x100);
                        this.dataReceived[0xff] = (byte)(ckSum / 0x100);
                        // 270 bytes is room for the largest frame, which is the 264-byte TSPL one.
                        // Only the length passed to WriteData is sent.
                        byte[] writeData = new byte[0x10e];
                        if (ESC_PROTOCOL == this.WhichProtocol)
                        {
                            writeData[0] = escCommand[0];
                            writeData[1] = escCommand[1];
                            for (int i = 0; i < 0x100; i++)
                            {
                                writeData[i + 2] = this.dataReceived[i];
                            }
                            // ESC frame: 2 header bytes followed by the 256-byte block, 258 bytes
                            // in all.
                            success = this.printer.WriteData(writeData, this.dataReceived.Length + escCommand.Length);
                        }
                        if (TSPL_PROTOCOL == this.WhichProtocol)
                        {
                            writeData[0] = tsplCommand[0];
                            writeData[1] = tsplCommand[1];
                            writeData[2] = tsplCommand[2];
                            writeData[3] = tsplCommand[3];
                            writeData[4] = tsplCommand[4];
                            writeData[5] = tsplCommand[5];
                            for (int i = 0; i < 0x100; i++)
                            {
                                writeData[i + 6] = this.dataReceived[i];
                            }
                            byte[] crlf = new byte[2];
                            crlf[0] = 13;
                            crlf[1] = 10;
                            Array.Copy(crlf, 0, writeData, this.dataReceived.Length + tsplCommand.Length, crlf.Length);
                            // TSPL frame: 6 header bytes, the 256-byte block and a trailing pair
                            // of bytes 13 and 10, so 264 bytes are written.
                            success = this.printer.WriteData(writeData, this.dataReceived.Length + tsplCommand.Length + crlf.Length);
                        }

                        // success stays false when WhichProtocol matched neither frame, so that
                        // case also shows the failure message.
                        if (!success)
                        {
                            MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                        }
                        else
                        {
                            MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
                        }
                    }
                    finally
                    {
                        // Closes only an open port, including when ReplacePrintSetting throws on
                        // text it cannot parse.
                        if (this.printer.IsPortOpen)
                        {
                            this.printer.ClosePort();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the control values into dataReceived at the offsets SplitSetting reads from.
        /// Bytes the form does not show keep their read values.
        /// </summary>
        private void ReplacePrintSetting()
        {
            byte[] nameBytes = Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            // The name is cut to 16 bytes and shorter names are zero-filled. A 3-byte name, for
            // example, leaves bytes 0xDA to 0xE6 at 0.
            for (int i = 0; i < 0x10; i++)
            {
                if (i < nameBytes.Length)
                {
                    this.dataReceived[0xd7 + i] = nameBytes[i];
                }
                else
                {
                    this.dataReceived[0xd7 + i] = 0;
                }
            }
            byte[] pinBytes = Encoding.Default.GetBytes(this.txtPassword.Text);
            // Only the first 4 encoded PIN bytes are stored. The click handler has already
            // required 4 trimmed characters.
            for (int j = 0; j < 4; j++)
            {
                if (j < pinBytes.Length)
                {
                    this.dataReceived[0xe7 + j] = pinBytes[j];
                }
                else
                {
                    this.dataReceived[0xe7 + j] = 0;
                }
            }
            this.dataReceived[0xec] = (byte)(this.chkSimplePairing.Checked ? 1 : 0);
            byte[] deviceIdBytes = Encoding.Default.GetBytes(this.textBox1.Text);
            for (int j = 0; j < 4; j++)
            {
                if (j < deviceIdBytes.Length)
                {
                    this.dataReceived[0xed + j] = deviceIdBytes[j];
                }
                else
                {
                    this.dataReceived[0xed + j] = 0;
                }
            }
            // The same mapping as SplitSetting in reverse: the first radio button gives 0 and the
            // second gives 1.
            this.dataReceived[0xf2] = (byte)(rdoMulCon1.Checked ? 0 : 1);
            this.dataReceived[0xf3] = (byte)(rdoBTSP1.Checked ? 0 : 1);

            this.dataReceived[0x39] = (byte)this.cmbPrintDensity.SelectedIndex;
            this.dataReceived[60] = (byte)this.cmbDetectMode.SelectedIndex;
            // The text is parsed as a 16-bit number and then cut to one byte. CheckValue keeps
            // these boxes at 0 to 89, so the values fit.
            this.dataReceived[8] = (byte)System.Convert.ToInt16(this.txtPrintToStop.Text);
            this.dataReceived[12] = (byte)System.Convert.ToInt16(this.txtHOrigin.Text);
            this.dataReceived[14] = (byte)System.Convert.ToInt16(this.txtVOrigin.Text);

            // If neither radio button of a pair is checked, the byte keeps the value read from the
            // printer.
            if (this.rdoReprintDisable.Checked)
            {
                this.dataReceived[0x4c] = 00;
            }
            if (this.rdoReprintEnable.Checked)
            {
                this.dataReceived[0x4c] = 01;
            }
            if (this.rdoPrintReprintHintE.Checked)
            {
                this.dataReceived[80] = 01;
            }
            if (this.rdoPrintReprintHintD.Checked)
            {
                this.dataReceived[80] = 00;
            }
            // Stores the selected speed item's text parsed as a number. Text that does not parse
            // as 0 to 255 throws, and the caller's finally still closes the port.
            this.dataReceived[0x4e] = byte.Parse(this.cmbPrintSpeed.Text);
            // Negative values are stored as their low byte with 0xFF at 0x55. For example, -5
            // becomes 251 and 0xFF, which SplitSetting reads back as -5.
            if (int.Parse(this.cmbHeatAdjust.Text) >= 0)
            {
                this.dataReceived[0x54] = byte.Parse(this.cmbHeatAdjust.Text);
                this.dataReceived[0x55] = 0;
            }
            else
            {
                this.dataReceived[0x54] = (byte)(int.Parse(this.cmbHeatAdjust.Text) & 0xff);
                this.dataReceived[0x55] = 0xff;
            }
            this.dataReceived[0x52] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);
        }

        /// <summary>
        /// Sums bytes 0 to 0xFD of the shared buffer. The two checksum bytes themselves are left
        /// out, so writing them does not change the result.
        /// </summary>
        private int CreateCKSum()
        {
            int ckSum = 0;
            for (int i = 0; i < 0xfe; i++)
            {
                ckSum += this.dataReceived[i];
            }
            return ckSum;
        }

        /// <summary>
        /// KeyPress filter that lets through only digits, DEL and backspace. Every other key is
        /// swallowed by setting Handled.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '\x007f')) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on TextChanged for the print-to-stop and origin boxes and on Leave for the glue
        /// box. It clamps each value to the range its byte allows.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            // Empty text, or text that is no whole number, becomes "0" so the int.Parse calls here
            // and in ReplacePrintSetting never see it.
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out _))
            {
                ((TextBox)sender).Text = "0";
            }
            else if (sender == this.txtPrintToStop)
            {
                // Assigning Text here raises TextChanged again. The second pass finds the value in
                // range and changes nothing, so the recursion ends. For example, "120" becomes
                // "89".
                if (int.Parse(this.txtPrintToStop.Text.Trim()) > 0x59)
                {
                    this.txtPrintToStop.Text = "89";
                }
                if (int.Parse(this.txtPrintToStop.Text.Trim()) < 0)
                {
                    this.txtPrintToStop.Text = "0";
                }
            }
            else if (sender == this.txtHOrigin)
            {
                if (int.Parse(this.txtHOrigin.Text.Trim()) > 0x59)
                {
                    this.txtHOrigin.Text = "89";
                }
                if (int.Parse(this.txtHOrigin.Text.Trim()) < 0)
                {
                    this.txtHOrigin.Text = "0";
                }
            }
            else if (sender == this.txtVOrigin)
            {
                if (int.Parse(this.txtVOrigin.Text.Trim()) > 0x59)
                {
                    this.txtVOrigin.Text = "89";
                }
                if (int.Parse(this.txtVOrigin.Text.Trim()) < 0)
                {
                    this.txtVOrigin.Text = "0";
                }
            }
            else if (sender == this.txtPreventGluePaper)
            {
                // Glue prevention is one byte, 0..255.
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) > 0xFF)
                {
                    this.txtPreventGluePaper.Text = "255";
                }
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) < 0)
                {
                    this.txtPreventGluePaper.Text = "0";
                }
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // Hex text is normalized to at least four uppercase digits. For example, "1a" becomes
            // "001A", which fills the 4-byte field at 0xED; text that is no hex number becomes
            // "0000".
            int value;
            int.TryParse(textBox1.Text.Trim(), System.Globalization.NumberStyles.HexNumber, null, out value);
            textBox1.Text = string.Format("{0:X4}", value);
        }

        /// <summary>
        /// Allows printable characters from '!' to '~' plus DEL and backspace. A space, being below
        /// '!', is blocked in both the name box and textBox1.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= '!') && (e.KeyChar <= '~')) || ((e.KeyChar == '\x007f') || (e.KeyChar == '\b')))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The PIN box accepts digits, '.' and backspace only.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if ((((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == '.')) || (e.KeyChar == '\b'))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and applies localized text and layout from the form's resources. It
        /// also wires the handlers: the KeyPress filters, CheckValue on TextChanged for three boxes
        /// and on Leave for the glue box, textBox1_Leave, both buttons and the Load handler. The
        /// combo lists come from resource strings: 16 densities, 3 detect modes, 4 speeds and 21
        /// heat steps.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormSetting_KM218BT));
            this.btnWrite = new Button();
            this.btnClose = new Button();
            this.label21 = new Label();
            this.txtHOrigin = new TextBox();
            this.label22 = new Label();
            this.label19 = new Label();
            this.txtPrintToStop = new TextBox();
            this.label20 = new Label();
            this.cmbPrintDensity = new ComboBox();
            this.label10 = new Label();
            this.label4 = new Label();
            this.cmbDetectMode = new ComboBox();
            this.lblPrintSpeed = new Label();
            this.cmbPrintSpeed = new ComboBox();
            this.lblHeatAdjust = new Label();
            this.cmbHeatAdjust = new ComboBox();
            this.gpbReprint = new GroupBox();
            this.rdoReprintDisable = new RadioButton();
            this.rdoReprintEnable = new RadioButton();
            this.groupBox8 = new GroupBox();
            this.rdoPrintReprintHintD = new RadioButton();
            this.rdoPrintReprintHintE = new RadioButton();
            this.label1 = new Label();
            this.txtVOrigin = new TextBox();
            this.label3 = new Label();
            this.tabControl1 = new TabControl();
            // Under Mono a tab page's ImageKey needs an ImageList on its tab control.
            this.tabControl1.ImageList = new ImageList();
            this.tabPage1 = new TabPage();
            this.gpbFacotry = new GroupBox();
            this.label8 = new Label();
            this.groupBox2 = new GroupBox();
            this.rdoBTSP2 = new RadioButton();
            this.rdoBTSP1 = new RadioButton();
            this.textBox1 = new TextBox();
            this.groupBox1 = new GroupBox();
            this.rdoMulCon2 = new RadioButton();
            this.rdoMulCon1 = new RadioButton();
            this.label6 = new Label();
            this.chkSimplePairing = new CheckBox();
            this.label5 = new Label();
            this.txtPassword = new TextBox();
            this.label7 = new Label();
            this.label12 = new Label();
            this.txtBluetoothName = new TextBox();
            this.label11 = new Label();
            this.tabPage2 = new TabPage();
            this.label2 = new Label();
            this.txtPreventGluePaper = new TextBox();
            this.label9 = new Label();
            this.gpbReprint.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gpbFacotry.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            base.SuspendLayout();
            manager.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            manager.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            manager.ApplyResources(this.label21, "label21");
            this.label21.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label21.Name = "label21";
            manager.ApplyResources(this.txtHOrigin, "txtHOrigin");
            this.txtHOrigin.Name = "txtHOrigin";
            this.txtHOrigin.TextChanged += new EventHandler(this.CheckValue);
            this.txtHOrigin.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            manager.ApplyResources(this.label22, "label22");
            this.label22.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label22.Name = "label22";
            manager.ApplyResources(this.label19, "label19");
            this.label19.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label19.Name = "label19";
            manager.ApplyResources(this.txtPrintToStop, "txtPrintToStop");
            this.txtPrintToStop.Name = "txtPrintToStop";
            this.txtPrintToStop.TextChanged += new EventHandler(this.CheckValue);
            this.txtPrintToStop.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            manager.ApplyResources(this.label20, "label20");
            this.label20.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label20.Name = "label20";
            manager.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] { manager.GetString("cmbPrintDensity.Items"), manager.GetString("cmbPrintDensity.Items1"), manager.GetString("cmbPrintDensity.Items2"), manager.GetString("cmbPrintDensity.Items3"), manager.GetString("cmbPrintDensity.Items4"), manager.GetString("cmbPrintDensity.Items5"), manager.GetString("cmbPrintDensity.Items6"), manager.GetString("cmbPrintDensity.Items7"), manager.GetString("cmbPrintDensity.Items8"), manager.GetString("cmbPrintDensity.Items9"), manager.GetString("cmbPrintDensity.Items10"), manager.GetString("cmbPrintDensity.Items11"), manager.GetString("cmbPrintDensity.Items12"), manager.GetString("cmbPrintDensity.Items13"), manager.GetString("cmbPrintDensity.Items14"), manager.GetString("cmbPrintDensity.Items15") });
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            manager.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label10.Name = "label10";
            manager.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label4.Name = "label4";
            manager.ApplyResources(this.cmbDetectMode, "cmbDetectMode");
            this.cmbDetectMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDetectMode.FormattingEnabled = true;
            this.cmbDetectMode.Items.AddRange(new object[] { manager.GetString("cmbDetectMode.Items"), manager.GetString("cmbDetectMode.Items1"), manager.GetString("cmbDetectMode.Items2") });
            this.cmbDetectMode.Name = "cmbDetectMode";
            manager.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.lblPrintSpeed.Name = "lblPrintSpeed";
            manager.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] { manager.GetString("cmbPrintSpeed.Items"), manager.GetString("cmbPrintSpeed.Items1"), manager.GetString("cmbPrintSpeed.Items2"), manager.GetString("cmbPrintSpeed.Items3") });
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            manager.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
            this.lblHeatAdjust.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.lblHeatAdjust.Name = "lblHeatAdjust";
            manager.ApplyResources(this.cmbHeatAdjust, "cmbHeatAdjust");
            this.cmbHeatAdjust.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbHeatAdjust.FormattingEnabled = true;
            this.cmbHeatAdjust.Items.AddRange(new object[] { manager.GetString("cmbHeatAdjust.Items"), manager.GetString("cmbHeatAdjust.Items1"), manager.GetString("cmbHeatAdjust.Items2"), manager.GetString("cmbHeatAdjust.Items3"), manager.GetString("cmbHeatAdjust.Items4"), manager.GetString("cmbHeatAdjust.Items5"), manager.GetString("cmbHeatAdjust.Items6"), manager.GetString("cmbHeatAdjust.Items7"), manager.GetString("cmbHeatAdjust.Items8"), manager.GetString("cmbHeatAdjust.Items9"), manager.GetString("cmbHeatAdjust.Items10"), manager.GetString("cmbHeatAdjust.Items11"), manager.GetString("cmbHeatAdjust.Items12"), manager.GetString("cmbHeatAdjust.Items13"), manager.GetString("cmbHeatAdjust.Items14"), manager.GetString("cmbHeatAdjust.Items15"), manager.GetString("cmbHeatAdjust.Items16"), manager.GetString("cmbHeatAdjust.Items17"), manager.GetString("cmbHeatAdjust.Items18"), manager.GetString("cmbHeatAdjust.Items19"), manager.GetString("cmbHeatAdjust.Items20") });
            this.cmbHeatAdjust.Name = "cmbHeatAdjust";
            manager.ApplyResources(this.gpbReprint, "gpbReprint");
            this.gpbReprint.Controls.Add(this.rdoReprintDisable);
            this.gpbReprint.Controls.Add(this.rdoReprintEnable);
            this.gpbReprint.Name = "gpbReprint";
            this.gpbReprint.TabStop = false;
            manager.ApplyResources(this.rdoReprintDisable, "rdoReprintDisable");
            this.rdoReprintDisable.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.rdoReprintDisable.Name = "rdoReprintDisable";
            this.rdoReprintDisable.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
            this.rdoReprintEnable.Checked = true;
            this.rdoReprintEnable.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.rdoReprintEnable.Name = "rdoReprintEnable";
            this.rdoReprintEnable.TabStop = true;
            this.rdoReprintEnable.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintD);
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintE);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            manager.ApplyResources(this.rdoPrintReprintHintD, "rdoPrintReprintHintD");
            this.rdoPrintReprintHintD.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.rdoPrintReprintHintD.Name = "rdoPrintReprintHintD";
            this.rdoPrintReprintHintD.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rdoPrintReprintHintE, "rdoPrintReprintHintE");
            this.rdoPrintReprintHintE.Checked = true;
            this.rdoPrintReprintHintE.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.rdoPrintReprintHintE.Name = "rdoPrintReprintHintE";
            this.rdoPrintReprintHintE.TabStop = true;
            this.rdoPrintReprintHintE.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            manager.ApplyResources(this.txtVOrigin, "txtVOrigin");
            this.txtVOrigin.Name = "txtVOrigin";
            this.txtVOrigin.TextChanged += new EventHandler(this.CheckValue);
            this.txtVOrigin.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            manager.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label3.Name = "label3";
            manager.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            manager.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.gpbFacotry);
            this.tabPage1.Controls.Add(this.chkSimplePairing);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBluetoothName);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.ToolTipText = PrinterConfigure.ResourceMine.String1;
            this.tabPage1.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.gpbFacotry, "gpbFacotry");
            this.gpbFacotry.Controls.Add(this.label8);
            this.gpbFacotry.Controls.Add(this.groupBox2);
            this.gpbFacotry.Controls.Add(this.textBox1);
            this.gpbFacotry.Controls.Add(this.groupBox1);
            this.gpbFacotry.Controls.Add(this.label6);
            this.gpbFacotry.Name = "gpbFacotry";
            this.gpbFacotry.TabStop = false;
            manager.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label8.Name = "label8";
            manager.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.rdoBTSP2);
            this.groupBox2.Controls.Add(this.rdoBTSP1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            manager.ApplyResources(this.rdoBTSP2, "rdoBTSP2");
            this.rdoBTSP2.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.rdoBTSP2.Name = "rdoBTSP2";
            this.rdoBTSP2.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rdoBTSP1, "rdoBTSP1");
            this.rdoBTSP1.Checked = true;
            this.rdoBTSP1.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.rdoBTSP1.Name = "rdoBTSP1";
            this.rdoBTSP1.TabStop = true;
            this.rdoBTSP1.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.KeyPress += new KeyPressEventHandler(this.CheckImportNumberBTN);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            manager.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.rdoMulCon2);
            this.groupBox1.Controls.Add(this.rdoMulCon1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            manager.ApplyResources(this.rdoMulCon2, "rdoMulCon2");
            this.rdoMulCon2.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.rdoMulCon2.Name = "rdoMulCon2";
            this.rdoMulCon2.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rdoMulCon1, "rdoMulCon1");
            this.rdoMulCon1.Checked = true;
            this.rdoMulCon1.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.rdoMulCon1.Name = "rdoMulCon1";
            this.rdoMulCon1.TabStop = true;
            this.rdoMulCon1.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label6.Name = "label6";
            manager.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label5.Name = "label5";
            manager.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new KeyPressEventHandler(this.CheckImportNumber1);
            manager.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label7.Name = "label7";
            manager.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label12.Name = "label12";
            manager.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new KeyPressEventHandler(this.CheckImportNumberBTN);
            manager.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label11.Name = "label11";
            manager.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtPreventGluePaper);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.cmbDetectMode);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.lblPrintSpeed);
            this.tabPage2.Controls.Add(this.cmbPrintDensity);
            this.tabPage2.Controls.Add(this.cmbPrintSpeed);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.lblHeatAdjust);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.cmbHeatAdjust);
            this.tabPage2.Controls.Add(this.txtHOrigin);
            this.tabPage2.Controls.Add(this.gpbReprint);
            this.tabPage2.Controls.Add(this.txtPrintToStop);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.txtVOrigin);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.ToolTipText = PrinterConfigure.ResourceMine.String1;
            this.tabPage2.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label2.Name = "label2";
            manager.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            this.txtPreventGluePaper.Leave += new EventHandler(this.CheckValue);
            manager.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = PrinterConfigure.ResourceMine.String1;
            this.label9.Name = "label9";
            manager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_KM218BT";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.FormSetting_Load);
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.gpbFacotry.ResumeLayout(false);
            this.gpbFacotry.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
