/*
 * A small window that shows how far a download or a long run has got. The caller shows it, then
 * sets progressBar1's Maximum and Value and lblDownload's text as it goes, and closes it at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObreRa
{
	public partial class DownloadProgress : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ProgressBar progressBar1;
		public System.Windows.Forms.Label lblDownload;

		public DownloadProgress()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.lblDownload = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.lblDownload.Location = new System.Drawing.Point(8, 8);
			this.lblDownload.Name = "lblDownload";
			this.lblDownload.Size = new System.Drawing.Size(300, 32);
			this.lblDownload.Text = "";
			this.progressBar1.Location = new System.Drawing.Point(8, 44);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(300, 16);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(316, 70);
			this.ControlBox = false;
			this.Controls.Add(this.lblDownload);
			this.Controls.Add(this.progressBar1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "DownloadProgress";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Progress";
			this.ResumeLayout(false);
		}
	}
}
