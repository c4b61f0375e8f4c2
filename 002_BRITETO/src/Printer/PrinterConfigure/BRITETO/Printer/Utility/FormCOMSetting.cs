/*
 * A dialog for the printer's serial-port settings. OK reads the selected baud rate and turns it
 * into the printer's rate code. It sends that code as a three-byte payload through the printer's
 * SetPPTIIAInfo with the baud-rate command, then shows success or failure in a message box. The
 * printer must be given through the constructor or SetPrinter before OK is pressed. The other
 * button closes the form without sending anything.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO.Ports;
using BRITETO.ProvideBase;

namespace BRITETO.Printer.PrinterConfigure.BRITETO.Printer.Utility
{
    public class FormCOMSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Target of the OK command; if it is still null, the call throws inside the try and the
        /// failure message is shown.
        /// </summary>
        BasePrinter printer;

        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cmbParitySelecttion;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbParityCheck;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbDataLength;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbHandshaking;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnOK;
        private System.ComponentModel.IContainer components = null;

        public FormCOMSetting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to the parameterless constructor so the controls are built before the printer is
        /// stored.
        /// </summary>
        public FormCOMSetting(BasePrinter briteto) : this()
        {
            SetPrinter(briteto);
        }
        public void SetPrinter(BasePrinter pr)
        {
            this.printer = pr;
        }
        #region 按钮事件
   
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region
        /// <summary>
        /// Maps the chosen rate to the printer's code 0-5. 4800 gets 5 although it is the lowest
        /// rate, e.g. 115200 gives 4. With no rate chosen nothing is sent.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbBaudRate.SelectedItem == null) return;
            string baudText = cmbBaudRate.SelectedItem.ToString();
            // The list is drop-down-only, so the text is one of the resource strings; this
            // conversion sits outside the try, so text that is not a number raises out of the
            // handler instead of showing the failure message.
            int baud = System.Convert.ToInt32(baudText);
            switch (baud)
            {
                case 9600:
                    baud = 0;
                    break;
                case 19200:
                    baud = 1;
                    break;
                case 38400:
                    baud = 2;
                    break;
                case 57600:
                    baud = 3;
                    break;
                case 115200:
                    baud = 4;
                    break;
                case 4800:
                    baud = 5;
                    break;
                // Any other rate keeps its raw value, and the byte cast below keeps only its low
                // eight bits, e.g. 2400 becomes 96.
                default:
                    break;
            }
            // Two zero bytes, then the rate code in the last byte.
            byte[] data = new byte[3];

            data[0] = 0x00;
            data[1] = 0x00;
            data[2] = (byte)baud;
            try
            {
                printer.SetPPTIIAInfo(data, Command.SET_PPTIIA_BAUDRATE);
                MessageBox.Show(ResourceMine.setDIPSuccess);
            }
            catch (Exception)
            {
                MessageBox.Show(ResourceMine.setDIPFailure);
            }
        } 
        #endregion
        #region 自动生成
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Captions, positions and list entries come from the form's resource file: six for the
        /// baud rate and two for each other list.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCOMSetting));
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbParitySelecttion = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbParityCheck = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbDataLength = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbHandshaking = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.groupBox5);
            this.groupBox9.Controls.Add(this.groupBox4);
            this.groupBox9.Controls.Add(this.groupBox3);
            this.groupBox9.Controls.Add(this.groupBox2);
            this.groupBox9.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbParitySelecttion);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // cmbParitySelecttion
            // 
            this.cmbParitySelecttion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParitySelecttion.FormattingEnabled = true;
            this.cmbParitySelecttion.Items.AddRange(new object[] {
            resources.GetString("cmbParitySelecttion.Items"),
            resources.GetString("cmbParitySelecttion.Items1")});
            resources.ApplyResources(this.cmbParitySelecttion, "cmbParitySelecttion");
            this.cmbParitySelecttion.Name = "cmbParitySelecttion";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbParityCheck);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // cmbParityCheck
            // 
            this.cmbParityCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParityCheck.FormattingEnabled = true;
            this.cmbParityCheck.Items.AddRange(new object[] {
            resources.GetString("cmbParityCheck.Items"),
            resources.GetString("cmbParityCheck.Items1")});
            resources.ApplyResources(this.cmbParityCheck, "cmbParityCheck");
            this.cmbParityCheck.Name = "cmbParityCheck";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbDataLength);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cmbDataLength
            // 
            this.cmbDataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataLength.FormattingEnabled = true;
            this.cmbDataLength.Items.AddRange(new object[] {
            resources.GetString("cmbDataLength.Items"),
            resources.GetString("cmbDataLength.Items1")});
            resources.ApplyResources(this.cmbDataLength, "cmbDataLength");
            this.cmbDataLength.Name = "cmbDataLength";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbHandshaking);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cmbHandshaking
            // 
            this.cmbHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHandshaking.FormattingEnabled = true;
            this.cmbHandshaking.Items.AddRange(new object[] {
            resources.GetString("cmbHandshaking.Items"),
            resources.GetString("cmbHandshaking.Items1")});
            resources.ApplyResources(this.cmbHandshaking, "cmbHandshaking");
            this.cmbHandshaking.Name = "cmbHandshaking";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cmbBaudRate);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cmbBaudRate.Items"),
            resources.GetString("cmbBaudRate.Items1"),
            resources.GetString("cmbBaudRate.Items2"),
            resources.GetString("cmbBaudRate.Items3"),
            resources.GetString("cmbBaudRate.Items4"),
            resources.GetString("cmbBaudRate.Items5")});
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.Name = "cmbBaudRate";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FormCOMSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;  
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox9);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCOMSetting";
            this.ShowIcon = false;
            this.groupBox9.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false); 
        }
        #endregion
    }
}
