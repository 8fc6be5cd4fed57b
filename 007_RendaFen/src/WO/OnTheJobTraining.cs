/*
 * Renders a landscape list of training work-order rows for an ActiveReports report, bound either
 * to a DataTable or to a DataView passed to the constructor. ReportStart sets the page, header and
 * footer, then binds whichever source is non-null. Detail_Format then runs for each detail row and
 * reads the same source by its own counter, onRow. It appends aircraft make and model to the work
 * order text and strips "<br>" from the corrective action text.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib.Reports;
using System.Data;
using System.Data.SqlClient;

namespace RendaFen.WO
{
	public class OnTheJobTraining : DataDynamics.ActiveReports.ActiveReport
	{
		#region Use Statements
		/// <summary>
		/// Each constructor sets only one of dt and dv, leaving the other null. Both ReportStart
		/// and Detail_Format choose their source by testing these for null.
		/// </summary>
		private DataTable dt;
		private DataView dv;
		private bool bUseGray;
		private DataDynamics.ActiveReports.Label Label18;
		private DataDynamics.ActiveReports.Label Label13;
		private DataDynamics.ActiveReports.Label Label17;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label19;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtWO;
		private DataDynamics.ActiveReports.TextBox txtItemNum;
		private DataDynamics.ActiveReports.TextBox TextBox3;
		private DataDynamics.ActiveReports.TextBox TextBox4;
		private DataDynamics.ActiveReports.TextBox TextBox5;
		private DataDynamics.ActiveReports.TextBox TextBox6;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox TextBox;
		private DataDynamics.ActiveReports.TextBox txtHrsWorked;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		#endregion

		#region Class Level Declarations
		private EBisReportInfo objInfo = default(EBisReportInfo);
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Used for the table source. For motorcycles it relabels the ATA code header column as
		/// "Work Code"; the bound field stays ata_code.
		/// </summary>
		public OnTheJobTraining(EBisReportInfo info, Boolean UseGray, DataTable t)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			//Fill local variables
			objInfo = info;
			bUseGray = UseGray;
			dt = t;

			//if dealing with motorcycles, change the column name.
			if (objInfo.IsMotorCycle)
			{
				this.Label.Text = "Work Code";
			}
		}

		/// <summary>
		/// Same as the table constructor, but for a view source; dt stays null.
		/// </summary>
		public OnTheJobTraining(EBisReportInfo info, Boolean UseGray, DataView v)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			//Fill local variables
			objInfo = info;
			bUseGray = UseGray;
			dv = v;	

			//if dealing with motorcycles, change the column name.
			if (objInfo.IsMotorCycle)
			{
				this.Label.Text = "Work Code";
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Index of the row Detail_Format is decorating. ReportStart resets it to 0, and each
		/// Format call adds one, so it stays in step only if Format runs once per bound row in
		/// order.
		/// </summary>
		private int onRow;

		private void OnTheJobTraining_ReportStart(object sender, System.EventArgs eArgs)
		{
			onRow = 0;
			this.Document.Name = "EBis " + objInfo.ReportName;
			this.PageSettings.Orientation = PageOrientation.Landscape;
			// All four margins are 0.6 inch, leaving 9.8 of the 11-inch landscape width for the
			// 9.8-inch print width.
			this.PageSettings.Margins.Left = Convert.ToSingle(0.6);
			this.PageSettings.Margins.Right = Convert.ToSingle(0.6);
			this.PageSettings.Margins.Top = Convert.ToSingle(0.6);
			this.PageSettings.Margins.Bottom = Convert.ToSingle(0.6);

			//Header
			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, false, false, true);

			//Footer
			Common.SetPageFooters(this.PageFooter, false, true);

			//Data
			this.txtHrsWorked.OutputFormat = "n";
			// Because a constructor fills only one source, the table is bound if present and the
			// view otherwise.
			if (dt != null)
			{
				this.DataSource = dt;
			}
			else
			{
				this.DataSource = dv;
			}
		}
		#endregion

		#region Designer Generated Code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{ 
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnTheJobTraining));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtWO = new DataDynamics.ActiveReports.TextBox();
			this.txtItemNum = new DataDynamics.ActiveReports.TextBox();
			this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.TextBox = new DataDynamics.ActiveReports.TextBox();
			this.txtHrsWorked = new DataDynamics.ActiveReports.TextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Label18 = new DataDynamics.ActiveReports.Label();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.Label17 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label19 = new DataDynamics.ActiveReports.Label();
			this.Label = new DataDynamics.ActiveReports.Label();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtWO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItemNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHrsWorked)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtWO,
																						 this.txtItemNum,
																						 this.TextBox3,
																						 this.TextBox4,
																						 this.TextBox5,
																						 this.TextBox6,
																						 this.Line2,
																						 this.TextBox,
																						 this.txtHrsWorked});
			this.Detail.Height = 0.25F;
			this.Detail.Name = "Detail";
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// txtWO
			// 
			this.txtWO.DataField = "work_order";
			this.txtWO.Height = 0.1875F;
			this.txtWO.Left = 0F;
			this.txtWO.Name = "txtWO";
			this.txtWO.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtWO.Text = "work_order";
			this.txtWO.Top = 0.0625F;
			this.txtWO.Width = 1.4375F;
			// 
			// txtItemNum
			// 
			this.txtItemNum.DataField = "item_num";
			this.txtItemNum.Height = 0.1875F;
			this.txtItemNum.Left = 1.5F;
			this.txtItemNum.Name = "txtItemNum";
			this.txtItemNum.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtItemNum.Text = "item_num";
			this.txtItemNum.Top = 0.0625F;
			this.txtItemNum.Width = 0.5F;
			// 
			// TextBox3
			// 
			this.TextBox3.DataField = "caction";
			this.TextBox3.Height = 0.1875F;
			this.TextBox3.Left = 3.4375F;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox3.Text = "caction";
			this.TextBox3.Top = 0.0625F;
			this.TextBox3.Width = 1.75F;
			// 
			// TextBox4
			// 
			this.TextBox4.DataField = "training_signoff";
			this.TextBox4.Height = 0.1875F;
			this.TextBox4.Left = 6.125F;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox4.Text = "training_signoff";
			this.TextBox4.Top = 0.0625F;
			this.TextBox4.Width = 1.375F;
			// 
			// TextBox5
			// 
			this.TextBox5.DataField = "training_signoff_date";
			this.TextBox5.Height = 0.1875F;
			this.TextBox5.Left = 7.5625F;
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.OutputFormat = resources.GetString("TextBox5.OutputFormat");
			this.TextBox5.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox5.Text = "training_signoff_date";
			this.TextBox5.Top = 0.0625F;
			this.TextBox5.Width = 0.875F;
			// 
			// TextBox6
			// 
			this.TextBox6.DataField = "ia_num";
			this.TextBox6.Height = 0.1875F;
			this.TextBox6.Left = 8.5F;
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox6.Text = "ia_num";
			this.TextBox6.Top = 0.0625F;
			this.TextBox6.Width = 1.25F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.25F;
			this.Line2.Width = 9.75F;
			this.Line2.X1 = 0F;
			this.Line2.X2 = 9.75F;
			this.Line2.Y1 = 0.25F;
			this.Line2.Y2 = 0.25F;
			// 
			// TextBox
			// 
			this.TextBox.DataField = "ata_code";
			this.TextBox.Height = 0.1875F;
			this.TextBox.Left = 2.0625F;
			this.TextBox.Name = "TextBox";
			this.TextBox.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox.Text = "ata_code";
			this.TextBox.Top = 0.0625F;
			this.TextBox.Width = 1.3125F;
			// 
			// txtHrsWorked
			// 
			this.txtHrsWorked.DataField = "hrs_worked";
			this.txtHrsWorked.Height = 0.1875F;
			this.txtHrsWorked.Left = 5.25F;
			this.txtHrsWorked.Name = "txtHrsWorked";
			this.txtHrsWorked.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtHrsWorked.Text = "hrs_worked";
			this.txtHrsWorked.Top = 0.0625F;
			this.txtHrsWorked.Width = 0.8125F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							  this.Label18,
																							  this.Label13,
																							  this.Label17,
																							  this.Label11,
																							  this.Label12,
																							  this.Line1,
																							  this.Label19,
																							  this.Label,
																							  this.Label1});
			this.PageHeader.Height = 0.2708333F;
			this.PageHeader.Name = "PageHeader";
			// 
			// Label18
			// 
			this.Label18.Height = 0.1666665F;
			this.Label18.HyperLink = null;
			this.Label18.Left = 8.5F;
			this.Label18.Name = "Label18";
			this.Label18.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label18.Text = "IA/A&P No.";
			this.Label18.Top = 0.0625F;
			this.Label18.Width = 1.25F;
			// 
			// Label13
			// 
			this.Label13.Height = 0.1666665F;
			this.Label13.HyperLink = null;
			this.Label13.Left = 7.5625F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label13.Text = "Date";
			this.Label13.Top = 0.0625F;
			this.Label13.Width = 0.875F;
			// 
			// Label17
			// 
			this.Label17.Height = 0.1666665F;
			this.Label17.HyperLink = null;
			this.Label17.Left = 6.125F;
			this.Label17.Name = "Label17";
			this.Label17.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label17.Text = "Sign Off By";
			this.Label17.Top = 0.0625F;
			this.Label17.Width = 1.375F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666665F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 1.5F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label11.Text = "Item";
			this.Label11.Top = 0.0625F;
			this.Label11.Width = 0.5F;
			// 
			// Label12
			// 
			this.Label12.Height = 0.1666665F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 0F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label12.Text = "Work Order";
			this.Label12.Top = 0.0625F;
			this.Label12.Width = 1.4375F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.25F;
			this.Line1.Width = 9.75F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 9.75F;
			this.Line1.Y1 = 0.25F;
			this.Line1.Y2 = 0.25F;
			// 
			// Label19
			// 
			this.Label19.Height = 0.1666665F;
			this.Label19.HyperLink = null;
			this.Label19.Left = 3.4375F;
			this.Label19.Name = "Label19";
			this.Label19.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label19.Text = "Corrective Action";
			this.Label19.Top = 0.0625F;
			this.Label19.Width = 1.75F;
			// 
			// Label
			// 
			this.Label.Height = 0.1666665F;
			this.Label.HyperLink = null;
			this.Label.Left = 2.0625F;
			this.Label.Name = "Label";
			this.Label.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label.Text = "ATA Code";
			this.Label.Top = 0.0625F;
			this.Label.Width = 1.3125F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.1666665F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 5.25F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label1.Text = "Hrs. Worked";
			this.Label1.Top = 0.0625F;
			this.Label1.Width = 0.8125F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// OnTheJobTraining
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 9.8F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
				"; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weig" +
				"ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
				"; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.OnTheJobTraining_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtWO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItemNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHrsWorked)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		#region Exception to Record Customization
		/// <summary>
		/// Runs once per detail row after the field values are bound, so txtWO.Text already holds
		/// that row's work_order value.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs e)
		{
			// Any lookup failure, such as a missing aircraft column or onRow past the last row, is
			// caught silently. The work order text then keeps its bound value.
			try
			{
				//load file query
				if (dt != null)
				{
					//Do we have Aircraft Info, we concat it to the WO if we do
					if (dt.Rows[this.onRow]["aircraft_make"].ToString() != "" || dt.Rows[this.onRow]["aircraft_model"].ToString() != "")
					{
						// With make "A" and model "B", work order "W1" becomes "W1", a line break,
						// then "(A B)". With only the make set, the second line is "(A )".
						this.txtWO.Text = this.txtWO.Text + "\r\n(" + dt.Rows[this.onRow]["aircraft_make"].ToString() + " " + dt.Rows[this.onRow]["aircraft_model"].ToString() + ")";
					}
				}

				//quickview
				if (dv != null)
				{
					//Do we have Aircraft Info, we concat it to the WO if we do
					if (dv[this.onRow]["aircraft_make"].ToString() != "" || dv[this.onRow]["aircraft_model"].ToString() != "")
					{
						// The view branch does the same as the table branch, indexing the DataView
						// by position.
						this.txtWO.Text = this.txtWO.Text + "\r\n(" + dv[this.onRow]["aircraft_make"].ToString() + " " + dv[this.onRow]["aircraft_model"].ToString() + ")";
					}	
				}
			}
			catch (Exception)
			{
			}

			//Correct <br> displaying
			this.TextBox3.Text = this.TextBox3.Text.Replace("<br>", "");

			//proceed to next row.
			onRow++;
		}
		#endregion
	}
}
