/*
 * A three-button modal menu that stores the user's choice in the public Selection field and
 * closes. The caller reads Selection after ShowDialog: "Update", "ComplianceRpt" or "closedmenu".
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.Customers {
	/// <summary>
	/// Summary description for UpdateTimesOnly_Menu.
	/// </summary>
	public class UpdateTimesOnly_Menu : System.Windows.Forms.Form {
		private System.Windows.Forms.Button cmdUpdateTimes;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button cmdCompliance;
		private System.Windows.Forms.Button cmdClose;
		/// <summary>
		/// Stays empty only if the form closes without any of the three buttons being pressed.
		/// </summary>
		public string Selection = "";

		public UpdateTimesOnly_Menu() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			Selection = "";
		}

		private void cmdClose_Click(object sender, System.EventArgs e) {
			// A distinct value, so the caller can tell the Close button apart from a form that
			// closed with no choice.
			this.Selection = "closedmenu";
			this.Close();
		}

		private void cmdUpdateTimes_Click(object sender, System.EventArgs e) {
			this.Selection = "Update";
			this.Close();
		}

		private void cmdCompliance_Click(object sender, System.EventArgs e) {
			this.Selection = "ComplianceRpt";
			this.Close();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	
		private void InitializeComponent() {
			this.cmdUpdateTimes = new System.Windows.Forms.Button();
			this.cmdCompliance = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.cmdUpdateTimes.Location = new System.Drawing.Point(12, 12);
			this.cmdUpdateTimes.Name = "cmdUpdateTimes";
			this.cmdUpdateTimes.Size = new System.Drawing.Size(186, 35);
			this.cmdUpdateTimes.TabIndex = 0;
			this.cmdUpdateTimes.Text = "Update Times";
			this.cmdUpdateTimes.UseVisualStyleBackColor = true;
			this.cmdUpdateTimes.Click += new System.EventHandler(this.cmdUpdateTimes_Click);
			this.cmdCompliance.Location = new System.Drawing.Point(12, 53);
			this.cmdCompliance.Name = "cmdCompliance";
			this.cmdCompliance.Size = new System.Drawing.Size(186, 35);
			this.cmdCompliance.TabIndex = 1;
			this.cmdCompliance.Text = "Compliance Reports";
			this.cmdCompliance.UseVisualStyleBackColor = true;
			this.cmdCompliance.Click += new System.EventHandler(this.cmdCompliance_Click);
			this.cmdClose.Location = new System.Drawing.Point(12, 94);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(186, 35);
			this.cmdClose.TabIndex = 2;
			this.cmdClose.Text = "Close";
			this.cmdClose.UseVisualStyleBackColor = true;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(210, 141);
			this.ControlBox = false;
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.cmdCompliance);
			this.Controls.Add(this.cmdUpdateTimes);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UpdateTimesOnly_Menu";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Please make a selection";
			this.ResumeLayout(false);

		}
	}
}
