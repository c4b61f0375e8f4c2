namespace BRITETO.Printer
{
    using System;
    using System.Text;

    /// <summary>
    /// Text parameters and actions. Each command is 1F 1B 1F 47 and a line of UTF-8 text ended by
    /// 0A: "get key", "set key=value" or "do action[,arg[,arg]]". The printer answers a get with
    /// the value and a set or a finished action with "OK", each as a line; it does not answer a
    /// key it does not have.
    /// </summary>
    public class PrinterGDS
    {
        public const string PARA_serial_no = "serial_no";
        public const string PARA_company = "company";
        public const string PARA_model = "model";
        public const string PARA_printer = "printer";
        public const string PARA_bt_name = "bt_name";
        public const string PARA_bt_pwd = "bt_pwd";
        public const string PARA_bt_simple_pairing = "bt_simple_pairing";
        public const string PARA_code_page = "code_page";
        public const string PARA_fonts = "fonts";
        public const string PARA_line_dot = "line_dot";
        public const string PARA_mileage_reset = "mileage_reset";
        public const string PARA_cutter_cnt_reset = "cutter_cnt_reset";
        public const string PARA_use_capacity = "use_capacity";
        public const string PARA_remain_capacity = "remain_capacity";
        public const string PARA_use_capacity_ram = "use_capacity_ram";
        public const string PARA_remain_capacity_ram = "remain_capacity_ram";
        public const string PARA_unlock_para = "unlock_para";

        public const string DO_reset_printer = "reset_printer";
        public const string DO_bt_para_reset = "bt_para_reset";
        public const string DO_delete = "delete";
        public const string DO_device_buzzer_test = "device_buzzer_test";

        private static readonly byte[] Head = { 0x1F, 0x1B, 0x1F, 0x47 };

        /// <summary>
        /// Milliseconds GetVal("") waits for a reply that is already on its way.
        /// </summary>
        private const int PendingWait = 100;

        private readonly BasePrinter printer;

        public PrinterGDS(BasePrinter printer)
        {
            this.printer = printer;
        }

        /// <summary>
        /// The value of key; "" when the printer does not answer. GetVal("") sends nothing and
        /// takes the reply already waiting, such as the "OK" of an action.
        /// </summary>
        public string GetVal(string key)
        {
            if (key == "") return ReadLine(PendingWait);
            // A reply nobody took (an "OK") would be read as the value.
            byte[] stale = new byte[256];
            while (printer.IsPortOpen && printer.ReadDataS(ref stale, 0, stale.Length) > 0) { }
            return Send("get " + key) ? ReadLine(printer.ReadTimeout) : "";
        }

        /// <summary>
        /// Sets key to value. With wait, waits for the printer's "OK" and returns whether it came;
        /// without, the "OK" is left for the next GetVal to drop.
        /// </summary>
        public bool SetVal(string key, string value, bool wait = true)
        {
            return Send("set " + key + "=" + value) && (!wait || ReadLine(printer.ReadTimeout) == "OK");
        }

        /// <summary>
        /// Has the printer carry out action on up to two arguments; its "OK" when done is taken
        /// with GetVal("").
        /// </summary>
        public bool DoActive(string action, string arg1 = "", string arg2 = "")
        {
            string text = "do " + action;
            if (arg1 != "") text += "," + arg1;
            if (arg2 != "") text += "," + arg2;
            return Send(text);
        }

        private bool Send(string text)
        {
            byte[] line = Encoding.UTF8.GetBytes(text + "\n");
            byte[] data = new byte[Head.Length + line.Length];
            Head.CopyTo(data, 0);
            line.CopyTo(data, Head.Length);
            return printer.WriteData(data, data.Length);
        }

        /// <summary>
        /// One line of reply, waiting timeout milliseconds for it to start; "" when none comes.
        /// </summary>
        private string ReadLine(int timeout)
        {
            int saved = printer.ReadTimeout;
            printer.ReadTimeout = timeout;
            try
            {
                byte[] data = new byte[4096];
                int n = printer.ReadDataUtilEOF(data, 0, 0x0A, 1);
                int end = Array.IndexOf(data, (byte)0x0A, 0, n);
                return Encoding.UTF8.GetString(data, 0, end < 0 ? n : end).TrimEnd('\r');
            }
            finally
            {
                printer.ReadTimeout = saved;
            }
        }
    }
}
