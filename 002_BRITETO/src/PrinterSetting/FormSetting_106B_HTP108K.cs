/*
 * Windows Forms dialog that reads a printer's 256-byte settings block, shows chosen fields as
 * controls, and writes the edited block back with a fresh checksum. The caller must call
 * SetPrinter, and may set WhichProtocol and IsFactory, before the form loads, because the Load
 * handler uses them at once. On load, InitControls asks for the firmware version to decide which
 * controls are shown or enabled. ReadSettings then fills the shared dataReceived buffer, checks
 * its first byte and checksum, and SplitSetting maps bytes to controls. On Write,
 * ReplacePrintSetting patches only the bytes tied to controls in that same buffer, so every other
 * byte goes back as it was read, framed for the chosen protocol.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_106B_HTP108K : Form
    {
        #region 共用變數
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        private BasePrinter printer = null;
        /// <summary>
        /// The one settings block shared by read, display and write. Bytes 0 to 253 are data, and
        /// bytes 254 and 255 hold the checksum low and high.
        /// </summary>
        private byte[] dataReceived = new byte[256];//系統記憶體
        private static byte[] writeByte = new byte[5];
        private int iVersionValue;
        private int iPreventGluePaperVer;
        private int iTakenPaperVer;
        private int iCurPosi;        
        /// <summary>
        /// Compared against the three protocol constants. With STAR_PROTOCOL no version query runs,
        /// so iVersionValue stays 0 and the version-gated options stay hidden or disabled.
        /// </summary>
        public int WhichProtocol = ESC_PROTOCOL;
        public bool IsFactory = false;
        private int PDLevel = 5;    //List the PD LEVEL in version firmware, 
        //3 is the firmware which not contain Navi signal
        //5 can contain Navi signal
        private int intSettingCount = 0;
        bool IsBeta = false;
        #endregion 共用變數
        #region Form Set
        public FormSetting_106B_HTP108K()
        {
            InitializeComponent();
        }
        #endregion 
        #region 外部函式
        /// <summary>
        /// 從外部將印表機資訊傳遞進來
        /// </summary>
        /// <param name="print"></param>	 
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
        }
        #endregion 外部函式
        #region Button 事件
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 表單讀取事件
        /// <summary>
        /// 當表單讀取時，初始化表單資料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            iPreventGluePaperVer = 0x96; //150
            iTakenPaperVer = 0xA1;//161
            
            // Wrapping the trimmed model name in commas matches whole entries of the
            // comma-separated list, so a name that is only part of a longer entry does not match.
            groupBox1.Enabled = GlobalConst.HLP106B_Serial.Contains("," + printer.ModelName.Trim() + ",");//來自原廠 在106B/108B/203B有"Continuous Print Mode",203B/306B有耗材 其餘機種關閉此功能
            
            // The label length fields can be edited only in factory mode. Their value is still
            // written back on every write.
            lblLabelLength.Enabled = IsFactory;
            txtLabelLength.Enabled = IsFactory;
            lblLabelLength1.Enabled = IsFactory;

            InitControls();
            ReadSettings();
        }
        #endregion
        #region 函式(C#內建)
        /// <summary>
        /// 初始化表單上預設的內容
        /// </summary>
        private void InitControls()
        {
            // A failed open only shows a message here. ReadSettings opens the port again and
            // closes the form if that attempt also fails.
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            if (ESC_PROTOCOL == WhichProtocol)
            {
                // ESC version query: send the three-byte request, wait 200 ms, then read up to 20
                // reply bytes.
                Byte[] versionRequest = new Byte[] { 0x1D, 0x49, 0x41 };
                printer.WriteData(versionRequest, versionRequest.Length);
                Thread.Sleep(200);
                Byte[] versionReply = new Byte[20];
                printer.ReadData(ref versionReply);
                // The version reply is read as ASCII digits: byte 1 is the major number and bytes 3
                // and 4 the minor, so a reply "1.50.00" gives 100 + 50 = 150.
                iVersionValue = (versionReply[1] - '0') * 100 +
                                   (versionReply[3] - '0') * 10 +
                                   (versionReply[4] - '0');
            }
           
            if (TSPL_PROTOCOL == WhichProtocol)
            {
                iVersionValue = printer.CheckVersionTSPL();
            }
            
            // From version 150 (iPreventGluePaperVer) upward, print destination options 4 and 5
            // are shown. Below that only options 1 to 3 are visible.
            if (iVersionValue >= iPreventGluePaperVer) PDLevel = 5; //Newer firmware can contain Navi signal
            else PDLevel = 3;

            rdoPrintDes4.Visible = (PDLevel == 5) ? true : false;//Hide the option 4 of Print Destination
            rdoPrintDes5.Visible = (PDLevel == 5) ? true : false;//Hide the option 5 of Print Destination

            // The edit controls need version 0x9D (157). SplitSetting and ReplacePrintSetting
            // still read and write byte 104 from version 150 upward.
            if (iVersionValue >= 0x9D) //Newer firmware can contain Prevent Glue Paper
            {
                label5.Enabled = true;
                label6.Enabled = true;
                txtPreventGluePaper.Enabled = true;
            }
            else
            {
                label5.Enabled = false;
                label6.Enabled = false;
                txtPreventGluePaper.Enabled = false;
            }

            lblCodepage.Enabled = printer.ModelName.Contains("HLP"); //can modify code page when the equipment is HLP
            cmbCodepage.Enabled = printer.ModelName.Contains("HLP"); //can modify code page when the equipment is HLP
        }

        /// <summary>
        /// 讀取印表機預設的訊息內容
        /// </summary>
        private void ReadSettings()
        {
            int ReadLen = 0;
            byte[] dataBuffer = new byte[256];

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }
            // Read requests: TSPL uses the six-byte form and every other protocol uses the
            // two-byte form. These pair with the write headers in btnWrite_Click.
            byte[] request_108k = new byte[6] { 0x5A, 0x5A, 0x5A, 0x43, 0x52, 0x0A };
            byte[] request_106B = new byte[2] { 0x12, 0x62 };
            if (TSPL_PROTOCOL == WhichProtocol) printer.WriteData(request_108k, 6);
            else printer.WriteData(request_106B, 2);
            // Network ports get a longer wait (1000 ms against 200 ms) before the reply is read.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            ReadLen = printer.ReadData(ref dataReceived);            
            // If the first read came back short and the checksum bytes are still zero, one more
            // read is appended after ReadLen. The loop bound stops at the buffer end, so an
            // oversized second read is cut off.
            if (dataReceived[254] == 0x00 && dataReceived[255] == 0x00 && ReadLen != 256)
            {
                Thread.Sleep(100);
                byte[] restOfBlock = new byte[256];
                int iRestLen = printer.ReadData(ref restOfBlock);
                for (int i = 0; i < iRestLen && ReadLen + i < dataReceived.Length; i++)
                {
                    dataReceived[ReadLen + i] = restOfBlock[i];
                }
            }            
            // The checksum is computed from the received bytes and compared with the low and high
            // bytes at 254 and 255. A sum of 1000 must arrive as 232 and 3.
            int CheckSUM = CreateCKSum();

           //120 -> FIXED Group1 filesystem.format -> x
            if (dataReceived[0] != 120)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
            }
            else if (dataReceived[254] != (CheckSUM % 256) || dataReceived[255] != (CheckSUM / 256))
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
            }
            else
            {
                SplitSetting();
                printer.ClosePort();
            }
        }

        /// <summary>
        /// 切割讀取到的設定值, 將其填入表單
        /// </summary>
        private void SplitSetting()
        {
            // A value that matches no option leaves the designer default checked: destination 2,
            // print type 1, auto feed enabled, reprint enabled, small label disabled.
            if (dataReceived[34] == 0x00) rdoPrintDes1.Checked = true;
            else if (dataReceived[34] == 0x01) rdoPrintDes2.Checked = true;
            else if (dataReceived[34] == 0x02) rdoPrintDes3.Checked = true;
            else if (dataReceived[34] == 0x03) rdoPrintDes4.Checked = true;
            else if (dataReceived[34] == 0x04) rdoPrintDes5.Checked = true;

            if (dataReceived[76] == 0x00) rdoPrintType1.Checked = true;
            else if (dataReceived[76] == 0x01) rdoPrintType2.Checked = true;

            // Values above 1 disable the group. ReplacePrintSetting then leaves byte 83 as read.
            if (dataReceived[83] > 0x01) grpAutoFeedLabel.Enabled = false;
            else
            {
                

                grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == 0x00) rdoAutoFeedLabelDisable.Checked = true;
                else if (dataReceived[83] == 0x01) rdoAutoFeedLabelEnable.Checked = true;
            }

            // Label length is stored in dots at 8 per mm, low byte at 70 and high at 71. Bytes 24
            // and 1 give (256 + 24) / 8 = 35 mm.
            txtLabelLength.Text = ((dataReceived[71] * 256 + dataReceived[70]) / 8).ToString();

            // The code page byte is turned into the combo text through the printer's code-table
            // lookup. ReplacePrintSetting does the reverse lookup from the text.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());

            // Byte 59 is 1-based against the combo's 0-based index. With three items, 1 to 3 map
            // to 0 to 2, and 4 or more fall back to 0. A stored 0 gives index -1, which clears the
            // selection.
            if (dataReceived[59] < cmbJudgePaperMode.Items.Count + 1) cmbJudgePaperMode.SelectedIndex = dataReceived[59] - 1;
            else cmbJudgePaperMode.SelectedIndex = 0;

            if (dataReceived[100] == 0x00) rdoReprintDisable.Checked = true;
            else if (dataReceived[100] == 0x01) rdoReprintEnable.Checked = true;

            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ",")) //來自原廠 在108機種。0-->Auto Feed Off; 1-->Auto Feed On
            {
                if (dataReceived[101] == 0x00) rdoSmallLabelDisable.Checked = true;
                else if (dataReceived[101] == 0x01) rdoSmallLabelEnable.Checked = true;
            }

            // Byte 104 is used only when the firmware is at least iPreventGluePaperVer. On older
            // firmware the textbox keeps its designer value.
            if (iVersionValue >= iPreventGluePaperVer)
            {
                txtPreventGluePaper.Text = dataReceived[104].ToString();
            }
        }
        #region 將設定內容寫入印表機
        /// <summary>
        /// 將設定內容寫入印表機
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool bSucess = false;
            // From the second write on, the protocol is asked of the printer again instead of
            // keeping the value set by the caller.
            intSettingCount++;
            if (intSettingCount > 1) WhichProtocol = printer.IsESCProtocol();

            byte[] ESC = new byte[2] { 0x12, 0x63 };
            byte[] TSPL = new byte[6] { 0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20 };
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }
            // Control values must be written into the buffer before the checksum is computed, or
            // the sent checksum would not cover the edits.
            ReplacePrintSetting();

            int intCKSum = CreateCKSum();
            dataReceived[254] = (byte)(intCKSum % 256);
            dataReceived[255] = (byte)(intCKSum / 256);

            try
            {
                // 270 bytes is enough for either frame. ESC sends 2 + 256 = 258 bytes, and TSPL
                // sends 6 + 256 + 2 = 264 bytes ending in CR LF.
                Byte[] byData = new Byte[270];
                if (ESC_PROTOCOL == WhichProtocol)
                {
                    byData[0] = ESC[0]; byData[1] = ESC[1];
                    for (int i = 0; i < 256; i++)
                    {
                        byData[i + 2] = dataReceived[i];
                    }
                    bSucess = printer.WriteData(byData, dataReceived.Length + ESC.Length);
                    
                }
                if (TSPL_PROTOCOL == WhichProtocol)
                {
                    byData[0] = TSPL[0]; byData[1] = TSPL[1]; byData[2] = TSPL[2]; byData[3] = TSPL[3]; byData[4] = TSPL[4]; byData[5] = TSPL[5];
                    for (int i = 0; i < 256; i++)
                    {
                        byData[i + 6] = dataReceived[i];
                    }
                    Byte[] byEnd = new Byte[] { 0X0D, 0X0A };
                    Array.Copy(byEnd, 0, byData, dataReceived.Length + TSPL.Length, byEnd.Length);
                    bSucess = printer.WriteData(byData, dataReceived.Length + TSPL.Length + byEnd.Length);
                    
                }               
                // bSucess stays false when WhichProtocol matches neither branch, so that case
                // reports failure.
                if (!bSucess) MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                else
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
                }
            }
            finally
            {
                // The early return above happens before the try, so this close covers only the
                // send path.
                if (printer.IsPortOpen) printer.ClosePort();
            }
        }

        /// <summary>
        /// 將readSetting讀到的Bytes取代替換特定的位置
        /// </summary>
        private void ReplacePrintSetting()
        {
            //Update Step 2: Print space update                        
            if (rdoPrintDes1.Checked) dataReceived[34] = 0x00; //modify bit data
            if (rdoPrintDes2.Checked) dataReceived[34] = 0x01;
            if (rdoPrintDes3.Checked) dataReceived[34] = 0x02;
            if (rdoPrintDes4.Checked) dataReceived[34] = 0x03;
            if (rdoPrintDes5.Checked) dataReceived[34] = 0x04;

            //Update Step 7: Printing type update
            if (rdoPrintType1.Checked)  dataReceived[76] = 0x00; //modify bit data
            if (rdoPrintType2.Checked)  dataReceived[76] = 0x01; //modify bit data

            dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            //在原廠有此功能，GUI也有機型可選102、103、108，另外附掛UHF機種也要有此功能
            if (grpAutoFeedLabel.Enabled) dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0x00 : 0x01);

            // Millimetres are turned back into dots and split low and high. 35 mm gives 280 dots,
            // so byte 70 = 24 and byte 71 = 1. CheckValue keeps the text within 35 to 300 when it
            // is non-empty.
            dataReceived[70] = (byte)(Convert.ToInt16(txtLabelLength.Text) * 8 % 256); //0-->Label Length Low Bit; 
            dataReceived[71] = (byte)(Convert.ToInt16(txtLabelLength.Text) * 8 / 256);//1-->Label Length High Bit, 單位mm, 0-300, 預設35mm

            // Byte 59 holds index + 1, and byte 58 is derived from the same index: 0 writes 1, 1
            // writes 0, and 2 writes 2. Index -1 writes 0 to byte 59 and leaves byte 58 unchanged.
            dataReceived[59] = (byte)(cmbJudgePaperMode.SelectedIndex + 1); //0-->gap distance((60/203)mm)+hole, transparent; 
            switch (cmbJudgePaperMode.SelectedIndex)
            {
                case 0:
                    dataReceived[58] = 1; break;
                case 1:
                    dataReceived[58] = 0; break;
                case 2:
                    dataReceived[58] = 2; break;
            }

            if (rdoReprintDisable.Checked) dataReceived[100] = 0x00; //0-->Print is not doing when Out-of-Paper; 
            else if (rdoReprintEnable.Checked) dataReceived[100] = 0x01; //1-->Print is doing and not wait when Out-of-Paper; 

            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ",")) //來自原廠 在108機種。0-->Throwaway Printing Disable; 1-->Throwaway Printing Enable
            {
                if (rdoSmallLabelDisable.Checked) dataReceived[101] = 0x00; //0-->Throwaway Printing Disable
                else if (rdoSmallLabelEnable.Checked) dataReceived[101] = 0x01; //1-->Throwaway Printing Enable
            }

            if (iVersionValue >= iPreventGluePaperVer)
            {
                // The cast to byte relies on CheckValue having kept the text within 0 to 255.
                dataReceived[104] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);
            }


        }

        /// <summary>
        /// 以一維陣列重新計算checkSum
        /// </summary>
        private int CreateCKSum()
        {
            // Sums bytes 0 to 253 only, so the checksum slots never count themselves. The largest
            // sum, 254 × 255 = 64770, still splits into two bytes.
            int iCheckSum = 0;
            for (int i = 0; i < 254; i++)
            {
                iCheckSum += dataReceived[i];
            }
            return iCheckSum;
        }

        #endregion
        #endregion
        #region TextBox Events
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace (8) and 127 pass through. Every other key is swallowed, but pasted
            // text is not filtered here.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 127 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void CheckValue(object sender, EventArgs e)
        {
            // An empty box becomes "0" and skips the range clamps in the same pass. The label
            // length box can therefore hold 0 until it is next left.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
            }
            else if (sender == txtLabelLength)
            {
                // Label length is clamped to 35 to 300 mm. This keeps the later ×8 within Int16
                // and the high byte within range.
                if (float.Parse(txtLabelLength.Text.Trim()) > 300) txtLabelLength.Text = "300";
                if (float.Parse(txtLabelLength.Text.Trim()) < 35) txtLabelLength.Text = "35";
            }
            else if (sender == txtPreventGluePaper)
            {
                if (Int32.Parse(txtPreventGluePaper.Text.Trim()) > 255) txtPreventGluePaper.Text = "255";
                if (Int32.Parse(txtPreventGluePaper.Text.Trim()) < 0) txtPreventGluePaper.Text = "0";
            }
        }

        #endregion

        /// <summary>
        /// Selects all text on entry so typing replaces the old number.
        /// </summary>
        private void EnterSelectAll(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        #region Designer
        private Button btnWrite;
        private Button btnClose;
        private GroupBox groupBox7;
        private Label lblLabelLength1;
        private TextBox txtLabelLength;
        private Label lblLabelLength;
        private GroupBox groupBox2;
        private RadioButton rdoPrintDes3;
        private RadioButton rdoPrintDes2;
        private RadioButton rdoPrintDes1;
        private GroupBox groupBox1;
        private RadioButton rdoPrintType2;
        private RadioButton rdoPrintType1;
        private GroupBox grpAutoFeedLabel;
        private RadioButton rdoAutoFeedLabelDisable;
        private RadioButton rdoAutoFeedLabelEnable;
        private RadioButton rdoPrintDes5;
        private RadioButton rdoPrintDes4;
        private ComboBox cmbJudgePaperMode;
        private Label lblJudgePaperMode;
        private GroupBox gpbReprint;
        private RadioButton rdoReprintDisable;
        private RadioButton rdoReprintEnable;
        private GroupBox groupBox3;
        private RadioButton rdoSmallLabelDisable;
        private RadioButton rdoSmallLabelEnable;
        private Label label5;
        private TextBox txtPreventGluePaper;
        private Label label6;
        private Label label1;
        private ComboBox cmbCodepage;
        private Label lblCodepage;
        private GroupBox groupBox8;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and hooks the numeric key filter and the range check onto both text
        /// boxes. The code page combo loads 46 resource strings keyed "cmbCodepage.Items", then
        /// "cmbCodepage.Items1" through "cmbCodepage.Items45".
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSetting_106B_HTP108K));
            this.btnWrite = new Button();
            this.btnClose = new Button();
            this.groupBox7 = new GroupBox();
            this.groupBox8 = new GroupBox();
            this.lblCodepage = new Label();
            this.cmbJudgePaperMode = new ComboBox();
            this.txtLabelLength = new TextBox();
            this.cmbCodepage = new ComboBox();
            this.lblLabelLength = new Label();
            this.lblLabelLength1 = new Label();
            this.lblJudgePaperMode = new Label();
            this.label1 = new Label();
            this.label5 = new Label();
            this.groupBox3 = new GroupBox();
            this.rdoSmallLabelDisable = new RadioButton();
            this.rdoSmallLabelEnable = new RadioButton();
            this.txtPreventGluePaper = new TextBox();
            this.gpbReprint = new GroupBox();
            this.rdoReprintDisable = new RadioButton();
            this.rdoReprintEnable = new RadioButton();
            this.label6 = new Label();
            this.grpAutoFeedLabel = new GroupBox();
            this.rdoAutoFeedLabelDisable = new RadioButton();
            this.rdoAutoFeedLabelEnable = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.rdoPrintDes5 = new RadioButton();
            this.rdoPrintDes4 = new RadioButton();
            this.rdoPrintDes3 = new RadioButton();
            this.rdoPrintDes2 = new RadioButton();
            this.rdoPrintDes1 = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.rdoPrintType2 = new RadioButton();
            this.rdoPrintType1 = new RadioButton();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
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
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.AddRange(new Control[] {
                this.groupBox8, this.label1, this.label5, this.groupBox3, this.txtPreventGluePaper,
                this.gpbReprint, this.label6, this.grpAutoFeedLabel, this.groupBox2, this.groupBox1 });
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.AddRange(new Control[] {
                this.lblCodepage, this.cmbJudgePaperMode, this.txtLabelLength, this.cmbCodepage,
                this.lblLabelLength, this.lblLabelLength1, this.lblJudgePaperMode });
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // lblCodepage
            // 
            resources.ApplyResources(this.lblCodepage, "lblCodepage");
            this.lblCodepage.Name = "lblCodepage";
            // 
            // cmbJudgePaperMode
            // 
            this.cmbJudgePaperMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbJudgePaperMode.FormattingEnabled = true;
            this.cmbJudgePaperMode.Items.AddRange(new object[] {
                resources.GetString("cmbJudgePaperMode.Items"),
                resources.GetString("cmbJudgePaperMode.Items1"),
                resources.GetString("cmbJudgePaperMode.Items2") });
            resources.ApplyResources(this.cmbJudgePaperMode, "cmbJudgePaperMode");
            this.cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // 
            // txtLabelLength
            // 
            resources.ApplyResources(this.txtLabelLength, "txtLabelLength");
            this.txtLabelLength.Name = "txtLabelLength";
            this.txtLabelLength.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            this.txtLabelLength.Leave += new EventHandler(this.CheckValue);
            // 
            // cmbCodepage
            // 
            this.cmbCodepage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            object[] codepageItems = new object[46];
            for (int i = 0; i < codepageItems.Length; i++)
            {
                codepageItems[i] = resources.GetString("cmbCodepage.Items" + (i == 0 ? "" : i.ToString()));
            }
            this.cmbCodepage.Items.AddRange(codepageItems);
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
            this.groupBox3.Controls.AddRange(new Control[] { this.rdoSmallLabelDisable, this.rdoSmallLabelEnable });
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
            this.txtPreventGluePaper.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            this.txtPreventGluePaper.Leave += new EventHandler(this.CheckValue);
            // 
            // gpbReprint
            // 
            this.gpbReprint.Controls.AddRange(new Control[] { this.rdoReprintDisable, this.rdoReprintEnable });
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
            this.grpAutoFeedLabel.Controls.AddRange(new Control[] { this.rdoAutoFeedLabelDisable, this.rdoAutoFeedLabelEnable });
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
            this.groupBox2.Controls.AddRange(new Control[] {
                this.rdoPrintDes5, this.rdoPrintDes4, this.rdoPrintDes3, this.rdoPrintDes2, this.rdoPrintDes1 });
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
            this.groupBox1.Controls.AddRange(new Control[] { this.rdoPrintType2, this.rdoPrintType1 });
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
            // FormSetting_106B_HTP108K
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.AddRange(new Control[] { this.btnClose, this.btnWrite, this.groupBox7 });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_106B_HTP108K";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.FormSetting_Load);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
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

    }
}
