namespace BRITETO.Printer
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Small helpers shared by the forms.
    /// </summary>
    public static partial class PublicFunction
    {
        /// <summary>
        /// Waits ms milliseconds while the calling thread's window messages go on being handled.
        /// </summary>
        public static void delay(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
