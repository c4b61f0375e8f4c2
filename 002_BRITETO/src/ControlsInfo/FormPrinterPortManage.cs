namespace BRITETO.ControlsInfo
{
    using System;
    using System.Data;
    using System.IO.Ports;
    using System.Windows.Forms;
    using BRITETO.EntLib.Ports;
    using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;
    using BRITETO.ProvideBase;

    /// <summary>
    /// 端口管理: adds, edits and deletes the saved printer connections.
    /// </summary>
    public partial class FormPrinterPortManage : Form
    {
        private DataTable dtPrinters;

        public FormPrinterPortManage()
        {
            InitializeComponent();

            cmbModel.Items.AddRange(Standard.SupportPrinterList);
            cmbPortType.Items.AddRange(PrinterConnectSettings.PortTypes);
            cmbBaudRate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            cmbDataBits.Items.AddRange(new object[] { "7", "8" });
            cmbParity.Items.AddRange(Enum.GetNames(typeof(Parity)));
            cmbStopBits.Items.AddRange(new object[] { StopBits.One.ToString(), StopBits.OnePointFive.ToString(), StopBits.Two.ToString() });
            cmbHandshake.Items.AddRange(Enum.GetNames(typeof(Handshake)));
            ShowSettings(new SerialPortSettings());
            if (cmbModel.Items.Count > 0) cmbModel.SelectedIndex = 0;

            PrinterConnectSettings.InitDataTableFromXML(out dtPrinters, PrinterConnectSettings.TableName);
            lstConnections.DataSource = dtPrinters.DefaultView;
            lstConnections.DisplayMember = "DisplayInfo";
            lstConnections.ValueMember = "ID";
        }

        /// <summary>
        /// Shows the port settings of a port type, enabling only the fields it has.
        /// </summary>
        private void ShowSettings(IPortSettings settings)
        {
            SerialPortSettings serial = settings as SerialPortSettings;
            TCPIPSettings tcp = settings as TCPIPSettings;
            cmbPortType.SelectedIndexChanged -= cmbPortType_SelectedIndexChanged;
            cmbPortType.SelectedItem = serial != null ? "COM" : tcp != null ? "TCP/IP" : settings is USBSettings ? "USB" : "LPT";
            cmbPortType.SelectedIndexChanged += cmbPortType_SelectedIndexChanged;

            cmbPort.Items.Clear();
            if (serial != null) cmbPort.Items.AddRange(SerialPort.GetPortNames());
            cmbPort.Text = serial != null ? serial.PortName : tcp != null ? tcp.IPAddress
                : settings is USBSettings ? ((USBSettings)settings).DevicePath : ((ParallelPortSettings)settings).DevicePath;

            SerialPortSettings s = serial ?? new SerialPortSettings();
            cmbBaudRate.SelectedItem = s.BaudRate.ToString();
            cmbDataBits.SelectedItem = s.DataBits.ToString();
            cmbParity.SelectedItem = s.Parity.ToString();
            cmbStopBits.SelectedItem = s.StopBits.ToString();
            cmbHandshake.SelectedItem = s.Handshake.ToString();
            numTcpPort.Value = (tcp ?? new TCPIPSettings()).Port;

            cmbBaudRate.Enabled = cmbDataBits.Enabled = cmbParity.Enabled = cmbStopBits.Enabled = cmbHandshake.Enabled = serial != null;
            numTcpPort.Enabled = tcp != null;
        }

        /// <summary>
        /// The typed port settings for a port type name of the list.
        /// </summary>
        private static IPortSettings NewPortSettings(string portType)
        {
            switch (portType)
            {
                case "COM": return new SerialPortSettings();
                case "TCP/IP": return new TCPIPSettings();
                case "USB": return new USBSettings();
                default: return new ParallelPortSettings();
            }
        }

        /// <summary>
        /// The settings string of the fields shown; null, after telling the user, when they do
        /// not make a connection.
        /// </summary>
        private string GetSettingsString()
        {
            if (cmbModel.SelectedIndex < 0)
            {
                MessageBox.Show(ResourceMine.hasNoChoicePrinter);
                return null;
            }
            IPortSettings settings = NewPortSettings(cmbPortType.Text);
            string name = cmbPort.Text.Trim();
            SerialPortSettings serial = settings as SerialPortSettings;
            TCPIPSettings tcp = settings as TCPIPSettings;
            if (serial != null)
            {
                serial.PortName = name;
                serial.BaudRate = int.Parse(cmbBaudRate.Text);
                serial.DataBits = int.Parse(cmbDataBits.Text);
                serial.Parity = (Parity)Enum.Parse(typeof(Parity), cmbParity.Text);
                serial.StopBits = (StopBits)Enum.Parse(typeof(StopBits), cmbStopBits.Text);
                serial.Handshake = (Handshake)Enum.Parse(typeof(Handshake), cmbHandshake.Text);
            }
            else if (tcp != null)
            {
                tcp.IPAddress = name;
                tcp.Port = (int)numTcpPort.Value;
            }
            else if (settings is USBSettings) ((USBSettings)settings).DevicePath = name;
            else ((ParallelPortSettings)settings).DevicePath = name;

            string text = PrinterConnectSettings.GetConfigureString(settings);
            try
            {
                // What is saved must read back as the list will read it.
                PrinterConnectSettings.SetPortSettingsByConfigureString(NewPortSettings(cmbPortType.Text), text, "", "");
            }
            catch (ExceptionData ex)
            {
                ExceptionHandler.ProcessException(this, ex);
                return null;
            }
            return text;
        }

        private DataRow SelectedRow()
        {
            DataRowView view = lstConnections.SelectedItem as DataRowView;
            return view == null ? null : view.Row;
        }

        private void cmbPortType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSettings(NewPortSettings(cmbPortType.Text));
        }

        /// <summary>
        /// Shows the selected connection in the fields.
        /// </summary>
        private void lstConnections_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow row = SelectedRow();
            if (row == null) return;
            IPortSettings settings = NewPortSettings(row["PortType"].ToString());
            try
            {
                PrinterConnectSettings.SetPortSettingsByConfigureString(settings, row["PortSettings"].ToString(), "", "");
            }
            catch (ExceptionData)
            {
                // A row that does not read keeps the defaults of its port type.
            }
            cmbModel.SelectedItem = row["DriverName"].ToString();
            ShowSettings(settings);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string settings = GetSettingsString();
            if (settings == null) return;

            int id = 0;
            foreach (DataRow r in dtPrinters.Rows)
            {
                int n;
                if (int.TryParse(r["ID"].ToString(), out n) && n > id) id = n;
            }
            DataRow row = dtPrinters.NewRow();
            row["ID"] = (id + 1).ToString();
            PrinterConnectSettings.SetRow(row, cmbModel.Text, cmbPortType.Text, settings);
            dtPrinters.Rows.Add(row);
            PrinterConnectSettings.SaveDataTableToXML(dtPrinters);
            lstConnections.SelectedIndex = lstConnections.Items.Count - 1;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedRow();
            if (row == null)
            {
                MessageBox.Show(ResourceMine.hasNoChoicePrinter);
                return;
            }
            string settings = GetSettingsString();
            if (settings == null) return;

            PrinterConnectSettings.SetRow(row, cmbModel.Text, cmbPortType.Text, settings);
            PrinterConnectSettings.SaveDataTableToXML(dtPrinters);
            lstConnections.Refresh();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedRow();
            if (row == null)
            {
                MessageBox.Show(ResourceMine.hasNoChoicePrinter);
                return;
            }
            dtPrinters.Rows.Remove(row);
            PrinterConnectSettings.SaveDataTableToXML(dtPrinters);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
