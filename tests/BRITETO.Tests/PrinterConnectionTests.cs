/*
 * Tests the printer connection list control and its port manager dialog end to end against a
 * StandIn printer, then checks how connection settings strings are parsed. Each test instance
 * creates a SavedConnections, which moves the saved connections file aside, and Dispose restores
 * it, so every test starts with no saved connections. Button clicks that open dialogs go through
 * UI.Run, which hands each modal form to a callback and collects message box texts. The helpers
 * Get, Fill and Texts find controls by name and read the list as it is displayed.
 */
namespace BRITETO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using BRITETO.ControlsInfo;
    using BRITETO.ControlsInfo.Res;
    using BRITETO.EntLib.Ports;
    using BRITETO.Printer.PrinterConfigure;
    using BRITETO.ProvideBase;
    using Xunit;

    /// <summary>
    /// The saved connections, the port manager and the main window's list.
    /// </summary>
    public sealed class PrinterConnectionTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own SavedConnections:
        /// the constructor clears the saved file before the test and Dispose puts the earlier file
        /// back.
        /// </summary>
        private readonly SavedConnections saved = new SavedConnections();

        public void Dispose()
        {
            saved.Dispose();
        }

        /// <summary>
        /// Returns only the message box texts, so an exception collected in UI.Errors inside a
        /// dialog callback surfaces only through later assertions.
        /// </summary>
        private static List<string> Run(Action act, Action<Form> manage = null)
        {
            return UI.Run(act, manage).Messages;
        }

        private static T Get<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; throws IndexOutOfRangeException if no control has that
            // name, and takes the first match if several do.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Sets the model, port type and port on the open port manager form before btnAdd or
        /// btnEdit is clicked.
        /// </summary>
        private static void Fill(Form form, string portType, string port)
        {
            Get<ComboBox>(form, "cmbModel").SelectedItem = "TP80A";
            Get<ComboBox>(form, "cmbPortType").SelectedItem = portType;
            Get<ComboBox>(form, "cmbPort").Text = port;
        }

        private static string[] Texts(ucPrinterListWithConfigure list)
        {
            // Reads each item through GetItemText, so the result is the text the user sees, not
            // the item object.
            return list.lstPrinter.Items.Cast<object>().Select(list.lstPrinter.GetItemText).ToArray();
        }

        [Fact]
        public void NewUserAddsTestsEditsAndDeletesConnections()
        {
            using (StandIn standIn = new StandIn())
            using (Form host = new Form())
            {
                // Called only so that socat starts and creates the link; the printer object it
                // returns is not used.
                standIn.Serial();
                string pty = Path.Combine(Path.GetTempPath(), "COM" + standIn.Printer.Port);
                ucPrinterListWithConfigure list = new ucPrinterListWithConfigure();
                host.Controls.Add(list);
                host.Show();
                Assert.Empty(Texts(list));
                // With no connections, asking for the printer type throws ExceptionData with the
                // no-choice message and shows no message box, so Run's message list is empty.
                Assert.Empty(Run(() => Assert.Equal(ResourceMine.hasNoChoicePrinter, Assert.Throws<ExceptionData>(() => list.GetCurrentPrinterType()).Message)));

                // Both connections are added in one port manager session: TCP/IP to the StandIn
                // port, then COM on the socat link at 115200 baud; UI.Run closes the dialog after
                // the callback.
                Run(list.btnPortManage.PerformClick, form =>
                {
                    Fill(form, "TCP/IP", "127.0.0.1");
                    Get<NumericUpDown>(form, "numTcpPort").Value = standIn.Printer.Port;
                    Get<Button>(form, "btnAdd").PerformClick();
                    Fill(form, "COM", pty);
                    Get<ComboBox>(form, "cmbBaudRate").SelectedItem = "115200";
                    Get<Button>(form, "btnAdd").PerformClick();
                });
                // Each entry reads model | type | configure string, and serial fields not set in
                // the dialog show up with 8 data bits, no parity, one stop bit and no handshake.
                Assert.Equal(new[] { "TP80A | TCP/IP | 127.0.0.1,Port_" + standIn.Printer.Port,
                    "TP80A | COM | " + pty + ",BaudRate_115200,DataBits_8,Parity_None,StopBits_One,Handshake_None" }, Texts(list));

                list.lstPrinter.SelectedIndex = 0;
                Assert.Equal(new[] { ResourceMine.connectSuccess }, Run(list.btnConnectTest.PerformClick));
                list.lstPrinter.SelectedIndex = 1;
                Assert.Equal(new[] { ResourceMine.connectSuccess }, Run(list.btnConnectTest.PerformClick));
                list.CanCheckConnected = false;
                // With CanCheckConnected false, the test button shows only the justSupplyComTest
                // message, even for the COM connection that passed just before.
                Assert.Equal(new[] { ResourceMine.justSupplyComTest }, Run(list.btnConnectTest.PerformClick));
                list.CanCheckConnected = true;

                // As the main window and FormDFUByYModem read the selected serial connection.
                SerialPortSettings serial = (SerialPortSettings)list.GetCurrentPortSettings();
                Assert.Equal("TP80A", list.GetCurrentPrinterType());
                Assert.Equal(pty + " 115200", serial.PortName + " " + serial.BaudRate);
                // Asked by ID, the list answers for that connection, not for the one it shows.
                Assert.Equal(standIn.Printer.Port, ((TCPIPSettings)list.GetCurrentPortSettings(list.dtPrinters.Rows[0]["ID"].ToString())).Port);
                string comSetting = list.lstPrinter.Text.Split('|')[2].Trim();
                // For "TP80A | COM | path,BaudRate_115200,...", the third part after splitting on
                // | is the configure string, its second comma field is BaudRate_115200, and the
                // part after _ is 115200.
                Assert.Equal(115200, int.Parse(comSetting.Split(',')[1].Split('_')[1].Trim()));

                // ClosedPort binds port 0 to get a free port and then releases it, so the edited
                // connection points where nothing listens.
                int closed = StandIn.ClosedPort();
                Run(list.btnPortManage.PerformClick, form =>
                {
                    // Edit moves row 0 to the closed port, then row 1, the COM connection, is
                    // deleted, which leaves one TCP/IP row.
                    Get<ListBox>(form, "lstConnections").SelectedIndex = 0;
                    Get<NumericUpDown>(form, "numTcpPort").Value = closed;
                    Get<Button>(form, "btnEdit").PerformClick();
                    Get<ListBox>(form, "lstConnections").SelectedIndex = 1;
                    Get<Button>(form, "btnDelete").PerformClick();
                });
                Assert.Equal(new[] { "TP80A | TCP/IP | 127.0.0.1,Port_" + closed }, Texts(list));
                list.lstPrinter.SelectedIndex = 0;
                // Only the prefix is compared; Single also requires exactly one message box.
                Assert.StartsWith(ResourceMine.connectFailure, Run(list.btnConnectTest.PerformClick).Single());

                DataTable file;
                // Reloads the saved XML into a fresh table and compares rows joined by /, so every
                // change made in the dialog must have been written to disk in the same order.
                PrinterConnectSettings.InitDataTableFromXML(out file, PrinterConnectSettings.TableName);
                Assert.Equal(list.dtPrinters.Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)),
                    file.Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)));
            }
        }

        [Fact]
        public void SettingsStringsReadIntoTypedSettingsOrAreRefused()
        {
            SerialPortSettings serial = new SerialPortSettings();
            // A settings string is a port name followed by comma-separated Name_Value pairs, each
            // read into the matching field of the typed settings object.
            PrinterConnectSettings.SetPortSettingsByConfigureString(serial, "COM3,BaudRate_19200,DataBits_7,Parity_Even,StopBits_Two,Handshake_RequestToSend", "", "");
            Assert.Equal("COM3 19200 7 Even Two RequestToSend", string.Join(" ", serial.PortName, serial.BaudRate, serial.DataBits, serial.Parity, serial.StopBits, serial.Handshake));
            TCPIPSettings tcp = new TCPIPSettings();
            PrinterConnectSettings.SetPortSettingsByConfigureString(tcp, "192.168.1.10,Port_9101", "", "");
            Assert.Equal("192.168.1.10:9101", tcp.IPAddress + ":" + tcp.Port);
            ParallelPortSettings lpt = new ParallelPortSettings();
            // A parallel port string is only a device path, with no pairs.
            PrinterConnectSettings.SetPortSettingsByConfigureString(lpt, "/dev/lp0", "", "");
            Assert.Equal("/dev/lp0", lpt.DevicePath);

            // Each bad string must throw ExceptionData whose message is errorMessage followed by
            // that string: empty input, a non-numeric or zero baud rate, an unknown parity, the
            // TCP/IP key Port_, and a field without a Name_ prefix.
            foreach (string bad in new[] { "", "COM1,BaudRate_fast", "COM1,BaudRate_0", "COM1,Parity_Sometimes", "COM1,Port_9100", "COM1,9600" })
            {
                ExceptionData ex = Assert.Throws<ExceptionData>(() => PrinterConnectSettings.SetPortSettingsByConfigureString(new SerialPortSettings(), bad, "", ""));
                Assert.Equal(ResourceMine.errorMessage + bad, ex.Message);
            }
        }
    }
}
