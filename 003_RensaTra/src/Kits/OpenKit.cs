/*
 * Shows a small dialog for choosing a parts kit or a labor kit, and either opens it, creates a new
 * one, prints or previews the list of kits, or launches the parts kit analyzer. The KitType passed
 * to the constructor sets isLaborKit once, and every later action branches on that flag. The form
 * does not open or create kits itself. It raises the matching event for its owner, then closes.
 * Report output is built locally from the shared Settings.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1List;
using EBisLib.Records.Kits;

namespace RensaTra.Kits
{
	public class OpenKit : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdPreview;
		private System.Windows.Forms.Button cmdPrint;
		private System.Windows.Forms.Button cmdOpen;
		private System.Windows.Forms.Button cmdClose;
		private System.ComponentModel.Container components;
		private C1.Win.C1List.C1Combo c1List;

		/// <summary>
		/// The owner must subscribe to these before the buttons are used. Each handler gets the kit
		/// name from the combo or the name prompt, and the form closes right after raising any of
		/// them.
		/// </summary>
		public event PartsKit_Create Parts_Kit_Create;
		public event PartsKit_Open Parts_Kit_Open;
        public event PartsKit_OpenAnalyzer Parts_Kit_OpenAnalyzer;

        public event LaborKit_Create Labor_Kit_Create;
        public event LaborKit_Open Labor_Kit_Open;

        private System.Windows.Forms.Button cmdPartsAnalyzer;
		private System.Windows.Forms.Button cmdCreate;
        System.Windows.Forms.GroupBox grpInfo;

        /// <summary>
        /// Supplies the database string used for kit lookups and reports, plus the display and
        /// printout preferences.
        /// </summary>
        Settings mySettings;

        /// <summary>
        /// Set only in the constructor and never changed, so the kit list, the captions, the
        /// duplicate check, the event raised and the report printed always agree on the kit type.
        /// </summary>
        private bool isLaborKit;

		
		public OpenKit( Settings settings, KitType e )
        {
			InitializeComponent();
			
			// parse through and show/hide relevant fields.
			mySettings = settings;
            // With ColorfulUI off, the group box falls back to the standard control colour instead
            // of its designer colour.
            if (!mySettings.ColorfulUI)
            {
                this.grpInfo.BackColor = System.Windows.Forms.Control.DefaultBackColor;
            }

            

            // Any KitType other than Labor is treated as a parts kit.
            if (e == KitType.Labor)
            {
                this.isLaborKit = true;
            }
            else
            {
                this.isLaborKit = false;
            }


            if (!this.isLaborKit)
            {
                c1List.DataSource = EBisLib.Records.Kits.PartsKits.ListAllKits(mySettings.dbString);
            }
            else
            {
                // The labor list is the only one that also hides the analyzer button and retitles
                // the group and the window, because the designer defaults describe parts kits.
                c1List.DataSource = EBisLib.Records.Kits.LaborKits.ListAllKits(mySettings.dbString, "", true);
                this.cmdPartsAnalyzer.Visible = false;
                this.grpInfo.Text = "Open an Existing Labor Kit";
                this.Text = "Open Labor Kit";
            }
            
		}


		private void OpenKit_Load(object sender, System.EventArgs e)
		{
			// Puts focus in the combo so the user can type or use Enter and Escape straight away.
			c1List.Select();
		}

		#region Windows Form Designer generated code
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenKit));
            this.c1List = new C1.Win.C1List.C1Combo();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdOpen = new System.Windows.Forms.Button();
            this.cmdPartsAnalyzer = new System.Windows.Forms.Button();
            this.cmdCreate = new System.Windows.Forms.Button();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            this.grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1List
            // 
            this.c1List.AddItemSeparator = ';';
            this.c1List.AllowColMove = false;
            this.c1List.AutoCompletion = true;
            this.c1List.AutoDropDown = true;
            this.c1List.Caption = "";
            this.c1List.CaptionHeight = 17;
            this.c1List.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1List.ColumnCaptionHeight = 17;
            this.c1List.ColumnFooterHeight = 17;
            this.c1List.ColumnHeaders = false;
            this.c1List.ContentHeight = 15;
            this.c1List.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1List.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1List.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1List.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1List.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1List.EditorHeight = 15;
            this.c1List.ExtendRightColumn = true;
            this.c1List.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1List.Images.Add(((System.Drawing.Image)(resources.GetObject("c1List.Images"))));
            this.c1List.ItemHeight = 15;
            this.c1List.Location = new System.Drawing.Point(12, 24);
            this.c1List.MatchEntryTimeout = ((long)(100));
            this.c1List.MaxDropDownItems = ((short)(15));
            this.c1List.MaxLength = 32767;
            this.c1List.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1List.Name = "c1List";
            this.c1List.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1List.Size = new System.Drawing.Size(264, 21);
            this.c1List.TabIndex = 0;
            this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
            this.c1List.PropBag = resources.GetString("c1List.PropBag");
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.SystemColors.Control;
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdPreview.Location = new System.Drawing.Point(12, 56);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(128, 24);
            this.cmdPreview.TabIndex = 2;
            this.cmdPreview.Text = "&Preview List";
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.SystemColors.Control;
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdPrint.Location = new System.Drawing.Point(148, 56);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(128, 24);
            this.cmdPrint.TabIndex = 3;
            this.cmdPrint.Text = "P&rint List";
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdOpen
            // 
            this.cmdOpen.BackColor = System.Drawing.SystemColors.Control;
            this.cmdOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdOpen.Location = new System.Drawing.Point(284, 24);
            this.cmdOpen.Name = "cmdOpen";
            this.cmdOpen.Size = new System.Drawing.Size(80, 24);
            this.cmdOpen.TabIndex = 1;
            this.cmdOpen.Text = "&Open";
            this.cmdOpen.UseVisualStyleBackColor = false;
            this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
            // 
            // cmdPartsAnalyzer
            // 
            this.cmdPartsAnalyzer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdPartsAnalyzer.Location = new System.Drawing.Point(136, 113);
            this.cmdPartsAnalyzer.Name = "cmdPartsAnalyzer";
            this.cmdPartsAnalyzer.Size = new System.Drawing.Size(116, 23);
            this.cmdPartsAnalyzer.TabIndex = 2;
            this.cmdPartsAnalyzer.Text = "Parts Kit &Analyzer";
            this.cmdPartsAnalyzer.Click += new System.EventHandler(this.cmdPartsAnalyzer_Click);
            // 
            // cmdCreate
            // 
            this.cmdCreate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCreate.Location = new System.Drawing.Point(12, 113);
            this.cmdCreate.Name = "cmdCreate";
            this.cmdCreate.Size = new System.Drawing.Size(116, 23);
            this.cmdCreate.TabIndex = 1;
            this.cmdCreate.Text = "Create &Kit";
            this.cmdCreate.Click += new System.EventHandler(this.cmdCreate_Click);
            // 
            // grpInfo
            // 
            this.grpInfo.BackColor = System.Drawing.SystemColors.Control;
            this.grpInfo.Controls.Add(this.c1List);
            this.grpInfo.Controls.Add(this.cmdPreview);
            this.grpInfo.Controls.Add(this.cmdPrint);
            this.grpInfo.Controls.Add(this.cmdOpen);
            this.grpInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpInfo.Location = new System.Drawing.Point(12, 12);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(376, 92);
            this.grpInfo.TabIndex = 0;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "Open an Existing Parts Kit";
            // 
            // cmdClose
            // 
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdClose.Location = new System.Drawing.Point(272, 113);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(116, 23);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "&Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // OpenKit
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(398, 149);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.cmdCreate);
            this.Controls.Add(this.cmdPartsAnalyzer);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpenKit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Open Parts Kit";
            this.Load += new System.EventHandler(this.OpenKit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Acts only on non-empty combo text that FindString can locate in the bound list. Unknown
        /// text keeps the dialog open and selects the text so it can be retyped. A found kit raises
        /// the open event with the typed text and then always closes the form. A handler's
        /// exception is shown to the user.
        /// </summary>
        private void StartOpenKit()
        {
            if (c1List.Text != "")
            {
                bool kitExists = false;

                // A return of -1 means no match. Any other index counts as a valid kit.
                int iPos = c1List.FindString(c1List.Text, 0, 0);
                if (iPos != -1)
                {
                    kitExists = true;
                }

                if (kitExists == false)
                {
                    MessageBox.Show("Please select a valid kit and try again.");
                    c1List.Select();
                    c1List.SelectAll();
                }
                else
                {
                    if (this.isLaborKit)
                    {
                        try
                        {
                            Labor_Kit_Open(c1List.Text);
                        }
                        catch (Exception error)
                        {
                            MessageBox.Show(error.Message);
                        }
                    }
                    else
                    {
                        try
                        {
                            Parts_Kit_Open(c1List.Text);
                        }
                        catch (Exception error)
                        {
                            MessageBox.Show(error.Message);
                        }
                    }

                    this.Close();
                }
            }
        }
        /// <summary>
        /// Prompts for a name and does nothing if the prompt returns an empty string. If the name
        /// already exists for this kit type, a message is shown and the dialog stays open.
        /// Otherwise the create event is raised and the form closes even if the handler throws.
        /// </summary>
        private void CreateKit()
        {
            string sKitName = "";
            if (this.isLaborKit)
            {
                sKitName = ObreRa.MultiUse.EnterName.ShowScreen("Create Labor Kit", "Enter Kit Name");
                if (sKitName != "")
                {

                    // The duplicate check queries the database, so it covers kits added since the
                    // combo was filled.
                    if (EBisLib.Records.Kits.LaborKits.DoesKitExist(mySettings.dbString, sKitName))
                    {
                        MessageBox.Show("This kit already exists and cannot be added again.");
                    }
                    else
                    {
                        try
                        {
                            Labor_Kit_Create(sKitName);
                        }
                        catch (Exception error)
                        {
                            MessageBox.Show(error.Message);
                        }
                        this.Close();
                    }
                }
            }
            else
            {
                sKitName = ObreRa.MultiUse.EnterName.ShowScreen( "Create Parts Kit", "Enter Kit Name" );
                if (sKitName != "")
                {

                    if (EBisLib.Records.Kits.PartsKits.DoesKitExist(mySettings.dbString, sKitName))
                    {
                        MessageBox.Show("This kit already exists and cannot be added again.");
                    }
                    else
                    {
                        try
                        {
                            Parts_Kit_Create(sKitName);
                        }
                        catch (Exception error)
                        {
                            MessageBox.Show(error.Message);
                        }
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// KeyChar 13 opens and 27 closes. Setting Handled keeps the combo from also processing
        /// those keys.
        /// </summary>
        private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) // enter key
            {
                e.Handled = true;
                StartOpenKit();
            }
            else if (e.KeyChar == 27) // escape
            {
                e.Handled = true;
                this.Close();
            }
        }


        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void cmdPreview_Click(object sender, System.EventArgs e)
        {
            if (this.isLaborKit)
            {
                HandlePrintingLaborKit(false);
            }
            else
            {
                HandlePrintingPartsKit( false );
            }
        }
        /// <summary>
        /// Builds the report header from the company logo type: a frame logo gives headerWithFrame,
        /// a text logo gives headerWithoutFrame, and every other type gives headerNetwork.
        /// </summary>
        private void HandlePrintingLaborKit(bool PrintDirectly)
        {

            EBisLib.Reports.EBisReportInfo rptInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "");
            rptInfo.ReportName = "List of Labor Kits";
            rptInfo.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo(mySettings.dbString, mySettings.UsingCompany_ForReports, mySettings.glb_LocNow);

            if (rptInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Square_Logo)
            {
                rptInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.CommonSizeLogo;
            }
            else if (rptInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Long_Logo)
            {
                rptInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.LargeLogo;
            }
            else
            {
                rptInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.NoLogo;
            }


            RendaFen.Kits.Labor.ListAllKits_Labor rpt = new RendaFen.Kits.Labor.ListAllKits_Labor(rptInfo, mySettings.UseGrayOnPrintouts, false, "");
            // Printing directly runs the report first so its Document has pages, and returning
            // skips the preview window.
            if (PrintDirectly)
            {
                rpt.Run();
                rpt.Document.Print(true, false);
                return;
            }

            RensaTra.Reports.ShowReport.Show( rpt, this, "List of Labor Kits" );
        }
        /// <summary>
        /// This matches the labor version except that logoTrust gets its own headerForTrust. For
        /// example, a trust logo gives headerForTrust on this list but headerNetwork on the labor
        /// list.
        /// </summary>
        private void HandlePrintingPartsKit(  bool PrintDirectly )
        {

            EBisLib.Reports.EBisReportInfo rptInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "");
            rptInfo.ReportName = "List of Parts Kits";
            rptInfo.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo(mySettings.dbString, mySettings.UsingCompany_ForReports, mySettings.glb_LocNow);

            if (rptInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Square_Logo)
            {
                rptInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.CommonSizeLogo;
            }
            else if (rptInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Long_Logo)
            {
                rptInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.LargeLogo;
            }
            else if (rptInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo)
            {
                rptInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.HugeLogo;
            }
            else
            {
                rptInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.NoLogo;
            }


            // Unlike the labor report, this one also receives the Parts_UseIndivInspect setting.
            RendaFen.Kits.Parts.ListAllKits rpt = new RendaFen.Kits.Parts.ListAllKits(rptInfo, mySettings.UseGrayOnPrintouts, mySettings.Parts_UseIndivInspect );
            if (PrintDirectly)
            {
                rpt.Run();
                rpt.Document.Print(true, false);
                return;
            }
            
            RensaTra.Reports.ShowReport.Show( rpt, this, "List of Parts Kits" );

        }

        private void cmdPrint_Click(object sender, System.EventArgs e)
        {
            if (this.isLaborKit)
            {
                HandlePrintingLaborKit(true);
            }
            else
            {
                HandlePrintingPartsKit( true );
            }
        }

        private void cmdCreate_Click(object sender, System.EventArgs e)
        {
            CreateKit();
        }

        /// <summary>
        /// The analyzer button is hidden for labor kits, so this only runs in parts mode. The form
        /// closes whether or not the handler succeeds.
        /// </summary>
        private void cmdPartsAnalyzer_Click(object sender, System.EventArgs e)
        {
            try
            {
                Parts_Kit_OpenAnalyzer();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
            this.Close();
        }

        private void cmdOpen_Click(object sender, System.EventArgs e)
        {
            StartOpenKit();
        }
	}
}
