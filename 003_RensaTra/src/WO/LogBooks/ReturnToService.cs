/*
 * Shows a modal dialog where the user picks a logbook statement, what goes under the signature and
 * a technician, then turns those picks into the text a logbook printout needs. ShowScreen creates
 * the form and shows it modally. Once the form closes, ShowScreen reads the three combo boxes only
 * if Continue was pressed, then looks up the full statement text and builds the under-signature
 * line from the database. The Load event fills the combos through LoadOnStartup, and the preview
 * label shows the chosen statement's full text in a message box. mySettings and myOv, set in the
 * constructor, supply the database string and location for every lookup.
 */
using System;

using C1.Win.C1List;

using System.Web.Services;

using EBisLib.Records.WO.Reports;
using EBisLib;
using EBisLib.Records.WO;

using ObreRa.Controls;


namespace RensaTra.WO.LogBooks
{
	public class ReturnToService : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblTech;
		private System.Windows.Forms.Button cmdContinue;
		private System.Windows.Forms.Label lblViewStatement;

        private EBisLib.Records.WO.Reports.LogBookCustomMargins structMargins = new EBisLib.Records.WO.Reports.LogBookCustomMargins();
        private string FooterOptions_Show = "";
		private string FooterOptions_Tech = "";
		private string LabelName = "";
		private string PrinterName = "";
        public string strLogBookCategory_ToPrint = "";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        private Settings mySettings;

        private EBisLib.Records.WO.Overview myOv;
        private System.Windows.Forms.ComboBox cmbFooterOptions;
        private string previousStatement="";
        /// <summary>
        /// Set only by Continue. ShowScreen reads it after ShowDialog returns, so closing the
        /// window any other way leaves Info.Continue false.
        /// </summary>
        private bool bContinue;
        private System.Windows.Forms.ComboBox cmbStatement;
        private System.Windows.Forms.ComboBox cmbTech;
        private bool mflgLoading;
        private bool SortByGrouping;
        private System.Windows.Forms.GroupBox grpCustom;
        private System.Windows.Forms.TextBox txtCustom;
		private System.Windows.Forms.Label label7;

		private string airCarrierCert = "";
        
        /// <summary>
        /// Both arguments are dereferenced, here or in LoadOnStartup, so neither may be null. When
        /// blue links are enabled, the preview label changes from the designer's red to blue.
        /// </summary>
        public ReturnToService(Settings settings, EBisLib.Records.WO.Overview ov)
        {

            InitializeComponent();

            mySettings = settings;
            myOv = ov;

            if (mySettings.UseBlueLinks == true)
            {
                this.lblViewStatement.ForeColor = System.Drawing.Color.Blue;
            }
        }

