/*
 * Lets the user pick another registration and copy AD items, appliance items, or both from the
 * current registration to it. The constructor stores the settings and the source registration,
 * then fills the combo from one of two tables returned by a single listing call. Continue checks
 * the inputs, makes one duplication call covering both kinds, and reports each checked kind from
 * the returned row. Cancel just closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using System.Data.SqlClient;
using EBisLib;
using EBisLib.Records;

namespace RensaTra.Customers
{
	/// <summary>
	/// Summary description for Maintenance_ADApp_CopyTo.
	/// </summary>
	public class Maintenance_ADApp_CopyTo : System.Windows.Forms.Form
	{
		private Settings mySettings;
        /// <summary>
        /// The source registration; Continue compares the combo text against it so nothing is
        /// copied onto itself.
        /// </summary>
        private string currentRegNumber;
        private System.Windows.Forms.CheckBox chkAppliance;
        private System.Windows.Forms.CheckBox chkAD;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button cmdCancel;
        public System.Windows.Forms.Button cmdContinue;
        private System.Windows.Forms.Label lblRegNum;
        public C1.Win.C1List.C1Combo c1NNumber;
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.IContainer components = null;


        public Maintenance_ADApp_CopyTo(Settings settings, string RegistrationNumber, bool IsHeli)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            mySettings = settings;
            currentRegNumber = RegistrationNumber;
            if (IsHeli)
            {
                // The listing returns both tables in one call; Tables[1] is used when IsHeli is
                // true and Tables[0] otherwise.
                c1NNumber.DataSource = EBisLib.Records.Customers.Aircraft.ListRegistrationNumbers_Aircraft_Helicopters(mySettings.dbString).Tables[1];
            }
            else
            {
                c1NNumber.DataSource = EBisLib.Records.Customers.Aircraft.ListRegistrationNumbers_Aircraft_Helicopters(mySettings.dbString).Tables[0];
            }
        }

        private void cmdContinue_Click(object sender, System.EventArgs e)
        {
            // AutoCompletion lets the user type freely, so text that FindString cannot match
            // against the list (-1) is rejected along with empty text.
            if (c1NNumber.Text == "" || c1NNumber.FindString(c1NNumber.Text) == -1)
            {
                MessageBox.Show("Please select a registration number from the list.");
                c1NNumber.Focus();
                return;
            }
            if (c1NNumber.Text == currentRegNumber)
            {
                MessageBox.Show("Please select a different registration number.");
                c1NNumber.Focus();
                return;
            }
            // Both boxes start checked, so this only fires after the user clears both.
            if (chkAD.Checked == false && chkAppliance.Checked == false)
            {
                MessageBox.Show("Please select at least one item to copy.");
                return;
            }
            // One call passes both flags; only row 0 is read, and its result_ad and result_appl
            // values are "OK" on success or otherwise hold the reason text shown to the user.
            System.Data.DataTable dtResults = EBisLib.Records.Customers.Aircraft_Ads.DuplicateAdsAppliances(mySettings.dbString, mySettings.lngUserID, currentRegNumber, c1NNumber.Text,
                chkAD.Checked, chkAppliance.Checked);
            string sResult = "";
            // A kind is reported only when its box is checked; for example, with ADs checked and
            // result_ad "OK" and appliances unchecked, the message is just "ADs were duplicated
            // successfully."
            if (chkAD.Checked == true && dtResults.Rows[0]["result_ad"].ToString() != "OK")
            {
                sResult = CalvaTia.Formatting.Formatting.AddLineToString(sResult, "ADs could not be duplicated due to the following reason: \r\n" + dtResults.Rows[0]["result_ad"].ToString() + "", true);
            }
            else if (chkAD.Checked == true)
            {
                sResult = CalvaTia.Formatting.Formatting.AddLineToString(sResult, "ADs were duplicated successfully.");
            }

            if (chkAppliance.Checked == true && dtResults.Rows[0]["result_appl"].ToString() != "OK")
            {
                sResult = CalvaTia.Formatting.Formatting.AddLineToString(sResult, "Appliances could not be duplicated due to the following reason: \r\n" + dtResults.Rows[0]["result_appl"].ToString() + "", true);
            }
            else if (chkAppliance.Checked == true)
            {
                sResult = CalvaTia.Formatting.Formatting.AddLineToString(sResult, "Appliances were duplicated successfully.");
            }
            // The dialog stays open after reporting, so the user can copy to another registration
            // or cancel.
            MessageBox.Show(sResult);
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            // Closes without copying anything.
            this.Close();
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Maintenance_ADApp_CopyTo));
            this.chkAppliance = new System.Windows.Forms.CheckBox();
            this.chkAD = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdContinue = new System.Windows.Forms.Button();
            this.lblRegNum = new System.Windows.Forms.Label();
            this.c1NNumber = new C1.Win.C1List.C1Combo();
            ((System.ComponentModel.ISupportInitialize)(this.c1NNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // chkAppliance
            // 
            this.chkAppliance.AutoSize = true;
            this.chkAppliance.Checked = true;
            this.chkAppliance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAppliance.Location = new System.Drawing.Point(112, 103);
            this.chkAppliance.Name = "chkAppliance";
            this.chkAppliance.Size = new System.Drawing.Size(105, 17);
            this.chkAppliance.TabIndex = 15;
            this.chkAppliance.Text = "Copy Appliances";
            this.chkAppliance.UseVisualStyleBackColor = true;
            // 
            // chkAD
            // 
            this.chkAD.AutoSize = true;
            this.chkAD.Checked = true;
            this.chkAD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAD.Location = new System.Drawing.Point(112, 80);
            this.chkAD.Name = "chkAD";
            this.chkAD.Size = new System.Drawing.Size(73, 17);
            this.chkAD.TabIndex = 14;
            this.chkAD.Text = "Copy ADs";
            this.chkAD.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(340, 32);
            this.label1.TabIndex = 19;
            this.label1.Text = "This will duplicate AD and/or Appliance items from this current registration to a" +
                "nother existing registration number.";
            // 
            // cmdCancel
            // 
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCancel.Location = new System.Drawing.Point(277, 132);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 20;
            this.cmdCancel.Text = "C&ancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdContinue
            // 
            this.cmdContinue.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdContinue.Location = new System.Drawing.Point(195, 132);
            this.cmdContinue.Name = "cmdContinue";
            this.cmdContinue.Size = new System.Drawing.Size(75, 23);
            this.cmdContinue.TabIndex = 18;
            this.cmdContinue.Text = "Continue";
            this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
            // 
            // lblRegNum
            // 
            this.lblRegNum.AutoSize = true;
            this.lblRegNum.Location = new System.Drawing.Point(47, 52);
            this.lblRegNum.Name = "lblRegNum";
            this.lblRegNum.Size = new System.Drawing.Size(45, 13);
            this.lblRegNum.TabIndex = 17;
            this.lblRegNum.Text = "Copy to";
            // 
            // c1NNumber
            // 
            this.c1NNumber.AddItemSeparator = ';';
            this.c1NNumber.AllowColMove = false;
            this.c1NNumber.AutoCompletion = true;
            this.c1NNumber.AutoDropDown = true;
            this.c1NNumber.Caption = "";
            this.c1NNumber.CaptionHeight = 17;
            this.c1NNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1NNumber.ColumnCaptionHeight = 17;
            this.c1NNumber.ColumnFooterHeight = 17;
            this.c1NNumber.ColumnHeaders = false;
            this.c1NNumber.ContentHeight = 15;
            this.c1NNumber.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1NNumber.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1NNumber.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.PreferBottomOrRight;
            this.c1NNumber.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1NNumber.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1NNumber.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1NNumber.EditorHeight = 15;
            this.c1NNumber.ExtendRightColumn = true;
            this.c1NNumber.Images.Add(((System.Drawing.Image)(resources.GetObject("c1NNumber.Images"))));
            this.c1NNumber.ItemHeight = 15;
            this.c1NNumber.Location = new System.Drawing.Point(112, 49);
            this.c1NNumber.MatchEntryTimeout = ((long)(100));
            this.c1NNumber.MaxDropDownItems = ((short)(10));
            this.c1NNumber.MaxLength = 32767;
            this.c1NNumber.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1NNumber.Name = "c1NNumber";
            this.c1NNumber.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1NNumber.Size = new System.Drawing.Size(240, 21);
            this.c1NNumber.TabIndex = 13;
            this.c1NNumber.PropBag = resources.GetString("c1NNumber.PropBag");
            // 
            // Maintenance_ADApp_CopyTo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 165);
            this.Controls.Add(this.chkAppliance);
            this.Controls.Add(this.chkAD);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdContinue);
            this.Controls.Add(this.lblRegNum);
            this.Controls.Add(this.c1NNumber);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Maintenance_ADApp_CopyTo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copy ADs/Appliances To...";
            ((System.ComponentModel.ISupportInitialize)(this.c1NNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
