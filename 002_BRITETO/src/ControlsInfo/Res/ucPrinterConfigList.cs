/*
 * A WinForms user control that loads the stored printer connection list from XML into a drop-down,
 * gives the host the selected entry's driver name and port settings, opens a port-manager dialog
 * and runs a connection test. initPrinterConfigList fills dtPrinters and binds it to
 * cmbConfigList, and every lookup after that finds the row whose ID equals the combo's
 * SelectedValue. A selection change, and each reload after the dialog, raises PrinterListChanged
 * to the host. Messages go through ShowMessage, which uses the host's ShowMessageHandler when one
 * is set and a MessageBox otherwise; their texts are copied from ResourceMine in the constructor.
 */
namespace BRITETO.ControlsInfo.Res
{
	using System;
	using System.Data;

	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using BRITETO.ControlsInfo;
	using BRITETO.EntLib.Ports;
	using BRITETO.ProvideBase;
	using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;

    /// <summary>
    /// 打印机选择用户控件
    /// </summary>
    public class ucPrinterConfigList : UserControl
    {
        #region 添加 接口方法定义
        /// <summary>
        /// Rebuilt by each initPrinterConfigList call and bound to the combo through its
        /// DefaultView; the getters look rows up in it by ID, so it has to be the same table the
        /// combo shows.
        /// </summary>
        public DataTable dtPrinters = null;
        // 向外触发的事件
        public EventHandler PrinterListChanged = null;

        // 外界订阅的事件
        public ExceptionEventHandle ExceptionOccured = null;
        /// <summary>
        /// When set, ShowMessage hands the text to this handler with a null sender instead of
        /// opening a MessageBox.
        /// </summary>
        public ShowMessageEvent ShowMessageHandler = null;
        #endregion

        #region 控件定义
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnPortManage;
        public System.Windows.Forms.ComboBox cmbConfigList;
        public System.Windows.Forms.Button btnConnectTest;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 变量定义
        /// <summary>
        /// 表名
        /// </summary>
        private string tableName = "PrinterConnectSettings";

        /// <summary>
        /// 没有选择打印机提示消息
        /// </summary>
        private string hasNoChoicePrinter = "";

        /// <summary>
        /// 不支持当前通讯端口
        /// </summary>
        private string dotNotSupplyCurrentCom = "";

        /// <summary>
        /// 打印机列表为空
        /// </summary>
        private string printerListIsNull = "";

        /// <summary>
        /// 只支持串口测试
        /// </summary>
        private string justSupplyComTest = "";

        /// <summary>
        /// 提示"连接成功"
        /// </summary>
        private string connectSuccess = "";

        /// <summary>
        /// 提示"连接失败"
        /// </summary>
        private string connectFailure = "";

        /// <summary>
        /// 提示"参数错误,连接可用性测试失败!"
        /// </summary>
        private string parameterError = "";

        /// <summary>
        /// 提示"通讯失败"
        /// </summary>
        private string communicationfailure = "";

        /// <summary>
        /// 错误：
        /// </summary>
        private string errorMessage = "";
        #endregion

