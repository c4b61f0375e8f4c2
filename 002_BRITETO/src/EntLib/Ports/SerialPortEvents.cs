namespace BRITETO.EntLib.Ports
{
    using System;
    using System.IO.Ports;
    using System.Reflection;
    using System.Threading;

    /// <summary>
    /// Mono's SerialPort never raises DataReceived. Under Mono this raises it as .NET's event
    /// thread does: on a thread of its own, while the port is open and bytes wait to be read.
    /// </summary>
    public static class SerialPortEvents
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        public static void RaiseDataReceived(SerialPort port)
        {
            if (Type.GetType("Mono.Runtime") == null) return;
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", Hidden, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), Hidden, null, new object[] { SerialData.Chars }, null);
            new Thread(() =>
            {
                try
                {
                    while (port.IsOpen)
                    {
                        if (port.BytesToRead > 0) raise.Invoke(port, new[] { args });
                        Thread.Sleep(10);
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }
    }
}
