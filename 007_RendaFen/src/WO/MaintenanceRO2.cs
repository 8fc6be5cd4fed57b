/*
 * Prints a maintenance form in landscape, with one detail block for each row of the DataTable
 * passed in. The constructor reads database settings into fields: whether to show the RSN, the
 * signoff exclusion list, page-number hiding and where the top date comes from. ReportStart then
 * builds the header and footer, can add a form-name footer and a time-readings box, and binds the
 * table last. Detail_Format runs for each row. It fills the other-signoffs list, shows or hides
 * the RII block and writes the date and RSN boxes. ReportStart reads bHidePageNum, which only the
 * constructor sets.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using LanraRel.Config;
using EBisLib.Records;
using EBisLib.Records.Customers;
using CalvaTia.Data;
using CalvaTia.Formatting;
using System.Data;

namespace RendaFen.WO
{
	public class MaintenanceRO2 : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.TextBox TextBox6;
		private DataDynamics.ActiveReports.Shape Shape;
		private DataDynamics.ActiveReports.Label lblMechanic;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Label Label13;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Shape Shape1;
		private DataDynamics.ActiveReports.Label lblInspector;
		private DataDynamics.ActiveReports.Label Label15;
		private DataDynamics.ActiveReports.Label Label16;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.TextBox TextBox10;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Line Line8;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.Line Line12;
		private DataDynamics.ActiveReports.Line bjs4;
		private DataDynamics.ActiveReports.Line bjs16;
		private DataDynamics.ActiveReports.TextBox txtOtherSignoffs;
		private DataDynamics.ActiveReports.TextBox TextBox7;
		private DataDynamics.ActiveReports.Line Line13;
		private DataDynamics.ActiveReports.Label Label7;
		/// <summary>
		/// The constructor replaces this default instance with its info argument.
		/// </summary>
		private EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
		/// <summary>
		/// Becomes the report's DataSource at the end of ReportStart; each of its rows drives one
		/// Detail_Format call.
		/// </summary>
		System.Data.DataTable dt;

		private DataDynamics.ActiveReports.Shape riiBox;
		private DataDynamics.ActiveReports.Label riiSign;
		private DataDynamics.ActiveReports.Label riiCert;
		private DataDynamics.ActiveReports.Label riiDate;
		private DataDynamics.ActiveReports.Line line15;
		private DataDynamics.ActiveReports.Line line16;

		/// <summary>
		/// Hidden and bound to the "rii" column; only the exact text "True" turns the RII signature
		/// row on.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtHidden_IsRII;
		private DataDynamics.ActiveReports.TextBox txtRSN1;
		private DataDynamics.ActiveReports.TextBox txtDate1;
		private DataDynamics.ActiveReports.TextBox txtRSN2;
		private DataDynamics.ActiveReports.TextBox txtDate2;
		private DataDynamics.ActiveReports.TextBox txtRSN3;
		private DataDynamics.ActiveReports.TextBox txtDate3;

		/// <summary>
		/// Written into every date box each row, and into TextBox2 as well when TopDateUseBottom is
		/// set.
		/// </summary>
		private string _dateToShow = "";
		/// <summary>
		/// Stays empty, so the RSN boxes print blank, unless the ShowRSN option is on.
		/// </summary>
		private string _rsNumber = "";
		private bool bUseGray;
		private long _WOID;
		private bool isCustom;
		private bool bHideACTT;

		/// <summary>
		/// Set only in custom mode and passed to SetPageFooters.
		/// </summary>
		private bool bHidePageNum;

		/// <summary>
		/// Checked with IndexOf, so a signoff is excluded when its name appears anywhere in this
		/// text. With "Final QA", a signoff named "QA" is dropped.
		/// </summary>
		private string sExcludeSignoffs = "";


		private DataDynamics.ActiveReports.Line Line2;

		/// <summary>
		/// When true, TextBox2 shows _dateToShow instead of the bound first_date_worked field.
		/// </summary>
		private bool TopDateUseBottom = false;
		
			
		public MaintenanceRO2(EBisLib.Reports.EBisReportInfo info, bool UseGray, System.Data.DataTable t, string DateToShow, long WOID, bool Custom)
		{
			// Runs before the settings below, so every control field exists when the events later
			// fire.
			InitializeComponent();

			objInfo = info;
			bUseGray = UseGray;
			dt = t;
			_WOID = WOID;
			isCustom = Custom;

			_dateToShow = DateToShow;
			if (LanraRel.Config.Options.WO__Rpt_MaintPrintout_ShowRSN(objInfo.ConnectionString, objInfo.LocationID))
			{
				_rsNumber = LanraRel.Config.CompanyInfo.GetRSNNumberForCompany(objInfo.ConnectionString, objInfo.CompanyName_ForReport, objInfo.glb_loctype, objInfo.LocationID);
			}

			if (isCustom)
			{
				// The custom values are applied only when exactly one row comes back.
				// Convert.ToBoolean throws if the hide_pagenum column is DBNull.
				System.Data.DataTable dtCustom = CalvaTia.Data.AccessSP.Manual_Query_DataSet(objInfo.ConnectionString, "SELECT TOP 1 maint_rpt2_custom_exclude_signoffs, maint_rpt2_custom_hide_actt, maint_rpt2_custom_hide_pagenum FROM Report_Renames", null).Tables[0];
				if (dtCustom != null)
				{
					if (dtCustom.Rows.Count == 1)
					{
						bHidePageNum = System.Convert.ToBoolean(dtCustom.Rows[0]["maint_rpt2_custom_hide_pagenum"]);
						sExcludeSignoffs = dtCustom.Rows[0]["maint_rpt2_custom_exclude_signoffs"].ToString();
					}
				}
			}

			// Read whether or not the report is custom. With no rows, TopDateUseBottom stays
			// false.
			System.Data.DataTable dtTopDate = CalvaTia.Data.AccessSP.Manual_Query_DataSet(objInfo.ConnectionString, "SELECT TOP 1 maint_rpt_topdate_use_bottom FROM Report_Renames", null).Tables[0];
			if (dtTopDate.Rows.Count != 0)
			{
				TopDateUseBottom = System.Convert.ToBoolean(dtTopDate.Rows[0]["maint_rpt_topdate_use_bottom"]);
			}
		}

		/// <summary>
		/// Handles ReportStart, which InitializeComponent wires up. It lays out the page-level
		/// parts once, before any rows are formatted.
		/// </summary>
		private void MaintenanceWO_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "GarnoDor " + objInfo.ReportName;
			this.PageSettings.Orientation = PageOrientation.Landscape;
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			
			GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName,
				objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, false, false, true);
			Common.SetPageFooters(this.PageFooter, false, true, "", "", bHidePageNum);



			//custom maintenance form here.
			/***********************************************************************/
			string s = LanraRel.Config.Options_All.Get_ReportRename(objInfo.ConnectionString, "wo_maint_form_name");
			// An empty rename adds nothing. Otherwise a 4-wide text box is placed at the footer's
			// top-left corner.
			if (s != "")
			{
				DataDynamics.ActiveReports.TextBox tb = new DataDynamics.ActiveReports.TextBox();
				tb.Left = 0;
				tb.Top = 0;
				tb.Width = 4;
				tb.Style = "style: text-align: left; font-size: 8.25pt;";
				tb.Alignment = DataDynamics.ActiveReports.TextAlignment.Left;

				tb.Text = s;
				PageFooter.Controls.Add(tb);
			}
			/***********************************************************************/



			string sTimeRead = EBisLib.Records.Customers.Aircraft_Times_Profiles.GetReadingsForReport(objInfo.ConnectionString, "Maintenance Printout", this._WOID);
			// The plain call only tests for readings. The second call, with true, fetches the HTML
			// that is shown.
			if (sTimeRead != "")
			{
				DataDynamics.ActiveReports.RichTextBox rtb = new DataDynamics.ActiveReports.RichTextBox();
				rtb.Left = TextBox6.Left;
				rtb.Height = 0.335F;

				// The box takes Label9's original spot, and everything below moves down. With
				// Label9.Top 0.4475 and a height of 0.335, the rule sits at 0.7825 and Label9
				// moves to 0.8325. TextBox6 then starts at 1.07 with height 1.739166 − 1.07 − 0.1
				// ≈ 0.569, down from 1.0417.
				rtb.Top = Label9.Top;

				rtb.Width = TextBox6.Width;
				
				Line ln = new Line();
				ln.X1 = rtb.Left;
				ln.X2 = rtb.Left + rtb.Width;
				ln.Y1 = rtb.Top + rtb.Height;
				ln.Y2 = ln.Y1;
				ln.LineWeight = 1;
				Detail.Controls.Add(ln);

				
				// Needs rtb.Top, which was taken from Label9 before this move, so these steps must
				// stay in this order.
				Label9.Top = rtb.Top + rtb.Height + 0.05F;
				TextBox6.Top = Label9.Top + Label9.Height + 0.05F;
				TextBox6.Height = Label10.Top - TextBox6.Top - 0.1F;

				Detail.Controls.Add(rtb);




				string html = EBisLib.Records.Customers.Aircraft_Times_Profiles.GetReadingsForReport(objInfo.ConnectionString, "Maintenance Printout", _WOID, true);

				// Wraps the fragment in a full document and sets an 8pt Arial font.
				html = "<html><body><font style=\"font-family:arial;font-size:8pt\">" + html + "</font></body></html>";

				rtb.Html = html;
			}


			this.DataSource = dt;
		}

		/// <summary>
		/// Runs once for each data row. The signoff list is queried again on every row.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			string sOtherSignoffs = "";

			string strFinal = EBisLib.Records.WO.Signoffs.FinalSignoff(objInfo.ConnectionString);
			System.Data.DataTable dtSignoffs = EBisLib.Records.WO.Signoffs.ListSignoffs_InPrefs(objInfo.ConnectionString);
			
			if (dtSignoffs.Rows.Count > 0)
			{
				string tmpName = "";

				for (int i = 0; i <= dtSignoffs.Rows.Count - 1; i++)
				{
					tmpName = dtSignoffs.Rows[i]["name"].ToString();

					// Skips the final signoff and "Inspector Code", since each has its own box.
					// Every other name gets four line breaks after it to leave room for a
					// signature.
					if ((tmpName != strFinal))
					{
						if (tmpName != "Inspector Code")
						{
							if (sExcludeSignoffs == "")
							{
								sOtherSignoffs = Formatting.AddLineToString(sOtherSignoffs, tmpName + "\r\n\r\n\r\n\r\n", false);
							}
							else if (sExcludeSignoffs != "" && sExcludeSignoffs.IndexOf(tmpName) == -1)
							{
								sOtherSignoffs = Formatting.AddLineToString(sOtherSignoffs, tmpName + "\r\n\r\n\r\n\r\n", false);
							}
						}
					}
				}
			}

			txtOtherSignoffs.Text = sOtherSignoffs;

			bool yn = txtHidden_IsRII.Text == "True";
			if (yn)
			{
				// The section height cuts off the RII row when it is not needed. With RII: 5.8245
				// + 0.3125 + 0.02 = 6.157. Without: 5.297 + 0.4895 + 0.02 = 5.8065.
				Detail.Height = riiBox.Top + riiBox.Height + 0.02F;
			}
			else
			{
				Detail.Height = Shape1.Top + Shape1.Height + 0.02F;
			}

			this.txtDate1.Text = this._dateToShow;
			this.txtDate2.Text = this._dateToShow;
			this.txtDate3.Text = this._dateToShow;

			this.txtRSN1.Text = this._rsNumber;
			this.txtRSN2.Text = this._rsNumber;
			this.txtRSN3.Text = this._rsNumber;

			riiBox.Visible = yn;
			riiCert.Visible = yn;
			riiDate.Visible = yn;
			riiSign.Visible = yn;

			txtDate3.Visible = yn;
			txtRSN3.Visible = yn;


			if (TopDateUseBottom)
			{
				// Clearing DataField stops the bound value from replacing the text set here.
				this.TextBox2.DataField = "";
				this.TextBox2.Text = this._dateToShow;
			}

			// Removes "<br>" tags from the bound discrepancy and corrective-action text.
			TextBox6.Text = TextBox6.Text.Replace("<br>", "");
			TextBox7.Text = TextBox7.Text.Replace("<br>", "");

			if ((isCustom))
			{
				// In custom mode an item number of "0" is hidden; any other value is shown.
				if (this.TextBox1.Text == "0") { this.TextBox1.Visible = false; }
				else { this.TextBox1.Visible = true; }
			}

		}

		/// <summary>
		/// Lays out the controls in inches and binds TextBox1, TextBox2, TextBox6, TextBox7,
		/// TextBox10 and txtHidden_IsRII to columns. It also wires up Detail_Format and
		/// ReportStart. The 8.5×11 portrait settings made here are switched to landscape in
		/// ReportStart.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceRO2));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
			this.Shape = new DataDynamics.ActiveReports.Shape();
			this.lblMechanic = new DataDynamics.ActiveReports.Label();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblInspector = new DataDynamics.ActiveReports.Label();
			this.Label15 = new DataDynamics.ActiveReports.Label();
			this.Label16 = new DataDynamics.ActiveReports.Label();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.TextBox10 = new DataDynamics.ActiveReports.TextBox();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.Line8 = new DataDynamics.ActiveReports.Line();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.Line12 = new DataDynamics.ActiveReports.Line();
			this.bjs4 = new DataDynamics.ActiveReports.Line();
			this.bjs16 = new DataDynamics.ActiveReports.Line();
			this.txtOtherSignoffs = new DataDynamics.ActiveReports.TextBox();
			this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
			this.Line13 = new DataDynamics.ActiveReports.Line();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.riiBox = new DataDynamics.ActiveReports.Shape();
			this.riiSign = new DataDynamics.ActiveReports.Label();
			this.riiCert = new DataDynamics.ActiveReports.Label();
			this.riiDate = new DataDynamics.ActiveReports.Label();
			this.line15 = new DataDynamics.ActiveReports.Line();
			this.line16 = new DataDynamics.ActiveReports.Line();
			this.txtHidden_IsRII = new DataDynamics.ActiveReports.TextBox();
			this.txtRSN1 = new DataDynamics.ActiveReports.TextBox();
			this.txtDate1 = new DataDynamics.ActiveReports.TextBox();
			this.txtRSN2 = new DataDynamics.ActiveReports.TextBox();
			this.txtDate2 = new DataDynamics.ActiveReports.TextBox();
			this.txtRSN3 = new DataDynamics.ActiveReports.TextBox();
			this.txtDate3 = new DataDynamics.ActiveReports.TextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMechanic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInspector)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherSignoffs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riiSign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riiCert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riiDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHidden_IsRII)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRSN1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRSN2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRSN3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label4,
            this.Line1,
            this.TextBox1,
            this.Label5,
            this.TextBox2,
            this.Label8,
            this.Line2,
            this.Label9,
            this.Label10,
            this.TextBox6,
            this.Shape,
            this.lblMechanic,
            this.Label12,
            this.Label13,
            this.Line3,
            this.Line4,
            this.Shape1,
            this.lblInspector,
            this.Label15,
            this.Label16,
            this.Line5,
            this.Line6,
            this.TextBox10,
            this.Line7,
            this.Line8,
            this.Line10,
            this.Line12,
            this.bjs4,
            this.bjs16,
            this.txtOtherSignoffs,
            this.TextBox7,
            this.Line13,
            this.Label7,
            this.riiBox,
            this.riiSign,
            this.riiCert,
            this.riiDate,
            this.line15,
            this.line16,
            this.txtHidden_IsRII,
            this.txtRSN1,
            this.txtDate1,
            this.txtRSN2,
            this.txtDate2,
            this.txtRSN3,
            this.txtDate3});
			this.Detail.Height = 6.230324F;
			this.Detail.Name = "Detail";
			this.Detail.NewPage = DataDynamics.ActiveReports.NewPage.None;
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// Label4
			// 
			this.Label4.Height = 0.1875F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 0.125F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label4.Text = "Item:";
			this.Label4.Top = 0.135F;
			this.Label4.Width = 0.375F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0.062F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.07300003F;
			this.Line1.Width = 9.6875F;
			this.Line1.X1 = 0.062F;
			this.Line1.X2 = 9.7495F;
			this.Line1.Y1 = 0.07300003F;
			this.Line1.Y2 = 0.07300003F;
			// 
			// TextBox1
			// 
			this.TextBox1.CanGrow = false;
			this.TextBox1.DataField = "item_num";
			this.TextBox1.Height = 0.1875F;
			this.TextBox1.Left = 0.5F;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox1.Text = "item_num";
			this.TextBox1.Top = 0.135F;
			this.TextBox1.Width = 0.625F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.1875F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 1.375F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label5.Text = "Date:";
			this.Label5.Top = 0.135F;
			this.Label5.Width = 0.375F;
			// 
			// TextBox2
			// 
			this.TextBox2.CanGrow = false;
			this.TextBox2.DataField = "first_date_worked";
			this.TextBox2.Height = 0.1875F;
			this.TextBox2.Left = 1.75F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.OutputFormat = resources.GetString("TextBox2.OutputFormat");
			this.TextBox2.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox2.Text = "first_date_worked";
			this.TextBox2.Top = 0.135F;
			this.TextBox2.Width = 1.0625F;
			// 
			// Label8
			// 
			this.Label8.Height = 0.1875F;
			this.Label8.HyperLink = null;
			this.Label8.Left = 3.125F;
			this.Label8.Name = "Label8";
			this.Label8.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label8.Text = "Repair Order #:";
			this.Label8.Top = 0.135F;
			this.Label8.Width = 0.8850002F;
			// 
			// Label9
			// 
			this.Label9.Height = 0.1875F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 0.0625F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label9.Text = "Discrepancy:";
			this.Label9.Top = 0.4475003F;
			this.Label9.Width = 1.1875F;
			// 
			// Label10
			// 
			this.Label10.Height = 0.1875F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 0.0625F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label10.Text = "Corrective Action:";
			this.Label10.Top = 1.739166F;
			this.Label10.Width = 1.1875F;
			// 
			// TextBox6
			// 
			this.TextBox6.CanGrow = false;
			this.TextBox6.DataField = "discrep";
			this.TextBox6.Height = 1.041667F;
			this.TextBox6.Left = 0.0625F;
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox6.Text = "discrep";
			this.TextBox6.Top = 0.6350005F;
			this.TextBox6.Width = 7.104167F;
			// 
			// Shape
			// 
			this.Shape.Height = 0.4895F;
			this.Shape.Left = 0.072F;
			this.Shape.LineWeight = 3F;
			this.Shape.Name = "Shape";
			this.Shape.RoundingRadius = 9.999999F;
			this.Shape.Top = 5.297F;
			this.Shape.Width = 4.75F;
			// 
			// lblMechanic
			// 
			this.lblMechanic.Height = 0.1875F;
			this.lblMechanic.HyperLink = null;
			this.lblMechanic.Left = 0.1345F;
			this.lblMechanic.Name = "lblMechanic";
			this.lblMechanic.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.lblMechanic.Text = "Mechanic Signature:";
			this.lblMechanic.Top = 5.3595F;
			this.lblMechanic.Width = 1.625F;
			// 
			// Label12
			// 
			this.Label12.Height = 0.1875F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 1.8845F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label12.Text = "Certification #:";
			this.Label12.Top = 5.3595F;
			this.Label12.Width = 1.5625F;
			// 
			// Label13
			// 
			this.Label13.Height = 0.1875F;
			this.Label13.HyperLink = null;
			this.Label13.Left = 3.572F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label13.Text = "Date:";
			this.Label13.Top = 5.3595F;
			this.Label13.Width = 1.1875F;
			// 
			// Line3
			// 
			this.Line3.Height = 0.4895F;
			this.Line3.Left = 1.8215F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 5.297F;
			this.Line3.Width = 0.000500083F;
			this.Line3.X1 = 1.822F;
			this.Line3.X2 = 1.8215F;
			this.Line3.Y1 = 5.297F;
			this.Line3.Y2 = 5.7865F;
			// 
			// Line4
			// 
			this.Line4.Height = 0.4895F;
			this.Line4.Left = 3.5095F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 5.297F;
			this.Line4.Width = 0F;
			this.Line4.X1 = 3.5095F;
			this.Line4.X2 = 3.5095F;
			this.Line4.Y1 = 5.297F;
			this.Line4.Y2 = 5.7865F;
			// 
			// Shape1
			// 
			this.Shape1.Height = 0.4895F;
			this.Shape1.Left = 4.947F;
			this.Shape1.LineWeight = 3F;
			this.Shape1.Name = "Shape1";
			this.Shape1.RoundingRadius = 9.999999F;
			this.Shape1.Top = 5.297F;
			this.Shape1.Width = 4.813F;
			// 
			// lblInspector
			// 
			this.lblInspector.Height = 0.1875F;
			this.lblInspector.HyperLink = null;
			this.lblInspector.Left = 5.0095F;
			this.lblInspector.Name = "lblInspector";
			this.lblInspector.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.lblInspector.Text = "Inspector Signature:";
			this.lblInspector.Top = 5.3595F;
			this.lblInspector.Width = 1.625F;
			// 
			// Label15
			// 
			this.Label15.Height = 0.1875F;
			this.Label15.HyperLink = null;
			this.Label15.Left = 6.7595F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label15.Text = "Certification #:";
			this.Label15.Top = 5.3595F;
			this.Label15.Width = 1.5625F;
			// 
			// Label16
			// 
			this.Label16.Height = 0.1875F;
			this.Label16.HyperLink = null;
			this.Label16.Left = 8.447001F;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label16.Text = "Date:";
			this.Label16.Top = 5.3595F;
			this.Label16.Width = 1.1875F;
			// 
			// Line5
			// 
			this.Line5.Height = 0.4895F;
			this.Line5.Left = 6.697F;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 5.297F;
			this.Line5.Width = 0.0005002022F;
			this.Line5.X1 = 6.697F;
			this.Line5.X2 = 6.6975F;
			this.Line5.Y1 = 5.297F;
			this.Line5.Y2 = 5.7865F;
			// 
			// Line6
			// 
			this.Line6.Height = 0.4895F;
			this.Line6.Left = 8.384501F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 5.297F;
			this.Line6.Width = 0F;
			this.Line6.X1 = 8.384501F;
			this.Line6.X2 = 8.384501F;
			this.Line6.Y1 = 5.297F;
			this.Line6.Y2 = 5.7865F;
			// 
			// TextBox10
			// 
			this.TextBox10.CanGrow = false;
			this.TextBox10.DataField = "work_order";
			this.TextBox10.Height = 0.1875F;
			this.TextBox10.Left = 4.062F;
			this.TextBox10.Name = "TextBox10";
			this.TextBox10.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox10.Text = "work_order";
			this.TextBox10.Top = 0.135F;
			this.TextBox10.Width = 3.208001F;
			// 
			// Line7
			// 
			this.Line7.Height = 0.3070003F;
			this.Line7.Left = 1.312F;
			this.Line7.LineWeight = 1F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 0.07300003F;
			this.Line7.Width = 0.0004999638F;
			this.Line7.X1 = 1.312F;
			this.Line7.X2 = 1.3125F;
			this.Line7.Y1 = 0.07300003F;
			this.Line7.Y2 = 0.3800003F;
			// 
			// Line8
			// 
			this.Line8.Height = 0.3070003F;
			this.Line8.Left = 3.062F;
			this.Line8.LineWeight = 1F;
			this.Line8.Name = "Line8";
			this.Line8.Top = 0.07300003F;
			this.Line8.Width = 0.0004999638F;
			this.Line8.X1 = 3.062F;
			this.Line8.X2 = 3.0625F;
			this.Line8.Y1 = 0.07300003F;
			this.Line8.Y2 = 0.3800003F;
			// 
			// Line10
			// 
			this.Line10.Height = 0.3130003F;
			this.Line10.Left = 0.062F;
			this.Line10.LineWeight = 1F;
			this.Line10.Name = "Line10";
			this.Line10.Top = 0.07200004F;
			this.Line10.Width = 0.0004999973F;
			this.Line10.X1 = 0.062F;
			this.Line10.X2 = 0.0625F;
			this.Line10.Y1 = 0.07200004F;
			this.Line10.Y2 = 0.3850003F;
			// 
			// Line12
			// 
			this.Line12.Height = 0.3130003F;
			this.Line12.Left = 9.75F;
			this.Line12.LineWeight = 1F;
			this.Line12.Name = "Line12";
			this.Line12.Top = 0.07200004F;
			this.Line12.Width = 0F;
			this.Line12.X1 = 9.75F;
			this.Line12.X2 = 9.75F;
			this.Line12.Y1 = 0.07200004F;
			this.Line12.Y2 = 0.3850003F;
			// 
			// bjs4
			// 
			this.bjs4.Height = 2.25F;
			this.bjs4.Left = 9.75F;
			this.bjs4.LineWeight = 1F;
			this.bjs4.Name = "bjs4";
			this.bjs4.Top = 0.3850003F;
			this.bjs4.Visible = false;
			this.bjs4.Width = 0F;
			this.bjs4.X1 = 9.75F;
			this.bjs4.X2 = 9.75F;
			this.bjs4.Y1 = 0.3850003F;
			this.bjs4.Y2 = 2.635F;
			// 
			// bjs16
			// 
			this.bjs16.Height = 2.668F;
			this.bjs16.Left = 9.75F;
			this.bjs16.LineWeight = 1F;
			this.bjs16.Name = "bjs16";
			this.bjs16.Top = 2.635F;
			this.bjs16.Visible = false;
			this.bjs16.Width = 0F;
			this.bjs16.X1 = 9.75F;
			this.bjs16.X2 = 9.75F;
			this.bjs16.Y1 = 2.635F;
			this.bjs16.Y2 = 5.303F;
			// 
			// txtOtherSignoffs
			// 
			this.txtOtherSignoffs.CanGrow = false;
			this.txtOtherSignoffs.Height = 4.542F;
			this.txtOtherSignoffs.Left = 7.375F;
			this.txtOtherSignoffs.Name = "txtOtherSignoffs";
			this.txtOtherSignoffs.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
			this.txtOtherSignoffs.Text = null;
			this.txtOtherSignoffs.Top = 0.458F;
			this.txtOtherSignoffs.Width = 2.291667F;
			// 
			// TextBox7
			// 
			this.TextBox7.CanGrow = false;
			this.TextBox7.DataField = "caction";
			this.TextBox7.Height = 2.781335F;
			this.TextBox7.Left = 0.0625F;
			this.TextBox7.Name = "TextBox7";
			this.TextBox7.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox7.Text = "caction";
			this.TextBox7.Top = 1.926666F;
			this.TextBox7.Width = 7.104167F;
			// 
			// Line13
			// 
			this.Line13.Height = 5.229001F;
			this.Line13.Left = 7.292F;
			this.Line13.LineWeight = 1F;
			this.Line13.Name = "Line13";
			this.Line13.Top = 0.074F;
			this.Line13.Width = 0F;
			this.Line13.X1 = 7.292F;
			this.Line13.X2 = 7.292F;
			this.Line13.Y1 = 0.074F;
			this.Line13.Y2 = 5.303001F;
			// 
			// Label7
			// 
			this.Label7.Height = 0.1875F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 7.365F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label7.Text = "Other Signoffs:";
			this.Label7.Top = 0.135F;
			this.Label7.Width = 1.1875F;
			// 
			// riiBox
			// 
			this.riiBox.Height = 0.3125F;
			this.riiBox.Left = 0.07150001F;
			this.riiBox.LineWeight = 3F;
			this.riiBox.Name = "riiBox";
			this.riiBox.RoundingRadius = 9.999999F;
			this.riiBox.Top = 5.824502F;
			this.riiBox.Width = 9.6875F;
			// 
			// riiSign
			// 
			this.riiSign.Height = 0.1875F;
			this.riiSign.HyperLink = null;
			this.riiSign.Left = 0.1345002F;
			this.riiSign.Name = "riiSign";
			this.riiSign.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.riiSign.Text = "RII Signature:";
			this.riiSign.Top = 5.887001F;
			this.riiSign.Width = 3.3025F;
			// 
			// riiCert
			// 
			this.riiCert.Height = 0.1875F;
			this.riiCert.HyperLink = null;
			this.riiCert.Left = 3.571501F;
			this.riiCert.Name = "riiCert";
			this.riiCert.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.riiCert.Text = "Certification #:";
			this.riiCert.Top = 5.887001F;
			this.riiCert.Width = 0.9274993F;
			// 
			// riiDate
			// 
			this.riiDate.Height = 0.1875F;
			this.riiDate.HyperLink = null;
			this.riiDate.Left = 6.759501F;
			this.riiDate.Name = "riiDate";
			this.riiDate.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.riiDate.Text = "Date:";
			this.riiDate.Top = 5.887001F;
			this.riiDate.Width = 0.4284992F;
			// 
			// line15
			// 
			this.line15.Height = 0.3119993F;
			this.line15.Left = 3.5095F;
			this.line15.LineWeight = 1F;
			this.line15.Name = "line15";
			this.line15.Top = 5.825001F;
			this.line15.Width = 0F;
			this.line15.X1 = 3.5095F;
			this.line15.X2 = 3.5095F;
			this.line15.Y1 = 5.825001F;
			this.line15.Y2 = 6.137001F;
			// 
			// line16
			// 
			this.line16.Height = 0.3119993F;
			this.line16.Left = 6.6965F;
			this.line16.LineWeight = 1F;
			this.line16.Name = "line16";
			this.line16.Top = 5.825001F;
			this.line16.Width = 0F;
			this.line16.X1 = 6.6965F;
			this.line16.X2 = 6.6965F;
			this.line16.Y1 = 5.825001F;
			this.line16.Y2 = 6.137001F;
			// 
			// txtHidden_IsRII
			// 
			this.txtHidden_IsRII.CanGrow = false;
			this.txtHidden_IsRII.DataField = "rii";
			this.txtHidden_IsRII.Height = 0.1875F;
			this.txtHidden_IsRII.Left = 7.384F;
			this.txtHidden_IsRII.Name = "txtHidden_IsRII";
			this.txtHidden_IsRII.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtHidden_IsRII.Text = "txtHidden_IsRII";
			this.txtHidden_IsRII.Top = 5.05F;
			this.txtHidden_IsRII.Visible = false;
			this.txtHidden_IsRII.Width = 1.125F;
			// 
			// txtRSN1
			// 
			this.txtRSN1.CanGrow = false;
			this.txtRSN1.Height = 0.1875F;
			this.txtRSN1.Left = 1.875F;
			this.txtRSN1.Name = "txtRSN1";
			this.txtRSN1.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtRSN1.Text = null;
			this.txtRSN1.Top = 5.547F;
			this.txtRSN1.Width = 1.562F;
			// 
			// txtDate1
			// 
			this.txtDate1.CanGrow = false;
			this.txtDate1.Height = 0.1875F;
			this.txtDate1.Left = 3.563001F;
			this.txtDate1.Name = "txtDate1";
			this.txtDate1.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtDate1.Text = null;
			this.txtDate1.Top = 5.547F;
			this.txtDate1.Width = 1.187F;
			// 
			// txtRSN2
			// 
			this.txtRSN2.CanGrow = false;
			this.txtRSN2.Height = 0.1875F;
			this.txtRSN2.Left = 6.750001F;
			this.txtRSN2.Name = "txtRSN2";
			this.txtRSN2.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtRSN2.Text = null;
			this.txtRSN2.Top = 5.547F;
			this.txtRSN2.Width = 1.562F;
			// 
			// txtDate2
			// 
			this.txtDate2.CanGrow = false;
			this.txtDate2.Height = 0.1875F;
			this.txtDate2.Left = 8.438F;
			this.txtDate2.Name = "txtDate2";
			this.txtDate2.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtDate2.Text = null;
			this.txtDate2.Top = 5.547F;
			this.txtDate2.Width = 1.187F;
			// 
			// txtRSN3
			// 
			this.txtRSN3.CanGrow = false;
			this.txtRSN3.Height = 0.1875F;
			this.txtRSN3.Left = 4.572F;
			this.txtRSN3.Name = "txtRSN3";
			this.txtRSN3.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtRSN3.Text = null;
			this.txtRSN3.Top = 5.887001F;
			this.txtRSN3.Width = 1.406F;
			// 
			// txtDate3
			// 
			this.txtDate3.CanGrow = false;
			this.txtDate3.Height = 0.1875F;
			this.txtDate3.Left = 7.188F;
			this.txtDate3.Name = "txtDate3";
			this.txtDate3.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtDate3.Text = null;
			this.txtDate3.Top = 5.887001F;
			this.txtDate3.Width = 1.187F;
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// Line2
			// 
			this.Line2.Height = 2.682209E-07F;
			this.Line2.Left = 0.0625F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.385F;
			this.Line2.Width = 9.6875F;
			this.Line2.X1 = 0.0625F;
			this.Line2.X2 = 9.75F;
			this.Line2.Y1 = 0.3850003F;
			this.Line2.Y2 = 0.385F;
			// 
			// MaintenanceRO2
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 9.8F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
                        "-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.MaintenanceWO_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMechanic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInspector)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherSignoffs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riiSign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riiCert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riiDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHidden_IsRII)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRSN1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRSN2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRSN3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
