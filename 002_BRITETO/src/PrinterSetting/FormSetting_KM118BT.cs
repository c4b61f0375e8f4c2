/*
 * Reads a 256-byte settings block from the printer into dataReceived, shows its fields in the
 * form's controls, and writes the edited block back. FormSetting_Load fills the speed list, sets
 * DotPerMM and calls ReadSettings. ReadSettings sends a read command, checks the header byte and
 * the two checksum bytes at 254–255, and only then lets SplitSetting copy fields into controls. On
 * write, ReplacePrintSetting patches the same buffer in place, so bytes the form does not show go
 * back exactly as read. SetPrinter must run before the form loads, because the Load handler uses
 * printer.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// 設定画面でありまして（
    /// </summary>
    public partial class FormSetting_KM118BT : Form
    {
        //20170816 - 增加ESC/GSW Protocol setting
        #region 定数
        /// <summary>
        /// ESC協議
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        /// <summary>
        /// TSPL協議
        /// </summary>
        private const int TSPL_PROTOCOL = 1;
        /// <summary>
        /// Star協議
        /// </summary>
        private const int STAR_PROTOCOL = 2;

        #endregion

        #region インスタンス変数

        /// <summary>
        /// プリンターから読み込んだデータ
        /// </summary>
        private byte[] dataReceived = new byte[256];
        /// <summary>
        /// ESC/TSPL協議
        /// </summary>
        public int WhichProtocol = ESC_PROTOCOL;
        /// <summary>
        /// ファクトリー設定
        /// </summary>
        public bool IsFactory = false;

        /// <summary>
        /// 設定対象のプリンタ
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;

        private int iCC;

        /// <summary>
        /// Set in FormSetting_Load to 12 when the model name is listed in GlobalConst.DPI300,
        /// otherwise 8.
        /// </summary>
        private float DotPerMM;
        #endregion

        /// <summary>
        /// Counts write clicks; from the second click on, btnWrite_Click replaces WhichProtocol
        /// with the value returned by printer.IsESCProtocol().
        /// </summary>
        private int intSettingCount = 0;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSetting_KM118BT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the model name taken in SetPrinter; FormSetting_Load uses it for the DPI300
        /// lookup.
        /// </summary>
        private string PrinterName = "";
        /// <summary>
        /// プリンタを設定
        /// </summary>
        /// <param name="print"></param>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            // Must be called before the form is shown; FormSetting_Load uses printer and
            // PrinterName with no null check.
            this.printer = print;
            this.PrinterName = printer.ModelName;
        }

        #region イベント処理
        /// <summary>
        /// [終了]ボタンが押された時に、ここの関数を呼び出します。
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベントデータ</param>
        void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private int iPreventGluePaperVer;
        /// <summary>
        /// データを読み込む
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベントデータ</param>
        void FormSetting_Load(object sender, EventArgs e)
        {
            // The speed list is filled before ReadSettings, because SplitSetting's range check on
            // byte 132 uses cmbPrintSpeed.Items.Count.
            this.iPreventGluePaperVer = 102;
            this.iCC = 123;
            printer.FillIPSToCombox(cmbPrintSpeed);
            // The name is wrapped in commas so it matches only a whole comma-delimited entry, not
            // part of a longer model name.
            DotPerMM = (float)(GlobalConst.DPI300.Contains("," + this.PrinterName + ",")
                ? 12d
                : 8d);
            ReadSettings();
        }

        /// <summary>
        /// 設定を読み込む
        /// </summary>
        void ReadSettings()
        {
            #region 変数
            int readCount = 0;
            #endregion

            #region プリンターから設定を読み込む

            #region プリンターからのレスポンス受付

            // If the port cannot be opened, the form shows a message and closes without reading
            // anything.
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }

            // Six-byte read command, sent only when WhichProtocol is TSPL_PROTOCOL.
            byte[] tspl = new byte[6];
            tspl[0] = 0x5A;
            tspl[1] = 0x5A;
            tspl[2] = 0x5A;
            tspl[3] = 0x43;
            tspl[4] = 0x52;
            tspl[5] = 0x0A;
            byte[] esc = new byte[2];
            esc[0] = 0x12;
            esc[1] = 0x62;
            // Any value other than TSPL_PROTOCOL, STAR_PROTOCOL included, sends the two-byte ESC
            // read command.
            if (WhichProtocol == TSPL_PROTOCOL)
                printer.WriteData(tspl, 6);
            else
                printer.WriteData(esc, 2);

            // Waits 1000 ms on a TCPIP port and 200 ms on others before reading the reply into
            // dataReceived.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            readCount = printer.ReadData(ref dataReceived, 0, 256, 5);
            Thread.Sleep(100);
            // When the first read came back short and the checksum bytes are still zero, a second
            // read appends the rest; the appended bytes land at readCount onward, so readCount plus
            // the second count must stay within 256.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && readCount != 256)
            {
                byte[] dataReceived1 = new byte[256];
                int moreCount = printer.ReadData(ref dataReceived1, 0, 256, 5);
                for (int i = 0; i < moreCount && readCount + i < dataReceived.Length; i++)
                {
                    dataReceived[readCount + i] = dataReceived1[i];
                }
            }
            // Computed over bytes 0–253 as received, so both checks below test the block before
            // any control touches it.
            int ckSum = CreateCKSum();
            // A reply whose first byte is not 0x78 is rejected; the port is closed and the form
            // closes.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            // The checksum is stored low byte first. A sum of 30000 must appear as 48 at byte 254
            // and 117 at byte 255, since 30000 = 117 × 256 + 48.
            if (dataReceived[254] != (byte)(ckSum % 256) || dataReceived[255] != (byte)(ckSum / 256))
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }
            else
            {
                // Controls are filled only from a block that passed both checks.
                SplitSetting();
            }
            printer.ClosePort();
            #endregion

            #endregion

        }

        /// <summary>
        /// 設定をセットアップする
        /// </summary>
        private void SplitSetting()
        {
            // Bytes 203–218 hold the Bluetooth name. They are decoded with Encoding.Default, so
            // zero padding stays in the text as NUL characters.
            byte[] bufName = new byte[16];
            for (int i = 0; i < 16; i++)
            {
                bufName[i] = dataReceived[203 + i];
            }
            this.txtBluetoothName.Text = Encoding.Default.GetString(bufName);

            // Bytes 20–23 hold the password.
            byte[] bufPWD = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                bufPWD[i] = dataReceived[20 + i];
            }
            this.txtPassword.Text = Encoding.Default.GetString(bufPWD);

            // Only 0x01 checks the box; any other value leaves it unchecked.
            this.chkSimplePairing.Checked = dataReceived[158] == 0x01;

            // Byte 58 is the paper type index; a value past the list end falls back to index 0.
            if (dataReceived[58] < this.cmbPaperType.Items.Count) this.cmbPaperType.SelectedIndex = dataReceived[58]; else this.cmbPaperType.SelectedIndex = 0;


            // A value above 1 disables the group, and ReplacePrintSetting then leaves byte 83 as
            // read.
            if (dataReceived[83] > 1)
            {
                this.grpAutoFeedLabel.Enabled = false;
            }
            else
            {
                this.grpAutoFeedLabel.Enabled = true;

                if (dataReceived[83] == 0)
                {
                    this.rdoAutoFeedLabelDisable.Checked = true;
                }
                else if (dataReceived[83] == 1)
                {
                    this.rdoAutoFeedLabelEnable.Checked = true;
                }
            }

            //再印刷設定
            if (this.dataReceived[100] == 0x00)
            {
                // Setting Checked raises CheckedChanged, so EnableRePrint runs here. A byte 100
                // other than 0 or 1 leaves the designer default, Enable.
                this.rdoReprintDisable.Checked = true;
            }
            else if (this.dataReceived[100] == 0x01)
            {
                this.rdoReprintEnable.Checked = true;
            }
            // Byte 101 is used only for models listed in GlobalConst.HLP_SmallLabel; for others
            // the Disable default stays and the byte is never rewritten.
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                //ラベルの縮小
                if (this.dataReceived[101] == 0x00)
                {
                    this.rdoSmallLabelDisable.Checked = true;
                }
                else if (this.dataReceived[101] == 0x01)
                {
                    this.rdoSmallLabelEnable.Checked = true;
                }
            }

            // Byte 113 drives the hint radios. EnableRePrint may already have forced D when
            // reprint is off or small label is on.
            if (this.dataReceived[113] == 0x01)
            {
                this.rdoPrintReprintHintE.Checked = true;
            }
            else if (this.dataReceived[113] == 0x00)
            {
                this.rdoPrintReprintHintD.Checked = true;
            }

            // Byte 114 is shown as a decimal value from 0 to 255.
            this.txtPreventGluePaper.Text = this.dataReceived[114].ToString();

            #region その他の設定

            // Byte 34 is used directly as the index into the 16 density entries.
            this.cmbPrintDensity.SelectedIndex = this.dataReceived[34];

            // Bytes 130–131 form a signed value: byte 131 zero means byte 130 is the value.
            // Otherwise 0xFB (251) gives 0 − (255 − 251 + 1) = −5. Setting Text on this drop-down
            // list selects the matching item.
            if (this.dataReceived[131] == 0x00)
            {
                this.cmbHeatAdjust.Text = dataReceived[130].ToString();
            }
            else
            {
                this.cmbHeatAdjust.Text = ((0 - (255 - dataReceived[130] + 1)).ToString());
            }

            // Byte 132 is stored two above the list index: 2 selects index 0, 3 selects index 1.
            // Values outside that range select index 0.
            if (this.dataReceived[132] >= 0x02 && this.dataReceived[132] < this.cmbPrintSpeed.Items.Count + 0x02)
            {
                this.cmbPrintSpeed.SelectedIndex = this.dataReceived[132] - 0x02;
            }
            else
            { this.cmbPrintSpeed.SelectedIndex = 0; }

            #endregion

        }

        /// <summary>
        /// 書き込みボタンが押された時に、ここの関数を呼び出します。
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベントデータ</param>
        void btnWrite_Click(object sender, EventArgs e)
        {

            // The trimmed password must be exactly four characters, or nothing is sent.
            if(this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }

            #region 変数
            #region PortOpen失敗変数
            // The first write uses WhichProtocol as set by the caller.
            intSettingCount += 1;
            //20170816 - 増加ESC/GSW Protocol setting
            if (intSettingCount > 1) WhichProtocol = printer.IsESCProtocol();
            #endregion

            // Two-byte ESC write command, placed before the 256-byte block.
            byte[] esc = new byte[2];
            esc[0] = 0x12;
            esc[1] = 0x63;

            // Six-byte TSPL write command; a CR LF pair is added after the block.
            byte[] tspl = new byte[6];
            tspl[0] = 0x5A;
            tspl[1] = 0x5A;
            tspl[2] = 0x5A;
            tspl[3] = 0x43;
            tspl[4] = 0x57;
            tspl[5] = 0x20;
            #endregion

            #region プリンタに書き込む
            #region プリンターに送られる情報

            #region Open Port

            // Unlike ReadSettings, a failed open here leaves the form open so the user can retry.
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            #endregion

            //更改設定を一時変数にセットする
            try
            {
                // The buffer is edited before the checksum is computed, so bytes 254–255 cover the
                // new values. A parse error thrown here still reaches the finally block.
                ReplacePrintSetting();

                //プリンターに送る情報にチェックサムデータを付加して送る

                //チェックサム作成
                int ckSum = CreateCKSum();

                //チェックサムをストリームに追加
                dataReceived[254] = (byte)(ckSum % 256);
                dataReceived[255] = (byte)(ckSum / 256);

                #endregion


                //作成したストリームをプリンタに書き込む
                bool successful = false;
                // Sized for the largest frame: 6 command bytes + 256 data bytes + 2 for CR LF =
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
                    successful = printer.WriteData(writeData, dataReceived.Length + esc.Length);
                }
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
                    byte[] crlf = new byte[] { 0x0D, 0x0A };
                    // CR LF lands at offset 262, right after the block, giving a 264-byte frame.
                    System.Array.Copy(crlf, 0, writeData, dataReceived.Length + tspl.Length, crlf.Length);
                    successful = printer.WriteData(writeData, dataReceived.Length + tspl.Length + crlf.Length);
                }
                // When WhichProtocol is neither ESC nor TSPL, neither branch runs, successful
                // stays false and the failure message is shown.
                if (!successful)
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
                // Closes the port on every path, including exceptions from ReplacePrintSetting.
                if (printer.IsPortOpen) printer.ClosePort();
            }
            #endregion
        }
        #endregion

        #region その他のメソッド
        /// <summary>
        /// プリンタを設定した内容に調整します
        /// </summary>
        void ReplacePrintSetting()
        {
            // The name's first 16 encoded bytes go to 203–218. Longer names are cut, shorter ones
            // zero-padded: "AB" writes two bytes, then 14 zeros.
            byte[] Name = Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            for (int i = 0; i < 16; i++)
            {

                if (i < Name.Length)
                { dataReceived[203 + i] = Name[i]; }
                else
                {
                     dataReceived[203 + i] = 0x00;
                }
            }
            // Same copy into bytes 20–23. The four-character check in btnWrite_Click counts
            // characters, not encoded bytes.
            byte[] PWD = Encoding.Default.GetBytes(this.txtPassword.Text);
            for (int i = 0; i < 4; i++)
            {

                if (i < PWD.Length)
                { dataReceived[20 + i] = PWD[i]; }
                else
                {
                    dataReceived[20 + i] = 0x00;
                }
            }
            this.dataReceived[158] = (byte)(this.chkSimplePairing.Checked ? 0x01 : 0x00);
            
            this.dataReceived[58] = (byte)this.cmbPaperType.SelectedIndex;

            // A group disabled by SplitSetting keeps the printer's original byte 83.
            if (this.grpAutoFeedLabel.Enabled)
                this.dataReceived[83] = (byte)(this.rdoAutoFeedLabelDisable.Checked ? 0x00 : 0x01);

            //再印刷設定
            if (this.rdoReprintDisable.Checked)
                this.dataReceived[100] = 0x00;
            if (this.rdoReprintEnable.Checked)
                this.dataReceived[100] = 0x01;
            // Same model check as SplitSetting, so byte 101 is only written where it was read.
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                if (this.rdoSmallLabelDisable.Checked)
                    this.dataReceived[101] = 0x00;
                if (this.rdoSmallLabelEnable.Checked)
                    this.dataReceived[101] = 0x01;
            }

            if (this.rdoPrintReprintHintE.Checked)
                this.dataReceived[113] = 0x01;
            if (this.rdoPrintReprintHintD.Checked)
                this.dataReceived[113] = 0x00;

            // CheckValue on Leave keeps this text a whole number from 0 to 255, so it fits one
            // byte.
            this.dataReceived[114] = (byte)Convert.ToInt16(this.txtPreventGluePaper.Text);

            #region その他の設定

            //強さ
            this.dataReceived[34] = (byte)this.cmbPrintDensity.SelectedIndex;

            //駆動速度
            this.dataReceived[132] = byte.Parse(this.cmbPrintSpeed.Text);

            //濃淡調整
            if (Int32.Parse(this.cmbHeatAdjust.Text) >= 0)
            {
                this.dataReceived[130] = byte.Parse(this.cmbHeatAdjust.Text);
                this.dataReceived[131] = 0x00;
            }
            else
            {
                // A negative value is stored as its low byte with 0xFF in byte 131. −5 & 0xFF is
                // 251, which SplitSetting reads back as −5.
                this.dataReceived[130] = (byte)((Int32.Parse(this.cmbHeatAdjust.Text)) & (0xff));
                this.dataReceived[131] = 0xff;
            }

            #endregion
        }



        /// <summary>
        /// チェックサムを作る
        /// </summary>
        /// <returns></returns>
        int CreateCKSum()
        {
            // Adds bytes 0–253 as unsigned values. The largest sum is 254 × 255 = 64770, which
            // fits in the two checksum bytes.
            int ckSum = 0;
            for (int i = 0; i < 254; i++)
            {
                ckSum = ckSum + dataReceived[i];
            }
            return ckSum;
        }


        /// <summary>
        /// [数値のみ]入る関数
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベントデータ</param>
        void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Allows digits, '/' and backspace (8); every other key is dropped.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '/') && e.KeyChar != 8)
            {
                //入力不可
                e.Handled = true;
            }
        }

        /// <summary>
        /// Valueの最大値チェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CheckValue(object sender, System.EventArgs e)
        {
            // An empty box, or one that holds no whole number, is set to "0" so later parsing does
            // not fail.
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out _))
            {
                ((TextBox)sender).Text = "0";
                // A box holding a whole number goes on to the range check below.
                return;
            }
            if (sender == this.txtPreventGluePaper)
            {
                // Clamped to 0–255 so ReplacePrintSetting can store it in byte 114.
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) > 255)
                    this.txtPreventGluePaper.Text = "255";
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) < 0)
                    this.txtPreventGluePaper.Text = "0";
            }

        }
        #endregion

        /// <summary>
        /// Handles CheckedChanged for the reprint and small-label radios. The hint group is enabled
        /// only with reprint on and small label off. When disabled it is forced to D, so byte 113
        /// is written as 0.
        /// </summary>
        void EnableRePrint(object sender, System.EventArgs e)
        {
            this.groupBox8.Enabled = this.rdoReprintEnable.Checked && this.rdoSmallLabelDisable.Checked;
            if (!this.groupBox8.Enabled) this.rdoPrintReprintHintD.Checked = true;
        }
        /// <summary>
        /// Password keys: digits, DEL (127) and backspace only.
        /// </summary>
        void CheckImportNumber1(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 127) && e.KeyChar != 8)
            {
                //入力不可
                e.Handled = true;
            }
        }
        /// <summary>
        /// Bluetooth name keys: '!' through '~' (space excluded), plus DEL and backspace.
        /// </summary>
        void CheckImportNumberBTN(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar < '!' || e.KeyChar > '~') && (e.KeyChar != 127) && e.KeyChar != 8)
            {
                //入力不可
                e.Handled = true;
            }
        }
    }
}
