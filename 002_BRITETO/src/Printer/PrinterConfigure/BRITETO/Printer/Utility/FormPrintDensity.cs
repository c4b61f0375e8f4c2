/*
 * Shows a dialog that sends a print-density value to the printer. The user picks one of ten radio
 * buttons whose captions come from resources. On OK, the caption of the checked button is
 * converted to an integer, placed in the last byte of a three-byte parameter and passed to
 * SetPPTIIAInfo with the density command. A success or failure message follows. SetPrinter, or the
 * constructor that takes a printer, must supply the printer before OK is pressed.
 */
using System.Windows.Forms;
using BRITETO.ProvideBase;
using System;
using System.ComponentModel;
using System.Drawing;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;


namespace BRITETO.Printer.PrinterConfigure.BRITETO.Printer.Utility
{
    /// <summary>
    /// 打印机print density设置页面
    /// </summary>
    public class FormPrintDensity : Form
    {
        /// <summary>
        /// 设置打印机
        /// </summary>
        public void SetPrinter(BasePrinter pr)
        {
            this.printer = pr;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormPrintDensity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>     
        /// <param name="briteto">打印对象指定检查类型</param>
        public FormPrintDensity(BasePrinter briteto)
            : this()
        {
            // Chains to the parameterless constructor first, so the controls exist before the
            // printer is stored.
            SetPrinter(briteto);
        }

        /// <summary>
        /// Stays null until SetPrinter runs; btnOK_Click calls through it without a check.
        /// </summary>
        private BasePrinter printer;
        private GroupBox groupBox7;
        private GroupBox gpbPrintDensity;
        private RadioButton rdbPrintDensity9;
        private RadioButton rdbPrintDensity8;
        private RadioButton rdbPrintDensity7;
        private RadioButton rdbPrintDensity6;
        private RadioButton rdbPrintDensity5;
        private RadioButton rdbPrintDensity4;
        private RadioButton rdbPrintDensity3;
        private RadioButton rdbPrintDensity2;
        private RadioButton rdbPrintDensity1;
        private RadioButton rdbPrintDensity0;
        private Button btnOK;
        private Button button2;
        private IContainer components = null;

        /// <summary>
        /// Closes the dialog without sending anything to the printer.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 返回被点选的radiobutton的值
        /// </summary>
        private int checkedDentityText()
        {
            // Checks the buttons in order from 0 to 9 and returns the first checked button's
            // caption as a number. Radio buttons that share gpbPrintDensity allow at most one to
            // be checked at a time.
            if (this.rdbPrintDensity0.Checked)
            {
                return Convert.ToInt32(this.rdbPrintDensity0.Text);
            }
            else if (this.rdbPrintDensity1.Checked)
            {
                return Convert.ToInt32(this.rdbPrintDensity1.Text);
            }
            else if (this.rdbPrintDensity2.Checked)
            {
                return Convert.ToInt32(this.rdbPrintDensity2.Text);
            }
            else if (this.rdbPrintDensity3.Checked)
            {
                return Convert.ToInt32(this.rdbPrintDensity3.Text);
            }
            else if (this.rdbPrintDensity4.Checked)
            {
                return Convert.ToInt32(this.rdbPrintDensity4.Text);
            }
            else if (this.rdbPrintDensity5.Checked)
            {
                return Convert.ToInt32(this.rdbPrintDensity5.Text);
            }
            else if (this.rdbPrintDensity6.Checked)
            {
                return Convert.ToInt32(this.rdbPrintDensity6.Text);
            }
            else if (this.rdbPrintDensity7.Checked)
            {
                return Convert.ToInt32(this.rdbPrintDensity7.Text);
            }
            else if (this.rdbPrintDensity8.Checked)
            {
                return Convert.ToInt32(this.rdbPrintDensity8.Text);
            }
            else if (this.rdbPrintDensity9.Checked)
            {
                return Convert.ToInt32(this.rdbPrintDensity9.Text);
            }
            // Reached when no button is checked; pressing OK then sends a density of 0.
            return 0;
        }

        /// <summary>
        /// OK按钮单击事件触发：发送设置消息
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int densityValue = this.checkedDentityText();
            byte[] parameter = new byte[3];
            // The first two bytes stay zero; only the third carries the chosen density.
            parameter[0] = 0x00; //NULL
            parameter[1] = 0x00;
            // The cast keeps only the low 8 bits, so a caption of 7 is sent as 0x07.
            parameter[2] = (byte)densityValue;
            try
            {
                printer.SetPPTIIAInfo(parameter, Command.SET_PPTIIA_PIN_DENSITY);
                MessageBox.Show(ResourceMine.setDIPSuccess);
            }
            catch (Exception)
            {
                // Any exception from the send shows the failure text, and the exception itself is
                // not reported any further.
                MessageBox.Show(ResourceMine.setDIPFailure);
            }
        }