        #region 属性定义
        /// <summary>
        /// True by default. When false, the connection test stops after the list checks and shows
        /// justSupplyComTest. It can only be written, through CanCheckConnected.
        /// </summary>
        private bool blnCanCheckConnected = true;
        public bool CanCheckConnected
        {
            set
            {
                blnCanCheckConnected = value;
            }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public ucPrinterConfigList()
        {
            // 初始化其他相关控件
            InitializeComponent();

            // 添加内部初始化数据
            setResourcesMessage();
            // InitializeComponent has to run first because it creates cmbConfigList, which
            // initPrinterConfigList then binds.
            initPrinterConfigList();
        }

        /// <summary>
        /// 打印机列表是否有选择
        /// </summary>
        public bool SelectedPrinter()
        {
            // Returns false for an empty list or for no selection; btnConnectTest_Click checks the
            // empty case first so it can show the more specific message.
            if ((cmbConfigList.Items.Count == 0) || (cmbConfigList.SelectedIndex < 0))
            {
                return false; ;
            }

            return true;
        }

        /// <summary>
        /// 获取打印机数量
        /// </summary>
		public int GetPrinterCount()
		{
			// Count of bound items, which is the number of rows in dtPrinters' default view.
			return cmbConfigList.Items.Count;
		}

        /// <summary>
        /// 获取选择的端口对象
        /// </summary>
        private IPort GetCurrentPortObject()
        {
            // Any exception from reading or parsing the settings propagates to the caller;
            // btnConnectTest_Click turns it into the parameterError message.
            return PortUtility.CreatePortObjectFromPortSettins(GetCurrentPortSettings());
        }

        /// <summary>
        /// 获取选择的打印机类型
        /// </summary>
        public string GetCurrentPrinterType()
        {
            // No selection is reported as an ExceptionData with the hasNoChoicePrinter text and
            // the Prompt action, not as a null result.
            if (cmbConfigList.SelectedIndex < 0)
                throw new ExceptionData(new Exception(), hasNoChoicePrinter, ExceptionAction.Prompt);

            // SelectedValue is the row's ID because ValueMember is "ID". Single quotes are doubled
            // so the filter expression stays valid. The ID is expected to match a row, because
            // indexing the result with [0] throws when none does.
            DataRow row = dtPrinters.Select("ID='" + cmbConfigList.SelectedValue.ToString().Trim().Replace("'", "''") + "'")[0];

            return row["DriverName"].ToString();
        }


        /// <summary>
        /// 获取选择的端口设置
        /// </summary>
        public IPortSettings GetCurrentPortSettings()
        {
            if (cmbConfigList.SelectedIndex < 0)
                throw new ExceptionData(new Exception(), hasNoChoicePrinter, ExceptionAction.Prompt);

            DataRow row = dtPrinters.Select("ID='" + cmbConfigList.SelectedValue.ToString().Trim().Replace("'", "''") + "'")[0];

            // PortType is matched as a case-insensitive substring in the order COM, USB, LPT,
            // TCP/IP, and the first match decides the settings class. For example, "usb" gives
            // USBSettings, and any type containing "COM" goes to serial before the others are
            // tried.
            if (row["PortType"].ToString().ToUpper().Contains("COM"))
            {
                SerialPortSettings cs = new SerialPortSettings();
                // The row's PortSettings text fills the new settings object before it is returned.
                PrinterConnectSettings.SetPortSettingsByConfigureString(cs, row["PortSettings"].ToString(), "", "");
                return cs;
            }
            else if (row["PortType"].ToString().ToUpper().Contains("USB"))
            {
                USBSettings cs = new USBSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(cs, row["PortSettings"].ToString(), "", "");
                return cs;
            }
            else if (row["PortType"].ToString().ToUpper().Contains("LPT"))
            {
                ParallelPortSettings cs = new ParallelPortSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(cs, row["PortSettings"].ToString(), "", "");
                return cs;
            }
            else if (row["PortType"].ToString().ToUpper().Contains("TCP/IP"))
            {
                TCPIPSettings cs = new TCPIPSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(cs, row["PortSettings"].ToString(), "", "");
                return cs;
            }
            else
            {
                // A PortType that matches none of the four is refused with the
                // dotNotSupplyCurrentCom text.
                throw new ExceptionData(new Exception(), dotNotSupplyCurrentCom, ExceptionAction.Prompt);
            }
        }

        /// <summary>
        /// 获取选择的端口设置
        /// </summary>
        public IPortSettings GetCurrentPortSettings(string strPrinterID)
        {
            // A blank or whitespace-only argument is refused before the ID it names is looked up.
            if (strPrinterID.Trim().Length == 0)
                throw new ExceptionData(new Exception(), hasNoChoicePrinter, ExceptionAction.Prompt);

            // The doubled quotes keep the filter valid, and the ID must exist in the table.
            DataRow row = dtPrinters.Select("ID='" + strPrinterID.Trim().Replace("'", "''") + "'")[0];

            // Picks the settings class the same way as the overload above, but for the row named
            // by strPrinterID instead of the current selection.
            if (row["PortType"].ToString().ToUpper().Contains("COM"))
            {
                SerialPortSettings cs = new SerialPortSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(cs, row["PortSettings"].ToString(), "", "");
                return cs;
            }
            else if (row["PortType"].ToString().ToUpper().Contains("USB"))
            {
                USBSettings cs = new USBSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(cs, row["PortSettings"].ToString(), "", "");
                return cs;
            }
            else if (row["PortType"].ToString().ToUpper().Contains("LPT"))
            {
                ParallelPortSettings cs = new ParallelPortSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(cs, row["PortSettings"].ToString(), "", "");
                return cs;
            }
            else if (row["PortType"].ToString().ToUpper().Contains("TCP/IP"))
            {
                TCPIPSettings cs = new TCPIPSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(cs, row["PortSettings"].ToString(), "", "");
                return cs;
            }
            else
            {
                throw new ExceptionData(new Exception(), dotNotSupplyCurrentCom, ExceptionAction.Prompt);
            }
        }

        /// <summary>
        /// 打印机改变
        /// </summary>
        public void lstPrinter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A public forwarder that re-raises PrinterListChanged with the caller's sender and
            // args.
            if (PrinterListChanged != null)
                PrinterListChanged(sender, e);
        }

