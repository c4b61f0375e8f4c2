/*
 * Builds a fixed-size dialog with two numeric spinners in a group box and two buttons, and keeps
 * the port handed to its constructor. The OK button only pops up a resource message, and the
 * second button closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.Printer.Settings
{
    public class FormSetPrinterParamers : Form
    {
        #region ============== 声明 ==============

        BRITETO.EntLib.Ports.IPort port;

        #endregion

        #region ============== 构造 ==============
         
        /// <summary>
        /// The controls must be created by InitializeComponent before anything else touches them;
        /// the port is then kept as the caller passed it.
        /// </summary>
        public FormSetPrinterParamers(BRITETO.EntLib.Ports.IPort port)
        {
            InitializeComponent();                                                  //初始化  

            this.port = port;
        }
 
        #endregion

        #region ============== 方法 ==============

        /// <summary>
        /// 设置参数
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Shows the resource string in a message box and leaves the form open; neither spinner
            // value is read here.
            MessageBox.Show(PrinterConfigure.ResourceMine.donotSupportParameterSetting);  
        }

        /// <summary>
        /// Closes the dialog without any other action.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            //退出
            this.Close(); 
        }

        #endregion

        #region ============== 变量 ==============

        /// <summary>
        /// 必须的变量名
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numDarkness;
        private System.Windows.Forms.NumericUpDown numSpeed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button button2;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 本机初始化
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetPrinterParamers));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numDarkness = new System.Windows.Forms.NumericUpDown();
            this.numSpeed = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDarkness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numDarkness);
            this.groupBox1.Controls.Add(this.numSpeed);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // numDarkness
            // 
            resources.ApplyResources(this.numDarkness, "numDarkness");
            this.numDarkness.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numDarkness.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDarkness.Name = "numDarkness";
            this.numDarkness.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numSpeed
            // 
            resources.ApplyResources(this.numSpeed, "numSpeed");
            this.numSpeed.Name = "numSpeed";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            // FormSetPrinterParamers
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetPrinterParamers";
            this.ShowIcon = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDarkness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpeed)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
