[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BRITETO.Tests
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using BRITETO.ControlsInfo;
    using BRITETO.EntLib.Ports;
    using BRITETO.Printer;

    /// <summary>
    /// A printer stand-in on a free port, and printer objects joined to it as the program joins them.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public readonly PrinterStandIn.PrinterStandIn Printer = new PrinterStandIn.PrinterStandIn(0);
        private Process socat;

        public StandIn()
        {
            Printer.Start();
        }

        /// <summary>
        /// A port on 127.0.0.1 where nothing listens.
        /// </summary>
        public static int ClosedPort()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }

        public BasePrinter Tcp(string model = "TP80A")
        {
            BasePrinter printer = PrinterUtility.CreatePrinterObject(model);
            printer.SetPortsettings(new TCPIPSettings { IPAddress = "127.0.0.1", Port = Printer.Port });
            return printer;
        }

        /// <summary>
        /// A serial printer object on a socat pty bridged to the stand-in.
        /// </summary>
        public BasePrinter Serial(string model = "TP80A")
        {
            string pty = Path.Combine(Path.GetTempPath(), "COM" + Printer.Port);
            // A link left by an earlier stand-in on the same port would be found before socat makes its own.
            File.Delete(pty);
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + pty + " tcp:127.0.0.1:" + Printer.Port) { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists(pty); i++) Thread.Sleep(100);
            BasePrinter printer = PrinterUtility.CreatePrinterObject(model);
            printer.SetPortsettings(new SerialPortSettings { PortName = pty, BaudRate = 115200 });
            return printer;
        }

        public void Dispose()
        {
            if (socat != null && !socat.HasExited)
            {
                socat.Kill();
                socat.WaitForExit();
            }
            Printer.Stop();
        }
    }

    /// <summary>
    /// The user's saved connections are put aside while a test runs; Add saves one as the port
    /// manager does.
    /// </summary>
    public sealed class SavedConnections : IDisposable
    {
        private readonly string file = PrinterConnectSettings.XmlFilePath;

        public SavedConnections()
        {
            if (File.Exists(file)) File.Copy(file, file + ".kept", true);
            File.Delete(file);
        }

        public void Add(string model, string portType, IPortSettings settings)
        {
            DataTable dt;
            PrinterConnectSettings.InitDataTableFromXML(out dt, PrinterConnectSettings.TableName);
            DataRow row = dt.NewRow();
            row["ID"] = (dt.Rows.Count + 1).ToString();
            PrinterConnectSettings.SetRow(row, model, portType, PrinterConnectSettings.GetConfigureString(settings));
            dt.Rows.Add(row);
            PrinterConnectSettings.SaveDataTableToXML(dt);
        }

        public void Dispose()
        {
            File.Delete(file);
            if (File.Exists(file + ".kept")) File.Move(file + ".kept", file);
        }
    }
}
