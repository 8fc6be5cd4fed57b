/*
 * Lets the user copy compliance items from the helicopter whose registration number is passed in
 * to another helicopter chosen from a combo of helicopter registration numbers. The constructor
 * fills the combo. Continue checks the choice and the section boxes, then passes everything to
 * Inspections_Heli.Duplicate_Compliance_Items, which returns "OK" on success or a message to show
 * otherwise. The one-time box is tied to the inspections box, so one-time can only be sent as true
 * together with inspections.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using EBisLib;
using EBisLib.Records;
using EBisLib.Records.Customers;
using EBisLib.Records.Customers.Compliance;

namespace RensaTra.Customers
{
	/// <summary>
	/// Summary description for Compliance_Heli_CopyTo.
	/// </summary>
	public class Compliance_Heli_CopyTo : System.Windows.Forms.Form
	{
        private Settings mySettings;
        /// <summary>
        /// Source registration. Continue refuses to copy onto this same value.
        /// </summary>
        private string currentRegNumber;
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblRegNum;
        public C1.Win.C1List.C1Combo c1NNumber;
        public System.Windows.Forms.Button cmdCancel;
        public System.Windows.Forms.Button cmdContinue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkInspect;
        private System.Windows.Forms.CheckBox chkAirframe;
        private System.Windows.Forms.CheckBox chkEngines;
        private System.Windows.Forms.CheckBox chkOneTime;

		public Compliance_Heli_CopyTo(Settings settings, string RegistrationNumber)
		{
			this.InitializeComponent();

            this.mySettings = settings;
            this.currentRegNumber = RegistrationNumber;
            this.Text = "Copy Compliance Items to Existing Helicopter...";

            // Only Tables[1] of the returned data set is bound, and that list is what Continue
            // checks the typed text against.
            c1NNumber.DataSource = Aircraft.ListRegistrationNumbers_Aircraft_Helicopters(this.mySettings.dbString).Tables[1];
        }

        private void cmdContinue_Click(object sender, System.EventArgs e)
        {
            // AutoCompletion still allows free typing, so an empty entry, or one FindString cannot
            // locate (it returns -1), is rejected before any copy.
            if (c1NNumber.Text == "" || c1NNumber.FindString(c1NNumber.Text) == -1)
            {
                MessageBox.Show("Please select a registration number from the list.");
                c1NNumber.Focus();
                return;
            }
            else if (c1NNumber.Text == this.currentRegNumber)
            {
                MessageBox.Show("Please select a different registration number.");
                c1NNumber.Focus();
                return;
            }
            // The one-time box is not counted as a section because it only adds to inspections.
            // With the three main boxes clear there is nothing to copy.
            if (!this.chkAirframe.Checked && !this.chkEngines.Checked && !this.chkInspect.Checked)
            {
                MessageBox.Show("Please select at least one compliance section to copy.");
                return;
            }
            string returnString = Inspections_Heli.Duplicate_Compliance_Items(this.mySettings.dbString, this.mySettings.lngUserID, this.currentRegNumber, c1NNumber.Text, this.chkInspect.Checked, this.chkOneTime.Checked, 
                this.chkAirframe.Checked, this.chkEngines.Checked);
            // Any return other than exactly "OK" is shown as an error message. On success the
            // dialog stays open with the target text selected, so another registration can be
            // entered straight away.
            if (returnString == "OK")
            {
                MessageBox.Show("The appropriate items have been copied to the registration number: " + c1NNumber.Text);
                c1NNumber.Focus();
                c1NNumber.SelectAll();
            }
            else
            {
                MessageBox.Show(returnString);
            }
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unchecking inspections also disables and clears chkOneTime, so Continue never sends
        /// one-time as true without inspections.
        /// </summary>
        private void chkInspect_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkInspect.Checked)
            {
                chkOneTime.Enabled = true;
            }
            else
            {
                chkOneTime.Enabled = false;
                chkOneTime.Checked = false;
            }
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Compliance_Heli_CopyTo));
            this.lblRegNum = new System.Windows.Forms.Label();
            this.c1NNumber = new C1.Win.C1List.C1Combo();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdContinue = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkInspect = new System.Windows.Forms.CheckBox();
            this.chkAirframe = new System.Windows.Forms.CheckBox();
            this.chkEngines = new System.Windows.Forms.CheckBox();
            this.chkOneTime = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.c1NNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRegNum
            // 
            this.lblRegNum.AutoSize = true;
            this.lblRegNum.Location = new System.Drawing.Point(47, 90);
            this.lblRegNum.Name = "lblRegNum";
            this.lblRegNum.Size = new System.Drawing.Size(45, 13);
            this.lblRegNum.TabIndex = 8;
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
            this.c1NNumber.DropdownPosition = (C1.Win.C1List.DropdownPositionEnum)3;
            this.c1NNumber.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1NNumber.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1NNumber.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1NNumber.EditorHeight = 15;
            this.c1NNumber.ExtendRightColumn = true;
            this.c1NNumber.Images.Add(((System.Drawing.Image)(resources.GetObject("c1NNumber.Images"))));
            this.c1NNumber.ItemHeight = 15;
            this.c1NNumber.Location = new System.Drawing.Point(112, 87);
            this.c1NNumber.MatchEntryTimeout = ((long)(100));
            this.c1NNumber.MaxDropDownItems = ((short)(10));
            this.c1NNumber.MaxLength = 32767;
            this.c1NNumber.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1NNumber.Name = "c1NNumber";
            this.c1NNumber.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1NNumber.Size = new System.Drawing.Size(240, 21);
            this.c1NNumber.TabIndex = 0;
            this.c1NNumber.PropBag = resources.GetString("c1NNumber.PropBag");
            // 
            // cmdCancel
            // 
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCancel.Location = new System.Drawing.Point(278, 215);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 11;
            this.cmdCancel.Text = "C&ancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdContinue
            // 
            this.cmdContinue.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdContinue.Location = new System.Drawing.Point(199, 215);
            this.cmdContinue.Name = "cmdContinue";
            this.cmdContinue.Size = new System.Drawing.Size(75, 23);
            this.cmdContinue.TabIndex = 10;
            this.cmdContinue.Text = "Continue";
            this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(340, 32);
            this.label1.TabIndex = 11;
            this.label1.Text = "This will duplicate all compliance items from this current registration to anothe" +
                "r existing registration number.";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(341, 32);
            this.label2.TabIndex = 12;
            this.label2.Text = "This will not copy aircraft specific information such as last compliance informat" +
                "ion, and will not create duplicate records.";
            // 
            // chkInspect
            // 
            this.chkInspect.AutoSize = true;
            this.chkInspect.Checked = true;
            this.chkInspect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInspect.Location = new System.Drawing.Point(112, 118);
            this.chkInspect.Name = "chkInspect";
            this.chkInspect.Size = new System.Drawing.Size(134, 17);
            this.chkInspect.TabIndex = 1;
            this.chkInspect.Text = "Copy Inspection Items";
            this.chkInspect.UseVisualStyleBackColor = true;
            this.chkInspect.CheckedChanged += new System.EventHandler(this.chkInspect_CheckedChanged);
            // 
            // chkAirframe
            // 
            this.chkAirframe.AutoSize = true;
            this.chkAirframe.Checked = true;
            this.chkAirframe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAirframe.Location = new System.Drawing.Point(112, 168);
            this.chkAirframe.Name = "chkAirframe";
            this.chkAirframe.Size = new System.Drawing.Size(125, 17);
            this.chkAirframe.TabIndex = 3;
            this.chkAirframe.Text = "Copy Airframe Items";
            this.chkAirframe.UseVisualStyleBackColor = true;
            // 
            // chkEngines
            // 
            this.chkEngines.AutoSize = true;
            this.chkEngines.Checked = true;
            this.chkEngines.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEngines.Location = new System.Drawing.Point(112, 191);
            this.chkEngines.Name = "chkEngines";
            this.chkEngines.Size = new System.Drawing.Size(116, 17);
            this.chkEngines.TabIndex = 4;
            this.chkEngines.Text = "Copy Engine Items";
            this.chkEngines.UseVisualStyleBackColor = true;
            // 
            // chkOneTime
            // 
            this.chkOneTime.AutoSize = true;
            this.chkOneTime.Location = new System.Drawing.Point(135, 142);
            this.chkOneTime.Name = "chkOneTime";
            this.chkOneTime.Size = new System.Drawing.Size(150, 17);
            this.chkOneTime.TabIndex = 2;
            this.chkOneTime.Text = "Include One-time Bulletins";
            this.chkOneTime.UseVisualStyleBackColor = true;
            // 
            // Compliance_Heli_CopyTo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 252);
            this.Controls.Add(this.chkOneTime);
            this.Controls.Add(this.chkEngines);
            this.Controls.Add(this.chkAirframe);
            this.Controls.Add(this.chkInspect);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdContinue);
            this.Controls.Add(this.lblRegNum);
            this.Controls.Add(this.c1NNumber);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Compliance_Heli_CopyTo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copy Items To...";
            ((System.ComponentModel.ISupportInitialize)(this.c1NNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
