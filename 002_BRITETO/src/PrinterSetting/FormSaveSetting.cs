/*
 * Lets the user save a printer's current configuration to an INI file, or send a saved INI file
 * back to the printer, one group of settings for each ticked check box. Saving opens the port if
 * needed, sends a query for each group, turns each reply into a short string and writes it under a
 * fixed section and key. Loading reads the same sections and keys and replays them as programming
 * commands. Both handlers share the string fields, the bVal and bC buffers and the PrinterGDS
 * helper, and each closes the port afterwards only if it opened it. CheckOK gates both handlers so
 * that at least one group is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
namespace BRITETO.PrinterSetting
{
    public class FormSaveSetting : Form
    {
        #region ============== 声明 ==============
        /// <summary>
        /// Default path in the writable app-data folder; each save or load replaces it with the
        /// file picked in the dialog.
        /// </summary>
        string sFP = BRITETO.ProvideBase.BaseLogger.GetWriteableAppDataPath()+"BR.ini";           //文件保存路径
        /// <summary>
        /// Values read from the printer or from the INI file. Save fills them and writes them out;
        /// load fills them from the file and parses them into command bytes.
        /// </summary>
        string sFeatures_DPIValue,                                                            //Features
               sFeatures_LanguageMode,
               sFeatures_PaperNearEnd,
               sFeatures_BuzzerValue;
        string sPaperWidth,                                                                   //纸张
               sCodepage,                                                                     //代码页
               sUSB,                                                                          //USB
               sReduction,                                                                    //缩小打印
               sCutter_CoverOff,                                                              //切刀
               sCutter_PowerOn,                                                               //切刀
               sInternational;                                                                //键盘类型
        /// <summary>
        /// Two-digit value kept under section and key ox; load falls back to "15" when the file
        /// lacks it.
        /// </summary>
        string sOx;
        BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// Helper built on the same printer object, used for the code-page value in the Features
        /// group.
        /// </summary>
        BRITETO.Printer.PrinterGDS pg;
        #endregion
        #region ============== 构造 ==============
         /// <summary>
         /// Keeps the given BasePrinter and wraps it in a PrinterGDS, so both talk over the same
         /// port.
         /// </summary>
         public FormSaveSetting(BRITETO.Printer.BasePrinter bp)
        {
            InitializeComponent();                                          //初始化
            printer = bp;
            pg = new PrinterGDS(printer);
        }
        #endregion

        #region ============== 方法 ==============

        /// <summary>
        /// 保存当前面板的参数
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no group ticked there is nothing to save, so the label's text is shown as the
            // message and the dialog is never opened.
            if (!CheckOK())
            {
                MessageBox.Show(label2.Text);
                return;
            }
            sfd1.Filter = "Ini files(*.ini)|*.ini"; //扩展名
            sfd1.RestoreDirectory = true;           //保存对话框是否记忆上次打开的目录

            if (sfd1.ShowDialog() != DialogResult.OK)//打开文件对话框按确定
                return;
            // From here on every INI write goes to the file chosen in the dialog.
            sFP = sfd1.FileName.ToString();
            // Creates an empty file when the chosen name is new, so the INI entries are written
            // into a file that exists; an existing file is left in place.
            if (!File.Exists(sFP))//判断文件是否存在 如果不存在创建 存在则覆盖
            {
                FileStream fs = File.Create(sFP);
                fs.Close();
            }
            // Remembers whether the port was already open so the finally block closes it only when
            // this handler opened it.
            bool lastIsOpen = printer.IsPortOpen;//Port是否打开
            try
            {
                if (!printer.IsPortOpen) printer.OpenPort();
                // Resets the shared values left by any earlier load or save before the queries
                // run.
                sFeatures_DPIValue = "";
                sFeatures_LanguageMode = "";
                sFeatures_PaperNearEnd = "";
                sFeatures_BuzzerValue = "";
                sPaperWidth = "";
                sCodepage = "";
                sUSB = "";
                sReduction = "";
                sCutter_CoverOff = "";//切刀
                sCutter_PowerOn = "";
                sInternational = "";
                sOx = "";
                if (chkFeatures.Checked)
                {
                    #region 保存Features
                    // The first two bytes of the DIP reply are stored as "a,b", the same form that
                    // load later splits on the comma.
                    bVal = printer.GetDIP(Command.GET_DIP);                                        //取DiP开关信息
                    sFeatures_DPIValue = bVal[0] + "," + bVal[1];                           //保存  15 0代表打印速度为15IPS 浓度为0
                    PublicFunction.WriteIniData("Features", "DPIValue", sFeatures_DPIValue, sFP);

                    sFeatures_LanguageMode = pg.GetVal(PrinterGDS.PARA_code_page);                  //保存语言
                    PublicFunction.WriteIniData("Features", "LanguageMode", sFeatures_LanguageMode, sFP);

                    //切纸预感器
                    bC = new byte[] { 0x12, 0xb9, 0xa4, 0xb3, 0xcc, 0xc3, 0xfc, 0xc1, 0xee, 0x4e, 0x00, 0x52 };
                    // This query sends bC, waits 20 ms and reads one reply byte, which is stored
                    // as decimal text; load resends the same prefix with that byte in place of the
                    // last one.
                    bVal = new byte[1];
                    printer.WriteData(bC, bC.Length);
                    System.Threading.Thread.Sleep(20);
                    printer.ReadData(ref bVal);
                    sFeatures_PaperNearEnd = bVal[0].ToString();
                    PublicFunction.WriteIniData("Features", "PaperNearEnd", sFeatures_PaperNearEnd, sFP);
                    //蜂鸣器
                    bC = new byte[] { 0x12, 0x13 };
                    // The buzzer value is read with a two-byte query; load writes it back with a
                    // different command that carries the value as its third byte.
                    bVal = new byte[1];
                    printer.WriteData(bC, bC.Length);
                    System.Threading.Thread.Sleep(20);
                    printer.ReadData(ref bVal);
                    sFeatures_BuzzerValue = bVal[0].ToString();
                    PublicFunction.WriteIniData("Features", "BuzzerValue", sFeatures_BuzzerValue, sFP);

                    // Queries of this 7-byte form end with a selector byte, and load programs the
                    // same selector in bParam[6]; here 0x09 fetches the value saved under
                    // International.
                    bC = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x09 };
                    printer.WriteData(bC, bC.Length);
                    System.Threading.Thread.Sleep(50);
                    bVal = new byte[6];
                    printer.ReadData(ref bVal, 0, bVal.Length);
                    // The fifth reply byte is an ASCII digit, so subtracting 48 gives its value:
                    // byte 51 ('3') becomes "3".
                    sInternational = ((char)bVal[4] - 48).ToString();
                    PublicFunction.WriteIniData("International", "International", sInternational, sFP);
                    bC = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x07 };
                    printer.WriteData(bC, bC.Length);
                    System.Threading.Thread.Sleep(50);
                    bVal = new byte[7];
                    printer.ReadData(ref bVal, 0, bVal.Length);
                    // Two ASCII digits at indexes 4 and 5 form a decimal number, e.g. '1' and '5'
                    // give 1*10+5 = 15.
                    sOx = (((char)bVal[4] - 48) * 10 + (char)bVal[5] - 48).ToString();
                    PublicFunction.WriteIniData("ox", "ox", sOx, sFP);
                    #endregion
                }
                //保存纸张
                if (chkPaperWidth.Checked)
                {
                    bC = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x03 };//查询纸张宽度 29,40,69,2,0,6,3
                    printer.WriteData(bC, bC.Length);
                    // Bytes 4 to 6 of the eight-byte reply hold three ASCII digits, which are read
                    // together as a string.
                    bVal = new byte[8];
                    printer.ReadData(ref bVal, 0, bVal.Length);
                    sPaperWidth = System.Text.Encoding.ASCII.GetString(new byte[] { bVal[4], bVal[5], bVal[6] });
                    // The width text is mapped to a one-digit code for the file: "392" becomes
                    // "2", both "400" and "432" become "3", and any value not listed becomes "6".
                    if (sPaperWidth == "360") sPaperWidth = "1";
                    else if (sPaperWidth == "392") sPaperWidth = "2";
                    else if (sPaperWidth == "400" || sPaperWidth == "432") sPaperWidth = "3";
                    else if (sPaperWidth == "512") sPaperWidth = "5";
                    else sPaperWidth = "6";
                    PublicFunction.WriteIniData("PaperWidth", "Width", sPaperWidth, sFP);
                }
                //保存代码页
                if (chkCodepage.Checked)
                {
                    bC = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x08 };
                    printer.WriteData(bC, bC.Length);
                    System.Threading.Thread.Sleep(100);
                    bVal = new byte[6];
                    printer.ReadData(ref bVal, 0, bVal.Length);
                    // The code page comes back as one ASCII digit at index 4, e.g. byte 50 becomes
                    // "2".
                    sCodepage = ((char)bVal[4] - 48).ToString();
                    PublicFunction.WriteIniData("Codepage", "Codepage", sCodepage, sFP);
                }
                //保存缩小打印
                if (chkReductionPrint.Checked)
                {
                    bC = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x67 };
                    printer.WriteData(bC, bC.Length);
                    System.Threading.Thread.Sleep(50);
                    bVal = new byte[8];
                    printer.ReadData(ref bVal, 0, bVal.Length);
                    // This reply is eight bytes long with its digit at index 6, unlike the
                    // six-byte replies above.
                    sReduction = ((char)bVal[6] - 48).ToString();
                    PublicFunction.WriteIniData("ReductionPrint", "LineFeed", sReduction, sFP);
                }
                //切刀
                if (chkCutter.Checked)
                {
                    bC = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x64 };
                    printer.WriteData(bC, bC.Length);
                    System.Threading.Thread.Sleep(50);
                    bVal = new byte[8];
                    printer.ReadData(ref bVal, 0, bVal.Length);
                    sCutter_CoverOff = ((char)bVal[6] - 48).ToString();
                    PublicFunction.WriteIniData("Cutter", "CoverOff", sCutter_CoverOff, sFP);
                    // Reuses bC with only the selector changed from 0x64 to 0x63 for the second
                    // cutter value, whose seven-byte reply has its digit at index 5.
                    bC[6] = 0x63;
                    printer.WriteData(bC, bC.Length);
                    System.Threading.Thread.Sleep(50);
                    bVal = new byte[7];
                    printer.ReadData(ref bVal, 0, bVal.Length);
                    sCutter_PowerOn = ((char)bVal[5] - 48).ToString();
                    PublicFunction.WriteIniData("Cutter", "PowerOn", sCutter_PowerOn, sFP);
                }
                //保存USB
                if (checkBox1.Checked)
                {
                    bC = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x10, 0x02 };
                    printer.WriteData(bC, bC.Length);
                    System.Threading.Thread.Sleep(50);
                    bVal = new byte[6];
                    printer.ReadData(ref bVal, 0, bVal.Length);
                    // The USB value is stored as the raw fifth byte in decimal, not as an ASCII
                    // digit.
                    sUSB = bVal[4].ToString();
                    PublicFunction.WriteIniData("USB", "USB", sUSB, sFP);
                }
                // Reached only when every ticked group was queried and written; any exception from
                // the port or the file skips it, and its message is shown instead.
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.FileSaveOK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the port only if it was closed on entry, leaving a port the caller had
                // opened as it was.
                if (!lastIsOpen && printer.IsPortOpen) printer.ClosePort();
            }
        }

        /// <summary>
        /// 打开保存的参数文件设置当前面板
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Same guard as saving: with nothing ticked there is nothing to send.
            if (!CheckOK())
            {
                MessageBox.Show(label2.Text);
                return;
            }
            ofd1.Filter = "Ini files(*.ini)|*.ini"; //扩展名
            ofd1.RestoreDirectory = true; //保存对话框是否记忆上次打开的目录

            if (ofd1.ShowDialog() != DialogResult.OK)//打开文件对话框按确定
                return;
            sFP = ofd1.FileName.ToString();
            // Missing keys read as empty text, except International and ox, which default to "0"
            // and "15". In a ticked group an empty value makes byte.Parse throw, and the catch
            // below reports it.
            sFeatures_DPIValue = PublicFunction.ReadIniData("Features", "DPIValue", "", sFP);
            sFeatures_LanguageMode = PublicFunction.ReadIniData("Features", "LanguageMode", "", sFP);
            sFeatures_PaperNearEnd = PublicFunction.ReadIniData("Features", "PaperNearEnd", "", sFP);
            sFeatures_BuzzerValue = PublicFunction.ReadIniData("Features", "BuzzerValue", "", sFP);
            sPaperWidth = PublicFunction.ReadIniData("PaperWidth", "Width", "", sFP);
            sCodepage = PublicFunction.ReadIniData("Codepage", "Codepage", "", sFP);
            sUSB = PublicFunction.ReadIniData("USB", "USB", "", sFP);
            sReduction = PublicFunction.ReadIniData("ReductionPrint", "LineFeed", "", sFP);
            sCutter_CoverOff = PublicFunction.ReadIniData("Cutter", "CoverOff", "", sFP);
            sCutter_PowerOn = PublicFunction.ReadIniData("Cutter", "PowerOn", "", sFP);
            sInternational = PublicFunction.ReadIniData("International", "International", "0", sFP);
            sOx = PublicFunction.ReadIniData("ox", "ox", "15", sFP);
            
            // Every ticked group below sends bIsp, reads one byte, sends one or more bParam
            // frames, then sends bPOUT and reads the three-byte reply, so each group is programmed
            // in its own session.
            byte[] bIsp = new byte[]//开始编程
            {
                0x1d,0x28,0x45,3,0,1,(byte)('I'), (byte)('N')
            };
            // Shared by all groups and changed in place: each group sets bytes 3 to 7 itself
            // before sending, so no group depends on what an earlier group left.
            byte[] bParam = new byte[]//设置参数
            {
                0x1d, 0x28, 0x45, 4, 0,5,0,0,0
            };
            byte[] bPOUT = new byte[]//结束编程
            {
                0x1d,0x28,0x45,4,0,2,(byte)('O'), (byte)('U'), (byte)('T')
            };
            // Receives the three-byte reply after each end-of-programming frame.
            byte[] bRet = new byte[3];
            bool lastIsOpen = printer.IsPortOpen;//Port是否打开
            try
            { 
                if (!printer.IsPortOpen) printer.OpenPort();
                if (chkFeatures.Checked)
                {
                    #region Features
                    // Splits the saved "a,b" text back into two bytes, e.g. "15,0" gives 15 and 0
                    // as the last two bytes of the frame.
                    byte[] bDip = new byte[] { 0x12, 0x27, 0x77, byte.Parse(sFeatures_DPIValue.Split(',')[0]), byte.Parse(sFeatures_DPIValue.Split(',')[1]) };
                    printer.WriteData(bDip, bDip.Length);
                    bDip = new byte[] { 0x12, 0x10, byte.Parse(sFeatures_BuzzerValue) };
                    printer.WriteData(bDip, bDip.Length);
                    // The saved single byte replaces the last byte of the query frame that save
                    // used.
                    bDip = new byte[] { 0x12,0xb9,0xa4,0xb3,0xcc,0xc3,0xfc,0xc1,0xee,0x4e,0x00,byte.Parse(sFeatures_PaperNearEnd) };
                    printer.WriteData(bDip, bDip.Length);
                    // The code page goes through PrinterGDS, mirroring the GetVal call made when
                    // saving.
                    pg.SetVal(PrinterGDS.PARA_code_page,sFeatures_LanguageMode);
                    printer.WriteData(bIsp, bIsp.Length);
                    System.Threading.Thread.Sleep(30);
                    bVal = new byte[1];
                    printer.ReadData(ref bVal);

                    // Selector 9 matches the 0x09 query whose reply was saved under International,
                    // and selector 7 below matches the 0x07 query saved under ox.
                    bParam[3] = 4;
                    bParam[4] = 0;
                    bParam[5] = 5;
                    bParam[6] = 9;//键盘类型
                    bParam[7] = byte.Parse(sInternational);
                    printer.WriteData(bParam, bParam.Length);

                    bParam[3] = 4;
                    bParam[4] = 0;
                    bParam[5] = 5;
                    bParam[6] = 7;//雕刻力度
                    // sOx arrives as decimal text such as "15" and is sent as the single byte 15.
                    bParam[7] = byte.Parse(sOx);
                    printer.WriteData(bParam, bParam.Length);
                    //结束编程
                    printer.WriteData(bPOUT, bPOUT.Length);
                    //返回"ok"
                    printer.ReadData(ref bRet, 0, bRet.Length,0,false);
                    #endregion
                }
                //纸张
                if (chkPaperWidth.Checked)
                {
                    printer.WriteData(bIsp, bIsp.Length);
                    System.Threading.Thread.Sleep(30);
                    bVal = new byte[1];
                    printer.ReadData(ref bVal);//进入编程模式
                    bParam[3] = 4;
                    bParam[4] = 0;
                    bParam[5] = 5;
                    bParam[6] = 3;
                    // The one-digit width code written by save is sent as it is, e.g. "2" becomes
                    // byte 2.
                    bParam[7] = byte.Parse(sPaperWidth);
                    printer.WriteData(bParam, bParam.Length);
                    printer.WriteData(bPOUT, bPOUT.Length);//结束编程
                    printer.ReadData(ref bRet, 0, bRet.Length);//返回"ok"
                }
                //代码页
                if (chkCodepage.Checked)
                {
                    printer.WriteData(bIsp, bIsp.Length);
                    System.Threading.Thread.Sleep(30);
                    bVal = new byte[1];
                    printer.ReadData(ref bVal);//进入编程模式
                    bParam[3] = 4;
                    bParam[4] = 0;
                    bParam[5] = 5;
                    // Selector 8 matches the 0x08 query used to save Codepage.
                    bParam[6] = 8;
                    bParam[7] = byte.Parse(sCodepage);
                    printer.WriteData(bParam, bParam.Length);
                    printer.WriteData(bPOUT, bPOUT.Length);//结束编程
                    printer.ReadData(ref bRet, 0, bRet.Length);//返回"ok"
                }
                //缩小打印
                if (chkReductionPrint.Checked)
                {
                    printer.WriteData(bIsp, bIsp.Length);
                    System.Threading.Thread.Sleep(30);
                    bVal = new byte[1];
                    printer.ReadData(ref bVal);//进入编程模式
                    bParam[3] = 4;
                    bParam[4] = 0;
                    bParam[5] = 5;
                    // 103 is 0x67, the selector used to query this value when saving.
                    bParam[6] = 103;
                    bParam[7] = byte.Parse(sReduction);
                    printer.WriteData(bParam, bParam.Length);
                    printer.WriteData(bPOUT, bPOUT.Length);//结束编程
                    printer.ReadData(ref bRet, 0, bRet.Length);//返回"ok"
                }
                //切刀
                if (chkCutter.Checked)
                {
                    // Both cutter values are sent in one programming session: selector 100 (0x64)
                    // for CoverOff, then 99 (0x63) for PowerOn.
                    bParam[3] = 4;
                    bParam[4] = 0;
                    bParam[5] = 5;
                    printer.WriteData(bIsp, bIsp.Length);
                    System.Threading.Thread.Sleep(30);
                    bVal = new byte[1];
                    printer.ReadData(ref bVal);//进入编程模式
                    
                    bParam[6] = 100;
                    bParam[7] = byte.Parse(sCutter_CoverOff);
                    printer.WriteData(bParam, bParam.Length);

                    bParam[6] = 99;
                    bParam[7] = byte.Parse(sCutter_PowerOn);
                    printer.WriteData(bParam, bParam.Length);
                    //结束编程
                    printer.WriteData(bPOUT, bPOUT.Length);
                    //返回"ok"
                    printer.ReadData(ref bRet, 0, bRet.Length);
                }
                //USB
                if (checkBox1.Checked)
                {
                    printer.WriteData(bIsp, bIsp.Length);
                    System.Threading.Thread.Sleep(30);
                    bVal = new byte[1];
                    printer.ReadData(ref bVal);//进入编程模式
                    // This frame changes bytes 3, 5, 6 and 8, and sends the saved decimal USB byte
                    // at index 7.
                    bParam[3] = 3;
                    bParam[4] = 0;
                    bParam[5] = 15;
                    bParam[6] = 2;
                    bParam[7] = byte.Parse(sUSB);
                    bParam[8] = 0;
                    printer.WriteData(bParam, bParam.Length);
                    printer.WriteData(bPOUT, bPOUT.Length);//结束编程
                    printer.ReadData(ref bRet, 0, bRet.Length);//返回"ok"
                }
                // Shown only when every ticked group was sent without an exception.
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Restores the port's state from entry, as the save handler does.
                if (!lastIsOpen && printer.IsPortOpen) printer.ClosePort();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            //退出
            this.Close();
        }

        #endregion

        #region ============== 辅助 ==============

        /// <summary>
        /// 检测是否可保存
        /// </summary>
        private bool CheckOK()
        { 
            // Casts every control in groupBox1 to CheckBox, which holds because only the six check
            // boxes are added to it. The first ticked box ends the loop with true; with none
            // ticked the method returns false.
            bool bOK = false;
            
            foreach (Control c in groupBox1.Controls)
            {
                if (((CheckBox)c).Checked)
                {
                     bOK = true;
                     break;
                }
            }
            return bOK;
        }
        

        #endregion 

        #region ============== 变量 ==============

        /// <summary>
        /// Never assigned in InitializeComponent, so Dispose finds it null and only the base
        /// disposal runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSave; 
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkCutter;
        private System.Windows.Forms.CheckBox chkPaperWidth;
        private System.Windows.Forms.CheckBox chkReductionPrint;
        private System.Windows.Forms.CheckBox chkCodepage;
        private System.Windows.Forms.CheckBox chkFeatures;
        private System.Windows.Forms.OpenFileDialog ofd1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SaveFileDialog sfd1;
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Reply and command buffers shared by both handlers; each step replaces them with a new
        /// array of the size it expects.
        /// </summary>
        byte[] bVal = null;
        byte[] bC = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSaveSetting));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.chkCutter = new System.Windows.Forms.CheckBox();
            this.chkPaperWidth = new System.Windows.Forms.CheckBox();
            this.chkReductionPrint = new System.Windows.Forms.CheckBox();
            this.chkCodepage = new System.Windows.Forms.CheckBox();
            this.chkFeatures = new System.Windows.Forms.CheckBox();
            this.ofd1 = new System.Windows.Forms.OpenFileDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.sfd1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            this.btnLoad.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.chkCutter);
            this.groupBox1.Controls.Add(this.chkPaperWidth);
            this.groupBox1.Controls.Add(this.chkReductionPrint);
            this.groupBox1.Controls.Add(this.chkCodepage);
            this.groupBox1.Controls.Add(this.chkFeatures);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // chkCutter
            // 
            resources.ApplyResources(this.chkCutter, "chkCutter");
            this.chkCutter.Checked = true;
            this.chkCutter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCutter.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkCutter.Name = "chkCutter";
            this.chkCutter.UseVisualStyleBackColor = true;
            // 
            // chkPaperWidth
            // 
            resources.ApplyResources(this.chkPaperWidth, "chkPaperWidth");
            this.chkPaperWidth.Checked = true;
            this.chkPaperWidth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPaperWidth.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkPaperWidth.Name = "chkPaperWidth";
            this.chkPaperWidth.UseVisualStyleBackColor = true;
            // 
            // chkReductionPrint
            // 
            resources.ApplyResources(this.chkReductionPrint, "chkReductionPrint");
            this.chkReductionPrint.Checked = true;
            this.chkReductionPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReductionPrint.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkReductionPrint.Name = "chkReductionPrint";
            this.chkReductionPrint.UseVisualStyleBackColor = true;
            // 
            // chkCodepage
            // 
            resources.ApplyResources(this.chkCodepage, "chkCodepage");
            this.chkCodepage.Checked = true;
            this.chkCodepage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCodepage.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkCodepage.Name = "chkCodepage";
            this.chkCodepage.UseVisualStyleBackColor = true;
            // 
            // chkFeatures
            // 
            resources.ApplyResources(this.chkFeatures, "chkFeatures");
            this.chkFeatures.Checked = true;
            this.chkFeatures.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFeatures.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkFeatures.Name = "chkFeatures";
            this.chkFeatures.UseVisualStyleBackColor = true;
            // 
            // ofd1
            // 
            this.ofd1.FileName = "openFileDialog1";
            this.ofd1.Filter = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.ofd1.Title = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // sfd1
            // 
            this.sfd1.Filter = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.sfd1.Title = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            // 
            // FormSaveSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSaveSetting";
            this.ShowIcon = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
