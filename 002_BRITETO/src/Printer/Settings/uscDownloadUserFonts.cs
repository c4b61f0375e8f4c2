/*
 * A user control that picks a font file and starts a background thread that calls the printer's
 * DownloadUserFont with that path and the chosen size. It shows progress, status and the result.
 * The printer object is set through SetPrinter before use. Notices arrive through ReceiveNotice,
 * which updates the status label and moves the progress bar only every few packets. Each run ends
 * in downloadCompleted, which is reached from the worker after success, from the Error notice, or
 * from the cancel button, and restores the controls.
 */
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings
{

	using System;
	using System.IO;
	using System.Globalization;
	using System.Threading;
	using System.Windows.Forms;

	/// <summary>
	/// 下载用户字体
	/// </summary>
	public class uscDownloadUserFonts : UserControl
	{
		#region 成员变量定义
		private Thread downloadThread = null;
		/// <summary>
		/// Progress throttling state: tempTotal is the packet count, tempInc is a hundredth of it,
		/// and tempNo counts the packets since the bar last moved.
		/// </summary>
		int tempTotal = 0;
		int tempNo = 0;
		int tempInc = 0;
		bool cancel = false;

		public BasePrinter printer;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ProgressBar pbDownload;
		private System.Windows.Forms.TextBox txtSelectedFile;
		private System.Windows.Forms.Button btnSelectFile;
		private System.Windows.Forms.Button btnDownload;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region 构造函数与属性=====================================
		public uscDownloadUserFonts()
		{
			InitializeComponent();
		}

		public void SetPrinter(BasePrinter p)
		{
			printer = p;
		}

		public void CancelDownload()
		{
			// Acts only while a download is running, which is shown by btnCancel being visible.
			if (btnCancel.Visible)
				btnCancel_Click(btnCancel, new EventArgs());
		}
		#endregion

		#region =========== 控件事件 ===========

		public void SelectFile(object sender, EventArgs e)
		{
			this.openFileDialog1.Filter = ResourceMine.allFile + "|*.*";
			this.openFileDialog1.RestoreDirectory = true;
			this.openFileDialog1.CheckPathExists = true;
			this.openFileDialog1.ValidateNames = true;
			this.openFileDialog1.FilterIndex = 1;
			this.openFileDialog1.Multiselect = false;

			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				String newfile = this.openFileDialog1.FileName;
				System.IO.FileInfo sourceFile = new System.IO.FileInfo(newfile);
				// Files over 3,133,440 bytes are refused, and the text box keeps its previous
				// path.
				if (sourceFile.Length > 3133440L)
				{
					MessageBox.Show(ResourceMine.FileTooBig);
				}
				else
					this.txtSelectedFile.Text = openFileDialog1.FileName;
			}
		}

		string fontSize;

		/// <summary>
		/// 下载字体
		/// </summary>
		void btnDownload_Click(object sender, EventArgs e)
		{

			if (String.IsNullOrEmpty(this.txtSelectedFile.Text))
			{
				MessageBox.Show(ResourceMine.noChoiceFile);
				return;
			}
			// Read on the UI thread and lower-cased before the worker starts, so the worker uses
			// this value.
			fontSize = this.comboBox1.Text.ToLower();
			this.comboBox1.Enabled = false;
			this.txtSelectedFile.Enabled = false;
			this.btnSelectFile.Enabled = false;

			pbDownload.Visible = true;
			lblStatus.Visible = true;
			// btnDownload is hidden, not disabled; downloadCompleted restores both its Visible and
			// Enabled properties.
			btnDownload.Visible = false;
			btnCancel.Visible = true;
			// Cleared for each run so that a result from an earlier download cannot reach
			// downloadCompleted.
			ok = false;

			try
			{
				downloadThread = new Thread(new ThreadStart(DownloadFonts));
				downloadThread.IsBackground = true;
				downloadThread.Start();
			}
			finally
			{
			}
		}

		bool ok = false;
		void DownloadFonts()
		{
			// The worker thread gets the application culture, so culture-dependent text and
			// formatting on it follow GlobalConst.CurCulture.
			Thread.CurrentThread.CurrentCulture = new CultureInfo(GlobalConst.CurCulture);
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalConst.CurCulture);
			printer.SetDownloadEvent(this.lblStatus, new DownloadNoticeEvent(ReceiveNotice));
			ok = printer.DownloadUserFont(txtSelectedFile.Text,fontSize);
			// Completion is run on the UI thread through the label's Invoke; a failure has run it
			// from its Error notice already, a cancel from btnCancel.
			if (lblStatus != null && ok)
				lblStatus.Invoke(new System.EventHandler(downloadCompleted), this, new EventArgs());
		}

		/// <summary>
		/// 接收下载通知
		/// </summary>
		void ReceiveNotice(DownloadNoticeEventArgs e)
		{
			this.lblStatus.Text = e.StringHelper();
			this.lblStatus.Refresh();

			if (e.EventType == DownloadNoticeEventType.CountPackets)
			{
				ProgressBarAction("Maximum", e.TotalPackageCount);
				tempTotal = e.TotalPackageCount;
				// Example: 1000 packets gives tempInc 10, and the bar moves on every 12th packet;
				// under 100 packets tempInc is 0, and the bar moves on every second packet.
				tempInc = tempTotal / 100;
				tempNo = 0;
			}
			else if (e.EventType == DownloadNoticeEventType.CompleteOnePacket)
			{
				if (tempNo > tempInc)
				{
					// The bar is set to the total downloaded so far, not stepped, so skipped
					// notices lose no progress.
					ProgressBarAction("SetProgressValue", e.TotalDownloadedPackageCount);
					tempNo = 0;
				}
				else
					tempNo++;
			}
			else if (e.EventType == DownloadNoticeEventType.Error)
			{
				// The Error args are passed on so that downloadCompleted can append their
				// ErrorMessage to the failure text.
				downloadCompleted(this, e);
			}
		}

		private void ProgressBarAction(string info, int amount)
		{
			if (string.Equals(info, "Maximum", StringComparison.OrdinalIgnoreCase))
			{
				this.pbDownload.Maximum = amount;
				this.pbDownload.Value = 0;
				this.pbDownload.Visible = true;
				this.pbDownload.Step = 1;
				this.pbDownload.Minimum = 0;
				this.pbDownload.Refresh();
			}
			else if (string.Equals(info, "SetProgressValue", StringComparison.OrdinalIgnoreCase))
			{
				this.pbDownload.Value = amount;
				this.pbDownload.Refresh();
			}
		}

		void btnCancel_Click(object sender, EventArgs e)
		{
			try
			{
				// Cancelling only sets the printer's flag and waits one second. downloadCompleted
				// is then called with btnCancel as sender, which restores the controls without a
				// result message. Any exception here is swallowed.
				printer.CancelCommunication = true;
				Thread.Sleep(1000);
				downloadCompleted(sender, e);
			}
			catch { }
		}

		void downloadCompleted(object sender, EventArgs e)
		{
			// The cancel path skips the result box. Otherwise, success fills the bar, and failure
			// adds errorCause and ErrorMessage only when e is a DownloadNoticeEventArgs.
			if (sender != this.btnCancel)
			{
				if (ok)
					this.pbDownload.Value = this.pbDownload.Maximum;
				MessageBox.Show(ok ? ResourceMine.FontDownloadSuccess : ResourceMine.fontDownloadFailureAndRestartPrinter + (e is DownloadNoticeEventArgs ? ResourceMine.errorCause + (e as DownloadNoticeEventArgs).ErrorMessage : ""));
			}

			comboBox1.Enabled = true;
			this.txtSelectedFile.Enabled = true;
			btnDownload.Enabled = true;
			btnDownload.Visible = true;
			btnCancel.Visible = false;
			btnSelectFile.Enabled = true;
		}
		#endregion

		private void uscDownloadFonts_Load(object sender, EventArgs e)
		{
			// Selects the first of the five size entries, so a size is chosen before the first
			// download.
			comboBox1.SelectedIndex = 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout from resources: comboBox1's five items come from resource strings, and
		/// Load is wired to select the first of them.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscDownloadUserFonts));
			this.label1 = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.pbDownload = new System.Windows.Forms.ProgressBar();
			this.txtSelectedFile = new System.Windows.Forms.TextBox();
			this.btnSelectFile = new System.Windows.Forms.Button();
			this.btnDownload = new System.Windows.Forms.Button();
			this.lblStatus = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// pbDownload
			// 
			resources.ApplyResources(this.pbDownload, "pbDownload");
			this.pbDownload.Name = "pbDownload";
			// 
			// txtSelectedFile
			// 
			resources.ApplyResources(this.txtSelectedFile, "txtSelectedFile");
			this.txtSelectedFile.Name = "txtSelectedFile";
			// 
			// btnSelectFile
			// 
			resources.ApplyResources(this.btnSelectFile, "btnSelectFile");
			this.btnSelectFile.Name = "btnSelectFile";
			this.btnSelectFile.UseVisualStyleBackColor = true;
			this.btnSelectFile.Click += new System.EventHandler(this.SelectFile);
			// 
			// btnDownload
			// 
			resources.ApplyResources(this.btnDownload, "btnDownload");
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.UseVisualStyleBackColor = true;
			this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
			// 
			// lblStatus
			// 
			resources.ApplyResources(this.lblStatus, "lblStatus");
			this.lblStatus.Name = "lblStatus";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
				resources.GetString("comboBox1.Items"),
				resources.GetString("comboBox1.Items1"),
				resources.GetString("comboBox1.Items2"),
				resources.GetString("comboBox1.Items3"),
				resources.GetString("comboBox1.Items4")});
			resources.ApplyResources(this.comboBox1, "comboBox1");
			this.comboBox1.Name = "comboBox1";
			// 
			// uscDownloadUserFonts
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.btnSelectFile);
			this.Controls.Add(this.txtSelectedFile);
			this.Controls.Add(this.pbDownload);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnDownload);
			this.Controls.Add(this.btnCancel);
			this.Name = "uscDownloadUserFonts";
			this.Load += new System.EventHandler(this.uscDownloadFonts_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
