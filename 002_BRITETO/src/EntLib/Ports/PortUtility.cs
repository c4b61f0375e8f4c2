/*
 * Maps a settings object to the port that uses it; USB and parallel printers share the device-file
 * port, and any other settings type throws ArgumentException.
 */
namespace BRITETO.EntLib.Ports
{
    using System;

    public static class PortUtility
    {
        /// <summary>
        /// Makes the port object for the kind of settings given.
        /// </summary>
        public static IPort CreatePortObjectFromPortSettins(IPortSettings settings)
        {
            // The checks run in order, and the first match wins.
            if (settings is SerialPortSettings) return new SerialPortObject((SerialPortSettings)settings);
            if (settings is TCPIPSettings) return new TCPIPPort((TCPIPSettings)settings);
            if (settings is USBSettings) return new DevicePort(((USBSettings)settings).DevicePath);
            if (settings is ParallelPortSettings) return new DevicePort(((ParallelPortSettings)settings).DevicePath);
            throw new ArgumentException("Unknown port settings");
        }
    }
}
