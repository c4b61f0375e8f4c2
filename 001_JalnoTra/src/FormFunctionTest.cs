/*
 * Main window of the utility: the user picks a printer and connection in
 * ucPrinterListWithConfigure1, then presses a button to open the tool dialog that fits that button
 * and the selected model. A confirmed selection runs PrinterListChanged, which closes the old
 * port, sets portChanged and works out again which buttons are enabled, using the model name
 * wrapped in commas. The next button press rebuilds the printer object through SetCurrentPrinter
 * before using it. Do handles most buttons, choosing first by sender and then by lists in
 * GlobalConst, while btnFWUpdate_Click handles firmware update; both close the printer port when
 * they finish. Load reads the program-type switch and kills any DALNERIXServer or KMServer
 * process, which FormClosed tries to start again, and the language items reset the thread culture
 * and close the form.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using BRITETO.ControlsInfo;
using BRITETO.Printer;
using BRITETO.EntLib.Ports;
using BRITETO.ProvideBase;

namespace JalnoTra
{
    public partial class FormFunctionTest : System.Windows.Forms.Form
    {
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "WinExec")]
        public static extern int WinExec(String exeName, int operType);

        /// <summary>
        /// Declaration of the Windows ShellExecute call, taking each string as a StringBuilder.
        /// FormClosed calls it with the verb Open, an empty parameter string, the server's folder
        /// as working directory and show command 0, which the inline note marks as hidden.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        public static extern int ShellExecute(IntPtr hwnd,
                                            System.Text.StringBuilder lpszOp,
                                            System.Text.StringBuilder lpszFile,
                                            System.Text.StringBuilder lpszParams,
                                            System.Text.StringBuilder lpszDir,
                                            int FsShowCmd		/*0 hide*/);

        /// <summary>
        /// Holds the selected model as ",NAME,", with the commas added by
        /// CheckButtonRightsByPrinterType. Every GlobalConst list test and the literal "MODEL,"
        /// substring tests in Do and btnFWUpdate_Click use this wrapped form. It stays empty until
        /// that method first runs in Load.
        /// </summary>
        private string strPrinterName = "";		
		/// <summary>
		/// Role flags set from Program.ProgramType in FormFunctionTest_Load; before Load runs, only
		/// isCustomer is true. They are handed to the tool dialogs, while the enabling rules in
		/// IsAdvancedSettings read Program.ProgramType directly instead of these fields.
		/// </summary>
		bool isFactory = false;
        bool isDealer = false;
        bool isTechnical = false;
        bool isCustomer = true;
        bool isRAD = false;
        bool isDQA = false;
        /// <summary>
        /// Printer object built by SetCurrentPrinter from the selected printer type and port
        /// settings. It is null until the first action after startup, and it is replaced by a new
        /// object rather than reused whenever portChanged is set.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;
        private IPort currentPort;
        /// <summary>
        /// Starts true so that the first button press builds the printer. PrinterListChanged sets
        /// it again on every selection change, and SetCurrentPrinter or SetCurrentPort clear it.
        /// </summary>
        private bool portChanged = true;
        /// <summary>
        /// Copied from printer.SupportBidi on each call of Do. Image management and the general
        /// font download path refuse to go on while it is false.
        /// </summary>
        private bool isSupportBidi = false;
        /// <summary>
        /// Bytes gathered by DataReceivedAction, appended in the order they arrive. SetCurrentPort
        /// resets it to null, so a new port object starts with an empty buffer.
        /// </summary>
        private byte[] dataReceived = null;
        /// <summary>
        /// Set by FormFunctionTest_Load when it kills a DALNERIXServer process; _IsKM below does
        /// the same for KMServer. FormClosed restarts only the servers whose flag is set.
        /// </summary>
        private bool _IsDALNERIX = false;
        private bool _IsKM = false;

        /// <summary>
        /// Builds the controls, loads the localized message strings before any button can be
        /// clicked, and hooks the printer list so that each confirmed selection runs
        /// PrinterListChanged.
        /// </summary>
        public FormFunctionTest()
        {
            InitializeComponent();

            this.setResouresPrinter();

            // The language handlers set this back to true before they close the form; a plain
            // close leaves it false.
            Program.isRun = false;
            ucPrinterListWithConfigure1.PrinterListChanged += new EventHandler(PrinterListChanged); //按下确认那个选中的...

            if (BRITETO.Printer.GlobalUtilityVar.GExeFileNameWithoutExt == "DALNERIX.Utility")
            {
                // Appends the executing assembly's version to the caption that InitializeComponent
                // took from the resources.
                this.Text += System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            else
            {
                this.Text += System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }

            // In the final state the menu strip, the language button, button1 and the Portuguese
            // and Spanish menu items are hidden. The menu's Visible is set to true and then to
            // false, so false is the value that holds.
            menuStrip1.Visible = true;
            this.btnChangeLange.Visible = false;
            menuStrip1.Visible = false;
            this.button1.Visible = false;
            this.PortugueseToolStripMenuItem.Visible = false;
            this.SpaishToolStripMenuItem.Visible = false;
            // Only debug builds mark the simplified Chinese menu item visible.
            if (BRITETO.Printer.GlobalUtilityVar.GIsDebug)
            {
                this.chineseToolStripMenuItem.Visible = true;
            }
        }

        /// <summary>
        /// Accepts the command-line arguments but does nothing with them beyond running the
        /// parameterless constructor.
        /// </summary>
        public FormFunctionTest(string[] args)
            : this()
        {
        }

        //*************************************************
        //点击的都走这个Sub
        //*************************************************
        string choicePrinter = "";
        /// <summary>
        /// Both this field and choicePrinter above hold localized messages filled in by
        /// setResouresPrinter. choicePrinter is shown when no printer is selected, and choiceCom is
        /// shown when the printer cannot claim its port.
        /// </summary>
        string choiceCom = "";
        /// <summary>
        /// Shared Click handler for the eight buttons in groupBox1. It checks that a printer is
        /// selected, rebuilds the printer if the selection changed, then branches on sender: the
        /// printer test and advanced settings first, then parameter setting with its long chain of
        /// per-model forms, then the remaining four tools after querying the printer's protocol.
        /// Any exception goes to ExceptionHandler.ProcessException, and the finally block closes
        /// the ports for every button except parameter setting.
        /// </summary>
        void Do(object sender, EventArgs e)
        {
            try
            {

                // Stops with the choicePrinter message when the list control reports no selection,
                // before any printer object is touched.
                if (!ucPrinterListWithConfigure1.SelectedPrinter())
                {
                    MessageBox.Show(choicePrinter); return;
                }

                // Rebuilds the printer only after a selection change, so repeated clicks on one
                // selection reuse the same object and any protocol value stored on it.
                if (portChanged)
                {
                    SetCurrentPrinter();
                }

                string curSelePrinter = ucPrinterListWithConfigure1.lstPrinter.SelectedValue.ToString().Trim();
                // Doubling each single quote keeps an ID such as A'B valid inside the DataTable
                // filter expression. Select returns an array, and indexing [0] throws when no row
                // has that ID; that exception ends up in the catch below.
                DataRow dr = this.ucPrinterListWithConfigure1.dtPrinters.Select("ID='" + curSelePrinter.Replace("'", "''") + "'")[0];
                // Refreshed on every click, so the bidirectional checks further down reflect the
                // printer built for the current selection.
                isSupportBidi = printer.SupportBidi;
                // When CanClaimPort is false the click ends with the choiceCom message; the
                // finally block still runs and closes the ports.
                if (! printer.CanClaimPort)
                {
                    MessageBox.Show(choiceCom); return;
                }

                if (printer != null)
				{
                    // Only for the LORVITEC i9 model: the global Isi9Cut flag becomes true when
                    // CheckVersionESC reports false for version 2.00.00, and false otherwise.
                    // Other models leave the flag as it was.
                    if (printer.ModelName == "LORVITEC i9")
                        BRITETO.Printer.GlobalConst.Isi9Cut = (!printer.CheckVersionESC("2.00.00"));
                }

                // FormPrinterTest gets the printer, the comma-wrapped model name and four role
                // flags; isDealer and isDQA are not passed to it.
                if (sender == btnPrinterTest)
                {
                    FormPrinterTest form = new FormPrinterTest(printer, strPrinterName);
                    form.IsFactory = isFactory;
                    form.IsCustomer = isCustomer;
                    form.IsRAD = isRAD;
                    form.IsTechnical = isTechnical;
                    form.ShowDialog();
                }
                
                //*************************************************
                //第二行Do()
                //*******************************************************
                else if (sender == btnAdvancedSettings)
                {
                    // The protocol passed here is whatever printer.iWhichProtocol holds at that
                    // moment: either the list-based value from SetCurrentPrinter or a value
                    // written back by an earlier action. This path does not call QueryProtocol.
                    FormAdvancedSettings form = new FormAdvancedSettings(printer, strPrinterName, printer.iWhichProtocol);
                    form.IsFactory = isFactory;
                    form.IsDealer = isDealer;
                    form.ShowDialog();
                }
                else if (sender == btnParameterSetting)
                {//***************************************************
					//parameterSetting Do()
					//***************************************************
                    if (BRITETO.Printer.GlobalConst.HT_ParameterSetting.Contains(strPrinterName))
                    {
                        // The lists in this opening group are tested before the protocol query
                        // below, so these models open their settings form without QueryProtocol
                        // being called. When a model appears in more than one list, the first list
                        // that matches decides the form.
                        BRITETO.PrinterSetting.FormSetting_HT pForm = new BRITETO.PrinterSetting.FormSetting_HT();
                        pForm.SetPrinter(printer);
                        pForm.ShowDialog();
                    }
                    else if (BRITETO.Printer.GlobalConst.HD100_ParameterSetting.Contains(strPrinterName))
                    {
                        BRITETO.PrinterSetting.FormSetting_HD100 pForm = new BRITETO.PrinterSetting.FormSetting_HD100();
                        pForm.SetPrinter(printer);
                        pForm.ShowDialog();
                    }
                    else if (BRITETO.Printer.GlobalConst.HLP106B_ParameterSetting.Contains(strPrinterName))
                    {
                        BRITETO.PrinterSetting.FormSetting_106B_Seagull pForm = new BRITETO.PrinterSetting.FormSetting_106B_Seagull();
                        // The 106B form is given the fixed TSPL_PROTOCOL value rather than the
                        // printer's current protocol, together with the factory flag.
                        pForm.WhichProtocol = BRITETO.Printer.BasePrinter.TSPL_PROTOCOL;
                        pForm.IsFactory = isFactory;
                        pForm.SetPrinter(printer);
                        pForm.ShowDialog();
						
                    }
                    else if (BRITETO.Printer.GlobalConst.ParameteSett_N31.Contains(strPrinterName))
                    {
                        // The N31 and N31BT forms take the printer in their constructor instead of
                        // through SetPrinter.
                        BRITETO.PrinterSetting.FormSetting_N31 pForm = new BRITETO.PrinterSetting.FormSetting_N31(printer);
                        pForm.ShowDialog();
                    }
                    else if (BRITETO.Printer.GlobalConst.ParameteSett_N31BT.Contains(strPrinterName))
                    {
                        BRITETO.PrinterSetting.FormSetting_N31BT pForm = new BRITETO.PrinterSetting.FormSetting_N31BT(printer);
                        pForm.ShowDialog();
                    }
                    else if (BRITETO.Printer.GlobalConst.HLP106B_SF_ParameterSetting.Contains(strPrinterName))
                    {
                        BRITETO.PrinterSetting.FormSetting_106B_SF pForm = new BRITETO.PrinterSetting.FormSetting_106B_SF();
                        pForm.WhichProtocol = BRITETO.Printer.BasePrinter.TSPL_PROTOCOL;
                        pForm.IsFactory = isFactory;
                        pForm.SetPrinter(printer);
                        pForm.ShowDialog();
                    }
                    else
                    {
                        // Every remaining model queries the printer for its protocol first. That
                        // answer drives the Star switching below and is passed into several forms.
                        // A 500 ms read timeout applies to every port type except TCPIP.
                        printer.iWhichProtocol = printer.QueryProtocol();
                        if (printer.PortType != "TCPIP") printer.ReadTimeout = 500;

                        if (BRITETO.Printer.GlobalConst.EII_ParameterSetting.Contains(strPrinterName))
                        {//新增2019.03.25，打印机：SMP-M250C
                            // For models in StarProtocol whose printer answered STAR_PROTOCOL, the
                            // four-byte command ending in 0x00 is written before the dialog and
                            // the one ending in 0x01 after it, so the form runs between the two
                            // writes. Other models skip both writes.
                            if (BRITETO.Printer.GlobalConst.StarProtocol.Contains(strPrinterName))
                            {
                                if (printer.iWhichProtocol == BRITETO.Printer.BasePrinter.STAR_PROTOCOL)
                                {
                                    if (printer.IsPortOpen) printer.OpenPort();
                                    byte[] cmd = { 0x1b, 0x1b, 0x80, 0x00 };
                                    printer.WriteData(cmd, 4);
                                }
                            }

                            // The form gets the queried protocol number at construction and the
                            // customer flag before SetPrinter.
                            BRITETO.PrinterSetting.FormSetting_MPT_EII fm = new BRITETO.PrinterSetting.FormSetting_MPT_EII(printer.iWhichProtocol);
                            fm.IsCustomer = isCustomer;
                            fm.SetPrinter(printer);
                            fm.ShowDialog();

                            // Runs after the dialog closes and tests iWhichProtocol as it stands
                            // then, so its value after the dialog decides whether the closing
                            // command is sent.
                            if (BRITETO.Printer.GlobalConst.StarProtocol.Contains(strPrinterName))
                            {
                                if (printer.iWhichProtocol == BRITETO.Printer.BasePrinter.STAR_PROTOCOL)
                                {
                                    if (printer.IsPortOpen) printer.OpenPort();
                                    byte[] cmd = { 0x1b, 0x1b, 0x80, 0x01 };
                                    printer.WriteData(cmd, 4);
                                }
                            }

                        }
                        else if (BRITETO.Printer.GlobalConst.SM_L300_ParameterSetting.Contains(strPrinterName))
                        {
                            // Same bracketing as in the EII branch above, here for SM_L300 models:
                            // the command ending 0x00 goes before the form and the one ending 0x01
                            // goes after it.
                            if (BRITETO.Printer.GlobalConst.StarProtocol.Contains(strPrinterName))
                            {
                                if (printer.iWhichProtocol == BRITETO.Printer.BasePrinter.STAR_PROTOCOL)
                                {
                                    if (printer.IsPortOpen) printer.OpenPort();
                                    byte[] cmd = { 0x1b, 0x1b, 0x80, 0x00 };
                                    printer.WriteData(cmd, 4);
                                }
                            }

                            BRITETO.PrinterSetting.FormSetting_SM_L300 fm = new BRITETO.PrinterSetting.FormSetting_SM_L300(printer.iWhichProtocol);
                            fm.IsCustomer = isCustomer;
                            fm.SetPrinter(printer);
                            fm.ShowDialog();

                            if (BRITETO.Printer.GlobalConst.StarProtocol.Contains(strPrinterName))
                            {
                                if (printer.iWhichProtocol == BRITETO.Printer.BasePrinter.STAR_PROTOCOL)
                                {
                                    if (printer.IsPortOpen) printer.OpenPort();
                                    byte[] cmd = { 0x1b, 0x1b, 0x80, 0x01 };
                                    printer.WriteData(cmd, 4);
                                }
                            }
                        }
						else if (BRITETO.Printer.GlobalConst.ParameterSettingTP80AB.Contains(strPrinterName))
                        {
                            // The TP80AB list is tested before the TP80A list, so a model present
                            // in both gets the TP80AB DIP form.
                            FormSetingDIP_TP80AB form = new FormSetingDIP_TP80AB();
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.ParameterSettingTP80A.Contains(strPrinterName))
                        {
                            FormSetingDIP_TP80A form = new FormSetingDIP_TP80A();
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (strPrinterName.Contains("SMP-M250,"))
                        {
                            // These literal tests look for "MODEL," inside the comma-wrapped name.
                            // For example, ",SMP-M250," matches here, while ",SMP-M250C," does
                            // not, because a C stands before its closing comma.
                            BRITETO.PrinterSetting.FormSetting_M240 form = new BRITETO.PrinterSetting.FormSetting_M240();
                            form.IsCustomer = isCustomer;
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (strPrinterName.Contains("MPD2,"))
                        {
                            BRITETO.PrinterSetting.FormSetting_MPD2 form = new BRITETO.PrinterSetting.FormSetting_MPD2();
                            form.IsCustomer = isCustomer;
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (strPrinterName.Contains("MPT-II(BT4.0),"))
                        {
                            // MPT-II(BT4.0) is tested before the plain MPT-II entry.
                            // ",MPT-II(BT4.0)," does not contain "MPT-II," in any case, because a
                            // parenthesis follows MPT-II.
                            BRITETO.PrinterSetting.FormSetting_MPT2BT4 form = new BRITETO.PrinterSetting.FormSetting_MPT2BT4();
                            form.IsCustomer = isCustomer;
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (strPrinterName.Contains("MPT-II,") || strPrinterName.Contains("MPT-III,") || strPrinterName.Contains("M-2,"))
                        {
                            BRITETO.PrinterSetting.FormSetting_MPT23 form = new BRITETO.PrinterSetting.FormSetting_MPT23();
                            form.IsCustomer = isCustomer;
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (strPrinterName.Contains("MPTII-LV,") || strPrinterName.Contains("M-1,"))
                        {
                            BRITETO.PrinterSetting.FormSetting_MPT2_LV form = new BRITETO.PrinterSetting.FormSetting_MPT2_LV();
                            form.IsCustomer = isCustomer;
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (strPrinterName.Contains("SMP-M240L,"))
                        {
                            BRITETO.PrinterSetting.FormSetting_SMP_240L form = new BRITETO.PrinterSetting.FormSetting_SMP_240L();
                            form.IsCustomer = isCustomer;
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (strPrinterName.Contains("MLP2,") || strPrinterName.Contains("M-5,") || strPrinterName.Contains("MLP58A,"))
                        {
                            BRITETO.PrinterSetting.FormSetting_MLP2 form = new BRITETO.PrinterSetting.FormSetting_MLP2();
                            form.IsCustomer = isCustomer;
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.MPT8_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_MPT8 form = new BRITETO.PrinterSetting.FormSetting_MPT8();
                            form.IsCustomer = isCustomer;
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.MPT8C_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_MPT8C form = new BRITETO.PrinterSetting.FormSetting_MPT8C(printer);
                            form.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.E200_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_E200 form = new BRITETO.PrinterSetting.FormSetting_E200();
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.A300_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_A300 form = new BRITETO.PrinterSetting.FormSetting_A300();
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.BangDesi.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_BBJ form = new BRITETO.PrinterSetting.FormSetting_BBJ();
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (printer.ModelName == "N31")//2020.02.11 N31V2.0
                        {
                            BRITETO.PrinterSetting.FormSetting_N31 pForm = new BRITETO.PrinterSetting.FormSetting_N31(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.DuteTrainA300S.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_A300S form = new BRITETO.PrinterSetting.FormSetting_A300S();
							form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.JamesB.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_A400 form = new BRITETO.PrinterSetting.FormSetting_A400(printer);
                            form.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.M601_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_M601 form = new BRITETO.PrinterSetting.FormSetting_M601();
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.T300_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_T300 form = new BRITETO.PrinterSetting.FormSetting_T300();
                            form.SetPrinter(printer);
                            form.IsCustomer = isCustomer;
                            form.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.T300PRO_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_T300PRO form = new BRITETO.PrinterSetting.FormSetting_T300PRO(printer);
                            form.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.LPG4_ParameterSetting.Contains(strPrinterName))//2019.08.30,针对LPG4支持下载图片所做的适合
                        {
                            // LPG4 models get the 118 form with the fixed TSPL protocol and the
                            // factory flag.
                            BRITETO.PrinterSetting.FormSetting_118_Seagull pForm = new BRITETO.PrinterSetting.FormSetting_118_Seagull();
                            pForm.WhichProtocol = BRITETO.Printer.BasePrinter.TSPL_PROTOCOL;
                            pForm.IsFactory = isFactory;
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.KM108_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_KM108 pForm = new BRITETO.PrinterSetting.FormSetting_KM108();
                            // KM108 takes printer.TSPL_Protocol, a property of the printer object,
                            // rather than the static BasePrinter.TSPL_PROTOCOL used by the Seagull
                            // forms.
                            pForm.WhichProtocol = printer.TSPL_Protocol;
                            pForm.IsFactory = isFactory;
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.HC_L388_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormParaSet_HC_L388 pForm = new BRITETO.PrinterSetting.FormParaSet_HC_L388(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.KM108_HasBT.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_KM108BT pForm = new BRITETO.PrinterSetting.FormSetting_KM108BT();
                            pForm.IsFactory = isFactory;
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.LPG4_NoEthernet_ParameterSetting.Contains(strPrinterName))
                        {
                            //2020.04.22,根据需求大标签的都增加
                            BRITETO.PrinterSetting.FormSetting_LPG4NoNet pForm = new BRITETO.PrinterSetting.FormSetting_LPG4NoNet();
                            pForm.WhichProtocol = printer.TSPL_Protocol;
                            pForm.IsFactory = isFactory;
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.R42_ParameterSetting.Contains(strPrinterName))//2019.08.30
                        {
                            BRITETO.PrinterSetting.FormSetting_R42_Seagull pForm = new BRITETO.PrinterSetting.FormSetting_R42_Seagull();
                            pForm.WhichProtocol = BRITETO.Printer.BasePrinter.TSPL_PROTOCOL;
                            pForm.IsCustomer = isCustomer;
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.R42P_ParameterSetting.Contains(strPrinterName))//2019.07.30
                        {
                            BRITETO.PrinterSetting.FormSetting_R42P pForm = new BRITETO.PrinterSetting.FormSetting_R42P(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.N41_ParameterSetting.Contains(strPrinterName))//2019.11.20
                        {
                            BRITETO.PrinterSetting.FormSetting_N41 pForm = new BRITETO.PrinterSetting.FormSetting_N41();
                            pForm.WhichProtocol = BRITETO.Printer.BasePrinter.TSPL_PROTOCOL;
                            pForm.IsCustomer = isCustomer;
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.ParameteSett_Q21.Contains(strPrinterName))//2019.12.23  --- Q21
                        {
                            BRITETO.PrinterSetting.FormSetting_Q21 pForm = new BRITETO.PrinterSetting.FormSetting_Q21();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.ParameteSett_EW300B.Contains(strPrinterName))//2020.04.23
                        {
                            BRITETO.PrinterSetting.FormSetting_EW300B pForm = new BRITETO.PrinterSetting.FormSetting_EW300B(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.D21_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_D21 pForm = new BRITETO.PrinterSetting.FormSetting_D21();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.D31SBuyCarden.Contains(strPrinterName))//2019.11.11
                        {
                            BRITETO.PrinterSetting.FormSetting_D31S pForm = new BRITETO.PrinterSetting.FormSetting_D31S();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.DL886_ParameterSetting.Contains(strPrinterName))//2020.03.19
                        {
                            BRITETO.PrinterSetting.FormSetting_DL886 pForm = new BRITETO.PrinterSetting.FormSetting_DL886();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
						else if (BRITETO.Printer.GlobalConst.DL886W_ParameterSetting.Contains(strPrinterName))//2020.06.05
                        {
                            BRITETO.PrinterSetting.FormSetting_DL886W pForm = new BRITETO.PrinterSetting.FormSetting_DL886W();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.HD_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_HD pForm = new BRITETO.PrinterSetting.FormSetting_HD();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.HLP106S_UE_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_SF106S pForm = new BRITETO.PrinterSetting.FormSetting_SF106S();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.SM_S.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_ShangMi pForm = new BRITETO.PrinterSetting.FormSetting_ShangMi();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.DL_801_ParameterSetting.Contains(strPrinterName))
                        {
                            // The forms from BRITETO.Printer.Settings in this part of the chain
                            // take the printer in their constructor.
                            BRITETO.Printer.Settings.FormSetting_Deli_801 pForm = new BRITETO.Printer.Settings.FormSetting_Deli_801(printer);
                            pForm.ShowDialog();
                        }
						else if (BRITETO.Printer.GlobalConst.TP80BE_ParameterSetting.Contains(strPrinterName))//2020.03.26
                        {
                            BRITETO.Printer.Settings.FormSetting_TP80BE pForm = new BRITETO.Printer.Settings.FormSetting_TP80BE(printer);
                            pForm.ShowDialog();
                        }
						else if (BRITETO.Printer.GlobalConst.TP585_ParameterSetting.Contains(strPrinterName))//2020.08.21
                        {
                            BRITETO.Printer.Settings.FormSetting_TP585 pForm = new BRITETO.Printer.Settings.FormSetting_TP585(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.FTN_ParameterSetting_PM382_K.Contains(strPrinterName))//2020.06.15
                        {
                            BRITETO.Printer.Settings.FormSetting_PM382_K pForm = new BRITETO.Printer.Settings.FormSetting_PM382_K(printer);
                            pForm.ShowDialog();
                        }
						else if (BRITETO.Printer.GlobalConst.FTN_ParameterSetting_LORVITEC_i8.Contains(strPrinterName))
                        {
                            BRITETO.Printer.Settings.FormSetting_LORVITEC_i8 pForm = new BRITETO.Printer.Settings.FormSetting_LORVITEC_i8(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.Printer1400_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.Printer.Settings.FormSetting_Printer1400 pForm = new BRITETO.Printer.Settings.FormSetting_Printer1400(printer);
                            pForm.ShowDialog();
                        }
						else if (BRITETO.Printer.GlobalConst.DL_581_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.Printer.Settings.FormSetting_Deli_581 pForm = new BRITETO.Printer.Settings.FormSetting_Deli_581(printer);
                            pForm.ShowDialog();
                        }
						else if (BRITETO.Printer.GlobalConst.PAT_POS.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_PAT pForm = new BRITETO.PrinterSetting.FormSetting_PAT();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.AnQing.Contains(strPrinterName))//2019.10.07
                        {
                            BRITETO.PrinterSetting.FormSetting_VL pForm = new BRITETO.PrinterSetting.FormSetting_VL();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.Protech_ParameterSetting.Contains(strPrinterName))//2019.09.26
                        {
                            BRITETO.PrinterSetting.FormSetting_Protech pForm = new BRITETO.PrinterSetting.FormSetting_Protech();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.DL_888CParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_DL888C pForm = new BRITETO.PrinterSetting.FormSetting_DL888C();
                            pForm.WhichProtocol = printer.TSPL_Protocol;
                            pForm.IsFactory = isFactory;
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.PPTII_Serial.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormDIPSettingPPTII_A pForm = new BRITETO.PrinterSetting.FormDIPSettingPPTII_A();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();

                        }
                        else if (BRITETO.Printer.GlobalConst.HD5880_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_HD5880 pForm = new BRITETO.PrinterSetting.FormSetting_HD5880();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.TP80_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.Form1 pForm = new BRITETO.PrinterSetting.Form1(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.SPL900_ParaSetting.Contains(strPrinterName))
                        {
                            BRITETO.Printer.FormSetting_SPL900 pForm = new BRITETO.Printer.FormSetting_SPL900(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.OS486_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_OS486 pForm = new BRITETO.PrinterSetting.FormSetting_OS486(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.HS_B_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_PM271 pForm = new BRITETO.PrinterSetting.FormSetting_PM271();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.HS_B_381_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_PM381 pForm = new BRITETO.PrinterSetting.FormSetting_PM381();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.WT567_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_WT567 pForm = new BRITETO.PrinterSetting.FormSetting_WT567(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.TP808i_ParameterSetting.Contains(strPrinterName))//2019.08.15
                        {
                            BRITETO.PrinterSetting.FormSetting_TP808i pForm = new BRITETO.PrinterSetting.FormSetting_TP808i(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.PT566_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_PT566 pForm = new BRITETO.PrinterSetting.FormSetting_PT566(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.FJ_ParameterSetting.Contains(strPrinterName))
                        {
                            BRITETO.PrinterSetting.FormSetting_FJ pForm = new BRITETO.PrinterSetting.FormSetting_FJ(printer);
                            pForm.ShowDialog();
                        }
						else if (BRITETO.Printer.GlobalConst.IsbtnMPT725ParaSet.Contains(strPrinterName))//20190805(MPT-725)
                        {
                            BRITETO.PrinterSetting.FormSetting_MPT725 pForm = new BRITETO.PrinterSetting.FormSetting_MPT725();
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else if (BRITETO.Printer.GlobalConst.KM218BT_ParameterSetting.Contains(strPrinterName))//20191024
                        {
                            BRITETO.PrinterSetting.FormSetting_KM218BT pForm = new BRITETO.PrinterSetting.FormSetting_KM218BT();
                            pForm.WhichProtocol = printer.TSPL_Protocol;
                            pForm.IsCustomer = isCustomer;
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();
                        }
                        else
                        {
                            //*******************************
                            //parameterSetting Do()***最后一个当做標準型來用                        
                            //*******************************
                            BRITETO.PrinterSetting.FormSetting_Seagull pForm = new BRITETO.PrinterSetting.FormSetting_Seagull();
                            // Fallback for every model that no list matched: the generic form
                            // starts from the protocol the printer just reported.
                            pForm.WhichProtocol = printer.iWhichProtocol;
                            pForm.SetPrinter(printer);
                            pForm.ShowDialog();


                            // The protocol chosen in the form is copied back onto the printer, so
                            // later actions on this same printer object use it until the selection
                            // changes and the object is rebuilt.
                            printer.iWhichProtocol = pForm.WhichProtocol;
                        }

                    }
                }
                else
                {//***********************************
                 //第三行Do()
                 //*********************************

                    printer.iWhichProtocol = printer.QueryProtocol();
                    // The protocol was queried just above, so the four remaining tools all see the
                    // printer's answer rather than the list-based guess from SetCurrentPrinter.
                    if (sender == btnComplexTest)
                    {
                        // The flag is assigned false on the line before the test, so
                        // FormPrintText2 is the form opened here.
                        Program.isBRITETOPrinterTest = false;
                        if (Program.isBRITETOPrinterTest)
                        {
                            FormPrintText form = new FormPrintText(Program.isUS);
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else
                        {
                            FormPrintText2 form = new FormPrintText2(Program.isUS);
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                    }
                    else if (sender == btnManageImage)
                    {
                        // Image management requires a bidirectional port and a protocol other than
                        // TSPL. Either refusal shows a message and returns before any form opens.
                        if (!isSupportBidi)
                        {
                            System.Windows.Forms.MessageBox.Show(MyResources.JustSupportComPort);
                            return;
                        }

                        if (printer.iWhichProtocol == BRITETO.Printer.BasePrinter.TSPL_PROTOCOL)
                        {
                            System.Windows.Forms.MessageBox.Show(MyResources.NoTSPLFunction);
                            return;
                        }
                        else
                        {

                            // Saves the queried protocol. For StarProtocol models that answered
                            // ESC_PROTOCOL, the protocol is switched to STAR_PROTOCOL and the
                            // command ending 0x01 is sent, so FormManageImages receives
                            // STAR_PROTOCOL.
                            int backup = printer.iWhichProtocol;
                            if (BRITETO.Printer.GlobalConst.StarProtocol.Contains(strPrinterName))//2019.06.20 test STAR
                            {
                                if (printer.iWhichProtocol == BRITETO.Printer.BasePrinter.ESC_PROTOCOL)
                                {
                                    if (printer.IsPortOpen) printer.OpenPort();
                                    printer.iWhichProtocol = BRITETO.Printer.BasePrinter.STAR_PROTOCOL;
                                    byte[] cmd = { 0x1b, 0x1b, 0x80, 0x01 };
                                    printer.WriteData(cmd, 4);
                                }
                            }                                    

                            BRITETO.Printer.FormManageImages form = new BRITETO.Printer.FormManageImages();
                            // SetPrinter is given false as its second argument here, while
                            // FormDownloadImages below is built with true.
                            form.SetPrinter(printer, false, printer.iWhichProtocol);
                            form.ShowDialog();

                            // The restore runs when the saved protocol number equals 1: the
                            // printer object is set back to ESC_PROTOCOL and the command ending
                            // 0x00 is sent.
                            if (BRITETO.Printer.GlobalConst.StarProtocol.Contains(strPrinterName))//2019.06.20 test STAR
                            {
                                if (backup == 1)
                                {
                                    if (printer.IsPortOpen) printer.OpenPort();
                                    printer.iWhichProtocol = BRITETO.Printer.BasePrinter.ESC_PROTOCOL;
                                    byte[] cmd = { 0x1b, 0x1b, 0x80, 0x00 };
                                    printer.WriteData(cmd, 4);
                                }
                            }
                            
                        }
                    }
                    else if (sender == btnDownloadImageFMode)
                    {
                        // Only ESC_PROTOCOL opens the download form. TSPL gets the NoTSPLFunction
                        // message, and any other protocol gets the NoSTARFunction text.
                        if (printer.iWhichProtocol == BRITETO.Printer.BasePrinter.ESC_PROTOCOL)
                        {
                            BRITETO.Printer.Settings.FormDownloadImages pForm = new BRITETO.Printer.Settings.FormDownloadImages(printer, true, printer.iWhichProtocol);
                            pForm.ShowDialog();
                        }
                        else if (printer.iWhichProtocol == BRITETO.Printer.BasePrinter.TSPL_PROTOCOL)
                        {
                            System.Windows.Forms.MessageBox.Show(MyResources.NoTSPLFunction);
                            return;
                        }
                        else //star command
                        {
                            System.Windows.Forms.MessageBox.Show(MyResources.NoSTARFunction);
                        }
                    }
                    else if (sender == btnFontDownload)
                    {
                        // GDS and YivMox2 models skip the 115200, bidirectional and protocol
                        // checks, and they open the port before the font form is built.
                        if (GlobalConst.IsGDS.Contains(strPrinterName))
                        {
                            if (printer != null) printer.OpenPort();
                            BRITETO.Printer.Settings.FormDownloadFonts form = new BRITETO.Printer.Settings.FormDownloadFonts(printer,"DownloadGDSFont");
                            form.ShowDialog();
                        }
                        else if (GlobalConst.YivMox2.Contains(strPrinterName))
                        {
                            if (printer != null) printer.OpenPort();
							// Sets the global Idlft flag before the font form is created; nothing
							// in this file clears it.
							BRITETO.Printer.GlobalConst.Idlft = true;
                            BRITETO.Printer.Settings.FormDownloadFonts form = new BRITETO.Printer.Settings.FormDownloadFonts(printer,"ghtybn");
                            form.ShowDialog();
                        }
                        else
                        {
						    // COM connections of models in COMDownloadFontOnly115200 are refused
						    // unless the list entry's text contains 115200. For example, an entry
						    // whose port settings read 115200 passes, while one reading 9600 shows
						    // the Set115200 message and returns.
						    if (printer.PortType == "COM" && GlobalConst.COMDownloadFontOnly115200.Contains(strPrinterName) && !ucPrinterListWithConfigure1.lstPrinter.Text.Contains("115200"))
							{
								MessageBox.Show(MyResources.Set115200);
								return;
							}
							
							
                            if (!isSupportBidi)
                            {
                                System.Windows.Forms.MessageBox.Show(MyResources.JustSupportComPort);
                                return;
                            }

                            // Raises the read timeout from 500 ms to 1000 ms on every port type
                            // except TCPIP before the download form runs.
                            if (printer.PortType != "TCPIP")
                            {
                                printer.ReadTimeout = 1000;
                            }

                            //***********判斷打印機協議*************
                            if (printer.iWhichProtocol == BRITETO.Printer.BasePrinter.ESC_PROTOCOL || printer.iWhichProtocol == BasePrinter.CPCL_PROTOCOL)
                            {
                                BRITETO.Printer.Settings.FormDownloadFonts form = new BRITETO.Printer.Settings.FormDownloadFonts(printer);
                                form.ShowDialog();
                            }
                            else if (printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL)
                            {
                                //***********针对打印PC_——ESC打印机定制模块**********
                                // 1、切换至PC_ESC协议；2、显示Fonts对话框；3、判断是否还原为PC_Star协议
                                int backup = printer.iWhichProtocol;
                                // In this branch backup always holds STAR_PROTOCOL. StarProtocol
                                // models are switched to ESC_PROTOCOL with the 0x00 command so the
                                // font dialog runs under ESC.
                                if (GlobalConst.StarProtocol.Contains(strPrinterName))//2019.06.20 作为测试
                                {
                                    if (printer.IsPortOpen) printer.OpenPort();
                                    printer.iWhichProtocol = BRITETO.Printer.BasePrinter.ESC_PROTOCOL;
                                    byte[] cmd = { 0x1b, 0x1b, 0x80, 0x00 };
                                    printer.WriteData(cmd, 4);
                                }
                                //***********END 针对打印PC_——ESC打印机定制模块**********
                                BRITETO.Printer.Settings.FormDownloadFonts form = new BRITETO.Printer.Settings.FormDownloadFonts(printer);
                                form.ShowDialog();
                                //***********针对打印PC_——ESC打印机定制模块**********
                                if (backup == BasePrinter.STAR_PROTOCOL)
                                {
                                    // Because backup equals STAR_PROTOCOL in this branch, this
                                    // restore runs for every model that reaches it, including
                                    // models outside StarProtocol that were never switched.
                                    if (printer.IsPortOpen) printer.OpenPort();
                                    printer.iWhichProtocol = BRITETO.Printer.BasePrinter.STAR_PROTOCOL;
                                    byte[] cmd = { 0x1b, 0x1b, 0x80, 0x01 };
                                    printer.WriteData(cmd, 4);
                                }
                                //***********END 针对打印 PC_——ESC打印机定制模块**********
                            }
                            else
                            {
                                // Other protocols use the three-argument constructor with an empty
                                // string and true.
                                BRITETO.Printer.Settings.FormDownloadFonts form = new BRITETO.Printer.Settings.FormDownloadFonts(printer, "", true);
                                form.ShowDialog();
                            }

                        }

                    }
                    else if (sender == btnCodePageSetting)
                    {
                        // Code page setting is refused for TSPL. Otherwise the form gets the
                        // printer and then the queried protocol.
                        if (printer.iWhichProtocol == BRITETO.Printer.BasePrinter.TSPL_PROTOCOL)
                        {
                            System.Windows.Forms.MessageBox.Show(MyResources.NoTSPLFunction);
                            return;
                        }
                        BRITETO.PrinterSetting.FormCodeTableSetting pForm = new BRITETO.PrinterSetting.FormCodeTableSetting();
                        pForm.SetPrinter(printer);
                        pForm.WhichProtocol = printer.iWhichProtocol;
                        pForm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above, including the DataRow lookup, is reported
                // through ExceptionHandler and ends the click. The finally block still runs.
                ExceptionHandler.ProcessException(this, ex);
            }
            finally
            {
                // Parameter setting leaves the port as its settings form left it. Every other
                // button closes the printer port and, when a separate port object exists, closes
                // that too and turns off asynchronous receiving.
                if (sender != btnParameterSetting)
                {
                    if (printer != null && printer.IsPortOpen) 
                        printer.ClosePort();
                    if (this.currentPort != null)
                    {
                        if (this.currentPort.IsOpen) this.currentPort.ClosePort();
                        this.currentPort.ReceiveDataAsync = false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Localized prefix put in front of the event text in port error reports.
        /// </summary>
        string communicate = "";
        /// <summary>
        /// Copies three messages from MyResources. The constructor calls it, and CurrentCulture
        /// calls it again after switching language, so later messages follow the new culture.
        /// </summary>
        private void setResouresPrinter()
        {
                choicePrinter = MyResources.choicePrinter;
                choiceCom = MyResources.choiceCom;
                communicate = MyResources.communicate;
        }

        /// <summary>
        /// Builds a standalone port object from the list control's current settings, clears the
        /// receive buffer and subscribes port_ErrorReceived. It also clears portChanged, the same
        /// flag that SetCurrentPrinter clears.
        /// </summary>
        void SetCurrentPort()
        {
            IPortSettings ps = ucPrinterListWithConfigure1.GetCurrentPortSettings();
            this.currentPort = PortUtility.CreatePortObjectFromPortSettins(ps);
            this.dataReceived = null;

            // The handler is attached to the newly created port object, so each call subscribes
            // once on its own port.
            this.currentPort.Error += new EventHandler(port_ErrorReceived);
            this.portChanged = false;

            return;
        }
		
        /// <summary>
        /// Runs when a selection is confirmed in the list control. It closes the previous printer's
        /// port, marks portChanged so the next action rebuilds the printer, and refreshes the
        /// global model name, the port type and the button states.
        /// </summary>
        void PrinterListChanged(object sender, EventArgs e)
        {
                try
                {
                    if (printer != null)
                    {
                        printer.ClosePort();
                    }
                    this.portChanged = true; //由于选中改变之后, 下面的端口和对象端口可能不同, portChanged意味着一会要SetCurrentPort()...
					
					Act_SetModelName();
                    Act_SetPortType();
                    // At this point printer still refers to the object built for the previous
                    // selection, and CheckButtonRightsByPrinterType reads its SupportBidi when it
                    // sets CanCheckConnected.
                    CheckButtonRightsByPrinterType();
                }
                catch (Exception ex)
                {
                    ExceptionHandler.ProcessException(this, ex);		//再加个catch...主要用於异常输出...
                }
        }

        /// <summary>
        /// Creates the printer for the current selection. CheckButtonRightsByPrinterType runs
        /// before the protocol line because it recomputes strPrinterName, which the TSPL test then
        /// reads; reversing the two would test the previous model.
        /// </summary>
        void SetCurrentPrinter()
        {
            this.printer = PrinterUtility.CreatePrinterObject(ucPrinterListWithConfigure1.GetCurrentPrinterType());
            printer.SetPortsettings(ucPrinterListWithConfigure1.GetCurrentPortSettings());
            // A 500 ms read timeout is set for every port type except TCPIP.
            if (printer.PortType != "TCPIP") printer.ReadTimeout = 500;
            
            // This test uses the bare model name from the first field, without the surrounding
            // commas of strPrinterName.
            ucPrinterListWithConfigure1.btnConnectTest.Enabled =
                !GlobalConst.NIsHaveConnectTestPrinterList.Contains(
                    ucPrinterListWithConfigure1.lstPrinter.Text.Split('|')[0].Trim());//2020.09.08

            CheckButtonRightsByPrinterType();
			
            // Gives a list-based starting protocol: TSPL for models in TSPL_PrinterList and ESC
            // for all others. Do replaces it with QueryProtocol for parameter settings and for the
            // image, font and code page tools.
            printer.iWhichProtocol = BRITETO.Printer.GlobalConst.TSPL_PrinterList.Contains(strPrinterName) ? BRITETO.Printer.BasePrinter.TSPL_PROTOCOL : BRITETO.Printer.BasePrinter.ESC_PROTOCOL;
			
			
            this.portChanged = false;
        }

        /// <summary>
        /// Handles a receive event raised on another thread by running DataReceivedAction on the UI
        /// thread through btnQuit.Invoke, which waits until it finishes.
        /// </summary>
        void printerDataReceived(DataReceivedEventArgs args)
        {
            this.btnQuit.Invoke(new MethodInvoker(() => DataReceivedAction(args.BytesReceived)));
        }

        /// <summary>
        /// Appends received bytes to dataReceived. When the event carried none, up to 16 bytes are
        /// read from currentPort instead. Example: a 3-byte buffer plus 2 new bytes gives a 5-byte
        /// array, with the old bytes at positions 0 to 2 and the new ones at 3 and 4.
        /// </summary>
        void DataReceivedAction(byte[] data)
        {
            byte[] buff = new byte[16];

            if (data == null || data.Length == 0)
            {
                // n is the count ReadData returns, and only the first n bytes of buff are copied.
                // A read of 0 yields an empty array, which is still appended.
                int n = currentPort.ReadData(buff, 0, 16);
                data = new byte[n];
                for (int i = 0; i < n; i++) data[i] = buff[i];
            }

            // The first chunk is stored by reference. Each later chunk allocates a new array and
            // copies both the old and the new bytes into it.
            if (this.dataReceived == null) this.dataReceived = data;
            else
            {
                byte[] dataJoined = new byte[this.dataReceived.Length + data.Length];
                int i = 0;
                for (; i < this.dataReceived.Length; i++)
                {
                    dataJoined[i] = this.dataReceived[i];
                }
                for (i = 0; i < data.Length; i++)
                {
                    dataJoined[this.dataReceived.Length + i] = data[i];
                }
                this.dataReceived = dataJoined;
            }
        }

        /// <summary>
        /// Marshals port errors to the UI thread in the same way as received data.
        /// </summary>
        void port_ErrorReceived(object sender, EventArgs e)
        {
			this.btnQuit.Invoke(new MethodInvoker(() => portErrorAction(e)) );
        }

        /// <summary>
        /// Reports the error through ExceptionHandler with the communicate prefix, the event
        /// arguments' ToString text and ExceptionAction.ThrowWrappedException.
        /// </summary>
        void portErrorAction(EventArgs e)
        {
            ExceptionHandler.ProcessException(this, new ExceptionData(new System.Exception(), this.communicate + e.ToString(), ExceptionAction.ThrowWrappedException));
        }

        #region 只是quit的动作(这个通用..)
        void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
		}
        #endregion

        /// <summary>
        /// Switches both the formatting culture and the UI culture of the current thread, records
        /// the name in GlobalConst.CurCulture and reloads the message strings. Controls already
        /// created keep their text; the form is then closed with Program.isRun set to true.
        /// </summary>
        private void CurrentCulture(string culture)
        {
            // CultureInfo throws for an unknown culture name. The handlers below pass only en-US,
            // zh-CN, zh-TW, pt-BR and es-VE.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(culture);
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(culture);

            BRITETO.Printer.GlobalConst.CurCulture = culture;
            
            this.setResouresPrinter();
            
            this.Refresh();
            Program.isRun = true;
            Close();
        }
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentCulture("en-US");
        }

        private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentCulture("zh-CN");
        }
        private void chinesehToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentCulture("zh-TW");
        }
        private void PortugueseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentCulture("pt-BR");
        }
        private void SpaishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentCulture("es-VE");
        }
        /// <summary>
        /// Chooses the culture from the button's own text: text containing 繁 gives zh-TW, text
        /// containing English gives en-US, and any other text, including empty text, gives zh-CN.
        /// </summary>
        private void btnChangeLange_Click(object sender, EventArgs e)
        {
            string culture;
            if (btnChangeLange.Text.Contains("繁"))
                culture = "zh-TW";
            else if (btnChangeLange.Text.Contains("English"))
                culture = "en-US";
            else
                culture = "zh-CN";

            CurrentCulture(culture);
        }

        /// <summary>
        /// The help form receives the current UI culture name, for example en-US.
        /// </summary>
        private void helpDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            FormPrinterTestHelp ph = new FormPrinterTestHelp(culture);
            ph.Show();
        }

        /// <summary>
        /// Opened modeless with Show, so several About windows can be open at the same time.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormPrinterTestAbout pa = new FormPrinterTestAbout();
            pa.Show();
        }

        /// <summary>
        /// Maps Program.ProgramType to the role flags: -Factory, -DQA, -Dealer, -RAD and -Technical
        /// each set one flag, and an empty type sets isCustomer. Any other value leaves every flag
        /// false, isCustomer included. IsFactory and IsDQA are also stored in GlobalConst for other
        /// forms.
        /// </summary>
        private void FormFunctionTest_Load(object sender, EventArgs e)
        {
            BRITETO.Printer.GlobalConst.IsFactory = (Program.ProgramType == "-Factory");
            BRITETO.Printer.GlobalConst.IsDQA = (Program.ProgramType == "-DQA");
            isFactory = GlobalConst.IsFactory;
            isDQA = GlobalConst.IsDQA;
            isDealer = (Program.ProgramType == "-Dealer");
            isRAD = (Program.ProgramType == "-RAD");
            isTechnical = (Program.ProgramType == "-Technical");
            isCustomer = (Program.ProgramType == "");

            // Records the thread's culture name only when no culture has been stored yet, so a
            // value set earlier by CurrentCulture is kept.
            if (BRITETO.Printer.GlobalConst.CurCulture == "") BRITETO.Printer.GlobalConst.CurCulture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;

            // The global model name is set before the button rights are worked out. Printer is
            // still null at this point, so CanCheckConnected is left unchanged.
            Act_SetModelName();
            
            CheckButtonRightsByPrinterType();
            ucPrinterListWithConfigure1.btnConnectTest.Enabled =
                !GlobalConst.NIsHaveConnectTestPrinterList.Contains(
                    ucPrinterListWithConfigure1.lstPrinter.Text.Split('|')[0].Trim());//2020.09.08

            // Any running DALNERIXServer or KMServer process is killed. The flags set here tell
            // FormClosed to start it again.
            System.Diagnostics.Process[] allprocesses = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process p in allprocesses)
            {
                // A process that ended since the list was taken has no name to read.
                string name;
                try { name = p.ProcessName; } catch (InvalidOperationException) { continue; }
                if (name == "DALNERIXServer")
                {
                    _IsDALNERIX = true;
                    p.Kill();
                }
                if(name == "KMServer")
                {
                    _IsKM = true;
                    p.Kill();
                }
            }

            // Debug builds run two extra GlobalDalnerixVar steps after the form has loaded.
            if (BRITETO.Printer.GlobalUtilityVar.GIsDebug)
            {
                GlobalDalnerixVar.DoTestAfterMainFormOk();
                GlobalDalnerixVar.ShowSetupWarn();
            }
            
        }

        /// <summary>
        /// Recomputes strPrinterName from the first "|" field of the list text, and recomputes the
        /// enabled state of every tool button. Example: the list text "MPT-II | COM | ..." gives
        /// strPrinterName ",MPT-II," and portType "COM". The firmware button is decided first, then
        /// each other button from its GlobalConst lists, and factory mode can re-enable the two
        /// download buttons.
        /// </summary>
        private void CheckButtonRightsByPrinterType()
        {
            bool isNoSoftCheck = false;
            bool isCanSoftUpgrade = false;
			string resultString = "";

            this.strPrinterName = "," + ucPrinterListWithConfigure1.lstPrinter.Text.Split('|')[0].Trim() + ",";
			string portType = "";
            // portType stays empty when the list text is blank. Non-blank text needs at least one
            // "|" for index 1 to exist.
            if(ucPrinterListWithConfigure1.lstPrinter.Text.Trim().Length >0 )
                portType =ucPrinterListWithConfigure1.lstPrinter.Text.Split('|')[1].Trim();
			
            // Skipped while printer is null. Connection checking is allowed unless the model is in
            // NIsHaveConnectTestPrinterList and lacks bidirectional support, and it is always
            // allowed for PPTII_Serial models.
            if (printer != null)
            {
                ucPrinterListWithConfigure1.CanCheckConnected = ! (GlobalConst.NIsHaveConnectTestPrinterList.Contains(strPrinterName) && (!printer.SupportBidi)) || GlobalConst.PPTII_Serial.Contains(strPrinterName);
            }
			
            // Always false at this point, so the DFU lookup below runs on every call.
            isNoSoftCheck = false; //2020.12.23-修改门槛代码:不需要检测类型的直接为true
            
            if(!isNoSoftCheck)
            {
				//resultString等于对应的cfn
                if(GlobalDalnerixFuncFTN.GetFTNIsByModelName(BRITETO.Printer.GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName) , BRITETO.Printer.GlobalConstVar.CFTNNo_DFU_Type1_DfuFile , ref resultString))
                {
                    // A model with a type-1 DFU entry that is also in DFU_Command gets the
                    // firmware button enabled only on USB, and isNoSoftCheck then skips the port
                    // rules below. On any other port those rules decide.
                    if(GlobalConst.DFU_Command.Contains(strPrinterName))
                    {
                        if (portType == "USB") //PPII的USB使用type2
                        {
                            this.btnFWUpdate.Enabled = true;
                            isCanSoftUpgrade = true;
                            isNoSoftCheck = true;
                        }
                    }
                }
            }


            // Order of the firmware rules: COM with NotUpdateByCom disables the button. Otherwise,
            // with a selection, YModem models are enabled only on their listed port type; for
            // example, a model only in DFU_YModemCOM is enabled on COM and disabled on USB. Other
            // models, and an empty selection, are enabled unless listed in NIsbtnDFU.
            if (!isNoSoftCheck)
            {
                if ( portType== "COM" && GlobalConst.NotUpdateByCom.Contains(strPrinterName))
                {
                    this.btnFWUpdate.Enabled = false;
                }
                else if (ucPrinterListWithConfigure1.lstPrinter.Text != "")
                {
                    if (GlobalConst.DFU_YModemCOM.Contains(strPrinterName) 
                        || GlobalConst.DFU_YModemUSB.Contains(strPrinterName))
                    {
                        this.btnFWUpdate.Enabled =
                            (portType == "USB" && GlobalConst.DFU_YModemUSB.Contains(strPrinterName))
                            || (portType == "COM" && GlobalConst.DFU_YModemCOM.Contains(strPrinterName));
                    }
                    else
                    {
                        this.btnFWUpdate.Enabled = !GlobalConst.NIsbtnDFU.Contains(strPrinterName);
                    }
                }
                else
                {
                    this.btnFWUpdate.Enabled = !GlobalConst.NIsbtnDFU.Contains(strPrinterName);
                }
            }


            this.btnManageImage.Enabled = !GlobalConst.NIsbtnManageImage.Contains(strPrinterName);

            // Font download is disabled for NIsbtnFontDownload models and for
            // IsbtnFontDownload_COMNot models on COM. In factory mode a disabled button is
            // re-enabled only for models in IsbtnFontDownloadWhenIsFactory.
            this.btnFontDownload.Enabled = !GlobalConst.NIsbtnFontDownload.Contains(strPrinterName) && (!(portType=="COM" && BRITETO.Printer.GlobalConst.IsbtnFontDownload_COMNot.Contains(strPrinterName)));
            //把生产的打印机设置不可用下载区
            if (!this.btnFontDownload.Enabled)
            {
                if (BRITETO.Printer.GlobalConst.IsFactory)
                {
                    this.btnFontDownload.Enabled = BRITETO.Printer.GlobalConst.IsbtnFontDownloadWhenIsFactory.Contains(strPrinterName);
                }
            }

            // Image download gets the same factory override, using its own factory list.
            this.btnDownloadImageFMode.Enabled = !GlobalConst.NIsbtnDownloadImageFMode.Contains(strPrinterName);
            //把生产的打印机设置不可用下载区
            if (BRITETO.Printer.GlobalConst.IsFactory && !this.btnDownloadImageFMode.Enabled)
            {
                this.btnDownloadImageFMode.Enabled = BRITETO.Printer.GlobalConst.IsbtnDownloadImageFModeWhenIsFactory.Contains(strPrinterName);
            }


            this.btnCodePageSetting.Enabled = !GlobalConst.NIsbtnCodePageSetting.Contains(strPrinterName);
            // Unlike the other buttons, parameter setting is opt-in: it is enabled only for models
            // in IsbtnParameterSetting.
            this.btnParameterSetting.Enabled = GlobalConst.IsbtnParameterSetting.Contains(strPrinterName);
            // Advanced settings combine IsAdvancedSettings with a final veto: models in NoAnySet
            // are disabled even when that method returns true.
            this.btnAdvancedSettings.Enabled = this.IsAdvancedSettings();
			this.btnPrinterTest.Enabled = !GlobalConst.NoAnyTest.Contains(strPrinterName);//2019.07.19

                if (this.btnAdvancedSettings.Enabled)
                {
                    this.btnAdvancedSettings.Enabled = !GlobalConst.NoAnySet.Contains(strPrinterName);
                }
        }

        /// <summary>
        /// Starts false and only ever sets true, so the order of the tests does not matter and the
        /// result is the OR of all of them. The model-independent test near the end makes every
        /// -Factory, -RAD or -DQA run return true. Customers depend only on the lists that carry no
        /// program-type condition; -Dealer also depends on NIsbtnIDSN, and -Technical also on
        /// NIsbtnHardwareInfo.
        /// </summary>
        bool IsAdvancedSettings()
        {
            bool result = false;

            // Negated list: models NOT in NIsbtnHardwareInfo qualify here for the -Factory, -RAD,
            // -Technical and -DQA types.
            if (!GlobalConst.NIsbtnHardwareInfo.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-Technical" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
			
            if (GlobalConst.IsbtnSetingAD.Contains(strPrinterName))
            {
                result = true;
            }
            if (GlobalConst.IsbtnRFID.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnSellPrint.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnLabelStyleSetting.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnDIPSetting.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnSetPaperWidth.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnEthernetSetting.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnStartLearn.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnCLSLearnFlag.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            if (GlobalConst.IsbtnMaintenanceCounter.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            if (GlobalConst.IsbtnDownloadWebPage.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            // Two similar negated lists: NIsButtonIDSN gates the -Factory, -RAD and -DQA types,
            // and NIsbtnIDSN gates -Dealer. For example, a -Dealer run on a model absent from
            // NIsbtnIDSN returns true from that test alone.
            if(!GlobalConst.NIsButtonIDSN.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            if (!GlobalConst.NIsbtnIDSN.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Dealer")
                {
                    result = true;
                }
            }
            if (GlobalConst.IsbtnUSBSetting.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnTempletManage.Contains(strPrinterName)) result = true;

            if (GlobalConst.IsbtnFactorySetting_NoFact.Contains(strPrinterName)) result = true;
            // Negated again: models outside IsbtnFactorySetting qualify for the -Factory, -RAD and
            // -DQA types, while IsbtnFactorySetting_NoFact on the line above qualifies any program
            // type.
            if (!GlobalConst.IsbtnFactorySetting.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            if (!GlobalConst.BoardDesi.Contains(strPrinterName))//2019.09.10
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            if (GlobalConst.IsbtnBlackMarkSetting.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnSetManufactureID.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            if (GlobalConst.IsbtnSetSecretKey.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            if (GlobalConst.IsbtnSetManufactureDate.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            if(GlobalConst.IsbtnU.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            if (GlobalConst.IsbtnStandby.Contains(strPrinterName)) //2019.12.03
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            if (GlobalConst.IsbtnPrintBTName.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnChangeTO.Contains(strPrinterName)) //2019.07.02
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            if (GlobalConst.IsbtnDLDefaultPrint.Contains(strPrinterName)) //2019.07.23
            {
                result = true;
            }
            if (GlobalConst.IsbtnDLEV.Contains(strPrinterName))//2019.09.11
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            if (GlobalConst.IsbtnGeneralDL.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            if (GlobalConst.IsbtnMPT725ParaSet.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnSetTPBT.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnSetArabic.Contains(strPrinterName)) result = true;//2019.10.08
            if (GlobalConst.IsbtnSetEthernetMAC.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
            if (GlobalConst.IsbtnHeadLength.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnSetPrintDirection.Contains(strPrinterName)) result = true;
            // Model-independent: every -Factory, -RAD or -DQA run sets true here, so for those
            // three types the conditional tests elsewhere in this method do not change the result.
            if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
            {
                    result = true;
            }
            if (GlobalConst.IsbtnDFUByBT.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnSetLineDot.Contains(strPrinterName)) result = true;
            if (GlobalConst.IsbtnSetBTFunction.Contains(strPrinterName))//2020.09.09
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    result = true;
                }
            }
			

            return result;
        }

        #region 区域固件升级...新增...

        /// <summary>
        /// Firmware update entry. Models in IsbtnWriteMachineCode first ask a Yes/No question and
        /// stop on No. The printer is rebuilt if the selection changed, then the first matching
        /// rule picks the update path by model list and port type. Failures inside are reported or
        /// fall back to FormDFU, and the outer finally closes the printer port.
        /// </summary>
        private void btnFWUpdate_Click(object sender, EventArgs e)
        {
            if(GlobalConst.IsbtnWriteMachineCode.Contains(strPrinterName)) //硬件信息
            {
                if (MessageBox.Show(MyResources.ms1 + System.Environment.NewLine + MyResources.ms2
                    , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }

            try
            {                
                byte[] cmd = null;
                try
                {
                    cmd = null;

                    FormDFU form;

                    // Rebuilt here as in Do, so the port type tested below belongs to the current
                    // selection.
                    if (portChanged)
                    {
                        SetCurrentPrinter();
                    }

                    
                    // USB YModem models use FormDFUUpdata; YivDFUMox2 models get a file type of
                    // their own, and all others get YMode.
                    if (GlobalConst.DFU_YModemUSB.Contains(strPrinterName) && printer.PortType == "USB")
                    {
                        BRITETO.Printer.Settings.FormDFUUpdata frmDFUUpdate = new BRITETO.Printer.Settings.FormDFUUpdata(printer);
                        if(GlobalConst.YivDFUMox2.Contains(strPrinterName))
                            frmDFUUpdate.FileType = "eicgh8c";
                        else
                            frmDFUUpdate.FileType = "YMode";
                        frmDFUUpdate.ShowDialog();
                    }
                    //DFU_Blueetooth,DFU_ModeMPT725等
                    else if (GlobalConst.DFU_YModemCOM.Contains(strPrinterName) && printer.PortType == "COM")
                    {
                        BRITETO.Printer.Settings.FormDFUByYModem frmDFUUpdate = new BRITETO.Printer.Settings.FormDFUByYModem();
                        frmDFUUpdate.SetPrinter(printer);
                        // ComSetting is the third "|" field of the list text. Text with fewer than
                        // three fields makes the indexing throw, and the catch below handles that.
                        frmDFUUpdate.ComSetting = ucPrinterListWithConfigure1.lstPrinter.Text.Split('|')[2].Trim();
                        frmDFUUpdate.ShowDialog();
                    }
                    else if (GlobalConst.IsbtnGeneralDL.Contains(strPrinterName))
                    {//某些打印机在升级前打开端口会出错，进入升级界面时开端口，离开时关闭，2019-7-16
                        // Opens the port only if it was closed, and closes it afterwards only in
                        // that case, so a port that was already open is left for the finally
                        // block.
                        bool isWasOpen = printer.IsPortOpen;
                        if (!isWasOpen) printer.OpenPort();
                        BRITETO.Printer.Settings.FormGDL frmDFUUpdate = new BRITETO.Printer.Settings.FormGDL(printer);
                        frmDFUUpdate.ShowDialog();
                        if (!isWasOpen && printer.IsPortOpen) { printer.ClosePort(); }//close
                    }
                    //HT100-HeadFile
                    else if (GlobalConst.DFU_HT100Mode.Contains(strPrinterName))
                    {
                        // HT100 head files go through the font download form in HeadFile mode,
                        // after the port is opened.
                        printer.OpenPort();
                        BRITETO.Printer.Settings.FormDownloadFonts pForm = new BRITETO.Printer.Settings.FormDownloadFonts(printer, "HeadFile");
                        pForm.ShowDialog();
                    }
                    else if (GlobalConst.DFU_MPT725.Contains(strPrinterName) && printer.PortType == "COM")
                    {
                        // This MPT725 path and the DFU_YModem path below set ComSetting but do not
                        // call SetPrinter, unlike the DFU_YModemCOM path above.
                        BRITETO.Printer.Settings.FormDFUByYModem frmDFUUpdate = new BRITETO.Printer.Settings.FormDFUByYModem();
                        frmDFUUpdate.ComSetting = ucPrinterListWithConfigure1.lstPrinter.Text.Split('|')[2].Trim();
                        frmDFUUpdate.ShowDialog();
                    }
                    else if (GlobalConst.DFU_YModem.Contains(strPrinterName))
                    {
                        BRITETO.Printer.Settings.FormDFUByYModem frmDFUUpdate = new BRITETO.Printer.Settings.FormDFUByYModem();
                        frmDFUUpdate.ComSetting = ucPrinterListWithConfigure1.lstPrinter.Text.Split('|')[2].Trim();
                        frmDFUUpdate.ShowDialog();
                    }
                    else if (GlobalConst.DFU_Command_NoCall.Contains(strPrinterName))//DFU，针对发送命令三次，不需记录的
                    {
                        // Writes the fixed four-byte command over an explicitly opened port and
                        // shows no form.
                        cmd = new byte[4];
                        cmd[0] = 0x1d; cmd[1] = 0x75; cmd[2] = 0x55; cmd[3] = 0xAA;
						
                        printer.OpenPort();
                        printer.WriteData(cmd, cmd.Length);
                    }
                    
                    else if (GlobalConst.DFU_Command.Contains(strPrinterName))
                    {//已經從earlap开始加入打印机名称判斷...***************DFU..
                        // DFU_Command models get FormDFU with its default command setting; the
                        // fallback below sets bSendCMD to false.
                        form = new FormDFU(printer);
                        form.ShowDialog();
                    }					
                    else if (BRITETO.Printer.GlobalConst.PPTII_Serial.Contains(strPrinterName) && printer.PortType == "LPT")
                    {
                        // PPTII_Serial models match here only on LPT; on other ports they fall
                        // through to the fallback.
                        BRITETO.Printer.Settings.FormDFUUpdata frmDFUUpdate = new BRITETO.Printer.Settings.FormDFUUpdata(printer);
                        frmDFUUpdate.ShowDialog();
                    }
                    else
                    {                        
                        // Fallback: pauses 500 ms on the UI thread, then opens FormDFU with
                        // bSendCMD set to false.
                        System.Threading.Thread.Sleep(500);
                        form = new FormDFU(printer);
                        form.bSendCMD = false;
                        form.ShowDialog();
                    }


                }
                catch (Exception ex)
                {
                    // If the update throws, TP_Serial models that are not USB YModem models get
                    // the DFU form without the command. Every other model shows the error message
                    // instead.
                    if (!GlobalConst.DFU_YModemUSB.Contains(strPrinterName) && !GlobalConst.DFU_YModemUSB.Contains(strPrinterName))
                    {
                        if (GlobalConst.TP_Serial.Contains(strPrinterName))
                        {
                            FormDFU form = new FormDFU(printer);
                            form.bSendCMD = false;
                            form.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

            }
            finally
            {
                // The port is closed even when an update form left it open; with no connection
                // chosen there is no printer.
                if (printer != null) printer.ClosePort();
            }
        }

        /// <summary>
        /// Hidden by the constructor. Rebuilds the printer if needed, opens its port and shows
        /// FormDFUUpdata in YMode; the port is not closed here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (portChanged)
            {
                SetCurrentPrinter();
            }
            if (printer != null) printer.OpenPort();
            {
                BRITETO.Printer.Settings.FormDFUUpdata frmDFUUpdate = new BRITETO.Printer.Settings.FormDFUUpdata(printer);
                frmDFUUpdate.FileType = "YMode";
                frmDFUUpdate.ShowDialog();
            }
        }

        #endregion

		
        /// <summary>
        /// Restarts the servers that FormFunctionTest_Load stopped. Their paths come from the
        /// machine-wide Run key, and each server is started only if the stored file exists, by
        /// executing its fixed name with the file's directory as working folder and show command 0.
        /// </summary>
        private void FormFunctionTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Nothing is read from the registry when no server was stopped.
            if (!_IsDALNERIX && !_IsKM) return;

            Microsoft.Win32.RegistryKey local = Microsoft.Win32.Registry.LocalMachine;
            Microsoft.Win32.RegistryKey runKey = local.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
            if (!(runKey == null))
            {
                string clServerPath;
                if (_IsDALNERIX)
                {
                    clServerPath = runKey.GetValue("HPRTYDYZSServer").ToString();
                    if (System.IO.File.Exists(clServerPath))
                    {
                        // Keeps only the directory of the registered path, with a trailing
                        // backslash added, and passes it as the working directory.
                        clServerPath = Path.GetDirectoryName(clServerPath) + @"\";

                        ShellExecute(IntPtr.Zero,
                            new StringBuilder("Open"),
                            new StringBuilder("DALNERIXServer"),
                            new StringBuilder(""),
                            new StringBuilder(clServerPath),
                            0
                        );
                    }
                }
                if (_IsKM)
                {
                    clServerPath = runKey.GetValue("KMCustomerServer").ToString();
                    if (System.IO.File.Exists(clServerPath))
                    {
                        clServerPath = Path.GetDirectoryName(clServerPath) + @"\";

                        ShellExecute(IntPtr.Zero
                         , new StringBuilder("Open")
                         , new StringBuilder("KMServer")
                         , new StringBuilder("")
                         , new StringBuilder(clServerPath)
                         , 0
                         );
                    }
                }
                // The key is closed after both servers have been handled.
                runKey.Close();
            }
        }

        /// <summary>
        /// Stores the bare model name, the first "|" field without commas, in GlobalDalnerixVar and
        /// applies that model's parameters through SetParaByPrintModelName.
        /// </summary>
        private void Act_SetModelName()
        {
            GlobalDalnerixVar.ModelName = ucPrinterListWithConfigure1.lstPrinter.Text.Split('|')[0].Trim();
            GlobalDalnerixVar.SetParaByPrintModelName(GlobalDalnerixVar.ModelName);
        }

        /// <summary>
        /// Stores USB or COM from the second "|" field in GlobalDalnerixVar.PortType. Any other
        /// port type, or an empty list text, stores an empty string.
        /// </summary>
        private void Act_SetPortType()
        {
            string portType = "";
            if(ucPrinterListWithConfigure1.lstPrinter.Text.Trim().Length>0)
                portType = ucPrinterListWithConfigure1.lstPrinter.Text.Split('|')[1].Trim();

            if (portType == BRITETO.Printer.GlobalConstVar.PortTypeUSB)
            {
                GlobalDalnerixVar.PortType = BRITETO.Printer.GlobalConstVar.PortTypeUSB;
            }
            else if (portType == BRITETO.Printer.GlobalConstVar.PortTypeCOM)
            {
                GlobalDalnerixVar.PortType = BRITETO.Printer.GlobalConstVar.PortTypeCOM;
            }
            else
            {
                GlobalDalnerixVar.PortType = "";
            }

        }
    }
}