        /// <summary>
        /// 清除使用资源
        /// </summary>
        /// <param name="disposing">是否清除</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPrintDensity));
            this.groupBox7 = new GroupBox();
            this.gpbPrintDensity = new GroupBox();
            this.rdbPrintDensity9 = new RadioButton();
            this.rdbPrintDensity8 = new RadioButton();
            this.rdbPrintDensity7 = new RadioButton();
            this.rdbPrintDensity6 = new RadioButton();
            this.rdbPrintDensity5 = new RadioButton();
            this.rdbPrintDensity4 = new RadioButton();
            this.rdbPrintDensity3 = new RadioButton();
            this.rdbPrintDensity2 = new RadioButton();
            this.rdbPrintDensity1 = new RadioButton();
            this.rdbPrintDensity0 = new RadioButton();
            this.btnOK = new Button();
            this.button2 = new Button();
            this.groupBox7.SuspendLayout();
            this.gpbPrintDensity.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.gpbPrintDensity);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // gpbPrintDensity
            // 
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity9);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity8);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity7);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity6);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity5);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity4);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity3);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity2);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity1);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity0);
            resources.ApplyResources(this.gpbPrintDensity, "gpbPrintDensity");
            this.gpbPrintDensity.Name = "gpbPrintDensity";
            this.gpbPrintDensity.TabStop = false;
            // 
            // rdbPrintDensity9
            // 
            resources.ApplyResources(this.rdbPrintDensity9, "rdbPrintDensity9");
            this.rdbPrintDensity9.Name = "rdbPrintDensity9";
            this.rdbPrintDensity9.TabStop = true;
            this.rdbPrintDensity9.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity8
            // 
            resources.ApplyResources(this.rdbPrintDensity8, "rdbPrintDensity8");
            this.rdbPrintDensity8.Name = "rdbPrintDensity8";
            this.rdbPrintDensity8.TabStop = true;
            this.rdbPrintDensity8.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity7
            // 
            resources.ApplyResources(this.rdbPrintDensity7, "rdbPrintDensity7");
            this.rdbPrintDensity7.Name = "rdbPrintDensity7";
            this.rdbPrintDensity7.TabStop = true;
            this.rdbPrintDensity7.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity6
            // 
            resources.ApplyResources(this.rdbPrintDensity6, "rdbPrintDensity6");
            this.rdbPrintDensity6.Name = "rdbPrintDensity6";
            this.rdbPrintDensity6.TabStop = true;
            this.rdbPrintDensity6.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity5
            // 
            resources.ApplyResources(this.rdbPrintDensity5, "rdbPrintDensity5");
            this.rdbPrintDensity5.Name = "rdbPrintDensity5";
            this.rdbPrintDensity5.TabStop = true;
            this.rdbPrintDensity5.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity4
            // 
            resources.ApplyResources(this.rdbPrintDensity4, "rdbPrintDensity4");
            this.rdbPrintDensity4.Name = "rdbPrintDensity4";
            this.rdbPrintDensity4.TabStop = true;
            this.rdbPrintDensity4.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity3
            // 
            resources.ApplyResources(this.rdbPrintDensity3, "rdbPrintDensity3");
            this.rdbPrintDensity3.Name = "rdbPrintDensity3";
            this.rdbPrintDensity3.TabStop = true;
            this.rdbPrintDensity3.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity2
            // 
            resources.ApplyResources(this.rdbPrintDensity2, "rdbPrintDensity2");
            this.rdbPrintDensity2.Name = "rdbPrintDensity2";
            this.rdbPrintDensity2.TabStop = true;
            this.rdbPrintDensity2.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity1
            // 
            resources.ApplyResources(this.rdbPrintDensity1, "rdbPrintDensity1");
            this.rdbPrintDensity1.Name = "rdbPrintDensity1";
            this.rdbPrintDensity1.TabStop = true;
            this.rdbPrintDensity1.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity0
            // 
            resources.ApplyResources(this.rdbPrintDensity0, "rdbPrintDensity0");
            this.rdbPrintDensity0.Name = "rdbPrintDensity0";
            this.rdbPrintDensity0.TabStop = true;
            this.rdbPrintDensity0.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // FormPrintDensity
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox7);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrintDensity";
            this.ShowIcon = false;
            this.groupBox7.ResumeLayout(false);
            this.gpbPrintDensity.ResumeLayout(false);
            this.gpbPrintDensity.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
