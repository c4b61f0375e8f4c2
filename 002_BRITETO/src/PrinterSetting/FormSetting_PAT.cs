/*
 * Reads a printer's current settings into a dialog of radio buttons and combo boxes when the form
 * loads, and sends the user's choices back when the write button is clicked. SetPrinter must run
 * before the form loads, because the load handler reaches the printer and the PrinterGDS wrapper
 * through the fields it sets. Reading and writing share a two-byte DIP image. GetPortDIP splits
 * the bytes read into per-setting int fields and SetCmbBoxSelectIndex shows some of them. On
 * write, ReadCmbOrRdbSelectInfo copies the user's choices back and CreateWriteDIPCommand packs the
 * fields into the bytes sent. Other settings travel as separate query and set commands, or through
 * helper methods on the printer.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using System.Threading;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_PAT : Form
    {
        /// <summary>
        /// Static, so every instance of the form shares it. btnWrite_Click resets all five bytes,
        /// then CreateWriteDIPCommand rewrites every bit of bytes 3 and 4. Only the zeros in bytes
        /// 0 to 2 survive from that reset.
        /// </summary>
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Receives the one-byte answer each time btnWrite_Click sends headcmd.
        /// </summary>
        private byte[] bVal = null;
        private int isSoftDIP = 0;
        private bool IsSoftDIPWhenRead = false;
        /// <summary>
        /// Bit masks indexed by position, with index 0 as the most significant bit. GetBit and
        /// SetBit both use it, so position 7 means mask 0x01 and position 0 means mask 0x80.
        /// </summary>
        private static byte[] bitsHelper = new byte[] { 0x80, 0x40, 0x20, 0x10, 8, 4, 2, 1 };
        /// <summary>
        /// From here to rdcPrintLabel, each field holds one DIP bit as 0 or 1, or a small index
        /// built from several bits. The serial fields have no control on this form. GetPortDIP
        /// fills them at load and CreateWriteDIPCommand writes the same values back.
        /// </summary>
        private int rdbLineFeedSelect = 0;
        private int cmbHandshakingSelect = 0;
        private int cmbDataLengthSelect = 0;
        private int cmbParityCheckSelect = 0;
        private int cmbParitySelectionSelect = 0;
        private int cmbBaundSelectionSelect = 0; 
        private int cmbBaundSelectionSelect1 = 0;
        private int cmbBaundSelectionSelect2 = 0;
        private int cmbBaundSelectionSelect3 = 0;
        private int rdcBootMode = 0;
        private int rdcInternalBellControl = 0;
        private int rdcAutoCutter = 0;
        private int rdcBUSYCondition = 0;
        private int rdcPrintDensity = 0;
        private int rdcPrintDensity1 = 0;
        private int rdcPrintDensity2 = 0;
        private int rdcNearEndSensorStatus = 0;
        private int rdcDPI = 0;
        private int rdcPrintLabel = 0;
        /// <summary>
        /// Connection kinds that GetPortInfo turns into display names.
        /// </summary>
        public enum port
        {
            LPT = 0,
            USB = 1,
            COM = 2,
            TCP = 3,
            WIFI = 4,
            Fiscal = 5
        }
      
        private bool IsHaveBlackFlag = false;
        private bool IsDPISetting = false;
        private bool IsCOMPort = false;
        private bool IsLorvitec = false;

        /// <summary>
        /// SetPrinter sets both; pg wraps the same printer to read and write the named code-page
        /// parameter.
        /// </summary>
        BasePrinter printer;
        PrinterGDS pg;
        /// <summary>
        /// Two-byte DIP image read at load. GetPortDIP decodes it only when its length is exactly
        /// 2.
        /// </summary>
        private byte[] dipByte;
        public FormSetting_PAT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form is shown. The Load handler reads printer.IsPortOpen
        /// outside its try block, so a missing printer throws from Load instead of showing the
        /// read-failure message.
        /// </summary>
        public void SetPrinter(BasePrinter pt)
        {
            printer = pt;
            pg = new PrinterGDS(printer);
        }

        private void FormSetingDIP_Load(object sender, EventArgs e)
        {
            btnRead_Click();
        }

        #region 命令
        /// <summary>
        /// Fills the controls from the printer. Each query is a write, a short sleep and a read of
        /// a fixed-size answer, and bytes at fixed offsets in the answer pick the control. The
        /// first exception skips all later queries, leaving their controls unset, and shows one
        /// failure message.
        /// </summary>
        private void btnRead_Click()
        {
            bool preState = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen) printer.OpenPort();

                dipByte = printer.GetDIP(Command.GET_DIP);

                //get print density
                byte[] cmd = new byte[] { 0x12, 0x22, 0x47 };
                byte[] data = new byte[1];
                
                // The code page comes from the PrinterGDS parameter, not from a device query. A
                // value containing none of the tested strings leaves comboBox1 with no selection.
                string codePage=pg.GetVal(PrinterGDS.PARA_code_page);
                if (codePage.Contains("950"))
                    comboBox1.SelectedIndex = 0;
                else if (codePage.Contains("936"))
                    comboBox1.SelectedIndex = 1;
                else if (codePage.Contains("949"))
                    comboBox1.SelectedIndex = 2;
                else if (codePage.Contains("932"))
                    comboBox1.SelectedIndex = 3;
                else if (codePage.Contains("code_page"))
                    comboBox1.SelectedIndex = 4;

                // The answer byte maps onto the radio buttons in reverse order: 0 checks
                // radioButton4 and 3 checks radioButton1. btnWrite_Click sends the same mapping
                // back in TestCommand.
                cmd = new byte[] { 0x12, 0x13 };
                data = new byte[1];
                printer.WriteData(cmd, cmd.Length);
                System.Threading.Thread.Sleep(20);
                printer.ReadData(ref data);
                if (data[0] == 0)
                    radioButton4.Checked = true;
                else if (data[0] == 1)
                    radioButton3.Checked = true;
                else if (data[0] == 2)
                    radioButton2.Checked = true;
                else if (data[0] == 3)
                    radioButton1.Checked = true;

                //get international charset
                cmd = new byte[7] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x09 };
                printer.WriteData(cmd, cmd.Length);
                System.Threading.Thread.Sleep(20);
                data = new byte[6];
                printer.ReadData(ref data);
                // Byte 4 of the answer is treated as an ASCII digit, so subtracting 48 gives the
                // index: '3' (51) selects item 3. A digit beyond the 11 items makes SelectedIndex
                // throw ArgumentOutOfRangeException, which ends the read in the catch below.
                cmbInternatCharSet.SelectedIndex = data[4] - 48;
                
                //get pned sensor status
                cmd = new byte[] { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, (byte)'N', 0x00, (byte)'R' };
                data = new byte[1];
                printer.WriteData(cmd, cmd.Length);
                System.Threading.Thread.Sleep(20);
                printer.ReadData(ref data);
                // A zero answer checks the disable button and any other byte checks the enable
                // button. This matches the last byte that btnWrite_Click sends in NearSensor.
                if (data[0] == 0)
                    rdbSensorStatusDisable.Checked = true;
                else
                    rdbSensorStatusEnable.Checked = true;

                // Decodes the DIP image read at the start, then sets the bell, cutter, BUSY and
                // density buttons from it. The order matters because SetCmbBoxSelectIndex reads
                // only the fields that GetPortDIP fills.
                GetPortDIP(dipByte);
                SetCmbBoxSelectIndex();
                //get paper width
                byte[] getPaperWidth = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x03 };
                printer.WriteData(getPaperWidth, getPaperWidth.Length);
                byte[] readWidth = new byte[8];
                printer.ReadData(ref readWidth, 0, readWidth.Length);
                Encoding enc = Encoding.ASCII;
                // The answer bytes at offsets 4 to 6 are decoded as ASCII. Only the exact text
                // "432" selects rdoPW1 and anything else selects rdoPW2.
                string strWidth = enc.GetString(new byte[] { readWidth[4], readWidth[5], readWidth[6] });
                if (strWidth == "432")
                    rdoPW1.Checked = true;
                else  rdoPW2.Checked = true;

                //get RVS mode
                byte[] getRVS = new byte[] {0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x67};
                printer.WriteData(getRVS, getRVS.Length);
                Thread.Sleep(50);
                byte[] readRVS = new byte[255];
                printer.ReadDataUtilEOF(readRVS, 0, 0x00, 20);
              
                // Byte 6 is taken as an ASCII digit: '0' to '3' check rdoRVS1 to rdoRVS4, and any
                // other value leaves the group unchecked. The query key 0x67 equals the (byte)'g'
                // that btnWrite_Click uses when setting this mode.
                switch (readRVS[6] -48)
                {
                    case 0:
                        rdoRVS1.Checked = true;
                        break;
                    case 1:
                        rdoRVS2.Checked = true;
                        break;
                    case 2:
                        rdoRVS3.Checked = true;
                        break;
                    case 3:
                        rdoRVS4.Checked = true;
                        break;
                }
               
                //get code_table
                byte[] ct = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x08}; 
                printer.WriteData(ct, ct.Length);
                Thread.Sleep(100);
                byte[] data1 = new byte[6];
                // The count returned by ReadData gates the update, so an empty answer leaves the
                // combo box unchanged. The digit value at offset 4 is passed as text to
                // GetPATCodeTableIndex. The box is set by Text rather than by index, which matches
                // SetCodeTable using Text on write.
                int n = printer.ReadData(ref data1, 0, data1.Length);
                if (n > 0)
                    cmbCodeTable.Text = printer.GetPATCodeTableIndex("", (data1[4] - 48).ToString());

                //檢查蓋蓋剪紙是否開啟
                ct = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x64 };
                printer.WriteData(ct, ct.Length);
                Thread.Sleep(100);
                data1 = new byte[8];
                n = printer.ReadData(ref data1, 0, data1.Length);
                if (n > 0)
                {
                    // 49 is ASCII '1'. A '1' at offset 6 checks rdoCoverCut1, which btnWrite_Click
                    // later sends as 1 to SetCutConfig("CoverClose").
                    if (data1[6]==49)
                        rdoCoverCut1.Checked = true;
                    else
                        rdoCoverCut2.Checked = true;
                }

                //檢查按鍵剪紙是否開啟
                ct = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x63 };
                printer.WriteData(ct, ct.Length);
                Thread.Sleep(100);
                data1 = new byte[7];
                n = printer.ReadData(ref data1, 0, data1.Length);
                if (n > 0)
                {
                    if (n > 0)
                    {
                        // The power-on flag sits at offset 5 of a seven-byte answer, one position
                        // earlier than the cover flag; '1' (49) checks rdoPownCut1.
                        if (data1[5] == 49)
                            rdoPownCut1.Checked = true;
                        else
                            rdoPownCut2.Checked = true;
                    }
                }

                // (byte)'\a' is 0x07, the same key that btnWrite_Click places in setDenCmd[6]
                // before it sends the distance.
                ct = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06,  (byte)'\a'};

                printer.WriteData(ct, ct.Length);
                Thread.Sleep(100);
                data1 = new byte[7];
                n = printer.ReadData(ref data1, 0, data1.Length);
                if (n > 0)
                {
                    if (n > 0)
                    {
                        // Offsets 4 and 5 hold two ASCII digits, and "05", "10", "15" and "20"
                        // check the matching button: for example, 49 and 53 give "15". Any other
                        // pair falls back to rdo15mm.
                        if (data1[4] == 48 && data1[5] == 53)
                            rdo5mm.Checked = true;
                        else if (data1[4] == 49 && data1[5] == 48)
                            rdo10mm.Checked = true;
                        else if (data1[4] == 49 && data1[5] == 53)
                            rdo15mm.Checked = true;
                        else if (data1[4] == 50 && data1[5] == 48)
                            rdo20mm.Checked = true;
                        else
                            rdo15mm.Checked = true;
                    }
                }
            }
            catch (Exception err)
            {
                // Every failure above ends here, and controls set before it keep their values.
                MessageBox.Show(ResourceMine.readDIPFailure);
            }
            finally
            {
                // Restores the port state seen on entry, so a port that was already open stays
                // open.
                if (!preState && printer.IsPortOpen) printer.ClosePort();
            }
        }

        /// <summary>
        /// Sends the settings in a fixed order: the DIP bytes through SetPrinterDIPInfoAndCheck,
        /// single commands for options that have their own query, two setting-mode sessions, then
        /// printer helper calls. The form closes only on success.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            byte[] codeTableCMD = new byte[3];
            // Must run before CreateWriteDIPCommand, so the packed fields reflect the user's
            // choices rather than the values read at load.
            ReadCmbOrRdbSelectInfo();
            byte[] comCMD = new byte[4] { 0x12, 0x22, (byte)'F', 0x00 };
            byte[] labelCMD = new byte[5] { 0x1d, 0x47, 0x00, 0x00, 0x0A };
            byte[] NearEndCMD = new byte[] { 0x12, 0x28, 0x53, (byte)' ', 0x00 };
            byte[] inputData = new Byte[2];

            writeByte[0] = 0x00;
            writeByte[1] = 0x00;
            writeByte[2] = 0x00;
            writeByte[3] = 255;
            writeByte[4] = 190;

            Boolean preState = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen) printer.OpenPort();

                // Packs into the static writeByte array, which is the same array passed to
                // SetPrinterDIPInfoAndCheck below.
                CreateWriteDIPCommand(writeByte);
                byte[] TestCommand = new byte[] { 0x12, 0x10, 0x00 };
                // Inverse of the mapping in btnRead_Click. With no button checked, the third byte
                // stays 0, the same value radioButton4 sends.
                if (radioButton4.Checked)
                {
                    TestCommand[2] = 0;
                }
                else if (radioButton3.Checked)
                { TestCommand[2] = 1; }
                else if (radioButton2.Checked)
                { TestCommand[2] = 2; }
                else if (radioButton1.Checked)
                { TestCommand[2] = 3; }

                printer.WriteData(TestCommand, TestCommand.Length);

                // Same bytes as the near-end query in btnRead_Click, except that the last byte
                // carries the choice: 1 when enabled, 0 otherwise.
                byte[] NearSensor = new byte[12] { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, (byte)'N', 0x00, 0x00 };
                if (rdbSensorStatusEnable.Checked)
                    NearSensor[11] = 0x01;
                printer.WriteData(NearSensor, NearSensor.Length);
                
                printer.SetPrinterDIPInfoAndCheck(writeByte, Command.SET_DIP, inputData);

                // Index 4 stores no code page here; CreateWriteDIPCommand has already set mask
                // 0x01 of writeByte[4] for that choice. Indices 0 to 3 store the matching
                // code-page number through pg.
                if (comboBox1.SelectedIndex != 4)
                {
                    string codepage = "";
                    switch (comboBox1.SelectedIndex)
                    {
                        case 0:
                            codepage = "950";
                            break;
                        case 1:
                            codepage = "936";
                            break;
                        case 2:
                            codepage = "949";
                            break;
                        case 3:
                            codepage = "932";
                            break;
                    }
                    pg.SetVal(PrinterGDS.PARA_code_page, codepage);
                }
                
                ///////////////////////////////////////////////////////////////////////////////
                byte[] headcmd = new byte[8] { 0x1d, 0x28, 0x45, 0x03, 0x00, 0x01, 0x49, 0x4e }; //Len: PL PH  
                // Each command carries its payload length in bytes 3 and 4 (PL, PH), by the rule
                // written below. headcmd has 3,0 followed by three bytes, and setDenCmd and outCmd
                // have 4,0 followed by four bytes. Changing a payload needs the length bytes
                // changed with it.
                byte[] setDenCmd = new byte[9] { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x05, 0x09, 0x00, 0x00 };

                //Len = PL + PH*256
                byte[] outCmd = new byte[9] {0x1d, 0x28, 0x45, 0x04, 0x00, 0x02, 0x4f, 0x55, 0x54 };
                ///////////////////////////////////////////////////////////////////////////////

                printer.WriteData(headcmd, headcmd.Length);

                // Gives the printer time to answer before the one-byte read.
                System.Threading.Thread.Sleep(30);
                bVal = new byte[1];
                printer.ReadData(ref bVal);

                // The first send uses key 0x09, the key btnRead_Click queries for the
                // international character set, with the selected index as the value: index 3 sends
                // 0x03.
                setDenCmd[7] = (byte)cmbInternatCharSet.SelectedIndex;
                printer.WriteData(setDenCmd, setDenCmd.Length);

                // Reuses the same buffer for the distance: key 0x07 and a value in millimetres,
                // where 0x0a is 10 and 0x14 is 20.
                setDenCmd[6] = 0x07;
                if (rdo5mm.Checked)
                    setDenCmd[7] = 0x05;
                if (rdo10mm.Checked)
                    setDenCmd[7] = 0x0a;
                if (rdo15mm.Checked)
                    setDenCmd[7] = 0x0f;
                if (rdo20mm.Checked)
                    setDenCmd[7] = 0x14;

                printer.WriteData(setDenCmd, setDenCmd.Length);

                // outCmd closes this session, and its answer is read into the three-byte dbuf2.
                printer.WriteData(outCmd, outCmd.Length);

                byte[] dbuf2 = new byte[3];
                printer.ReadData(ref dbuf2, 0, dbuf2.Length, 0, false);

                //codepage
                printer.SetCodeTable(cmbCodeTable.Text);

                // Second session: the same headcmd and outCmd bracket one command whose byte 7 is
                // 0 to 3 for rdoRVS1 to rdoRVS4. With no button checked, that byte stays 0.
                byte[] cmdRVS = new byte[] {0x1d, 0x28, 0x45, 0x04, 0x00, 0x05,(byte)'g',0x00,0x00};
                if (rdoRVS1.Checked) cmdRVS[7] = 0x00;
                if (rdoRVS2.Checked) cmdRVS[7] = 0x01;
                if (rdoRVS3.Checked) cmdRVS[7] = 0x02;
                if (rdoRVS4.Checked) cmdRVS[7] = 0x03;
                printer.WriteData(headcmd, headcmd.Length);
                // The one-byte answer to entering setting mode is read as above, so that the read
                // below takes the three bytes of the answer to leaving it.
                printer.ReadData(ref bVal);
                printer.WriteData(cmdRVS, cmdRVS.Length);
                printer.WriteData(outCmd, outCmd.Length);
                System.Threading.Thread.Sleep(20);
                printer.ReadData(ref codeTableCMD, 0, codeTableCMD.Length);
                // The remaining settings go through printer helpers after both sessions are
                // closed. rdoPW1 maps to 2 and rdoPW2 maps to 4 for SetPaperWidth.
                printer.SetCutConfig("CoverClose", rdoCoverCut1.Checked ? 1 : 0);
                printer.SetCutConfig("PowerOn", rdoPownCut1.Checked ? 1 : 0);
                printer.SetPaperWidth(rdoPW1.Checked ? 2 : 4);
                
              
                MessageBox.Show(ResourceMine.SavingSettingOK);
                this.Close();
            }
            catch (Exception err)
            {
                // Commands written before the failure are not reverted here, and the form stays
                // open so the write can be tried again.
                MessageBox.Show(ResourceMine.SettingsFailure);
            }
            finally
            {
                if (!preState && printer.IsPortOpen) printer.ClosePort();
            }
        }
        #endregion

        #region 比特位操作
        /// <summary>
        /// 获得DIP 指定DIP数值
        /// </summary>
        /// <param name="comByte"></param>
        private void GetPortDIP(byte[] comByte)
        {
            // Only a two-byte image is decoded. Any other length shows a bare message box and
            // leaves every field at its earlier value, which CreateWriteDIPCommand then writes
            // back.
            if (comByte.Length == 2)
            {
                // Positions index bitsHelper, so position 7 is the lowest bit: rdbLineFeedSelect
                // reads mask 0x01 and cmbBaundSelectionSelect1 reads mask 0x80.
                rdbLineFeedSelect = GetBit(comByte[0], 7);
                cmbHandshakingSelect = GetBit(comByte[0], 6);
                cmbDataLengthSelect = GetBit(comByte[0], 5);
                cmbParityCheckSelect = GetBit(comByte[0], 4);
                cmbParitySelectionSelect = GetBit(comByte[0], 3);
                cmbBaundSelectionSelect3 = GetBit(comByte[0], 2);
                cmbBaundSelectionSelect2 = GetBit(comByte[0], 1);
                cmbBaundSelectionSelect1 = GetBit(comByte[0], 0);
                // Three bits pick the baud index. For example, byte 0x80 gives Select1 = 1,
                // Select2 = 0 and Select3 = 0, which is index 5. The pattern Select3 = 1, Select2
                // = 1, Select1 = 0 matches no branch and keeps the previous index.
                // CreateWriteDIPCommand reverses this table.
                if (cmbBaundSelectionSelect3 == 1 && cmbBaundSelectionSelect2 == 0 && cmbBaundSelectionSelect1 == 0)
                {
                    cmbBaundSelectionSelect = 0;
                }
                else if (cmbBaundSelectionSelect3 == 1 && cmbBaundSelectionSelect2 == 0 && cmbBaundSelectionSelect1 == 1)
                {
                    cmbBaundSelectionSelect = 1;
                }
                else if (cmbBaundSelectionSelect3 == 0 && cmbBaundSelectionSelect2 == 1 && cmbBaundSelectionSelect1 == 0)
                {
                    cmbBaundSelectionSelect = 2;
                }
                else if (cmbBaundSelectionSelect3 == 0 && cmbBaundSelectionSelect2 == 0 && cmbBaundSelectionSelect1 == 0)
                {
                    cmbBaundSelectionSelect = 3;
                }
                else if (cmbBaundSelectionSelect3 == 0 && cmbBaundSelectionSelect2 == 1 && cmbBaundSelectionSelect1 == 1)
                {
                    cmbBaundSelectionSelect = 4;
                }
                else if (cmbBaundSelectionSelect3 == 0 && cmbBaundSelectionSelect2 == 0 && cmbBaundSelectionSelect1 == 1)
                {
                    cmbBaundSelectionSelect = 5;
                }
                else if (cmbBaundSelectionSelect3 == 1 && cmbBaundSelectionSelect2 == 1 && cmbBaundSelectionSelect1 == 1)
                {
                    cmbBaundSelectionSelect = 6;
                }
                // Byte 1 holds the printer options. On write, the position read here as
                // rdcBootMode is set from comboBox1 instead.
                rdcBootMode = GetBit(comByte[1], 7);
                rdcInternalBellControl = GetBit(comByte[1], 6);
                rdcAutoCutter = GetBit(comByte[1], 5);
                rdcBUSYCondition = GetBit(comByte[1], 4);
                rdcPrintDensity1 = GetBit(comByte[1], 3);
                rdcPrintDensity2 = GetBit(comByte[1], 2);
                rdcPrintLabel = GetBit(comByte[1], 1);
                // The two density bits form an index from 1 to 4: both set gives 1, both clear
                // gives 2, only the first gives 3 and only the second gives 4.
                // ReadCmbOrRdbSelectInfo maps the radio buttons back to the same pairs.
                if (rdcPrintDensity1 == 1 && rdcPrintDensity2 == 1)
                {
                    rdcPrintDensity = 1;
                }
                else if (rdcPrintDensity1 == 0 && rdcPrintDensity2 == 0)
                {
                    rdcPrintDensity = 2;
                }
                else if (rdcPrintDensity1 == 1 && rdcPrintDensity2 == 0)
                {
                    rdcPrintDensity = 3;
                }
                else if (rdcPrintDensity1 == 0 && rdcPrintDensity2 == 1)
                {
                    rdcPrintDensity = 4;
                }
                rdcDPI = GetBit(comByte[1], 0);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("error!");
            }
        }

        /// <summary>
        /// 根据获得的DIP数值 设置combox相应选项
        /// </summary>
        private void SetCmbBoxSelectIndex()
        {
            // A set bit means off for the bell and the cutter, but on for BUSY.
            // ReadCmbOrRdbSelectInfo keeps the same polarity when it writes back.
            if (rdcInternalBellControl == 1)
            {
                rdbBellDisable.Checked = true;
            }
            else
            {
                rdbBellEnable.Checked = true;
            }

            if (rdcAutoCutter == 1)
            {
                rdbCutterDisable.Checked = true;
            }
            else
            {
                rdbCutterEnable.Checked = true;
            }

            if (rdcBUSYCondition == 1)
            {
                rdbBUSYON.Checked = true;
            }
            else
            {
                rdbBUSYOff.Checked = true;
            }

            if (rdcPrintDensity == 1)
            {
                rdbPrintDensity1.Checked = true;
            }
            else if (rdcPrintDensity == 2)
            {
                rdbPrintDensity2.Checked = true;
            }
            else if (rdcPrintDensity == 3)
            {
                rdbPrintDensity3.Checked = true;
            }
            else if (rdcPrintDensity == 4)
            {
                rdbPrintDensity4.Checked = true;
            }
        }

        /// <summary>
        /// 返回连接方式选择
        /// </summary>
        /// <param name="portTextName"></param>
        /// <returns></returns>
        private string GetPortInfo(port portTextName)
        {
            // Display name for a connection kind. TCP becomes "TCP/IP", and a value outside the
            // enum yields an empty string.
            switch (portTextName)
            {
                case port.COM:
                    return "COM";
                case port.USB:
                    return "USB";
                case port.TCP:
                    return "TCP/IP";
                case port.WIFI:
                    return "WIFI";
                case port.Fiscal:
                    return "Fiscal";
                case port.LPT:
                    return "LPT";
                default:
                    return "";
            }
        }


        /// <summary>
        /// 二进制数据 元素的Data数据的 指定位置pos 设置为istrue
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pos"></param>
        /// <param name="istrue"></param>
        private void SetBit(ref byte data, int pos, bool istrue)
        {
            // pos follows the bitsHelper order, so SetBit(ref b, 0, false) on 0xFF clears mask
            // 0x80 and leaves 0x7F. When called with ref on an array element, it changes that
            // element in place.
            if (istrue)
                data |= bitsHelper[pos];
            else
                data &= (byte)(0xFF - bitsHelper[pos]);
        }

        /// <summary>
        /// 二进制数据 元素的Data数据的 指定位置pos 转换成0或1 
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pos"></param>
        /// <returns>0或1</returns>
        private int GetBit(byte data, int pos)
        {
            // Returns 1 when the masked bit is set and 0 otherwise. For example, GetBit(0x05, 7)
            // tests mask 0x01 and returns 1, while GetBit(0x05, 6) tests 0x02 and returns 0.
            int returnValue = 0;
            //按位与运算符 –-结果为真 （中间元素）的first二进制位为1且second二进制位也为1
            bool boolValue = (((data & bitsHelper[pos]) > 0)? true : false);
            if (boolValue)
            {
                returnValue = 1;
            }
            else
            {

                returnValue = 0;
            }
            return returnValue;
        }

        /// <summary>
        /// 保存 设置值
        /// </summary>
        private void ReadCmbOrRdbSelectInfo()
        {
            // Copies the choices into the fields that CreateWriteDIPCommand packs. The density
            // pair changes only when a density button is checked; otherwise the pair read at load
            // is kept.
            rdcInternalBellControl = ((rdbBellDisable.Checked) ? 1 : 0);
            rdcAutoCutter = ((rdbCutterDisable.Checked) ? 1 : 0);
            rdcBUSYCondition = ((rdbBUSYON.Checked) ? 1 : 0);
            if (rdbPrintDensity1.Checked)
            {
                rdcPrintDensity1 = 1; rdcPrintDensity2 = 1;
            }
            if (rdbPrintDensity2.Checked)
            {
                rdcPrintDensity1 = 0; rdcPrintDensity2 = 0;
            }
            if (rdbPrintDensity3.Checked)
            {
                rdcPrintDensity1 = 1; rdcPrintDensity2 = 0;
            }
            if (rdbPrintDensity4.Checked)
            {
                rdcPrintDensity1 = 0; rdcPrintDensity2 = 1;
            }

            rdcNearEndSensorStatus = ((rdbSensorStatusDisable.Checked) ? 1 : 0);
        }

        /// <summary>
        /// Sets each bit of writeByte[3] from the serial fields and each bit of writeByte[4] from
        /// the option fields, at the positions GetPortDIP reads in bytes 0 and 1. Every bit is
        /// written explicitly, so the result depends only on the fields, provided
        /// cmbBaundSelectionSelect is 0 to 6.
        /// </summary>
        private void CreateWriteDIPCommand(byte[] writeByte)
        {
            if (rdbLineFeedSelect == 1)
            {
                SetBit(ref writeByte[3], 7, true);
            }
            else
            {
                SetBit(ref writeByte[3], 7, false);
            }

            if (cmbHandshakingSelect == 1)
            {
                SetBit(ref writeByte[3], 6, true);
            }
            else
            {
                SetBit(ref writeByte[3], 6, false);
            }

            if (cmbDataLengthSelect == 1)
            {
                SetBit(ref writeByte[3], 5, true);
            }
            else
            {
                SetBit(ref writeByte[3], 5, false);
            }

            if (cmbParityCheckSelect == 1)
            {
                SetBit(ref writeByte[3], 4, true);
            }
            else
            {
                SetBit(ref writeByte[3], 4, false);
            }

            if (cmbParitySelectionSelect == 1)
            {
                SetBit(ref writeByte[3], 3, true);
            }
            else
            {
                SetBit(ref writeByte[3], 3, false);
            }

            // Inverse of the baud table in GetPortDIP. Index 1 sets positions 2 and 0 (masks 0x20
            // and 0x80) and clears position 1.
            if (cmbBaundSelectionSelect == 0)
            {
                SetBit(ref writeByte[3], 2, true);
                SetBit(ref writeByte[3], 1, false);
                SetBit(ref writeByte[3], 0, false);
            }
            if (cmbBaundSelectionSelect == 1)
            {
                SetBit(ref writeByte[3], 2, true);
                SetBit(ref writeByte[3], 1, false);
                SetBit(ref writeByte[3], 0, true);
            }
            if (cmbBaundSelectionSelect == 2)
            {
                SetBit(ref writeByte[3], 2, false);
                SetBit(ref writeByte[3], 1, true);
                SetBit(ref writeByte[3], 0, false);
            }
            if (cmbBaundSelectionSelect == 3)
            {
                SetBit(ref writeByte[3], 2, false);
                SetBit(ref writeByte[3], 1, false);
                SetBit(ref writeByte[3], 0, false);
            }
            if (cmbBaundSelectionSelect == 4)
            {
                SetBit(ref writeByte[3], 2, false);
                SetBit(ref writeByte[3], 1, true);
                SetBit(ref writeByte[3], 0, true);
            }
            if (cmbBaundSelectionSelect == 5)
            {
                SetBit(ref writeByte[3], 2, false);
                SetBit(ref writeByte[3], 1, false);
                SetBit(ref writeByte[3], 0, true);
            }
            if (cmbBaundSelectionSelect == 6)
            {
                SetBit(ref writeByte[3], 2, true);
                SetBit(ref writeByte[3], 1, true);
                SetBit(ref writeByte[3], 0, true);
            }

            // Position 7 of this byte is mask 0x01. It is set only when comboBox1 has its last
            // item selected.
            if (comboBox1.SelectedIndex == 4)
            {
                SetBit(ref writeByte[4], 7, true);
            }
            else
            {
                SetBit(ref writeByte[4], 7, false);
            }

            if (rdcInternalBellControl == 1)
            {
                SetBit(ref writeByte[4], 6, true);
            }
            else
            {
                SetBit(ref writeByte[4], 6, false);
            }

            if (rdcAutoCutter == 1)
            {
                SetBit(ref writeByte[4], 5, true);
            }
            else
            {
                SetBit(ref writeByte[4], 5, false);
            }

            if (rdcBUSYCondition == 1)
            {
                SetBit(ref writeByte[4], 4, true);
            }
            else
            {
                SetBit(ref writeByte[4], 4, false);
            }

            if (rdcPrintDensity1 == 1)
            {
                SetBit(ref writeByte[4], 3, true);
            }
            else
            {
                SetBit(ref writeByte[4], 3, false);
            }

            if (rdcPrintDensity2 == 1)
            {
                SetBit(ref writeByte[4], 2, true);
            }
            else
            {
                SetBit(ref writeByte[4], 2, false);
            }

            if (rdcPrintLabel == 1)
            {
                SetBit(ref writeByte[4], 1, true);
            }
            else
            {
                SetBit(ref writeByte[4], 1, false);
            }

            if (rdcDPI == 1)
            {
                SetBit(ref writeByte[4], 0, true);
            }
            else
            {
                SetBit(ref writeByte[4], 0, false);
            }
        }
        #endregion

        /// <summary>
        /// Closes without sending anything to the printer.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