		private void LogBookLabels_Load(object sender, System.EventArgs e)
		{
			this.LoadOnStartup();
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
			this.label2 = new System.Windows.Forms.Label();
			this.cmbTech = new System.Windows.Forms.ComboBox();
			this.cmbFooterOptions = new System.Windows.Forms.ComboBox();
			this.lblTech = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.cmdContinue = new System.Windows.Forms.Button();
			this.lblViewStatement = new System.Windows.Forms.Label();
			this.cmbStatement = new System.Windows.Forms.ComboBox();
			this.grpCustom = new System.Windows.Forms.GroupBox();
			this.txtCustom = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.grpCustom.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(12, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(149, 16);
			this.label2.TabIndex = 24;
			this.label2.Text = "Statement Name";
			// 
			// cmbTech
			// 
			this.cmbTech.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTech.Location = new System.Drawing.Point(12, 124);
			this.cmbTech.Name = "cmbTech";
			this.cmbTech.Size = new System.Drawing.Size(320, 21);
			this.cmbTech.TabIndex = 2;
			// 
			// cmbFooterOptions
			// 
			this.cmbFooterOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFooterOptions.Items.AddRange(new object[] {
																  "No Info",
																  "Repair Station No.",
																  "A&P Number",
																  "IA Number"});
			this.cmbFooterOptions.Location = new System.Drawing.Point(12, 76);
			this.cmbFooterOptions.Name = "cmbFooterOptions";
			this.cmbFooterOptions.Size = new System.Drawing.Size(320, 21);
			this.cmbFooterOptions.TabIndex = 1;
			// 
			// lblTech
			// 
			this.lblTech.BackColor = System.Drawing.Color.Transparent;
			this.lblTech.Location = new System.Drawing.Point(12, 106);
			this.lblTech.Name = "lblTech";
			this.lblTech.Size = new System.Drawing.Size(96, 16);
			this.lblTech.TabIndex = 26;
			this.lblTech.Text = "Technician";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(12, 58);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(160, 15);
			this.label3.TabIndex = 3;
			this.label3.Text = "Show Under Signature";
			// 
			// cmdContinue
			// 
			this.cmdContinue.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdContinue.Location = new System.Drawing.Point(240, 157);
			this.cmdContinue.Name = "cmdContinue";
			this.cmdContinue.Size = new System.Drawing.Size(92, 24);
			this.cmdContinue.TabIndex = 3;
			this.cmdContinue.Text = "&Continue";
			this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
			// 
			// lblViewStatement
			// 
			this.lblViewStatement.ForeColor = System.Drawing.Color.Red;
			this.lblViewStatement.Location = new System.Drawing.Point(200, 10);
			this.lblViewStatement.Name = "lblViewStatement";
			this.lblViewStatement.Size = new System.Drawing.Size(132, 16);
			this.lblViewStatement.TabIndex = 32;
			this.lblViewStatement.Text = "Preview Statement";
			this.lblViewStatement.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblViewStatement.Click += new System.EventHandler(this.lblViewStatement_Click);
			// 
			// cmbStatement
			// 
			this.cmbStatement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStatement.Location = new System.Drawing.Point(12, 28);
			this.cmbStatement.Name = "cmbStatement";
			this.cmbStatement.Size = new System.Drawing.Size(320, 21);
			this.cmbStatement.TabIndex = 0;
			// 
			// grpCustom
			// 
			this.grpCustom.Controls.Add(this.txtCustom);
			this.grpCustom.Controls.Add(this.label7);
			this.grpCustom.Location = new System.Drawing.Point(12, 563);
			this.grpCustom.Name = "grpCustom";
			this.grpCustom.Size = new System.Drawing.Size(316, 91);
			this.grpCustom.TabIndex = 9;
			this.grpCustom.TabStop = false;
			this.grpCustom.Text = "Custom Footer";
			this.grpCustom.Visible = false;
			// 
			// txtCustom
			// 
			this.txtCustom.Location = new System.Drawing.Point(12, 38);
			this.txtCustom.MaxLength = 300;
			this.txtCustom.Multiline = true;
			this.txtCustom.Name = "txtCustom";
			this.txtCustom.Size = new System.Drawing.Size(296, 42);
			this.txtCustom.TabIndex = 1;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(9, 18);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(220, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "This text will appear under the signature line";
			// 
			// ReturnToService
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(342, 192);
			this.Controls.Add(this.cmdContinue);
			this.Controls.Add(this.cmbTech);
			this.Controls.Add(this.lblTech);
			this.Controls.Add(this.cmbFooterOptions);
			this.Controls.Add(this.cmbStatement);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.grpCustom);
			this.Controls.Add(this.lblViewStatement);
			this.Controls.Add(this.label2);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReturnToService";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Return to Service Information";
			this.Load += new System.EventHandler(this.LogBookLabels_Load);
			this.grpCustom.ResumeLayout(false);
			this.grpCustom.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

        #region Start operations (static Launch Screen)
	    /// <summary>
	    /// Always returns an Info object. When the user did not press Continue, only the two flags
	    /// are set and the selection fields are left unassigned.
	    /// </summary>
	    public static ReturnToServiceInfo ShowScreen(Settings settings, EBisLib.Records.WO.Overview ov)
		{
			string DBString = settings.dbString;

			ReturnToServiceInfo Info = new ReturnToServiceInfo();
			Info.DoNotShowReturnToService = false;
			Info.Continue = false;

			ReturnToService frm = new ReturnToService(settings, ov);
			// ShowDialog does not dispose the form on close, so its combo boxes can still be read
			// below until frm.Dispose runs.
			frm.ShowDialog();

			if (frm.bContinue == true)
			{
				Info.Continue = true;
				Info.Statement = frm.cmbStatement.Text;
				Info.Technician = frm.cmbTech.Text;
				Info.UnderSignature = frm.cmbFooterOptions.Text;

				// An empty name means no statement was chosen, so no database lookup is made.
				if (Info.Statement != "")
				{
					Info.Statement_Text = LanraRel.Config.LogBook_Statements.GetActualStatement(settings.dbString, ov.LocationID, Info.Statement);
				}

				if (Info.UnderSignature != "")
				{
                    string strValue = "";

					// Builds the line from the technician name and a number looked up for that
					// name. For example, technician "J Smith" with A&P gives "J Smith, A&P: "
					// followed by the number. "No Info" falls to the default case and yields an
					// empty string.
					switch (Info.UnderSignature)
					{
						case "A&P Number":
							Info.UnderSignature_Text = Info.Technician + ", A&P: " + LanraRel.Config.Users.GetIAorAMPNumber(DBString, Info.Technician);
							break;
						case "IA Number":
							// Get the Licence Certificate Number if available for appropriate [UserName]
							bool[] AddOptions = LanraRel.Config.Options.LogBook_AdditionalOptions(DBString, ov.LocationID);
							// The first additional-options flag only changes the label, "License"
							// or "IA". Both branches print the same number lookup.
							bool bIANumberFirst = AddOptions[0];

							if (bIANumberFirst == true)
							{
								Info.UnderSignature_Text = Info.Technician + ", License: " + LanraRel.Config.Users.GetIAorAMPNumber(DBString, Info.Technician);
							}
							else
							{
								Info.UnderSignature_Text = Info.Technician + ", IA: " + LanraRel.Config.Users.GetIAorAMPNumber(DBString, Info.Technician);
							}

							break;
						case "Repair Station No.":
                            strValue = LanraRel.Config.CompanyInfo.GetRSNNumberForCompany(DBString, ov.CompanyName, settings.glb_LocType, ov.LocationID);

							// Without a repair station number the prefix is skipped, so only the
							// empty value is combined with the technician name.
							if (strValue != "")
							{
                                strValue = "Certified Repair Station No. " + strValue;
							}

                            strValue = CalvaTia.Formatting.Formatting.AddLineToString(Info.Technician, strValue);

							Info.UnderSignature_Text = strValue;
							break;
						default:
							Info.UnderSignature_Text = strValue;
							break;
					}

				} // If there is an above string	
			} // If we should continue
			
			// Dispose of the form stuff
			frm.Dispose();

			return Info;
        }

		#endregion

        #region Operations
		private void LoadOnStartup()
		{
			mflgLoading = true;

			// Holds the default footer choices. Index 0 is used for the main company and index 1
			// for any other, so the array needs at least two entries.
			string[] StandardOptions = LanraRel.Config.LogBook.Footer_Default_Company(this.mySettings.dbString, this.mySettings.glb_LocNow);

			string RSN = LanraRel.Config.CompanyInfo.GetRSNNumberForCompany(this.mySettings.dbString, this.mySettings.UsingCompany_ForReports, this.mySettings.glb_LocType, this.mySettings.glb_LocNow);

			// The Repair Station option is offered only when a number exists. Its preselection
			// here is then overwritten by the company-based default below.
			if (RSN == "")
			{
				cmbFooterOptions.Items.Remove("Repair Station No.");
			}
			else
			{
				cmbFooterOptions.Text = "Repair Station No.";
			}

			if (this.mySettings.UseDivisions == true)
			{
				if (this.mySettings.UsingCompany_ForReports != this.mySettings.UsingCompany)
				{
					cmbFooterOptions.Text = StandardOptions[1];
				}
				else
				{
					cmbFooterOptions.Text = StandardOptions[0];
				}
			}
			else
			{
                // ProX installs compare against MainMainCompany rather than MainCompany when
                // deciding whether this is a secondary company.
                if ((this.mySettings.IsProX == false && this.mySettings.UsingCompany != this.mySettings.MainCompany)
					|| (this.mySettings.IsProX == true && this.mySettings.UsingCompany != this.mySettings.MainMainCompany) )
				{
					cmbFooterOptions.Text = StandardOptions[1];
				}
				else
				{
					cmbFooterOptions.Text = StandardOptions[0];
				}
			}

			ComboBoxItems.FillCombo(this.cmbTech, LanraRel.Config.Users.List_Technicians(this.mySettings.dbString, this.myOv.LocationID, false), 0);
			// The blank first entry lets the user continue without a technician. The
			// under-signature text then starts with an empty name.
			this.cmbTech.Items.Insert(0, "");

			// DisplayMember "name" makes the combo text the statement name that ShowScreen and
			// PreviewStatement pass to GetActualStatement.
			this.cmbStatement.DataSource = LanraRel.Config.LogBook_Statements.ListStatements(this.mySettings.dbString, myOv.LocationID, true, true);
			this.cmbStatement.DisplayMember = "name";

			// An empty result leaves whatever the data binding selected first.
			string DefaultStatement = LanraRel.Config.LogBook_Statements.GetDefaultStatement_ForType(mySettings.dbString, myOv.LocationID, "");
			if (DefaultStatement != "")
			{
				this.cmbStatement.Text = DefaultStatement;
			}

			mflgLoading = false;
		}

		private void Continue()
		{
			// The flag must be set before Close, because ShowScreen reads it once the dialog has
			// closed.
			this.bContinue = true;

			if (this.bContinue == true)
			{
				this.Close();
			}
		}
		#endregion

		#region Commands

		private void cmdContinue_Click(object sender, System.EventArgs e)
		{
			this.Continue();
		}

		private void lblViewStatement_Click(object sender, System.EventArgs e)
		{
			this.PreviewStatement();
		}

		#endregion

		#region Preview Area
		/// <summary>
		/// Does nothing when no statement is selected. Otherwise it shows the resolved statement
		/// text, titled with its name.
		/// </summary>
		private void PreviewStatement()
		{
			if (this.cmbStatement.Text != "")
			{
				string ErrorString = LanraRel.Config.LogBook_Statements.GetActualStatement(this.mySettings.dbString, this.myOv.LocationID, this.cmbStatement.Text);

				System.Windows.Forms.MessageBox.Show(ErrorString, "Log Book Statement: " + cmbStatement.Text, System.Windows.Forms.MessageBoxButtons.OK);
			}
		}
		#endregion
		#region MISC

		private void RefreshScreen()
		{
			try
			{
				this.Refresh();
				this.MdiParent.Refresh();
			}
			catch (Exception)
			{
			}

		}
		#endregion
	}
}
