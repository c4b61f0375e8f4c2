namespace BRITETO.Printer
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using BRITETO.Printer.PrinterConfigure;

    /// <summary>
    /// What a download notice tells.
    /// </summary>
    public enum DownloadNoticeEventType
    {
        /// <summary>
        /// The data was cut into packets; TotalPackageCount tells how many.
        /// </summary>
        CountPackets,

        /// <summary>
        /// The printer took one more packet; TotalDownloadedPackageCount tells how many so far.
        /// </summary>
        CompleteOnePacket,

        /// <summary>
        /// The download failed; ErrorMessage tells why.
        /// </summary>
        Error
    }

    /// <summary>
    /// A notice of a download in progress.
    /// </summary>
    public class DownloadNoticeEventArgs : EventArgs
    {
        public DownloadNoticeEventType EventType;
        public string FileName = "";
        public int TotalPackageCount;
        public int TotalDownloadedPackageCount;
        public string ErrorMessage = "";

        /// <summary>
        /// The notice as a status line.
        /// </summary>
        public string StringHelper()
        {
            if (EventType == DownloadNoticeEventType.Error)
                return ResourceMine.errorMessage + ErrorMessage;
            return string.Format(ResourceMine.DownloadFile, FileName, TotalDownloadedPackageCount, TotalPackageCount);
        }

        /// <summary>
        /// Shows the notice in a status label and a progress bar; returns the error it tells,
        /// else null.
        /// </summary>
        public string Show(Label status, ProgressBar progress)
        {
            status.Text = StringHelper();
            if (EventType == DownloadNoticeEventType.CountPackets)
            {
                progress.Maximum = Math.Max(1, TotalPackageCount);
                progress.Value = 0;
            }
            else if (EventType == DownloadNoticeEventType.CompleteOnePacket)
            {
                progress.Value = TotalDownloadedPackageCount;
            }
            else
            {
                return ErrorMessage;
            }
            return null;
        }
    }

    public delegate void DownloadNoticeEvent(DownloadNoticeEventArgs e);

    /// <summary>
    /// Downloads to the printer's memory in packets. Begin: 1C 28 44 30, kind, position (0 RAM,
    /// 1 flash), number, name length, name, size (4 bytes), packet count (2 bytes); packet:
    /// 1C 28 44 31, index (2), length (2), data, sum of the data bytes (1); end: 1C 28 44 32.
    /// Each is answered 06 when taken, 15 when refused. Numbers are low byte first.
    /// </summary>
    public partial class BasePrinter
    {
        public const int DownloadPacketSize = 1024;

        private Control noticeControl;
        private DownloadNoticeEvent downloadNotice;

        /// <summary>
        /// Where download notices go: to notice, run on the thread of control.
        /// </summary>
        public void SetDownloadEvent(Control control, DownloadNoticeEvent notice)
        {
            noticeControl = control;
            downloadNotice = notice;
        }

        /// <summary>
        /// Downloads a user font file for the font size given ("12x24", ...).
        /// </summary>
        public bool DownloadUserFont(string fileName, string fontSize)
        {
            byte[] data = ReadDownloadFile(fileName);
            return data != null && DownloadData(data, "user", 0, 1, fontSize, Path.GetFileName(fileName));
        }

        /// <summary>
        /// Downloads a file to the printer's file store as kind ("fonts", "images", "headfile"),
        /// with number (0 when it has none). A remainSpace above 0 is the free room, and a larger
        /// file is refused; position is 0 for RAM and 1 for flash; an empty saveName stores the
        /// file under its name without extension.
        /// </summary>
        public bool Download_FileManage(string fileName, string fileKind, int number, int remainSpace, int position, string saveName)
        {
            byte[] data = ReadDownloadFile(fileName);
            if (data == null) return false;
            if (remainSpace > 0 && data.Length > remainSpace)
            {
                NoticeError(Path.GetFileName(fileName), ResourceMine.FileTooBig);
                return false;
            }
            if (saveName == "") saveName = Path.GetFileNameWithoutExtension(fileName);
            return DownloadData(data, fileKind, number, position, saveName, Path.GetFileName(fileName));
        }

        /// <summary>
        /// Downloads data in packets as a file of the kind whose first letter is sent. False when
        /// the printer refuses or does not answer (an Error notice tells), or on a cancel.
        /// </summary>
        public bool DownloadData(byte[] data, string fileKind, int number, int position, string saveName, string shownName)
        {
            CancelCommunication = false;
            int packets = (data.Length + DownloadPacketSize - 1) / DownloadPacketSize;
            byte[] name = Encoding.ASCII.GetBytes(saveName);
            MemoryStream begin = new MemoryStream();
            begin.Write(new byte[] { 0x1C, 0x28, 0x44, 0x30, (byte)char.ToUpper(fileKind[0]), (byte)position, (byte)number, (byte)name.Length }, 0, 8);
            begin.Write(name, 0, name.Length);
            begin.Write(BitConverter.GetBytes(data.Length), 0, 4);
            begin.Write(BitConverter.GetBytes((ushort)packets), 0, 2);
            Notice(DownloadNoticeEventType.CountPackets, shownName, packets, 0, "");
            if (!Acknowledged(begin.ToArray(), shownName)) return false;
            for (int i = 0; i < packets; i++)
            {
                if (CancelCommunication) return false;
                int length = Math.Min(DownloadPacketSize, data.Length - i * DownloadPacketSize);
                byte[] packet = new byte[length + 9];
                packet[0] = 0x1C; packet[1] = 0x28; packet[2] = 0x44; packet[3] = 0x31;
                packet[4] = (byte)i; packet[5] = (byte)(i >> 8);
                packet[6] = (byte)length; packet[7] = (byte)(length >> 8);
                Array.Copy(data, i * DownloadPacketSize, packet, 8, length);
                byte sum = 0;
                for (int j = 0; j < length; j++) sum += packet[8 + j];
                packet[length + 8] = sum;
                if (!Acknowledged(packet, shownName)) return false;
                Notice(DownloadNoticeEventType.CompleteOnePacket, shownName, packets, i + 1, "");
            }
            return !CancelCommunication && Acknowledged(new byte[] { 0x1C, 0x28, 0x44, 0x32 }, shownName);
        }

        /// <summary>
        /// Sends a long command in packets, with notices as for a download; no answer is read.
        /// </summary>
        public bool WriteInPackets(byte[] command, string shownName)
        {
            CancelCommunication = false;
            int packets = (command.Length + DownloadPacketSize - 1) / DownloadPacketSize;
            Notice(DownloadNoticeEventType.CountPackets, shownName, packets, 0, "");
            for (int i = 0; i < packets; i++)
            {
                if (CancelCommunication) return false;
                byte[] part = new byte[Math.Min(DownloadPacketSize, command.Length - i * DownloadPacketSize)];
                Array.Copy(command, i * DownloadPacketSize, part, 0, part.Length);
                if (!WriteData(part, part.Length))
                {
                    NoticeError(shownName, ResourceMine.SendDataErr);
                    return false;
                }
                Notice(DownloadNoticeEventType.CompleteOnePacket, shownName, packets, i + 1, "");
            }
            return true;
        }

        /// <summary>
        /// Sends a command and reads its one-byte answer; true on 06. A refusal or silence sends
        /// an Error notice, a cancel none.
        /// </summary>
        private bool Acknowledged(byte[] command, string shownName)
        {
            byte[] reply = new byte[1];
            if (!WriteData(command, command.Length))
            {
                NoticeError(shownName, ResourceMine.SendDataErr);
                return false;
            }
            int n = ReadData(ref reply, 0, 1, 3);
            if (CancelCommunication) return false;
            if (n == 1 && reply[0] == 0x06) return true;
            NoticeError(shownName, n == 0 ? ResourceMine.communicationfailure : ResourceMine.SendDataErr);
            return false;
        }

        private byte[] ReadDownloadFile(string fileName)
        {
            try
            {
                return File.ReadAllBytes(fileName);
            }
            catch (Exception ex)
            {
                NoticeError(Path.GetFileName(fileName), ex.Message);
                return null;
            }
        }

        private void NoticeError(string shownName, string message)
        {
            Notice(DownloadNoticeEventType.Error, shownName, 0, 0, message);
        }

        /// <summary>
        /// Sends a notice, on the thread of the control set with SetDownloadEvent.
        /// </summary>
        private void Notice(DownloadNoticeEventType type, string shownName, int total, int done, string error)
        {
            DownloadNoticeEvent notice = downloadNotice;
            Control control = noticeControl;
            if (notice == null) return;
            DownloadNoticeEventArgs e = new DownloadNoticeEventArgs { EventType = type, FileName = shownName, TotalPackageCount = total, TotalDownloadedPackageCount = done, ErrorMessage = error };
            if (control == null || !control.InvokeRequired)
            {
                notice(e);
                return;
            }
            try
            {
                control.Invoke(notice, e);
            }
            catch (InvalidOperationException)
            {
                // The window closed during the download: nobody is left to tell.
            }
        }
    }
}
