namespace BRITETO.ProvideBase
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// What the handler does with an ExceptionData: only tell the user, or also pass the cause on.
    /// </summary>
    public enum ExceptionAction
    {
        Prompt,
        ThrowWrappedException
    }

    /// <summary>
    /// An exception that carries the message meant for the user.
    /// </summary>
    public class ExceptionData : Exception
    {
        public ExceptionAction Action;

        public ExceptionData(Exception innerException, string message, ExceptionAction action)
            : base(message, innerException)
        {
            Action = action;
        }
    }

    public class ShowMessageEventArgs : EventArgs
    {
        public string Message;

        public ShowMessageEventArgs(string message)
        {
            Message = message;
        }
    }

    public delegate void ShowMessageEvent(object sender, ShowMessageEventArgs e);

    public delegate void ExceptionEventHandle(object sender, Exception e);

    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows the exception's message to the user over the given control.
        /// </summary>
        public static void ProcessException(Control owner, Exception ex)
        {
            string text = ex.Message;
            ExceptionData data = ex as ExceptionData;
            if (data != null && data.Action == ExceptionAction.ThrowWrappedException && data.InnerException != null)
            {
                text += Environment.NewLine + data.InnerException.Message;
            }
            MessageBox.Show(owner, text);
        }
    }

    public static class ByteArrayUtility
    {
        /// <summary>
        /// Writes value into data at offset, low byte first.
        /// </summary>
        public static void UInt16ToByteArray(ushort value, byte[] data, int offset)
        {
            data[offset] = (byte)value;
            data[offset + 1] = (byte)(value >> 8);
        }
    }

    public static class BaseLogger
    {
        /// <summary>
        /// The folder where the program keeps its files, ending with a separator.
        /// </summary>
        public static string GetWriteableAppDataPath()
        {
            string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BRITETO");
            System.IO.Directory.CreateDirectory(path);
            return path + System.IO.Path.DirectorySeparatorChar;
        }
    }
}
