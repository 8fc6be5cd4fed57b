/*
 * Marks existing records to be picked up by the accounting sync and logs each run. Set Items goes
 * through ValidateInfo, then a Yes/No prompt, then ActualRun. ActualRun sends the four checkbox
 * flags, the current location and the date range to one stored procedure, writes a log entry and
 * confirms. The customer/vendor button skips the checkboxes and dates entirely: after its own
 * prompt it calls a parameterless procedure and logs a different entry type. Both paths take the
 * connection string and user name from the Settings given to the constructor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CalvaTia.Data;
using CalvaTia.Date;

using C1.Win.C1Input;

namespace RensaTra.Config.Accounting {
	/// <summary>
	/// Used to set completed items to be integrated with QuickBooks.
	/// </summary>
	public class QB_SetCompletedItems : Form {
        private System.Windows.Forms.CheckBox chk_OTC;
        private System.Windows.Forms.CheckBox chk_POs;
        private System.Windows.Forms.CheckBox chk_WOs;
        private System.Windows.Forms.CheckBox chk_Deposits;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblEstArrival;
        private C1.Win.C1Input.C1DateEdit c1From;
        private System.Windows.Forms.Label label3;
        private C1.Win.C1Input.C1DateEdit c1To;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button cmd_Set;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;

		/// <summary>
		/// Supplies glb_LocNow, dbString and strUserName to both actions, so it must be non-null
		/// before either button is clicked.
		/// </summary>
		private Settings mySettings;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public QB_SetCompletedItems(Settings settings) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.mySettings = settings;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QB_SetCompletedItems));
            this.chk_OTC = new System.Windows.Forms.CheckBox();
            this.chk_POs = new System.Windows.Forms.CheckBox();
            this.chk_WOs = new System.Windows.Forms.CheckBox();
            this.chk_Deposits = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblEstArrival = new System.Windows.Forms.Label();
            this.c1From = new C1.Win.C1Input.C1DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.c1To = new C1.Win.C1Input.C1DateEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmd_Set = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.c1From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To)).BeginInit();
            this.SuspendLayout();
            // 
            // chk_OTC
            // 
            this.chk_OTC.AutoSize = true;
            this.chk_OTC.Checked = true;
            this.chk_OTC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_OTC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chk_OTC.Location = new System.Drawing.Point(12, 169);
            this.chk_OTC.Name = "chk_OTC";
            this.chk_OTC.Size = new System.Drawing.Size(117, 18);
            this.chk_OTC.TabIndex = 1;
            this.chk_OTC.Text = "Over the Counter";
            this.chk_OTC.UseVisualStyleBackColor = true;
            // 
            // chk_POs
            // 
            this.chk_POs.AutoSize = true;
            this.chk_POs.Checked = true;
            this.chk_POs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_POs.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chk_POs.Location = new System.Drawing.Point(12, 193);
            this.chk_POs.Name = "chk_POs";
            this.chk_POs.Size = new System.Drawing.Size(112, 18);
            this.chk_POs.TabIndex = 2;
            this.chk_POs.Text = "Purchase Orders";
            this.chk_POs.UseVisualStyleBackColor = true;
            // 
            // chk_WOs
            // 
            this.chk_WOs.AutoSize = true;
            this.chk_WOs.Checked = true;
            this.chk_WOs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_WOs.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chk_WOs.Location = new System.Drawing.Point(12, 217);
            this.chk_WOs.Name = "chk_WOs";
            this.chk_WOs.Size = new System.Drawing.Size(93, 18);
            this.chk_WOs.TabIndex = 3;
            this.chk_WOs.Text = "Work Orders";
            this.chk_WOs.UseVisualStyleBackColor = true;
            // 
            // chk_Deposits
            // 
            this.chk_Deposits.AutoSize = true;
            this.chk_Deposits.Checked = true;
            this.chk_Deposits.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Deposits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chk_Deposits.Location = new System.Drawing.Point(12, 145);
            this.chk_Deposits.Name = "chk_Deposits";
            this.chk_Deposits.Size = new System.Drawing.Size(73, 18);
            this.chk_Deposits.TabIndex = 0;
            this.chk_Deposits.Text = "Deposits";
            this.chk_Deposits.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label36.Location = new System.Drawing.Point(12, 9);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(476, 28);
            this.label36.TabIndex = 64;
            this.label36.Text = "This will mark existing items to be integrated for QuickBooks.  This is commonly " +
                "used when the integration is implemented after EBis has been used for a while.";
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Location = new System.Drawing.Point(9, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(476, 28);
            this.label1.TabIndex = 65;
            this.label1.Text = "This will mark completed/processed W/Os, R/Os, and OTC invoices to be integrated" +
                ", along with deposits.  This will only add items within the date range you speci" +
                "fy.";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(121, 125);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(348, 4);
            this.groupBox2.TabIndex = 66;
            this.groupBox2.TabStop = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 16);
            this.label4.TabIndex = 67;
            this.label4.Text = "Items to Transfer";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(232, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 16);
            this.label2.TabIndex = 69;
            this.label2.Text = "Date Range";
            // 
            // lblEstArrival
            // 
            this.lblEstArrival.Location = new System.Drawing.Point(234, 169);
            this.lblEstArrival.Name = "lblEstArrival";
            this.lblEstArrival.Size = new System.Drawing.Size(82, 16);
            this.lblEstArrival.TabIndex = 72;
            this.lblEstArrival.Text = "From";
            // 
            // c1From
            // 
            this.c1From.Calendar.DayNameLength = 1;
            this.c1From.EmptyAsNull = true;
            this.c1From.FormatType = C1.Win.C1Input.FormatTypeEnum.UserFormattedText;
            this.c1From.Location = new System.Drawing.Point(322, 166);
            this.c1From.Name = "c1From";
            this.c1From.Size = new System.Drawing.Size(148, 21);
            this.c1From.TabIndex = 10;
            this.c1From.Tag = null;
            this.c1From.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(234, 196);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 16);
            this.label3.TabIndex = 74;
            this.label3.Text = "To";
            // 
            // c1To
            // 
            this.c1To.Calendar.DayNameLength = 1;
            this.c1To.EmptyAsNull = true;
            this.c1To.FormatType = C1.Win.C1Input.FormatTypeEnum.UserFormattedText;
            this.c1To.Location = new System.Drawing.Point(322, 193);
            this.c1To.Name = "c1To";
            this.c1To.Size = new System.Drawing.Size(148, 21);
            this.c1To.TabIndex = 11;
            this.c1To.Tag = null;
            this.c1To.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(57, 273);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(412, 4);
            this.groupBox3.TabIndex = 75;
            this.groupBox3.TabStop = false;
            // 
            // cmd_Set
            // 
            this.cmd_Set.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmd_Set.Location = new System.Drawing.Point(385, 237);
            this.cmd_Set.Name = "cmd_Set";
            this.cmd_Set.Size = new System.Drawing.Size(84, 24);
            this.cmd_Set.TabIndex = 20;
            this.cmd_Set.Text = "Set Items";
            this.cmd_Set.Click += new System.EventHandler(this.cmd_Set_Click);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(121, 287);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(349, 24);
            this.button1.TabIndex = 76;
            this.button1.Text = "Mark All Customers/Vendors/Warranty Vendors to be Integrated";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 268);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 16);
            this.label5.TabIndex = 77;
            this.label5.Text = "Other";
            // 
            // label6
            // 
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(9, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(461, 19);
            this.label6.TabIndex = 78;
            this.label6.Text = "THIS SHOULD ONLY BE USED WHEN FIRST STARTING TO USE THE INTEGRATION,";
            // 
            // label7
            // 
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(8, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(461, 19);
            this.label7.TabIndex = 79;
            this.label7.Text = "AND NOT TO INTEGRATE RECENTLY COMPLETED ITEMS.";
            // 
            // QB_SetCompletedItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 325);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cmd_Set);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.c1To);
            this.Controls.Add(this.lblEstArrival);
            this.Controls.Add(this.c1From);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.chk_Deposits);
            this.Controls.Add(this.chk_WOs);
            this.Controls.Add(this.chk_POs);
            this.Controls.Add(this.chk_OTC);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QB_SetCompletedItems";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set Completed Items to be Integrated";
            ((System.ComponentModel.ISupportInitialize)(this.c1From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region Buttons
		private void cmd_Set_Click(object sender, System.EventArgs e) {
			this.StartProcess();
		}

		private void cmd_Close_Click(object sender, System.EventArgs e) {
			this.Close();
		}
		#endregion

		private void StartProcess() {
			if (this.ValidateInfo()) {
				if (MessageBox.Show(this, "Mark the appropriate items to be integrated?", "Mark items to be integrated?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
					this.ActualRun();
				}
			}
		}

		/// <summary>
		/// Checks run in order and stop at the first failure, so only one message appears and focus
		/// lands on the field at fault. Returns true only when at least one item type is checked,
		/// both dates are filled and Compare.IsEndDateBigger accepts the pair.
		/// </summary>
		private bool ValidateInfo() {
			bool valid = true;
			if (!this.chk_Deposits.Checked && !this.chk_OTC.Checked && !this.chk_POs.Checked && !this.chk_WOs.Checked) {
				valid = false;
				MessageBox.Show("Please select at least one item to integrate.");
			} else if (this.c1From.ValueIsDbNull) {
				valid = false;
				this.c1From.Focus();
				MessageBox.Show("Please enter a valid \"From\" date.");
			} else if (this.c1To.ValueIsDbNull) {
				valid = false;
				this.c1To.Focus();
				MessageBox.Show("Please enter a valid \"End\" date.");
			} else if (!Compare.IsEndDateBigger(this.c1From.Value.ToString(), this.c1To.Value.ToString())) {
				valid = false;
				this.c1To.Select();
				this.c1To.SelectAll();
				MessageBox.Show("Please enter a \"To\" date that is greater than the \"From\" date.", "Invalid Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

			return valid;
		}

		/// <summary>
		/// Runs only after ValidateInfo passed, so both date values are non-null here. If NonQuery
		/// throws, the exception leaves the method before the log entry or the confirmation
		/// message.
		/// </summary>
		private void ActualRun() {
			System.Data.SqlClient.SqlCommand dCmd = new System.Data.SqlClient.SqlCommand();
			dCmd.Parameters.Add("@loc_id", SqlDbType.VarChar, 50);
			dCmd.Parameters.Add("@otc", SqlDbType.Bit, 1);
			dCmd.Parameters.Add("@po", SqlDbType.Bit, 1);
			dCmd.Parameters.Add("@wo", SqlDbType.Bit, 1);
			dCmd.Parameters.Add("@deposits", SqlDbType.Bit, 1);
			dCmd.Parameters.Add("@start", SqlDbType.DateTime, 8);
			dCmd.Parameters.Add("@end", SqlDbType.DateTime, 8);
			// The dialog always sends @set_defaults as true; only the procedure decides what it
			// changes.
			dCmd.Parameters.Add("@set_defaults", SqlDbType.Bit, 1);
			dCmd.Parameters["@loc_id"].Value = this.mySettings.glb_LocNow;
			dCmd.Parameters["@otc"].Value = this.chk_OTC.Checked;
			dCmd.Parameters["@po"].Value = this.chk_POs.Checked;
			dCmd.Parameters["@wo"].Value = this.chk_WOs.Checked;
			dCmd.Parameters["@deposits"].Value = this.chk_Deposits.Checked;
			// The dates go in as the editors' ToString text on DateTime-typed parameters, so the
			// text must be convertible when the command runs.
			dCmd.Parameters["@start"].Value = this.c1From.Value.ToString();
			dCmd.Parameters["@end"].Value = this.c1To.Value.ToString();
			dCmd.Parameters["@set_defaults"].Value = true;

			AccessSP.NonQuery(this.mySettings.dbString, "QB_INTEGRATION_MARKITEMS", dCmd);
			dCmd.Dispose();
			dCmd = null;

			// The summary is built inside a try so the log entry is still written if building it
			// fails. For example, with OTC and WO checked it reads "From: <from>, To: <to>, OTC,
			// WO".
			string s = "";
			try {
				s = "From: " + this.c1From.Value.ToString() + ", To: " + this.c1To.Value.ToString();
				if (this.chk_OTC.Checked) s += ", OTC";
				if (this.chk_POs.Checked) s += ", PO";
				if (this.chk_WOs.Checked) s += ", WO";
				if (this.chk_Deposits.Checked) s += ", Deposits";
			} catch (Exception) {
			}
			// The entry is logged under the current user after the procedure has run, with the
			// summary as its detail text.
			EBisLib.Records.Item_Delete_Log.AddLog(this.mySettings.dbString, this.mySettings.strUserName, EBisLib.Records.Item_Delete_Type.QuickBooks_MarkItemsCompleted, s);

			MessageBox.Show("All appropriate items have been marked to be integrated the next time the EBis QuickBooks integration application is run.");
		}

		/// <summary>
		/// Marks all active customers, vendors and warranty vendors regardless of the date range or
		/// checkboxes. It sends an empty command to a separate procedure and logs an entry with no
		/// detail text.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e) {
			if (MessageBox.Show(this, "This will mark all active customers, vendors, and warranty vendors to be integrated in QuickBooks the next time the integration application is run.\r\n\r\nDoing this will overwrite any matching customer information in QuickBooks with the EBis information.  Continue?", "Mark Customers/Vendors/Warranty Vendors to be integrated?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
				System.Data.SqlClient.SqlCommand dCmd = new System.Data.SqlClient.SqlCommand();
				AccessSP.NonQuery(this.mySettings.dbString, "QB_INTEGRATION_MARKITEMS002", dCmd);
				dCmd.Dispose();
				dCmd = null;

				EBisLib.Records.Item_Delete_Log.AddLog(this.mySettings.dbString, this.mySettings.strUserName, EBisLib.Records.Item_Delete_Type.QuickBooks_MarkItemsCompleted_CustomerVendorWV, "");

				MessageBox.Show("All appropriate items have been marked to be integrated the next time the EBis QuickBooks integration application is run.");
			}
		}
	}
}
