namespace BRITETO.Printer.Settings
{
    using BRITETO.Printer;

    /// <summary>
    /// The image download window: the image manager, set up when it is made.
    /// </summary>
    public class FormDownloadImages : FormManageImages
    {
        public FormDownloadImages(BasePrinter printer, bool asFile, int protocol)
        {
            Text = "Download images";
            SetPrinter(printer, asFile, protocol);
        }
    }
}
