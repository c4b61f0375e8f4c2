/*
 * Reads a T300-family printer's settings into the form's controls and writes edited values back,
 * taking one of two paths chosen at load by whether the printer's model name appears in a
 * comma-delimited list. For listed models, each parameter is read and written on its own through
 * Command_Key get/set calls, and the port is opened only if it was closed and closed again
 * afterwards. For other models, a two-byte request returns a 256-byte block into dataReceived,
 * which is checked by its first byte and a 16-bit sum in bytes 254–255 and then unpacked from
 * fixed offsets. Writing patches those same offsets in the buffer, recomputes the sum, and sends a
 * two-byte command followed by the whole block, so unedited bytes go back as they were read.
 * SetPrinter has to be called before the form loads, because the load handler and both paths use
 * printer and commandKey.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using ResourceMine = BRITETO.Printer.PrinterConfigure.ResourceMine;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_T300 : Form
    {
        /// <summary>
        /// When true (the default), the load handler disables the Bluetooth name box, so this must
        /// be set before the form is shown.
        /// </summary>
        public bool IsCustomer = true;

        private const int CODEPAGE_DALNERIX = 1;

        // 写入数据
        static byte[] writeByte = new byte[5];

        // 打印机类
        private BasePrinter printer;
        // 读出数据
        private byte[] dataReceived = new byte[256];
        // ESC/POS指令集
        private bool IsESC = true;

        /// <summary>
        /// Re-entry guard for the block write: a second entry before the first pass reaches its
        /// finally resets the count to 0 and returns without sending.
        /// </summary>
        private int intSettingCount = 0;

        // T300 PRO用的KEY值
        private bool IsT300Pro;
        /// <summary>
        /// Built by SetPrinter around the same printer, and used only on the per-parameter path.
        /// </summary>
        private Command_Key commandKey;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBluetoothName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtPowerDown;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtStandBy;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtFeedAfterLocation;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbInternatCharSet;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLabelPWM;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbPaperType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label4;

        public FormSetting_T300()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置打印机类
        /// </summary>
        /// <param name="print"></param>
        public void SetPrinter(BasePrinter print)
        {
            // Must run before Load, since FormSetting_Load reads printer.ModelName and both read
            // and write paths go through printer and commandKey.
            printer = print;

            commandKey = new Command_Key(print);
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            // Wrapping the name in commas matches a whole comma-separated entry rather than part
            // of a longer name, provided the list itself begins and ends with a comma.
            IsT300Pro = GlobalConst.HM_T300Pro.Contains(","+printer.ModelName+",");

            txtBluetoothName.Enabled = !IsCustomer;

            // Both lists must be filled before ReadSettings sets Text or SelectedIndex on them;
            // setting SelectedIndex on an empty combo throws.
            InitCodepage();

            printer.InitInternetLanguage(cmbInternatCharSet);

            // On listed models comboBox1 carries the density value, while txtLabelPWM and its
            // labels, which only the block path reads and writes, are hidden.
            label4.Visible = IsT300Pro;
            comboBox1.Visible = IsT300Pro;

            label8.Visible = !IsT300Pro;
            txtLabelPWM.Visible = !IsT300Pro;
            label3.Visible = !IsT300Pro;

            ReadSettings();
        }

        private void InitCodepage()
        {
            // These display strings are what GetCodeTableIndex later maps to and from the numeric
            // code page.
            string[] codepage = printer.GetCodePageList(BasePrinter.CODEPAGE_DALNERIX_HMA_T300);
            cmbCodepage.Items.Clear();
            for (int i = 0; i < codepage.Length; i++)
            {
                cmbCodepage.Items.Add(codepage[i]);
            }
        }

        /// <summary>
        /// 读取设置
        /// </summary>
        private void ReadSettings()
        {
            if (IsT300Pro)
            {
                // PRO
                short sValue = 0;
                byte bValue = 0;
                int iValue = 0;
                // Remembering the prior state lets the finally block close only a port this method
                // opened itself.
                bool isOpen = printer.IsPortOpen;//之前的连接状态
                try
                {
                    if (!isOpen)
                        printer.OpenPort();

                    txtPassword.Text = commandKey.GetVal(1, Command_Key.PARA_bt_pwd, 4);
                    commandKey.GetVal(1, Command_Key.PARA_bt_need_pwd, ref bValue);
                    commandKey.GetVal(1, Command_Key.PARA_print_density, ref bValue);
                    this.comboBox1.Text = bValue.ToString();

                    commandKey.GetVal(1, Command_Key.PARA_character_code_page, ref bValue);
                    // The numeric code is passed as the second argument to get the list entry;
                    // btnWrite_Click calls it the other way round to turn the entry back into a
                    // number.
                    this.cmbCodepage.Text = printer.GetCodeTableIndex("", bValue.ToString());

                    commandKey.GetVal(1, Command_Key.PARA_international_character, ref bValue);
                    // A value beyond the list's item count throws here, which lands in the catch
                    // below and closes the form.
                    this.cmbInternatCharSet.SelectedIndex = bValue;
                    // Paper mode maps 0 to item 0 and any other value to item 1, and
                    // btnWrite_Click sends 2 for every non-zero index, so a stored 1 reads as item
                    // 1 and is written back as 2.
                    commandKey.GetVal(1, Command_Key.PARA_paper_mode, ref bValue);
                    // The first GetVal into bValue is overwritten straight away by the density
                    // read. Only the density value reaches the form.
                    this.cmbPaperType.SelectedIndex = (bValue == 0 ? 0 : 1);

                    commandKey.GetVal(1, Command_Key.PARA_suspend_time, ref iValue);
                    this.txtStandBy.Text = iValue.ToString();
                    commandKey.GetVal(1, Command_Key.PARA_power_off_time, ref iValue);
                    this.txtPowerDown.Text = iValue.ToString();

                    // The position is stored in eighths; a stored 83 shows as 10 (integer
                    // division) and is written back as 80.
                    commandKey.GetVal(1, Command_Key.PARA_position_to_cut, ref sValue);
                    this.txtFeedAfterLocation.Text = (sValue/8).ToString();

                    /*
                     * 下面3个参数未读写
                     * cut_paper_feed_mode(void)
                        buzzer_switch
                        reset_default
                     * 
                     */
                }
                catch (Exception ex)
                {
                    // Any failure in a get call or a parse ends here; the finally block still runs
                    // before the form closes.
                    MessageBox.Show(ex.Message);
                    this.Close();
                }
                finally
                {
                   if (!isOpen && printer.IsPortOpen) //如果之前的连接状态是“未连接”，则关闭已打开的连接
                       printer.ClosePort();
                }
            }
            else
            {
                //非PRO
                byte[] writeByte = new byte[2];
                // Read request; the write path sends the same first byte with 0x63 instead.
                writeByte[0] = 0x12;
                writeByte[1] = 0x62;

                // If the port does not open, the form says so and closes.
                printer.OpenPort(true);
                if (!printer.IsPortOpen)
                {
                    MessageBox.Show(ResourceMine.connectFailure);
                    this.Close();
                    return;
                }

                printer.WriteData(writeByte, 2);

                //在读取前等待
                // 增加TCPIP的判断，因为TCPIP发送数据到打印机有延时，需要加长读取前的等待时间
                System.Threading.Thread.Sleep((printer.PortType== "TCPIP") ? 1000 : 200);

                // The block stays in dataReceived after loading, because btnWrite_Click patches
                // and re-sends this same buffer on the block path.
                int length = printer.ReadData(ref dataReceived, 0, dataReceived.Length,3);
                //T300返回数据包太大，会被分成2部分读取，故检查是否还需要再读
                //检查是否正常数据包，且读取的数据长度小于256，需要再读
                //读取后填充到当前数据缓存内
                if (dataReceived[254] == 0x00 && dataReceived[255] == 0x00 && length != 256)
                {
                    System.Threading.Thread.Sleep(200);
                    byte[] dataReceived2 = new byte[256];
                    int length2 = printer.ReadData(ref dataReceived2, 0, dataReceived2.Length,3);
                    // Appends the second read after the first, stopping at byte 255; with 200
                    // bytes already read and 100 more arriving, only 56 are copied.
                    for (int i = 0; i < length2 && length + i < dataReceived.Length; i++)
                    {
                        dataReceived[length + i] = dataReceived2[i];
                    }
                }

                // The block is accepted only if byte 0 is 0x78 and bytes 254 (low) and 255 (high)
                // hold the sum of bytes 0–253; a sum of 1000 must appear as 232 and 3.
                int cksum = CreateCKSum();
                if (dataReceived[0] != 0x78)
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                    printer.ClosePort();
                    this.Close();
                }
                else if (dataReceived[254] != cksum % 256 || dataReceived[255] != cksum / 256)
                {
                    MessageBox.Show(ResourceMine.CheckCodeMismatched);
                    printer.ClosePort();
                    this.Close();
                }
                else
                {
                    // Fields are unpacked only from a block that passed both checks; the other
                    // branches close the form before any control is filled.
                    SplitSetting();
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 分解设置
        /// </summary>
        private void SplitSetting()
        {
            // 蓝牙名称
            byte[] tmp = new byte[17];
            // Fields sit at fixed offsets, and two-byte numbers are little-endian: bytes 34 = 44
            // and 35 = 1 give a standby value of 300.
            for (int i = 0; i < 16; i++)
            {
                tmp[i] = dataReceived[10 + i];
            }
            // GetString does not stop at zero bytes, so zero padding in the 16 name bytes and the
            // extra 17th byte become '\0' characters in the text box.
            txtBluetoothName.Text = Encoding.Default.GetString(tmp);

            //蓝牙密码
            tmp = new byte[4];
            // Four bytes (28–31) are read here, while ReplacePrintSetting clears and writes six
            // (28–33).
            for (int i = 0; i < 4; i++)
            {
                tmp[i] = dataReceived[28 + i];
            }
            txtPassword.Text = Encoding.Default.GetString(tmp);

            //用国际字符集代替
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[45].ToString());

            //需要转换 
            if (dataReceived[64] < cmbInternatCharSet.Items.Count)
                cmbInternatCharSet.SelectedIndex = dataReceived[64];
            else
                cmbInternatCharSet.SelectedIndex = 0;

            // 休眠时间
            txtStandBy.Text = (dataReceived[35] * 256 + dataReceived[34]).ToString();

            // 关机时间
            txtPowerDown.Text = (dataReceived[37] * 256 + dataReceived[36]).ToString();

            // 打印浓度
            if (dataReceived[42] < cmbPrintDensity.Items.Count)
                cmbPrintDensity.SelectedIndex = dataReceived[42];
            else
                cmbPrintDensity.SelectedIndex = 0;

            // 提纸后位置
            txtFeedAfterLocation.Text =( (dataReceived[139] * 256 + dataReceived[138]) / 8).ToString();

            // A single byte; CheckValue keeps the box at 100 or below, and ReplacePrintSetting
            // stores it back with byte.Parse.
            txtLabelPWM.Text = dataReceived[212].ToString();
            
            // A byte beyond the paper type list selects item 0, so writing later stores 0 at
            // offset 78.
            if (dataReceived[78] < cmbPaperType.Items.Count)
                cmbPaperType.SelectedIndex = dataReceived[78];
            else
                cmbPaperType.SelectedIndex = 0;

        }

        /// <summary>
        /// 检查参数的有效性
        /// </summary>
        /// <returns></returns>
        private bool CheckValid()
        {
            // Only bytes 0–128 pass, so any character that Encoding.Default turns into a higher
            // byte rejects the whole write before the port is touched.
            byte[] textBytes=System.Text.Encoding.Default.GetBytes(txtBluetoothName.Text);
            for (int i=0;i<textBytes.Length ;i++)
            {
                if (textBytes[i]<0 ||textBytes[i]>128)
                {
                    MessageBox.Show(ResourceMine.BTNameError);
                    return false;
                }
            }
            textBytes = System.Text.Encoding.Default.GetBytes(txtPassword.Text);
            for (int i = 0; i < textBytes.Length; i++)
            {
                if (textBytes[i] < 0 || textBytes[i] > 128)
                {
                    MessageBox.Show(ResourceMine.BTPWDeError);
                    return false;
                }
            }
            
            return true;
        }
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool boolSucess = false;
            // Validation runs first on both paths, so a rejected name or password sends nothing.
            if (!CheckValid())
                return;
            if (IsT300Pro)
            {
                bool isOpen = printer.IsPortOpen;//之前的连接状态
                try
                {
                    if (!isOpen)
                        printer.OpenPort();
                    // Trailing spaces are trimmed before the four-byte password is sent.
                    commandKey.SetVal(1, Command_Key.PARA_bt_pwd, txtPassword.Text.Trim(), false, 4);
                    commandKey.SetVal(1, Command_Key.PARA_character_code_page, byte.Parse( printer.GetCodeTableIndex(cmbCodepage.Text,"")));
                    commandKey.SetVal(1, Command_Key.PARA_international_character, (byte)cmbInternatCharSet.SelectedIndex);
                    // byte.Parse throws on an empty selection; the catch below reports it and
                    // closes the form, while the set calls that already ran stay done.
                    commandKey.SetVal(1, Command_Key.PARA_print_density,byte.Parse(comboBox1.Text));
                    commandKey.SetVal(1, Command_Key.PARA_paper_mode, (byte)(cmbPaperType.SelectedIndex == 0 ? 0 : 2));
                    commandKey.SetVal(1, Command_Key.PARA_suspend_time,int.Parse(txtStandBy.Text)); 
                    commandKey.SetVal(1, Command_Key.PARA_power_off_time,int.Parse(txtPowerDown.Text));
                    // Multiplying by 8 undoes the division made when reading, so 10 in the box is
                    // sent as 80.
                    commandKey.SetVal(1,Command_Key.PARA_position_to_cut,(short)(short.Parse(txtFeedAfterLocation.Text) * 8));
                    
                    /*
                     * 下面3个参数未读写
                     * cut_paper_feed_mode(void)
                        buzzer_switch
                        reset_default
                     * 
                     */
                    
                }
                catch (Exception ex)
                {
                    // Unlike the block path, this path shows a message only on failure, not on
                    // success.
                    MessageBox.Show(ex.Message);
                    this.Close();
                }
                finally
                {
                    if (!isOpen && printer.IsPortOpen) //如果之前的连接状态是“未连接”，则关闭已打开的连接
                        printer.ClosePort();
                }
            }
            else
            {
                // 如果一次执行两次写入打印机的动作，直接返回
                intSettingCount++;
                if (intSettingCount > 1)
                {
                    intSettingCount = 0;
                    return;
                }

                byte[] writeByte = new byte[2];
                writeByte[0] = 0x12;
                // Write command; ReadSettings sends 0x62 in the same position to fetch the block.
                writeByte[1] = 0x63;

                printer.OpenPort(true);
                if (!printer.IsPortOpen)
                {
                    // The counter is reset here because this return sits outside the try whose
                    // finally would otherwise reset it.
                    intSettingCount = 0;
                    MessageBox.Show(ResourceMine.connectFailure);
                    return;
                }

                try
                {
                    // Must come before the checksum, because the sum covers the patched bytes
                    // 0–253; an exception from a parse here passes through the finally below,
                    // which closes the port.
                    ReplacePrintSetting();

                    int checksum = CreateCKSum();
                    this.dataReceived[254] = (byte)(checksum % 256);
                    this.dataReceived[255] = (byte)(checksum / 256);

                    // The command goes out first, then after a 50 ms pause the full 256-byte
                    // block, including the fresh checksum at 254–255.
                    boolSucess = printer.WriteData(writeByte, writeByte.Length);
                    if (!boolSucess)
                    {
                        MessageBox.Show(ResourceMine.SettingsFailure);
                        // This return still runs the finally, so the counter is reset and the port
                        // closed.
                        return;
                    }
                    System.Threading.Thread.Sleep(50);
                    boolSucess = printer.WriteData(this.dataReceived, this.dataReceived.Length);
                    if (!boolSucess)
                        MessageBox.Show(ResourceMine.SettingsFailure);
                    else
                    {
                        MessageBox.Show(ResourceMine.SettingsSuccess);
                        
                    }
                }
                finally
                {
                    intSettingCount = 0;
                   if (printer.IsPortOpen)
                       printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 替换打印设置
        /// </summary>
        private void ReplacePrintSetting()
        {
            //蓝牙名称
            byte[] textBytes = System.Text.Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            // Writes 18 bytes at offsets 10–27, truncating longer names and zero-filling shorter
            // ones, while SplitSetting reads only the first 16.
            for (int i = 0; i < 18; i++)
            {
                if (i < textBytes.Length)
                {
                    this.dataReceived[10 + i] = textBytes[i];
                }
                else
                {
                    this.dataReceived[10 + i] = 0;
                }
            }
            //蓝牙密码
            textBytes = System.Text.Encoding.Default.GetBytes(this.txtPassword.Text);
            // Six bytes at 28–33 are cleared and filled, so a four-character password leaves 32
            // and 33 at zero.
            for (int i = 0; i < 6; i++)
            {
                if (i < textBytes.Length)
                {
                    this.dataReceived[28 + i] = textBytes[i];
                }
                else
                {
                    this.dataReceived[28 + i] = 0;
                }
            }
            //对应的字符页，用国家代替
            this.dataReceived[45] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            //用国家字符集 代替
            this.dataReceived[64] =(byte) printer.GetInternetLanguageIndex(cmbInternatCharSet.Text);
            //纸张传感器类型
            this.dataReceived[78] = (byte)cmbPaperType.SelectedIndex;

            // 休眠时间
            this.dataReceived[34] = (byte)(Convert.ToInt32(this.txtStandBy.Text) % 256);
            // Little-endian split, matching SplitSetting: 300 becomes 44 at offset 34 and 1 at
            // offset 35.
            this.dataReceived[35] = (byte)(Convert.ToInt32(this.txtStandBy.Text) / 256);
            // 关机时间
            this.dataReceived[36] = (byte)(Convert.ToInt32(this.txtPowerDown.Text) % 256);
            this.dataReceived[37] = (byte)(Convert.ToInt32(this.txtPowerDown.Text) / 256);
            this.dataReceived[42] = (byte)this.cmbPrintDensity.SelectedIndex;
            // Stored in eighths: 100 in the box gives 800, written as 32 at offset 138 and 3 at
            // offset 139.
            this.dataReceived[138] = (byte)(Convert.ToInt32(this.txtFeedAfterLocation.Text) *8 % 256);
            this.dataReceived[139] = (byte)(Convert.ToInt32(this.txtFeedAfterLocation.Text) *8 / 256);

            // byte.Parse fails above 255, which CheckValue prevents by capping the box at 100.
            this.dataReceived[212] = byte.Parse(this.txtLabelPWM.Text);
        }

        /// <summary>
        /// 计算校验码
        /// </summary>
        /// <returns></returns>
        private int CreateCKSum()
        {
            // Sums bytes 0–253; the largest possible total is 254 × 255 = 64770, which fits in the
            // two checksum bytes.
            int ck = 0;
            for (int i = 0; i < 254; i++)
            {
                ck += this.dataReceived[i];
            }

            return ck;
        }

        //检查导入的是否正确
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            // Lets through printable ASCII from 0x21 to 0x7E plus DEL and backspace; a space is
            // rejected.
            if ((e.KeyChar < 0x21 || e.KeyChar > 0x7e) && e.KeyChar!=0x7F && e.KeyChar != 0x08)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Attached to the password box as well as the four number boxes, so the password can only
        /// be typed as digits and '.'.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Digits, '.' and backspace are accepted. CheckValue turns a box with a '.' into "0".
            if((e.KeyChar<'0'|| e.KeyChar >'9') && e.KeyChar!='.' && e.KeyChar!=0x08)
            {
                e.Handled = true;
            } 
        }
        /// <summary>
        /// Runs on every TextChanged, and setting Text inside it raises the event again with the
        /// clamped value, which then passes; typing 25 into txtStandBy turns the lone 2 into 10
        /// before the 5 arrives.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            //范围约束; a box that holds no whole number becomes "0"
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out _))
            {
                ((TextBox)sender).Text = "0";
            }
            else if (sender == this.txtFeedAfterLocation)
            {
                // 8191 is the upper bound for the feed position, which is multiplied by 8 when
                // written.
                if (int.Parse(this.txtFeedAfterLocation.Text.Trim()) > 8191) this.txtFeedAfterLocation.Text = "8191";
                if (int.Parse(this.txtFeedAfterLocation.Text.Trim()) < 0) txtFeedAfterLocation.Text = "0";
            }
            else if (sender == this.txtStandBy)
            {
                // The standby box is held between 10 and 9999.
                if (int.Parse(this.txtStandBy.Text.Trim()) > 9999) this.txtStandBy.Text = "9999";
                if (int.Parse(this.txtStandBy.Text.Trim()) < 10) txtStandBy.Text = "10";
            }
            else if (sender == this.txtPowerDown)
            {
                // The power-down box is held between 0 and 9999.
                if (int.Parse(this.txtPowerDown.Text.Trim()) > 9999) this.txtPowerDown.Text = "9999";
                if (int.Parse(this.txtPowerDown.Text.Trim()) < 0) txtPowerDown.Text = "0";
            }
            else if (sender == this.txtLabelPWM)
            {
                // The label PWM box is held between 0 and 100, which keeps it within one byte for
                // offset 212.
                if (int.Parse(this.txtLabelPWM.Text.Trim()) > 100) this.txtLabelPWM.Text = "100";
                if (int.Parse(this.txtLabelPWM.Text.Trim()) < 0) txtLabelPWM.Text = "0";
            }
        }  

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from the form's resources and wires the KeyPress filters, CheckValue
        /// on the four number boxes, and the Load and Click handlers; comboBox1, cmbPaperType and
        /// cmbPrintDensity get fixed items from resources here, while cmbCodepage and
        /// cmbInternatCharSet are filled at load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_T300));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLabelPWM = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPowerDown = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtStandBy = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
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
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBluetoothName);
            this.tabPage1.Controls.Add(this.label11);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumberBTN);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.txtLabelPWM);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.cmbPaperType);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.cmbInternatCharSet);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.cmbCodepage);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.txtFeedAfterLocation);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.txtPowerDown);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtStandBy);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.cmbPrintDensity);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.comboBox1);
            this.tabPage3.Controls.Add(this.label4);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtLabelPWM
            // 
            resources.ApplyResources(this.txtLabelPWM, "txtLabelPWM");
            this.txtLabelPWM.Name = "txtLabelPWM";
            this.txtLabelPWM.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtLabelPWM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2"),
            resources.GetString("cmbPaperType.Items3"),
            resources.GetString("cmbPaperType.Items4"),
            resources.GetString("cmbPaperType.Items5")});
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbInternatCharSet
            // 
            this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInternatCharSet.FormattingEnabled = true;
            resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cmbCodepage
            // 
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtFeedAfterLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtPowerDown
            // 
            resources.ApplyResources(this.txtPowerDown, "txtPowerDown");
            this.txtPowerDown.Name = "txtPowerDown";
            this.txtPowerDown.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtPowerDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtStandBy
            // 
            resources.ApplyResources(this.txtStandBy, "txtStandBy");
            this.txtStandBy.Name = "txtStandBy";
            this.txtStandBy.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtStandBy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // FormSetting_T300
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_T300";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