        private void ShowMessage(string Message)
        {
            // Without a host handler, the text appears in a modal MessageBox.
            if (ShowMessageHandler == null)
                MessageBox.Show(Message);
            else
                ShowMessageHandler(null, new ShowMessageEventArgs(Message));
        }

        /// <summary>
        /// 设置提示消息
        /// </summary>
        private void setResourcesMessage()
        {
            // Copies each localized text from ResourceMine into its field; until this runs, the
            // fields hold their initial values.
            hasNoChoicePrinter = ResourceMine.hasNoChoicePrinter;
            dotNotSupplyCurrentCom = ResourceMine.dotNotSupplyCurrentCom;
            printerListIsNull = ResourceMine.printerListIsNull;
            justSupplyComTest = ResourceMine.justSupplyComTest;
            connectSuccess = ResourceMine.connectSuccess;
            connectFailure = ResourceMine.connectFailure;
            parameterError = ResourceMine.parameterError;
            communicationfailure = ResourceMine.communicationfailure;
            errorMessage = ResourceMine.errorMessage;
        }

        /// <summary>
        /// 打开端口管理窗体后重新加载打印机配置列表
        /// </summary>
        private void btnPortManage_Click(object sender, EventArgs e)
        {
            // 显示窗体，返回参数
            FormPrinterPortManage frmPrinterPortManage = new FormPrinterPortManage();
            // ShowDialog blocks until the dialog closes. The form is disposed straight after,
            // because a form shown modally is not disposed when it closes.
            frmPrinterPortManage.ShowDialog();
            frmPrinterPortManage.Dispose();

            // 重新初始化窗体
            initPrinterConfigList();

            // dtPrinters and the combo's items have just been replaced, so subscribers are told
            // even if the selection looks the same.
            if (PrinterListChanged != null)
                PrinterListChanged(sender, e);
        }

