/*
 * Reads, writes and prints a connected printer's identity fields: board ID, serial number, model
 * name, manufacturer and, for some models, a MAC address. SetPrinter must be called before the
 * form is shown, because the Load handler and every action use printer, P_GDS, cmdKey and the
 * comma-wrapped PrinterName. Load uses GlobalConst model lists to choose one of three channels:
 * the GDS object, the key-command object, or the printer's own get and put commands. It then runs
 * a Read at once. A Write validates the input, sends each ticked field through the chosen channel,
 * and saves model, manufacturer, SN length and display model to a comma-separated text file, which
 * the next Read restores.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.PrinterSetting;
using BRITETO.ProvideBase;

namespace JalnoTra
{
    public partial class FormSetingIDSN : Form
    {
        #region Local Value
        private string factoryInfo = "";
        /// <summary>
        /// Message texts that checkOne appends to a field name, loaded from resources by
        /// readResources, which the constructor calls right after InitializeComponent.
        /// </summary>
        private string noEmpty = "";
        private string tooLong = "";
        /// <summary>打印机型号</summary>
        private string PrinterName = "";
        /// <summary>保存文件的路径</summary>
        private string SaveFilePath = "";
        /// <summary>
        /// Manufacturer list, read line by line into cmbFactoryInfo at Load and again after the
        /// manufacturer edit dialog saves.
        /// </summary>
        private string ManufacturerFilePath = "";
        /// <summary>打印机型号列表文件的路径</summary>
        private string PrinterListFilePath = "";
        /// <summary>
        /// Backing field for IsFactory.
        /// </summary>
        private bool isFactory = false;
        /// <summary>0为打印机是蓝牙MAC</summary>
        private int MACType = -1;
        /// <summary>
        /// 0主，1从
        /// </summary>
        private byte slv = 0;
        #endregion

        #region Global Value
        /// <summary>初始化界面</summary>
        public FormSetingIDSN()
        {
            InitializeComponent();
            readResources();
            SaveFilePath = BaseLogger.GetWriteableAppDataPath() + "SaveInfomation.txt";
            ManufacturerFilePath = BaseLogger.GetWriteableAppDataPath() + "Manufacturer.txt";
            PrinterListFilePath = BaseLogger.GetWriteableAppDataPath() + "PrinterList.ini";
            // An empty save file is created on first run so that File.ReadAllText in the Read
            // action does not throw; an empty file then parses as ",," and yields blank fields.
            if (!File.Exists(SaveFilePath))
            {
                FileStream fs = File.OpenWrite(SaveFilePath);
                fs.Close();
                Thread.Sleep(100);
            }
        }
        
        /// <summary>
        /// Set only by SetPrinter; the GDS and key-command wrappers are built around the same
        /// printer object.
        /// </summary>
        BasePrinter printer;
        PrinterGDS P_GDS;
        /// <summary>
        /// Set in Load from model lists; together with isTSPL they choose which channel each read
        /// and write uses, with GDS checked first.
        /// </summary>
        bool useKey;
        bool IsGDS;
        Command_Key cmdKey;
        /// <summary>
        /// Public flag that this form never sets; when true, every non-GDS plain read, write and
        /// print uses the barcode command variants.
        /// </summary>
        public bool isTSPL = false;
        /// <summary>
        /// The setter toggles the write button, but Load later assigns btnWrite.Visible from
        /// Program.ProgramType, so a value set before the form loads is overwritten.
        /// </summary>
        public bool IsFactory
        {
            get { return isFactory; }
            set
            {
                isFactory = value;
                btnWrite.Visible = value;
            }
        }
        public void SetPrinter(BasePrinter prn)
        {
            printer = prn;
            // Wrapping the model in commas means a Contains check against a comma-separated list
            // matches a whole entry only: ",A1," is not found inside ",A10,".
            PrinterName = "," + printer.ModelName + ",";
            P_GDS = new PrinterGDS(printer);
            cmdKey = new Command_Key(printer);
            //判断打印机是否蓝牙，只有打印机是蓝牙的时候才显示MAC地址
            if (GlobalConst.BTMACAddress.Contains(PrinterName)) MACType = 0;

            // MAC controls are hidden and unticked unless the model is in BTMACAddress, so Read
            // and Write skip the MAC for every other model.
            if (MACType != 0)
            {
                lblMACAddress.Visible = false;
                txtMAC1.Visible = false;
                txtMAC2.Visible = false;
                txtMAC3.Visible = false;
                txtMAC4.Visible = false;
                txtMAC5.Visible = false;
                txtMAC6.Visible = false;
                checkMACAddress.Visible = false;
                checkMACAddress.Checked = false;
                label16.Visible = false;
                label17.Visible = false;
                label18.Visible = false;
                label19.Visible = false;
                label20.Visible = false;
            }

            // The print button is hidden for the MPT8 and PPTII serial model lists.
            btnPrintIDSN.Visible = 
                !GlobalConst.MPT8_Serial.Contains(PrinterName) &&
                !GlobalConst.PPTII_Serial.Contains(PrinterName);
        }
        /// <summary>关闭界面</summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Dispose();
            Close();
        }
        /// <summary>检查数值的有效性</summary>
        private bool CheckValue()
        {
            // The ID must not be empty and is limited to 32 characters. The SN is limited to 31
            // and must not be empty unless the model is in PPTII_A_Series. && stops at the first
            // failure, so only one message appears.
            return checkOne(checkPrintID, txtPrinterID, "ID", true, 32) &&
                    checkOne(checkPrintSN, txtPrinterSN, "SN", !GlobalConst.PPTII_A_Series.Contains(PrinterName), 31);
        }
        /// <summary>检查数值的有效性</summary>
        private bool checkOne(CheckBox chk,TextBox txt,string function,bool checkNull,int maxLength)
        {
            // noEmptyFormat expects "{0}" to be the field name. tooLongFormat expects the field
            // name in "{0}" and the limit in "{1}".
            string noEmptyFormat = "{0}" + noEmpty;
            string tooLongFormat = "{0}" + tooLong + "{1}！";

            // Unticked fields pass without any check, since Write skips them.
            if (chk.Checked)
            {
                //输入框非空的话不是空
                if (checkNull)
                {
                    if (string.IsNullOrEmpty(txt.Text.Trim()))
                    {
                        MessageBox.Show(string.Format(noEmptyFormat, function));
                        txt.Focus();
                        return false;
                    }
                }
                //检查长度不可以大于限制值
                if (maxLength > 0)
                {
                    // Length is measured after Trim, so surrounding spaces do not count: a
                    // 33-character ID against a limit of 32 is rejected and focus returns to its
                    // box.
                    if (txt.Text.Trim().Length > maxLength)
                    {
                        MessageBox.Show(string.Format(tooLongFormat, function, maxLength));
                        txt.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        private void DO(object sender, EventArgs e)
        {
            // The master/slave choice is read only while groupBox3 is visible (DQA program type
            // and a KeyCMD model); otherwise slv keeps its last value, initially 0.
            if (groupBox3.Visible)
            slv = (byte)(radioButton2.Checked ? 0 : 1);
            if (sender == btnRead)
            {
                // Only the read shows a wait cursor; write and print leave the cursor unchanged.
                this.Cursor = Cursors.WaitCursor;
                DoAction(Action.Read);
                this.Cursor = Cursors.Default;
            }
            if (sender == btnWrite)
            {
                if (CheckValue())
                {
                    DoAction(Action.Write);
                }
            }
            if (sender == btnPrintIDSN)
            {
                DoAction(Action.Print);
            }
        }
        public enum Action { Read, Write, Print }
        /// <summary>
        /// Opens the port if it is closed, then performs one action; every path returns an empty
        /// string, and results go straight into the controls.
        /// </summary>
        public string DoAction(Action action)
        {
            bool wasOpen = printer.IsPortOpen;
            if (!wasOpen) printer.OpenPort();

            switch (action)
            {
                case Action.Read:
                    #region Read
                    string[] savedFields = null;
                    string savedText = File.ReadAllText(SaveFilePath);
                    // The save file holds "model,manufacturer,SN length,display model"; the model
                    // may be empty. If the file has no comma, ",," is split instead. That gives
                    // three empty fields, so savedFields[0] and savedFields[1] are always present,
                    // while savedFields[2] and savedFields[3] are guarded by length checks below.
                    savedFields = (savedText.Trim().IndexOf(',') >= 0 ? savedText : ",,").Split(',');
                    // GDS models have no ID read here; Load also unticks and disables the ID box
                    // for them.
                    if (checkPrintID.Checked)
                    {
                        if (!IsGDS)
                        {
                            if (useKey)
                                txtPrinterID.Text = cmdKey.GetVal(slv, Command_Key.PARA_board_id, 32);
                            else txtPrinterID.Text = printer.GetPrinterAnyInfo(isTSPL ? Command.GET_BARCODE_ID : Command.GET_BOARD_ID);
                        }
                    }
                    // The SN source is chosen in order: GDS, then key commands, then the plain
                    // printer command, using its barcode variant when isTSPL is set.
                    if (checkPrintSN.Checked)
                    {
                        if (IsGDS)
                            txtPrinterSN.Text = P_GDS.GetVal(PrinterGDS.PARA_serial_no);
                        else if (useKey)
                            txtPrinterSN.Text = cmdKey.GetVal(slv, Command_Key.PARA_sn_number, 32);
                        else
                            txtPrinterSN.Text = printer.GetPrinterAnyInfo(isTSPL ? Command.GET_BARCODE_SN : Command.GET_PRINTER_SN);
                    }
                    // The SN length is restored from the save file whatever boxes are ticked.
                    if (savedFields.Length > 2) txtSNL.Text = savedFields[2];
                    // With rdoFIF selected, the manufacturer comes from save-file field 1 instead
                    // of the printer; the else chain then picks the channel in the same order as
                    // the SN read.
                    if (checkFactoryInfo.Checked)
                        if (rdoFIF.Checked) cmbFactoryInfo.Text = savedFields[1];
                        else if (IsGDS)
                            cmbFactoryInfo.Text = P_GDS.GetVal(PrinterGDS.PARA_company);
                        else if (useKey)
                            cmbFactoryInfo.Text = cmdKey.GetVal(slv, Command_Key.PARA_manu_name, 32);
                        else cmbFactoryInfo.Text = printer.GetPrinterAnyInfo(isTSPL ? Command.GET_BARCODE_MANUFACTURER : Command.GET_MANUFACTURER);
                    Thread.Sleep(100);
                    // The model works the same way: rdoPNF takes save-file field 0, otherwise the
                    // printer is queried.
                    if (checkPrinterName.Checked)
                        if (rdoPNF.Checked) cmbPrinterName.Text = savedFields[0];
                        else if (IsGDS)
                            cmbPrinterName.Text = P_GDS.GetVal(PrinterGDS.PARA_model);
                        else if (useKey)
                            cmbPrinterName.Text = cmdKey.GetVal(slv, Command_Key.PARA_printer_name, 32);
                        else
                            cmbPrinterName.Text = printer.GetPrinterAnyInfo(isTSPL ? Command.GET_BARCODE_PRINTER : Command.GET_PRINTER);
                    if (checkMACAddress.Checked)
                    {
                        // The trimmed reply is split into six two-character pairs, so
                        // "001122AABBCC" fills the boxes with 00, 11, 22, AA, BB, CC; a reply
                        // shorter than 12 characters leaves the boxes as they were.
                        string mac = printer.GetPrinterAnyInfo(Command.GET_MAC).Trim();
                        if (mac.Length >= 12)
                        {
                            txtMAC1.Text = mac.Substring(0, 2); txtMAC2.Text = mac.Substring(2, 2);
                            txtMAC3.Text = mac.Substring(4, 2); txtMAC4.Text = mac.Substring(6, 2);
                            txtMAC5.Text = mac.Substring(8, 2); txtMAC6.Text = mac.Substring(10, 2);
                        }
                    }
                    // Field 3 is present only in files written by a Write, since the ",," fallback
                    // has three fields.
                    if (savedFields.Length > 3) cmbHTPN.Text = savedFields[3];
                    return "";
                    #endregion
                case Action.Write:
                    #region Write
                    try
                    {
                        if (checkPrintSN.Checked && chkSNL.Checked && txtPrinterSN.Text.Trim().Length > 0 && txtSNL.Text.Trim().Length > 0)
                        {
                            // When the SN length option is ticked and both the SN and the expected
                            // length are filled in, the SN must have exactly that many characters.
                            // A length that int.Parse cannot read throws into the catch below,
                            // which shows its message.
                            if (!(txtPrinterSN.Text.Trim().Length == int.Parse(txtSNL.Text.Trim())))
                            {
                                // Returning here means nothing is sent to the printer and the save
                                // file is left unchanged.
                                MessageBox.Show(MyResources.SNLengthErr);
                                return "";
                            }
                        }
                        //写入数据到打印机
                        if (IsGDS)
                        {
                            // The GDS path writes SN, model and manufacturer only; the ID and MAC
                            // are never sent to GDS models.
                            if (checkPrintSN.Checked)
                                P_GDS.SetVal(PrinterGDS.PARA_serial_no, txtPrinterSN.Text, false);
                            if (checkPrinterName.Checked)
                                P_GDS.SetVal(PrinterGDS.PARA_model, cmbPrinterName.Text, false);
                            if (checkFactoryInfo.Checked)
                                P_GDS.SetVal(PrinterGDS.PARA_company, cmbFactoryInfo.Text, false);
                        }
                        else if (isTSPL)
                        {
                            
                            // TSPL models in WPSN1 use the key commands, with their 32-character
                            // limit, instead of the TSPL put commands.
                            if (GlobalConst.WPSN1.Contains(PrinterName))
                            {
                                if (checkPrintID.Checked)
                                    cmdKey.SetVal(slv,Command_Key.PARA_board_id, txtPrinterID.Text.Trim(), false, 32);
                                if (checkPrintSN.Checked)
                                    cmdKey.SetVal(slv,Command_Key.PARA_sn_number, txtPrinterSN.Text.Trim(), false, 32);
                                if (checkPrinterName.Checked)
                                    cmdKey.SetVal(slv,Command_Key.PARA_printer_name, cmbPrinterName.Text, false, 32);
                                if (checkFactoryInfo.Checked)
                                    cmdKey.SetVal(slv, Command_Key.PARA_manu_name, cmbFactoryInfo.Text, false, 32);
                            }
                            else
                            {
                                if (checkPrintID.Checked)
                                    printer.SetDeviceAnyInfoTSPL(txtPrinterID.Text.Trim(), Command.PUT_BARCODE_ID, 9);
                                if (checkPrintSN.Checked)
                                    printer.SetDeviceAnyInfoTSPL(txtPrinterSN.Text.Trim(), Command.PUT_BARCODE_SN, 9);
                                if (checkPrinterName.Checked)
                                    printer.SetDeviceAnyInfoTSPL(cmbPrinterName.Text.Trim(), Command.PUT_BARCODE_PRINTER, 14);
                                if (checkFactoryInfo.Checked)
                                    printer.SetDeviceAnyInfoTSPL(cmbFactoryInfo.Text.Trim(), Command.PUT_BARCODE_MANUFACTURER,14);
                            }
                        }
                        else if (useKey)
                        {
                            if (checkPrintID.Checked)
                                cmdKey.SetVal(slv,Command_Key.PARA_board_id, txtPrinterID.Text.Trim(), false, 32);
                            if (checkPrintSN.Checked)
                                cmdKey.SetVal(slv, Command_Key.PARA_sn_number, txtPrinterSN.Text.Trim(), false, 32);
                            if (checkPrinterName.Checked)
                                cmdKey.SetVal(slv, Command_Key.PARA_printer_name, cmbPrinterName.Text, false, 32);
                            if (checkFactoryInfo.Checked)
                                cmdKey.SetVal(slv, Command_Key.PARA_manu_name, cmbFactoryInfo.Text, false, 32);
                        }
                        else
                        {
                            //写入Manufacturer
                            if (checkPrintID.Checked)
                                printer.SetDeviceAnyInfo(txtPrinterID.Text.Trim(), Command.PUT_BOARD_ID);
                            if (checkPrintSN.Checked)
                                printer.SetDeviceAnyInfo(txtPrinterSN.Text.Trim(), Command.PUT_PRINTER_SN);
                            if (checkPrinterName.Checked)
                                printer.SetDeviceAnyInfo(cmbPrinterName.Text.Trim(), Command.PUT_PRINTER);
                            if (checkFactoryInfo.Checked)
                                printer.SetDeviceAnyInfo(cmbFactoryInfo.Text.Trim(), Command.PUT_MANUFACTURER);
                            //写入MAC
                            if (checkMACAddress.Checked)
                            {
                                // The six boxes are joined with no separators, for example
                                // "00"+"11"+"22"+"AA"+"BB"+"CC" gives "001122AABBCC", the same
                                // layout that Read splits apart. The MAC is written only on this
                                // plain-command path.
                                string mac = txtMAC1.Text + txtMAC2.Text + txtMAC3.Text + txtMAC4.Text + txtMAC5.Text + txtMAC6.Text;
                                printer.SetDeviceAnyInfo(mac, Command.SET_MAC);
                            }
                        }
                        // The display model always goes through P_GDS, whichever channel carried
                        // the other fields.
                        if (chkHTPN.Checked) P_GDS.SetVal(PrinterGDS.PARA_printer, cmbHTPN.Text);
                        // The SN box is cleared and focused so the next unit's serial can be
                        // entered straight away.
                        txtPrinterSN.Text = "";
                        txtPrinterSN.Focus();
                        // Fields are saved in the order Read expects (model, manufacturer, SN
                        // length, display model); a comma inside any value would shift the later
                        // fields when the file is read back.
                        File.WriteAllText(SaveFilePath, cmbPrinterName.Text.Trim() + "," + cmbFactoryInfo.Text.Trim() + "," + txtSNL.Text.Trim() +","+cmbHTPN.Text.Trim());
                        // Reached only if no earlier step threw, because any exception jumps to
                        // the catch and its message is shown instead.
                        MessageBox.Show( "Command is Send.");
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }

                    return "";
                    #endregion
                case Action.Print:
                    // Print covers only the ticked ID and SN; the model, manufacturer and MAC are
                    // never printed.
                    if (checkPrintID.Checked)
                        printer.PrintDeviceInfo(isTSPL ? Command.START_BARCODE_ID : Command.PRINT_BOARD_ID);
                    if (checkPrintSN.Checked)
                        printer.PrintDeviceInfo(isTSPL ? Command.START_BARCODE_SN : Command.PRINT_SN_NUMBER);
                    return "";
            }
            return "";
        }

        /// <summary>
        /// Shared click handler for the select-all, untick-all, clear and close buttons, chosen by
        /// sender.
        /// </summary>
        private void btnDo(object sender, EventArgs e)
        {
            if (sender == btnSelectAll)
            {
                checkIsBoxChecked(true);
            }
            else if (sender == btnIsnotChecked)
            {
                checkIsBoxChecked(false);
            }
            else if (sender == btnClear)
            {
                clearTextBox();
            }
            else if (sender == btnClose)
            {
                Close();
            }
        }
        /// <summary>勾上或者撤掉所有的多选框</summary>
        /// <param name="check">是否Check</param>
        public void checkIsBoxChecked(bool check)
        {
            checkPrinterName.Checked = check;
            checkPrintID.Checked = check;
            checkPrintSN.Checked = check;
            checkFactoryInfo.Checked = check;
            // For CheckIdsn_N31 models only the four main boxes change. Otherwise the
            // display-model box changes too, and the MAC box changes only for Bluetooth models, so
            // a hidden MAC box is never ticked.
            if (!GlobalConst.CheckIdsn_N31.Contains(PrinterName))
            {
                chkHTPN.Checked = check;
                if (MACType == 0) checkMACAddress.Checked = check;
            }
        }
        /// <summary>清除所有输入框内容</summary>
        public void clearTextBox()
        {
            // Only identity fields are cleared; the SN length and display model keep their values.
            cmbFactoryInfo.Text = "";
            txtPrinterID.Text = "";
            cmbPrinterName.Text = "";
            txtPrinterSN.Text = "";
            txtMAC1.Text = ""; txtMAC2.Text = "";
            txtMAC3.Text = ""; txtMAC4.Text = "";
            txtMAC5.Text = ""; txtMAC6.Text = "";
        }
        public void readResources()
        {
            factoryInfo = MyResources.factoryInfo;
            noEmpty = MyResources.noEmpty;
            tooLong = MyResources.tooLong;
        }
        /// <summary>限制输入条件为只有十六进制字符(0-9,A-F)或者Backspace功能键</summary>
        private void CheckMAC(object sender, KeyPressEventArgs e)
        {
            // Any code outside 48 to 70 is rejected unless it is backspace (8). Codes 58 to 64 are
            // then rejected, leaving digits 0 to 9 (48 to 57) and uppercase A to F (65 to 70);
            // lowercase letters are above 70, so they are blocked.
            if ((e.KeyChar < 48 || e.KeyChar > 70) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else if (e.KeyChar < 65 && e.KeyChar > 57)
            {
                e.Handled = true;
            }
        }
        /// <summary>限制输入条件为只有数字或者Backspace功能键</summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Only digits (48 to 57) and backspace (8) are let through; all other keys are marked
            // handled and dropped.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// The source radio buttons for the model are usable only while the model box is ticked.
        /// </summary>
        private void checkPrinterName_CheckedChanged(object sender, EventArgs e)
        {
            rdoPNP.Enabled = checkPrinterName.Checked;
            rdoPNF.Enabled = checkPrinterName.Checked;
        }
        /// <summary>
        /// The source radio buttons for the manufacturer follow their box the same way.
        /// </summary>
        private void checkFactoryInfo_CheckedChanged(object sender, EventArgs e)
        {
            rdoFIP.Enabled = checkFactoryInfo.Checked;
            rdoFIF.Enabled = checkFactoryInfo.Checked;
        }
        private void FormSetingIDSN_Load(object sender, EventArgs e)
        {

            // For PPTII_IDSN models the ID, model and manufacturer boxes are unticked and locked
            // along with the select buttons, which leaves the SN as the only field.
            bool canEdit = !GlobalConst.PPTII_IDSN.Contains(PrinterName);
            txtPrinterID.Enabled = canEdit;
            checkPrintID.Enabled = canEdit;
            checkPrintID.Checked = canEdit;
            checkPrinterName.Enabled = canEdit;
            checkPrinterName.Checked = canEdit;
            checkFactoryInfo.Enabled = canEdit;
            checkFactoryInfo.Checked = canEdit;
            btnSelectAll.Enabled = canEdit;
            btnIsnotChecked.Enabled = canEdit;


            // The master/slave selector appears only in the DQA program type for KeyCMD models.
            groupBox3.Visible = Program.ProgramType == "-DQA" && GlobalConst.KeyCMD.Contains(PrinterName);
            // This assignment replaces any value set earlier through IsFactory.
            btnWrite.Visible =
                Program.ProgramType == "-DQA" || Program.ProgramType == "-Factory";

            useKey = GlobalConst.KeyCMD.Contains(PrinterName);
            IsGDS = GlobalConst.IsGDS.Contains(PrinterName);
            // LoadIdsn_N31 models are forced off the GDS path even if IsGDS matched them. The
            // reset button and display-model controls, which go through P_GDS, are hidden.
            if (GlobalConst.LoadIdsn_N31.Contains(PrinterName))
            {

                IsGDS = false;
                btnCD.Visible = false;
                btnPrintIDSN.Visible = false;
                label2.Visible = false;
                cmbHTPN.Visible = false;
                chkHTPN.Visible = false;
            }
            // These assignments come after the canEdit ones and replace them, so from here the ID
            // controls depend on IsGDS alone.
            txtPrinterID.Enabled = !IsGDS;
            checkPrintID.Enabled = !IsGDS;
            checkPrintID.Checked = !IsGDS;

            // Clear is enabled only for GDS models.
            btnClear.Enabled = IsGDS;
            if (GlobalConst.LockPrinterName.Contains(PrinterName))
            {
                checkPrinterName.Checked = false;
                checkPrinterName.Enabled = false;
                groupBox1.Enabled = false;
            }
            // No button has changed slv yet on first load, so FactoryUnlock_N31BT models get the
            // unlock request here.
            if (slv == 0)
            {
                if (GlobalConst.FactoryUnlock_N31BT.Contains(PrinterName))
                {
                    P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                }
            }
            // The manufacturer list is filled before the initial Read, which then sets
            // cmbFactoryInfo.Text from the save file or the printer.
            PublicFunction.ReadTextToCtlByLine(ManufacturerFilePath, cmbFactoryInfo);
            DoAction(Action.Read);
        }

        private void btnEditPN_Click(object sender, EventArgs e)
        {
            // Models are kept in an INI file: the section is the current manufacturer and the key
            // is "PL".
            FormEditList f = new FormEditList();
            f.ItemName = MyResources.PN;
            f.FilePath =  PrinterListFilePath;
            f.IniSection = cmbFactoryInfo.Text;
            f.IniKey = "PL";
            f.ShowDialog();
            // The list is reloaded only when the edit dialog reports a change through IsSaved.
            if (f.IsSaved)
                PublicFunction.ReadTextToCtlByLine(PrinterListFilePath, cmbFactoryInfo.Text,"PL", cmbPrinterName);
        }

        private void cmbFactoryInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the "PL" key from the current manufacturer's section as a comma-separated
            // model list: "M1,M2" gives two items, and a blank value leaves the list empty after
            // the clear.
            string modelList= PublicFunction.ReadIniData(cmbFactoryInfo.Text, "PL", "", PrinterListFilePath);
            cmbPrinterName.Items.Clear();
            if (modelList.Trim() != "")
            {
                string[] models = modelList.Split(',');
                for (int i = 0; i < models.Length; i++) cmbPrinterName.Items.Add(models[i]);
            }
        }

        private void btnEditFN_Click(object sender, EventArgs e)
        {
            FormEditList f = new FormEditList();
            f.ItemName = MyResources.MN;
            f.FilePath = ManufacturerFilePath;
            f.ShowDialog();
            // The manufacturer list is reloaded only when the dialog reports a save.
            if (f.IsSaved)
                PublicFunction.ReadTextToCtlByLine(ManufacturerFilePath, cmbFactoryInfo);
        }
      

        private void chkSNL_CheckedChanged(object sender, EventArgs e)
        {
            // The expected SN length can be typed only while its box is ticked; Write also needs
            // the box ticked before it compares lengths.
            txtSNL.Enabled = chkSNL.Checked;
        }

        private void btnCD_Click(object sender, EventArgs e)
        {
            // Sends "0" through P_GDS for the mileage reset and cutter count reset parameters.
            P_GDS.SetVal(PrinterGDS.PARA_mileage_reset, "0");
            P_GDS.SetVal(PrinterGDS.PARA_cutter_cnt_reset, "0");
        }

        private void txtSNL_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // For FTN_PrinterSN_Type1 models, the SN length is capped at 31: typing 45 changes
                // it to "31". The handler runs again on that change, but 31 passes. Empty or
                // non-numeric text makes int.Parse throw, and the exception is ignored.
                if (GlobalConst.FTN_PrinterSN_Type1.Contains("," + printer.ModelName + ","))
                {
                    if (sender == txtSNL)
                    {
                        if (int.Parse(txtSNL.Text.Trim()) > 31)
                            txtSNL.Text = "31";
                    }
                }
            }
            catch { }
        }

        private void txtPrinterSN_TextChanged(object sender, EventArgs e)
        {
            if (GlobalConst.FTN_PrinterSN_Type1.Contains("," + printer.ModelName + ","))
            {
                if (sender == txtPrinterSN)
                {
                }
            }
        }

        private void txtPrinterSN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // For FTN_PrinterSN_Type1 models, typing stops once the text exceeds 30 characters, so
            // 31 is the most that can be typed, while backspace is always allowed.
            if (GlobalConst.FTN_PrinterSN_Type1.Contains("," + printer.ModelName + ","))
            {
                if (sender == txtPrinterSN)
                {
                    if (e.KeyChar == 8)
                        return;
                    if (txtPrinterSN.Text.Length > 30)
                        e.Handled = true;
                }
            }
            else
            {
                // Other models accept character codes 32 to 127 and backspace.
                if ((e.KeyChar < 32 || e.KeyChar > 127) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }
        #endregion
    }
}
