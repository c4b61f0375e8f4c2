namespace BRITETO.EntLib.Ports
{
    using System.IO.Ports;

    /// <summary>
    /// The settings of one connection; PortType is the name BasePrinter reports.
    /// </summary>
    public interface IPortSettings
    {
        string PortType { get; }
    }

    public class SerialPortSettings : IPortSettings
    {
        public string PortType { get { return "COM"; } }
        public string PortName = "COM1";
        public int BaudRate = 9600;
        public int DataBits = 8;
        public Parity Parity = Parity.None;
        public StopBits StopBits = StopBits.One;
        public Handshake Handshake = Handshake.None;
    }

    public class TCPIPSettings : IPortSettings
    {
        public string PortType { get { return "TCPIP"; } }
        public string IPAddress = "";
        public int Port = 9100;
    }

    /// <summary>
    /// A USB printer is reached through its device file (on Linux /dev/usb/lpN).
    /// </summary>
    public class USBSettings : IPortSettings
    {
        public string PortType { get { return "USB"; } }
        public string DevicePath = "";
    }

    /// <summary>
    /// A parallel printer is reached through its device file (on Linux /dev/lpN).
    /// </summary>
    public class ParallelPortSettings : IPortSettings
    {
        public string PortType { get { return "LPT"; } }
        public string DevicePath = "";
    }
}