        /// <summary>
        /// Tests the selected connection: opens it, sends the settings read and waits for a reply.
        /// </summary>
        private void btnConnectTest_Click(object sender, EventArgs e)
        {
            // The checks run from most general to most specific: an empty list, then no selection,
            // then whether testing is allowed at all.
            if (GetPrinterCount() == 0)
            {
                ShowMessage(printerListIsNull);
                return;
            }
            if (!SelectedPrinter())
            {
                ShowMessage(hasNoChoicePrinter);
                return;
            }
            if (!blnCanCheckConnected)
            {
                ShowMessage(justSupplyComTest);
                return;
            }

            // Each stage has its own try, so the message names where it failed: building the port
            // object, opening it, or exchanging data.
            IPort port;
            try
            {
                port = GetCurrentPortObject();
            }
            catch (Exception)
            {
                ShowMessage(parameterError);
                return;
            }

            try
            {
                // A failed open returns at once, so the ClosePort below is reached only for a port
                // that did open.
                port.OpenPort();
            }
            catch (Exception ex)
            {
                ShowMessage(connectFailure + Environment.NewLine + errorMessage + ex.Message);
                return;
            }

            try
            {
                // Any reply shows that the printer both receives and answers.
                byte[] reply = new byte[256];
                // The two bytes are written from offset 0. The count ReadData returns picks the
                // message: above zero gives connectSuccess, zero gives communicationfailure.
                port.WriteData(new byte[] { 0x12, 0x62 }, 0, 2);
                ShowMessage(port.ReadData(reply, 0, reply.Length) > 0 ? connectSuccess : communicationfailure);
            }
            catch (Exception ex)
            {
                ShowMessage(communicationfailure + Environment.NewLine + errorMessage + ex.Message);
            }
            finally
            {
                // Runs alike on success, on an empty reply and after an exchange exception.
                port.ClosePort();
            }
        }

        /// <summary>
        /// 按设置从XML文件初始化打印机配置列表
        /// </summary>
        private void initPrinterConfigList()
        {
            // Update() redraws the combo before its data source is swapped.
            cmbConfigList.Update();

            // InitDataTableFromXML returns the table for tableName through the out parameter,
            // replacing the previous one.
            PrinterConnectSettings.InitDataTableFromXML(out dtPrinters, tableName);

            // Binding to DefaultView makes each item a DataRowView, so the DisplayInfo column
            // supplies the shown text and the ID column supplies the SelectedValue that the
            // lookups above use.
            cmbConfigList.DataSource = dtPrinters.DefaultView;
            cmbConfigList.DisplayMember = "DisplayInfo";
            cmbConfigList.ValueMember = "ID";
            // A data-bound ComboBox cannot sort its own items, so they keep the view's order.
            cmbConfigList.Sorted = false;
        }

        /// <summary>
        /// 打印机改变
        /// </summary>
        private void cmbConfigList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ValueMember is set again so that SelectedValue resolves to the ID column before
            // subscribers read it.
            cmbConfigList.ValueMember = "ID";

            cmbConfigList.Refresh();

			if (PrinterListChanged != null)
				PrinterListChanged(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: texts and positions come from the resource file through ApplyResources,
        /// and the click and selection events are wired to the handlers above. DropDownList means
        /// only stored entries can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrinterConfigList));
            this.label1 = new System.Windows.Forms.Label();
            this.btnPortManage = new System.Windows.Forms.Button();
            this.cmbConfigList = new System.Windows.Forms.ComboBox();
            this.btnConnectTest = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // btnPortManage
            // 
            resources.ApplyResources(this.btnPortManage, "btnPortManage");
            this.btnPortManage.ImageKey = ResourceMine.String1;
            this.btnPortManage.Name = "btnPortManage";
            this.btnPortManage.UseVisualStyleBackColor = true;
            this.btnPortManage.Click += new System.EventHandler(this.btnPortManage_Click);
            // 
            // cmbConfigList
            // 
            resources.ApplyResources(this.cmbConfigList, "cmbConfigList");
            this.cmbConfigList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConfigList.FormattingEnabled = true;
            this.cmbConfigList.Name = "cmbConfigList";
            this.cmbConfigList.SelectedIndexChanged += new System.EventHandler(this.cmbConfigList_SelectedIndexChanged);
            // 
            // btnConnectTest
            // 
            resources.ApplyResources(this.btnConnectTest, "btnConnectTest");
            this.btnConnectTest.Name = "btnConnectTest";
            this.btnConnectTest.UseVisualStyleBackColor = true;
            this.btnConnectTest.Click += new System.EventHandler(this.btnConnectTest_Click);
            // 
            // ucPrinterConfigList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnConnectTest);
            this.Controls.Add(this.cmbConfigList);
            this.Controls.Add(this.btnPortManage);
            this.Controls.Add(this.label1);
            this.Name = "ucPrinterConfigList";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
