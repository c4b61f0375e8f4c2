/*
 * Runs a printer buzzer test from three buttons that share one Click handler. Each press sends the
 * PrinterGDS buzzer test action, with an argument chosen by which button was pressed, and shows
 * success or failure in a message box.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// 蜂鸣器测试界面
    /// </summary>
    public partial class FormBuzzerTest : Form
    {
        public FormBuzzerTest(BasePrinter print)
        {
            InitializeComponent();
            printer = print;
            pg = new PrinterGDS(printer);
        }

        /// <summary>
        /// 点击测试蜂鸣
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Records whether the port was already open, so the finally block closes only a port
            // this handler opened.
            bool isOpen = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                    printer.OpenPort();
                // button1 sends "0", button2 sends "1", and any other sender (here button3) sends
                // "2".
                pg.DoActive(PrinterGDS.DO_device_buzzer_test, sender == button1 ? "0" : sender == button2 ? "1" : "2");
                MessageBox.Show(PrinterConfigure.ResourceMine.SendDataOK);
            }
            catch (Exception)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.SendDataErr);
            }
            finally
            {
                if (!isOpen)
                    if (printer.IsPortOpen)
                        printer.ClosePort();
            }
        }
    }
}
