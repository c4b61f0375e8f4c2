namespace BRITETO.EntLib.Ports
{
    using System;

    /// <summary>
    /// A raw connection to a printer: serial, USB, parallel or TCP/IP.
    /// </summary>
    public interface IPort
    {
        bool IsOpen { get; }

        /// <summary>
        /// Milliseconds a read waits for the first byte.
        /// </summary>
        int ReadTimeout { get; set; }

        /// <summary>
        /// Set by the main window; reads are buffered by the port either way.
        /// </summary>
        bool ReceiveDataAsync { get; set; }

        event EventHandler Error;

        void OpenPort();

        void ClosePort();

        void WriteData(byte[] data, int offset, int count);

        /// <summary>
        /// Copies up to count buffered bytes into buffer, waiting up to ReadTimeout for the first
        /// one. Returns the number copied, 0 when nothing came.
        /// </summary>
        int ReadData(byte[] buffer, int offset, int count);
    }

    public class DataReceivedEventArgs : EventArgs
    {
        public byte[] BytesReceived;

        public DataReceivedEventArgs(byte[] bytesReceived)
        {
            BytesReceived = bytesReceived;
        }
    }
}
