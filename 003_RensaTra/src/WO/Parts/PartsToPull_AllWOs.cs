/*
 * Lists received parts that are waiting to be pulled for every work order at the current location,
 * lets staff tick rows and assign the ticked ones to a technician, and prints what technicians
 * were given over a date range. Load calls LoadList, which binds the grid and formats its columns
 * by position. Select All and Assign to Tech both work on column 12, the tick column. ProcessItems
 * sends each ticked row's id from column 0 to a different save routine according to its pull_type,
 * then reloads the grid. Every column index here depends on the order of columns the list query
 * returns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.WO.Parts
{
	/// <summary>
	/// Summary description for PartsToPull.
	/// </summary>
	public class PartsToPull_AllWOs : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdMarkAll_Inv;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Supplies the connection string, current location and user name for every data call. It
		/// is set only in the constructor, before Load runs.
		/// </summary>
		private RensaTra.Settings mySettings;
		
		

		private C1.Win.C1FlexGrid.C1FlexGrid c1Inv;
		private System.Windows.Forms.Button cmdSelectUser;
		private System.Windows.Forms.Button cmdPrint;

		public PartsToPull_AllWOs(RensaTra.Settings settings)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mySettings = settings;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartsToPull_AllWOs));
            this.cmdMarkAll_Inv = new System.Windows.Forms.Button();
            this.c1Inv = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdSelectUser = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1Inv)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdMarkAll_Inv
            // 
            this.cmdMarkAll_Inv.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdMarkAll_Inv.Location = new System.Drawing.Point(858, 6);
            this.cmdMarkAll_Inv.Name = "cmdMarkAll_Inv";
            this.cmdMarkAll_Inv.Size = new System.Drawing.Size(124, 24);
            this.cmdMarkAll_Inv.TabIndex = 1;
            this.cmdMarkAll_Inv.Text = "Select All";
            this.cmdMarkAll_Inv.Click += new System.EventHandler(this.cmdMarkAll_Inv_Click);
            // 
            // c1Inv
            // 
            this.c1Inv.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1Inv.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1Inv.AutoResize = false;
            this.c1Inv.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1Inv.AutoSearchDelay = 2;
            this.c1Inv.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1Inv.ExtendLastCol = true;
            this.c1Inv.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
            this.c1Inv.Location = new System.Drawing.Point(11, 39);
            this.c1Inv.Name = "c1Inv";
            this.c1Inv.Rows.Count = 5;
            this.c1Inv.Rows.DefaultSize = 18;
            this.c1Inv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1Inv.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1Inv.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.c1Inv.ShowCursor = true;
            this.c1Inv.Size = new System.Drawing.Size(971, 541);
            this.c1Inv.StyleInfo = resources.GetString("c1Inv.StyleInfo");
            this.c1Inv.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(520, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "List of all parts that have been received by the parts department";
            // 
            // cmdPrint
            // 
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdPrint.Location = new System.Drawing.Point(11, 586);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(124, 24);
            this.cmdPrint.TabIndex = 5;
            this.cmdPrint.Text = "Print for Techs";
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdSelectUser
            // 
            this.cmdSelectUser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSelectUser.Location = new System.Drawing.Point(858, 586);
            this.cmdSelectUser.Name = "cmdSelectUser";
            this.cmdSelectUser.Size = new System.Drawing.Size(124, 24);
            this.cmdSelectUser.TabIndex = 6;
            this.cmdSelectUser.Text = "Assign to Tech";
            this.cmdSelectUser.Click += new System.EventHandler(this.cmdSaveClose_Click);
            // 
            // PartsToPull_AllWOs
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(994, 622);
            this.Controls.Add(this.cmdMarkAll_Inv);
            this.Controls.Add(this.c1Inv);
            this.Controls.Add(this.cmdSelectUser);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PartsToPull_AllWOs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parts To Pull";
            this.Load += new System.EventHandler(this.PartsToPull_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1Inv)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void PartsToPull_Load(object sender, System.EventArgs e)
		{
			LoadList();
		}

		private void LoadList()

		{
			c1Inv.Redraw = false;
				
			// Rebinding replaces every row, so all ticks are cleared on each reload. Row 0 is the
			// fixed header row, and data starts at row 1.
			c1Inv.DataSource = EBisLib.Records.WO.Parts.List_PartsToPull_AllWOs(mySettings.dbString, mySettings.glb_LocNow);
				
			// Column 0 holds the record id that ProcessItems reads. It is hidden but must stay
			// first.
			c1Inv.Cols[0].Visible = false;
				
			c1Inv.Cols[1].Width = 80;
			c1Inv.Cols[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[1].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[1].Caption = "Work Order";
			c1Inv.Cols[1].AllowEditing = false;
				
			c1Inv.Cols[2].Width = 70;
			c1Inv.Cols[2].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[2].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[2].Caption = "Info";
			c1Inv.Cols[2].AllowEditing = false;

			c1Inv.Cols[3].Width = 45;
			c1Inv.Cols[3].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterTop;
			c1Inv.Cols[3].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterTop;
			c1Inv.Cols[3].Caption = "Item";
			c1Inv.Cols[3].AllowEditing = false;

			c1Inv.Cols[4].Visible = false;
			c1Inv.Cols[4].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[4].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[4].Caption = "Discrepancy";
			c1Inv.Cols[4].AllowEditing = false;
				
			c1Inv.Cols[5].Width = 130;
			c1Inv.Cols[5].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[5].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[5].Caption = "Part Number";
			c1Inv.Cols[5].AllowEditing = false;
				
			c1Inv.Cols[6].Width = 200;
			c1Inv.Cols[6].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[6].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[6].Caption = "Description";
			c1Inv.Cols[6].AllowEditing = false;
				
			c1Inv.Cols[7].Width = 45;
			c1Inv.Cols[7].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[7].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[7].Caption = "Type";
			c1Inv.Cols[7].AllowEditing = false;

			c1Inv.Cols[8].Width = 110;
			c1Inv.Cols[8].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[8].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[8].Caption = "Pull From";
			c1Inv.Cols[8].AllowEditing = false;
				
			c1Inv.Cols[9].Width = 35;
			c1Inv.Cols[9].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterTop;
			c1Inv.Cols[9].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterTop;
			c1Inv.Cols[9].Caption = "Qty";
			c1Inv.Cols[9].AllowEditing = false;
				
			c1Inv.Cols[10].Width = 90;
			c1Inv.Cols[10].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[10].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[10].Caption = "Serial";
			c1Inv.Cols[10].AllowEditing = false;
				
			c1Inv.Cols[11].Width = 80;
			c1Inv.Cols[11].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[11].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[11].Caption = "Lot";
			c1Inv.Cols[11].AllowEditing = false;

			// This is the only editable column. It holds the tick that MarkAll sets and
			// ProcessItems reads.
			c1Inv.Cols[12].Width = 5;
			c1Inv.Cols[12].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[12].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1Inv.Cols[12].Caption = "Processed";
			c1Inv.Cols[12].AllowEditing = true;

			c1Inv.Redraw = true;
		}

		

	

		private void cmdMarkAll_Inv_Click(object sender, System.EventArgs e)
		{
			MarkAll();
		}

		private void MarkAll()
		{
			// Starts at 1 to skip the header row. Every data row is ticked whatever its current
			// state, and nothing here clears ticks.
			for(int f=1;f<c1Inv.Rows.Count;f++)
			{
				c1Inv.SetData(f,12,true);
			}
		}

		private void MarkToUser()
		{
			// An empty result is treated as a cancel, and nothing is written.
			string GivenTo =ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Select User Who Received Parts", "Parts Received By","",true,LanraRel.Config.Users.List_Technicians(this.mySettings.dbString,this.mySettings.glb_LocNow,false),true);
			if(GivenTo !="")
			{
				ProcessItems(GivenTo);
			}
		}

		private void ProcessItems(string GivenTo)
		{
			C1.Win.C1FlexGrid.C1FlexGrid myGrid =c1Inv;
			long EBis_ID=0;
			string myType="";

			for(int f=1;f<myGrid.Rows.Count;f++)
			{
				// Convert.ToBoolean returns false for a null cell, so rows that were never ticked
				// are skipped.
				if(Convert.ToBoolean(myGrid[f,12]))
				{
					EBis_ID =Convert.ToInt64(myGrid[f,0]);
					// The type is read by column name rather than index. For example, "OSR" goes
					// to the OSR routine, "P/O Part" goes to the purchase-order routine, and any
					// other value falls through to the stock routine.
					myType =myGrid[f,"pull_type"].ToString();
					if(myType == "OSR")
					{
						// Each routine records both the logged-in user and the chosen technician
						// against the record id.
						EBisLib.Records.WO.OSR.PullInfo_AssignTech(this.mySettings.dbString,EBis_ID,this.mySettings.strUserName,GivenTo);
					}
					else if(myType == "P/O Part")
					{
						EBisLib.Records.WO.Parts.PullInfo_Clear_PO(this.mySettings.dbString,EBis_ID,this.mySettings.strUserName,GivenTo);
					}
					else
					{
						EBisLib.Records.WO.Parts.PullInfo_Clear_Stock(this.mySettings.dbString,EBis_ID,this.mySettings.strUserName,GivenTo);
					}
					
				}
			}
			// Reloads once, after all the writes, so the grid reflects the database and the ticks
			// are reset.
			LoadList();
		}

		private void cmdSaveClose_Click(object sender, System.EventArgs e)
		{
			MarkToUser();
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void cmdPrint_Click(object sender, System.EventArgs e)
		{
			// Returns a start and an end string. An empty start means the user cancelled. Both
			// strings are passed unchanged to the query and to the report title.
			string[] blah =	ObreRa.MultiUse.EnterDateRange.ShowScreen();
			if(blah[0] != "")
			{
				System.Data.DataTable dtParts =EBisLib.Records.WO.Reports.Reports.PartsPullTicket_ForTechnicians(mySettings.dbString, mySettings.glb_LocNow, blah[0],blah[1]);
				// Stops with a message before any report setup when the range matches nothing.
				if(dtParts.Rows.Count ==0)
				{
					MessageBox.Show("There are no items to be printed with the criteria specified.");
					return;
				}

				EBisLib.Reports.EBisReportInfo repInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(this.mySettings,"");
				
				
				repInfo.ReportName ="List of Parts Assigned to Technicians (" + blah[0] + " to " + blah[1] + ")" ;
				
				repInfo.logoPrefs =LanraRel.Config.CompanyLogo.GetLogoInfo(this.mySettings.dbString,this.mySettings.UsingCompany_ForReports,this.mySettings.glb_LocNow);
				// Maps each logo type one-to-one to a page header choice. Any other logo type
				// falls back to Standard.
				if(repInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo)
				{
					repInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.HugeLogo;
				}
				else if(repInfo.logoPrefs.logoType ==LanraRel.Config.Logo_Type.Long_Logo)
				{
					repInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.LargeLogo;
				}
				else if(repInfo.logoPrefs.logoType ==LanraRel.Config.Logo_Type.Square_Logo)
				{
					repInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.CommonSizeLogo;
				}
				else
				{
					repInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.NoLogo;
				}

				// The report receives the fetched table and the gray-printing preference, and this
				// form is passed as the owner when it is shown.
				RendaFen.WO.Parts.PullTicket_AssignedToTechs rep = new RendaFen.WO.Parts.PullTicket_AssignedToTechs(repInfo,dtParts,this.mySettings.UseGrayOnPrintouts);
				RensaTra.Reports.ShowReport.Show(rep,this,repInfo.ReportName);
			}
		}

		
	
	}
}
