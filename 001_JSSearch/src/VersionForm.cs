/*
 * Shows a fixed-size dialog with the program name and the assembly version. Its OK button closes
 * the form, and because it is also the AcceptButton with DialogResult OK, pressing Enter closes it
 * too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JSSearch
{
	/// <summary>
	/// バージョン情報フォーム
	/// </summary>
	public partial class VersionForm : Form
	{
		public VersionForm()
		{
			InitializeComponent();

			// プログラム名はメインウィンドウのタイトルと同じ
			labName.Text = "JS契約情報データベース2019";
			// The version is read from the running assembly, so the dialog always shows the
			// build's own number rather than a constant.
			labVersion.Text = "バージョン " + typeof(VersionForm).Assembly.GetName().Version.ToString();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Close();
		}
	}

	partial class VersionForm
	{
		private System.Windows.Forms.Label labName;
		private System.Windows.Forms.Label labVersion;
		private System.Windows.Forms.Button btnOK;

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.labName = new System.Windows.Forms.Label();
			this.labVersion = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labName
			// 
			this.labName.Location = new System.Drawing.Point(16, 20);
			this.labName.Name = "labName";
			this.labName.Size = new System.Drawing.Size(268, 20);
			// 
			// labVersion
			// 
			this.labVersion.Location = new System.Drawing.Point(16, 48);
			this.labVersion.Name = "labVersion";
			this.labVersion.Size = new System.Drawing.Size(268, 20);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(209, 84);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// VersionForm
			// 
			this.AcceptButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(300, 120);
			this.Controls.Add(this.labName);
			this.Controls.Add(this.labVersion);
			this.Controls.Add(this.btnOK);
			this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VersionForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "バージョン情報";
			this.ResumeLayout(false);
		}
	}
}
