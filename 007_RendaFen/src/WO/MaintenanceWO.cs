/*
 * Builds a landscape maintenance work-order printout with ActiveReports, rendering one Detail
 * section per row of the supplied DataTable and starting a new page after each. The constructor
 * stores the inputs and reads configuration: the extra-parts option, the RSN number and the
 * top-date flag. ReportStart runs once before any data is read. It adjusts the layout, header,
 * footer and optional readings row, and it binds the table last. Detail_Format then runs for each
 * row, using bound hidden fields to build the signature captions and to shrink the section when
 * the row is not RII.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using CalvaTia;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.WO
{
	public class MaintenanceWO : ActiveReport
	{
		/// <summary>
		/// Supplies the connection string, location, report name and header preferences for every
		/// configuration lookup. The constructor replaces this initial instance.
		/// </summary>
		EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
		private System.Data.DataTable dt;

		private bool bUseGray;
        private DataDynamics.ActiveReports.Shape riiBox;
        private DataDynamics.ActiveReports.Label riiSign;
        private DataDynamics.ActiveReports.Label riiCert;
        private DataDynamics.ActiveReports.Label riiDate;
        private DataDynamics.ActiveReports.Line line13;
        private DataDynamics.ActiveReports.Line line14;
        private DataDynamics.ActiveReports.TextBox txtHidden_RII;
        private DataDynamics.ActiveReports.TextBox txtHidden_IsRII;
		/// <summary>
		/// When true, ReportStart narrows the discrepancy and corrective-action boxes, shows the
		/// bjs columns and uses the longer SetPageHeader overload.
		/// </summary>
		private bool bBJS_Custom;

		string _dateToShow = "";
		/// <summary>
		/// Stays empty unless the RSN option is on, so the RSN boxes then print blank.
		/// </summary>
		string _rsNumber = "";
        private DataDynamics.ActiveReports.TextBox txtRSN1;
        private DataDynamics.ActiveReports.TextBox txtRSN2;
        private DataDynamics.ActiveReports.TextBox txtDate1;
        private DataDynamics.ActiveReports.TextBox txtDate2;
        private DataDynamics.ActiveReports.TextBox txtRSN3;
        private DataDynamics.ActiveReports.TextBox txtDate3;
		private long _WOID;
		/// <summary>
		/// Stays false when Report_Renames returns no rows.
		/// </summary>
		bool TopDateUseBottom;

		/// <summary>
		/// InitializeComponent must run first so the controls and event wiring exist. Every
		/// configuration call here depends on info's connection string and location.
		/// </summary>
		public MaintenanceWO(EBisLib.Reports.EBisReportInfo info, bool UseGray, System.Data.DataTable t, string DateToShow, long WOID)
		{
			InitializeComponent();
			objInfo = info;

			bUseGray = UseGray;
			dt = t;
			bBJS_Custom = LanraRel.Config.Options_All.WO_Maint_Report_CustomBJSSettings(objInfo.ConnectionString);
			_WOID = WOID;

			_dateToShow = DateToShow;
			if (LanraRel.Config.Options.WO__Rpt_MaintPrintout_ShowRSN(objInfo.ConnectionString, objInfo.LocationID))
			{
				_rsNumber = LanraRel.Config.CompanyInfo.GetRSNNumberForCompany(objInfo.ConnectionString, objInfo.CompanyName_ForReport, objInfo.glb_loctype, objInfo.LocationID);
			}

			// Only the first row of Report_Renames is read. The value applies to every row of the
			// report.
			System.Data.DataTable dtDate = CalvaTia.Data.AccessSP.Manual_Query_DataSet(objInfo.ConnectionString, "SELECT TOP 1 maint_rpt_topdate_use_bottom FROM Report_Renames", (System.Data.SqlClient.SqlCommand)null).Tables[0];
			if (dtDate.Rows.Count != 0)
			{
				TopDateUseBottom = Convert.ToBoolean(dtDate.Rows[0]["maint_rpt_topdate_use_bottom"]);
			}
		}

		/// <summary>
		/// Runs once before data binding. Widths are changed first because the readings row below
		/// copies TextBox6's current width. DataSource is assigned at the very end.
		/// </summary>
		private void MaintenanceWO_ReportStart(object sender, EventArgs eArgs)
		{
			//show the extra part fields when the custom settings are used.
			if (bBJS_Custom)
			{
				// 0.0625 + 6.688 = 6.7505, which ends the boxes just left of the bjs1 divider at
				// 6.8125.
				TextBox6.Width = (float)6.688;
				TextBox7.Width = (float)6.688;
				bjs1.Visible = true;
				bjs2.Visible = true;
				bjs3.Visible = true;
				bjs4.Visible = true;
				bjs5.Visible = true;
				bjs6.Visible = true;
				bjs7.Visible = true;
				bjs8.Visible = true;
				bjs9.Visible = true;
				bjs10.Visible = true;
				bjs11.Visible = true;
				bjs12.Visible = true;
				bjs13.Visible = true;
				bjs14.Visible = true;
				bjs16.Visible = true;
				bjs17.Visible = true;
				bjs18.Visible = true;
				bjs19.Visible = true;
				bjs20.Visible = true;
			}

			this.Document.Name = "EBis " + objInfo.ReportName;
			// The designer sets 8.5 x 11 paper. Landscape orientation gives the room needed for
			// the 9.8 print width.
			this.PageSettings.Orientation = PageOrientation.Landscape;
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

			if (bBJS_Custom)
			{
				GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID,
				false, false, "", objInfo.logoPrefs, false, true, "", false, true);
			}
			else
			{
				GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID,
							   objInfo.logoPrefs, false, false, true);
			}
			Common.SetPageFooters(PageFooter, false, true);

			//FOOTER - left
			string fName = LanraRel.Config.Options_All.Get_ReportRename(objInfo.ConnectionString, "wo_maint_form_name");
			// An empty rename means no form name is printed. Otherwise a 4-inch left-aligned box
			// is added at the footer's top-left.
			if (fName != "")
			{
				DataDynamics.ActiveReports.TextBox fFormName = new DataDynamics.ActiveReports.TextBox();
				fFormName.Left = 0;
				fFormName.Top = 0;
				fFormName.Width = 4;
				fFormName.Style = "style: text-align: left; font-size: 8.25pt;";
				fFormName.Alignment = DataDynamics.ActiveReports.TextAlignment.Left;
				fFormName.Text = fName;
				PageFooter.Controls.Add(fFormName);
			}

			//ADD READINGS ROW? -  (done this way because didn't want to move all of the deaign code to add a new row easily, though we'd have gotten it to work)
			string html_readings = EBisLib.Records.Customers.Aircraft_Times_Profiles.GetReadingsForReport(objInfo.ConnectionString,
				"Maintenance Printout", _WOID);
			// Inserts a readings strip where the Discrepancy label started and pushes the
			// discrepancy area down. For example, the strip goes at 0.9375 with height 0.335, and
			// its underline sits at 1.2725. Label9 moves to 1.3225. TextBox6's top becomes 1.3225
			// + 0.1875 + 0.05 = 1.56, and its height becomes 3.1875 - 1.56 - 0.1 = 1.5275, so it
			// still ends above Corrective Action.
			if (html_readings != "")
			{
				DataDynamics.ActiveReports.RichTextBox fReadings = new DataDynamics.ActiveReports.RichTextBox();
				fReadings.Left = TextBox6.Left;
				fReadings.Height = (float).335;
				fReadings.Top = Label9.Top;
				fReadings.Width = TextBox6.Width;

				DataDynamics.ActiveReports.Line lob = new DataDynamics.ActiveReports.Line();
				lob.X1 = fReadings.Left;
				lob.X2 = fReadings.Left + fReadings.Width;
				lob.Y1 = fReadings.Top + fReadings.Height;
				lob.Y2 = lob.Y1;
				lob.LineWeight = 1;
				Detail.Controls.Add(lob);

				Label9.Top = fReadings.Top + fReadings.Height + (float).05;
				TextBox6.Top = Label9.Top + Label9.Height + (float).05;
				TextBox6.Height = Label10.Top - TextBox6.Top - (float).1;

				Detail.Controls.Add(fReadings);
				// The first call only decides whether the strip exists. This second call, passing
				// true, supplies the content, which is wrapped in HTML to force Arial 8pt.
				string str = EBisLib.Records.Customers.Aircraft_Times_Profiles.GetReadingsForReport(objInfo.ConnectionString,
					"Maintenance Printout", _WOID, true);
				str = "<html><body><font style=\"font-family:arial;font-size:8pt\">" + str + "</font></body></html>";
				fReadings.Html = str;
			}


			// Binding happens after all layout changes, so each Detail_Format sees the final
			// positions.
			this.DataSource = dt;
		}

		/// <summary>
		/// Runs for each row after the bound fields are filled, so the hidden text boxes hold that
		/// row's initials and RII flag.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			//hide if 0
			if (txtLandings.Text == "0" || txtLandings.Text == "" || txtLandings.Text == "0.00")
			{
				txtLandings.Visible = false;
				lblLandings.Visible = false;
			}
			else
			{
				// The same controls render every row, so visibility is restored explicitly.
				// Otherwise a hidden state from an earlier row would carry over.
				txtLandings.Visible = true;
				lblLandings.Visible = true;
			}

			if (txtHidden_Inspect.Text != "")
			{
				// The initials are appended in parentheses, for example "AB" gives "Inspector
				// Signature: (AB)".
				lblInspector.Text = "Inspector Signature: (" + txtHidden_Inspect.Text + ")";
			}
			else
			{
				lblInspector.Text = "Inspector Signature:";
			}

			if (txtHidden_Lead.Text != "")
			{
				lblMechanic.Text = "Mechanic Signature: (" + txtHidden_Lead.Text + ")";
			}
			else
			{
				lblMechanic.Text = "Mechanic Signature:";
			}

			if (txtHidden_RII.Text != "")
			{
				riiSign.Text = "RII Signature: (" + txtHidden_RII.Text + ")";
			}
			else
			{
				riiSign.Text = "RII Signature:";
			}
			bool rii = false;
			// Only the exact text "True" counts as RII. Any other text, including an empty value,
			// is treated as not RII.
			if (txtHidden_IsRII.Text == "True")
			{
				rii = true;
				// 5.992 + 0.3125 + 0.02 = 6.3245 keeps the RII box. The non-RII height, 5.4375 +
				// 0.4995 + 0.02 = 5.957, cuts the section off below the signature boxes.
				Detail.Height = riiBox.Top + riiBox.Height + (float).02;
			}
			else
			{
				Detail.Height = Shape1.Top + Shape1.Height + (float).02;
			}
			// Every signature block gets the same date and RSN, taken from the constructor
			// arguments rather than from the row.
			txtDate1.Text = _dateToShow;
			txtDate2.Text = _dateToShow;
			txtDate3.Text = _dateToShow;

			txtRSN1.Text = _rsNumber;
			txtRSN2.Text = _rsNumber;
			txtRSN3.Text = _rsNumber;
			//----------------------------------------------

			//RII SECTION:
			riiBox.Visible = rii;
			riiCert.Visible = rii;
			riiDate.Visible = rii;
			riiSign.Visible = rii;
			// dynamically remove RII fields, if not RII....
			txtDate3.Visible = rii;
			// The RII date and RSN boxes must follow the RII flag because they are separate
			// controls from the box and captions.
			txtRSN3.Visible = rii;


			//option for topsection date to show bottom date, which fixes problems sometimes.
			if (TopDateUseBottom)
			{
				// Clearing DataField and setting Text makes the top date match the signature dates
				// instead of first_date_worked.
				TextBox2.DataField = "";
				TextBox2.Text = _dateToShow;
			}

			//remove linebreaks (EBis Ticket: 11072)
			TextBox6.Text = TextBox6.Text.Replace("<br>", "");
			TextBox7.Text = TextBox7.Text.Replace("<br>", "");

		}





		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox TextBox;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.TextBox TextBox3;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.TextBox TextBox5;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.TextBox TextBox6;
		private DataDynamics.ActiveReports.TextBox TextBox7;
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
		private DataDynamics.ActiveReports.TextBox TextBox8;
		private DataDynamics.ActiveReports.TextBox TextBox9;
		private DataDynamics.ActiveReports.TextBox TextBox10;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Line Line8;
		private DataDynamics.ActiveReports.Line Line9;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.Line Line11;
		private DataDynamics.ActiveReports.Line Line12;
		private DataDynamics.ActiveReports.Label lblLandings;
		private DataDynamics.ActiveReports.TextBox txtLandings;
		private DataDynamics.ActiveReports.Line bjs1;
		private DataDynamics.ActiveReports.Line bjs2;
		private DataDynamics.ActiveReports.Label bjs3;
		private DataDynamics.ActiveReports.Line bjs5;
		private DataDynamics.ActiveReports.Label bjs8;
		private DataDynamics.ActiveReports.Line bjs6;
		private DataDynamics.ActiveReports.Label bjs9;
		private DataDynamics.ActiveReports.Line bjs4;
		private DataDynamics.ActiveReports.Label bjs10;
		private DataDynamics.ActiveReports.Line bjs7;
		private DataDynamics.ActiveReports.Line bjs20;
		private DataDynamics.ActiveReports.Label bjs11;
		private DataDynamics.ActiveReports.Line bjs19;
		private DataDynamics.ActiveReports.Label bjs12;
		private DataDynamics.ActiveReports.Line bjs18;
		private DataDynamics.ActiveReports.Label bjs13;
		private DataDynamics.ActiveReports.Label bjs14;
		private DataDynamics.ActiveReports.Line bjs17;
		private DataDynamics.ActiveReports.Line bjs16;
		private DataDynamics.ActiveReports.TextBox txtHidden_Lead;
		private DataDynamics.ActiveReports.TextBox txtHidden_Inspect;
        /// <summary>
        /// The header and footer start at height 0. Their content comes from SetPageHeader,
        /// SetPageFooters and the optional form-name box.
        /// </summary>
        private PageFooter PageFooter;
	
		/// <summary>
		/// Creates and positions every control, adds them to the Detail section, and sets a new
		/// page after each detail. It also wires the Format and ReportStart handlers and registers
		/// the Normal and Heading style rules. All positions are in inches, and the controls stay
		/// within the 9.8-inch print width; the rightmost lines sit at 9.75. The bjs parts grid
		/// starts hidden and is shown only by ReportStart.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceWO));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.Label = new DataDynamics.ActiveReports.Label();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.TextBox = new DataDynamics.ActiveReports.TextBox();
			this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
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
			this.TextBox8 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox9 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox10 = new DataDynamics.ActiveReports.TextBox();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.Line8 = new DataDynamics.ActiveReports.Line();
			this.Line9 = new DataDynamics.ActiveReports.Line();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.Line11 = new DataDynamics.ActiveReports.Line();
			this.Line12 = new DataDynamics.ActiveReports.Line();
			this.lblLandings = new DataDynamics.ActiveReports.Label();
			this.txtLandings = new DataDynamics.ActiveReports.TextBox();
			this.bjs1 = new DataDynamics.ActiveReports.Line();
			this.bjs2 = new DataDynamics.ActiveReports.Line();
			this.bjs3 = new DataDynamics.ActiveReports.Label();
			this.bjs5 = new DataDynamics.ActiveReports.Line();
			this.bjs8 = new DataDynamics.ActiveReports.Label();
			this.bjs6 = new DataDynamics.ActiveReports.Line();
			this.bjs9 = new DataDynamics.ActiveReports.Label();
			this.bjs4 = new DataDynamics.ActiveReports.Line();
			this.bjs10 = new DataDynamics.ActiveReports.Label();
			this.bjs7 = new DataDynamics.ActiveReports.Line();
			this.bjs20 = new DataDynamics.ActiveReports.Line();
			this.bjs11 = new DataDynamics.ActiveReports.Label();
			this.bjs19 = new DataDynamics.ActiveReports.Line();
			this.bjs12 = new DataDynamics.ActiveReports.Label();
			this.bjs18 = new DataDynamics.ActiveReports.Line();
			this.bjs13 = new DataDynamics.ActiveReports.Label();
			this.bjs14 = new DataDynamics.ActiveReports.Label();
			this.bjs17 = new DataDynamics.ActiveReports.Line();
			this.bjs16 = new DataDynamics.ActiveReports.Line();
			this.txtHidden_Lead = new DataDynamics.ActiveReports.TextBox();
			this.txtHidden_Inspect = new DataDynamics.ActiveReports.TextBox();
			this.riiBox = new DataDynamics.ActiveReports.Shape();
			this.riiSign = new DataDynamics.ActiveReports.Label();
			this.riiCert = new DataDynamics.ActiveReports.Label();
			this.riiDate = new DataDynamics.ActiveReports.Label();
			this.line13 = new DataDynamics.ActiveReports.Line();
			this.line14 = new DataDynamics.ActiveReports.Line();
			this.txtHidden_RII = new DataDynamics.ActiveReports.TextBox();
			this.txtHidden_IsRII = new DataDynamics.ActiveReports.TextBox();
			this.txtRSN1 = new DataDynamics.ActiveReports.TextBox();
			this.txtRSN2 = new DataDynamics.ActiveReports.TextBox();
			this.txtDate1 = new DataDynamics.ActiveReports.TextBox();
			this.txtDate2 = new DataDynamics.ActiveReports.TextBox();
			this.txtRSN3 = new DataDynamics.ActiveReports.TextBox();
			this.txtDate3 = new DataDynamics.ActiveReports.TextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMechanic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLandings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLandings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bjs3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bjs8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bjs9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bjs10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bjs11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bjs12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bjs13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bjs14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHidden_Lead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHidden_Inspect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riiSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riiCert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riiDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHidden_RII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHidden_IsRII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSN3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line,
            this.Label,
            this.Label1,
            this.Label2,
            this.Label3,
            this.Label4,
            this.Line1,
            this.TextBox,
            this.TextBox1,
            this.Label5,
            this.TextBox2,
            this.Label6,
            this.TextBox3,
            this.Label8,
            this.TextBox5,
            this.Line2,
            this.Label9,
            this.Label10,
            this.TextBox6,
            this.TextBox7,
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
            this.TextBox8,
            this.TextBox9,
            this.TextBox10,
            this.Line7,
            this.Line8,
            this.Line9,
            this.Line10,
            this.Line11,
            this.Line12,
            this.lblLandings,
            this.txtLandings,
            this.bjs1,
            this.bjs2,
            this.bjs3,
            this.bjs5,
            this.bjs8,
            this.bjs6,
            this.bjs9,
            this.bjs4,
            this.bjs10,
            this.bjs7,
            this.bjs20,
            this.bjs11,
            this.bjs19,
            this.bjs12,
            this.bjs18,
            this.bjs13,
            this.bjs14,
            this.bjs17,
            this.bjs16,
            this.txtHidden_Lead,
            this.txtHidden_Inspect,
            this.riiBox,
            this.riiSign,
            this.riiCert,
            this.riiDate,
            this.line13,
            this.line14,
            this.txtHidden_RII,
            this.txtHidden_IsRII,
            this.txtRSN1,
            this.txtRSN2,
            this.txtDate1,
            this.txtDate2,
            this.txtRSN3,
            this.txtDate3});
            this.Detail.Height = 6.3045F;
            this.Detail.Name = "Detail";
            this.Detail.NewPage = DataDynamics.ActiveReports.NewPage.After;
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // Line
            // 
            this.Line.Height = 0F;
            this.Line.Left = 0.0625F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 0.0625F;
            this.Line.Width = 9.6875F;
            this.Line.X1 = 0.0625F;
            this.Line.X2 = 9.75F;
            this.Line.Y1 = 0.0625F;
            this.Line.Y2 = 0.0625F;
            // 
            // Label
            // 
            this.Label.Height = 0.1875F;
            this.Label.HyperLink = null;
            this.Label.Left = 0.125F;
            this.Label.Name = "Label";
            this.Label.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label.Text = "A/C Reg. Number:";
            this.Label.Top = 0.125F;
            this.Label.Width = 1.125F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.1875F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 1.375F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label1.Text = "A/C S/N:";
            this.Label1.Top = 0.125F;
            this.Label1.Width = 1.625F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.1875F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 3.125F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label2.Text = "Year, Make, Model:";
            this.Label2.Top = 0.125F;
            this.Label2.Width = 1.8125F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.1875F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 5.0625F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label3.Text = "Work Order #:";
            this.Label3.Top = 0.125F;
            this.Label3.Width = 1.6875F;
            // 
            // Label4
            // 
            this.Label4.Height = 0.1875F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 0.125F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label4.Text = "Item:";
            this.Label4.Top = 0.625F;
            this.Label4.Width = 0.375F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.062F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.563F;
            this.Line1.Width = 9.6875F;
            this.Line1.X1 = 0.062F;
            this.Line1.X2 = 9.7495F;
            this.Line1.Y1 = 0.563F;
            this.Line1.Y2 = 0.563F;
            // 
            // TextBox
            // 
            this.TextBox.CanGrow = false;
            this.TextBox.DataField = "nnumber";
            this.TextBox.Height = 0.1875F;
            this.TextBox.Left = 0.125F;
            this.TextBox.Name = "TextBox";
            this.TextBox.Style = "font-size: 8pt; ddo-char-set: 1";
            this.TextBox.Text = "nnumber";
            this.TextBox.Top = 0.3125F;
            this.TextBox.Width = 1.125F;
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
            this.TextBox1.Top = 0.625F;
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
            this.Label5.Top = 0.625F;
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
            this.TextBox2.Top = 0.625F;
            this.TextBox2.Width = 1.0625F;
            // 
            // Label6
            // 
            this.Label6.Height = 0.1875F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 6.875F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label6.Text = "ACTT:";
            this.Label6.Top = 0.125F;
            this.Label6.Width = 0.5F;
            // 
            // TextBox3
            // 
            this.TextBox3.CanGrow = false;
            this.TextBox3.DataField = "ac_tt";
            this.TextBox3.Height = 0.1875F;
            this.TextBox3.Left = 6.875F;
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Style = "font-size: 8pt; ddo-char-set: 1";
            this.TextBox3.Text = "ac_tt";
            this.TextBox3.Top = 0.3125F;
            this.TextBox3.Width = 1.25F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.1875F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 3.125F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label8.Text = "ATA:";
            this.Label8.Top = 0.625F;
            this.Label8.Width = 0.3125F;
            // 
            // TextBox5
            // 
            this.TextBox5.CanGrow = false;
            this.TextBox5.DataField = "ata_code";
            this.TextBox5.Height = 0.1875F;
            this.TextBox5.Left = 3.5F;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Style = "font-size: 8pt; ddo-char-set: 1";
            this.TextBox5.Text = "ata_code";
            this.TextBox5.Top = 0.625F;
            this.TextBox5.Width = 3.25F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.0625F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.875F;
            this.Line2.Width = 9.6875F;
            this.Line2.X1 = 0.0625F;
            this.Line2.X2 = 9.75F;
            this.Line2.Y1 = 0.875F;
            this.Line2.Y2 = 0.875F;
            // 
            // Label9
            // 
            this.Label9.Height = 0.1875F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 0.0625F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label9.Text = "Discrepancy:";
            this.Label9.Top = 0.9375F;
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
            this.Label10.Top = 3.1875F;
            this.Label10.Width = 1.1875F;
            // 
            // TextBox6
            // 
            this.TextBox6.CanGrow = false;
            this.TextBox6.DataField = "discrep";
            this.TextBox6.Height = 2F;
            this.TextBox6.Left = 0.0625F;
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Style = "font-size: 8pt; ddo-char-set: 1";
            this.TextBox6.Text = "discrep";
            this.TextBox6.Top = 1.125F;
            this.TextBox6.Width = 9.6875F;
            // 
            // TextBox7
            // 
            this.TextBox7.CanGrow = false;
            this.TextBox7.DataField = "caction";
            this.TextBox7.Height = 2F;
            this.TextBox7.Left = 0.0625F;
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Style = "font-size: 8pt; ddo-char-set: 1";
            this.TextBox7.Text = "caction";
            this.TextBox7.Top = 3.375F;
            this.TextBox7.Width = 9.6875F;
            // 
            // Shape
            // 
            this.Shape.Height = 0.4995003F;
            this.Shape.Left = 0.0625F;
            this.Shape.LineWeight = 3F;
            this.Shape.Name = "Shape";
            this.Shape.RoundingRadius = 9.999999F;
            this.Shape.Top = 5.4375F;
            this.Shape.Width = 4.75F;
            // 
            // lblMechanic
            // 
            this.lblMechanic.Height = 0.1875F;
            this.lblMechanic.HyperLink = null;
            this.lblMechanic.Left = 0.125F;
            this.lblMechanic.Name = "lblMechanic";
            this.lblMechanic.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.lblMechanic.Text = "Mechanic Signature:";
            this.lblMechanic.Top = 5.5F;
            this.lblMechanic.Width = 1.625F;
            // 
            // Label12
            // 
            this.Label12.Height = 0.1875F;
            this.Label12.HyperLink = null;
            this.Label12.Left = 1.875F;
            this.Label12.Name = "Label12";
            this.Label12.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label12.Text = "Certification #:";
            this.Label12.Top = 5.5F;
            this.Label12.Width = 1.5625F;
            // 
            // Label13
            // 
            this.Label13.Height = 0.1875F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 3.5625F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label13.Text = "Date:";
            this.Label13.Top = 5.5F;
            this.Label13.Width = 1.1875F;
            // 
            // Line3
            // 
            this.Line3.Height = 0.4994998F;
            this.Line3.Left = 1.812F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 5.4375F;
            this.Line3.Width = 0.0004999638F;
            this.Line3.X1 = 1.8125F;
            this.Line3.X2 = 1.812F;
            this.Line3.Y1 = 5.4375F;
            this.Line3.Y2 = 5.937F;
            // 
            // Line4
            // 
            this.Line4.Height = 0.4994998F;
            this.Line4.Left = 3.5F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 5.4375F;
            this.Line4.Width = 0F;
            this.Line4.X1 = 3.5F;
            this.Line4.X2 = 3.5F;
            this.Line4.Y1 = 5.4375F;
            this.Line4.Y2 = 5.937F;
            // 
            // Shape1
            // 
            this.Shape1.Height = 0.4995003F;
            this.Shape1.Left = 4.9375F;
            this.Shape1.LineWeight = 3F;
            this.Shape1.Name = "Shape1";
            this.Shape1.RoundingRadius = 9.999999F;
            this.Shape1.Top = 5.4375F;
            this.Shape1.Width = 4.8125F;
            // 
            // lblInspector
            // 
            this.lblInspector.Height = 0.1875F;
            this.lblInspector.HyperLink = null;
            this.lblInspector.Left = 5F;
            this.lblInspector.Name = "lblInspector";
            this.lblInspector.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.lblInspector.Text = "Inspector Signature:";
            this.lblInspector.Top = 5.5F;
            this.lblInspector.Width = 1.625F;
            // 
            // Label15
            // 
            this.Label15.Height = 0.1875F;
            this.Label15.HyperLink = null;
            this.Label15.Left = 6.75F;
            this.Label15.Name = "Label15";
            this.Label15.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label15.Text = "Certification #:";
            this.Label15.Top = 5.5F;
            this.Label15.Width = 1.5625F;
            // 
            // Label16
            // 
            this.Label16.Height = 0.1875F;
            this.Label16.HyperLink = null;
            this.Label16.Left = 8.4375F;
            this.Label16.Name = "Label16";
            this.Label16.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label16.Text = "Date:";
            this.Label16.Top = 5.5F;
            this.Label16.Width = 1.1875F;
            // 
            // Line5
            // 
            this.Line5.Height = 0.4994998F;
            this.Line5.Left = 6.687F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 5.4375F;
            this.Line5.Width = 0.0005002022F;
            this.Line5.X1 = 6.6875F;
            this.Line5.X2 = 6.687F;
            this.Line5.Y1 = 5.4375F;
            this.Line5.Y2 = 5.937F;
            // 
            // Line6
            // 
            this.Line6.Height = 0.4994998F;
            this.Line6.Left = 8.375F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 5.4375F;
            this.Line6.Width = 0F;
            this.Line6.X1 = 8.375F;
            this.Line6.X2 = 8.375F;
            this.Line6.Y1 = 5.4375F;
            this.Line6.Y2 = 5.937F;
            // 
            // TextBox8
            // 
            this.TextBox8.CanGrow = false;
            this.TextBox8.DataField = "serial";
            this.TextBox8.Height = 0.1875F;
            this.TextBox8.Left = 1.375F;
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Style = "font-size: 8pt; ddo-char-set: 1";
            this.TextBox8.Text = "serial";
            this.TextBox8.Top = 0.3125F;
            this.TextBox8.Width = 1.625F;
            // 
            // TextBox9
            // 
            this.TextBox9.CanGrow = false;
            this.TextBox9.DataField = "yearmakemodel";
            this.TextBox9.Height = 0.1875F;
            this.TextBox9.Left = 3.125F;
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.Style = "font-size: 8pt; ddo-char-set: 1";
            this.TextBox9.Text = "yearmakemodel";
            this.TextBox9.Top = 0.3125F;
            this.TextBox9.Width = 1.8125F;
            // 
            // TextBox10
            // 
            this.TextBox10.CanGrow = false;
            this.TextBox10.DataField = "work_order";
            this.TextBox10.Height = 0.1875F;
            this.TextBox10.Left = 5.0625F;
            this.TextBox10.Name = "TextBox10";
            this.TextBox10.Style = "font-size: 8pt; ddo-char-set: 1";
            this.TextBox10.Text = "work_order";
            this.TextBox10.Top = 0.3125F;
            this.TextBox10.Width = 1.6875F;
            // 
            // Line7
            // 
            this.Line7.Height = 0.8125F;
            this.Line7.Left = 1.3125F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0.0625F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 1.3125F;
            this.Line7.X2 = 1.3125F;
            this.Line7.Y1 = 0.0625F;
            this.Line7.Y2 = 0.875F;
            // 
            // Line8
            // 
            this.Line8.Height = 0.8125F;
            this.Line8.Left = 3.0625F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 0.0625F;
            this.Line8.Width = 0F;
            this.Line8.X1 = 3.0625F;
            this.Line8.X2 = 3.0625F;
            this.Line8.Y1 = 0.0625F;
            this.Line8.Y2 = 0.875F;
            // 
            // Line9
            // 
            this.Line9.Height = 0.5F;
            this.Line9.Left = 5F;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 0.0625F;
            this.Line9.Width = 0F;
            this.Line9.X1 = 5F;
            this.Line9.X2 = 5F;
            this.Line9.Y1 = 0.0625F;
            this.Line9.Y2 = 0.5625F;
            // 
            // Line10
            // 
            this.Line10.Height = 0.8125F;
            this.Line10.Left = 0.0625F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0.0625F;
            this.Line10.Width = 0F;
            this.Line10.X1 = 0.0625F;
            this.Line10.X2 = 0.0625F;
            this.Line10.Y1 = 0.0625F;
            this.Line10.Y2 = 0.875F;
            // 
            // Line11
            // 
            this.Line11.Height = 0.8125F;
            this.Line11.Left = 6.8125F;
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 0.0625F;
            this.Line11.Width = 0F;
            this.Line11.X1 = 6.8125F;
            this.Line11.X2 = 6.8125F;
            this.Line11.Y1 = 0.0625F;
            this.Line11.Y2 = 0.875F;
            // 
            // Line12
            // 
            this.Line12.Height = 0.8125F;
            this.Line12.Left = 9.75F;
            this.Line12.LineWeight = 1F;
            this.Line12.Name = "Line12";
            this.Line12.Top = 0.0625F;
            this.Line12.Width = 0F;
            this.Line12.X1 = 9.75F;
            this.Line12.X2 = 9.75F;
            this.Line12.Y1 = 0.0625F;
            this.Line12.Y2 = 0.875F;
            // 
            // lblLandings
            // 
            this.lblLandings.Height = 0.1875F;
            this.lblLandings.HyperLink = null;
            this.lblLandings.Left = 6.875F;
            this.lblLandings.Name = "lblLandings";
            this.lblLandings.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.lblLandings.Text = "Landings:";
            this.lblLandings.Top = 0.625F;
            this.lblLandings.Width = 0.625F;
            // 
            // txtLandings
            // 
            this.txtLandings.CanGrow = false;
            this.txtLandings.DataField = "airframe_lndgs";
            this.txtLandings.Height = 0.1875F;
            this.txtLandings.Left = 7.5F;
            this.txtLandings.Name = "txtLandings";
            this.txtLandings.Style = "font-size: 8pt; text-align: left; ddo-char-set: 1";
            this.txtLandings.Text = "ac_tt";
            this.txtLandings.Top = 0.625F;
            this.txtLandings.Width = 2.125F;
            // 
            // bjs1
            // 
            this.bjs1.Height = 4.5F;
            this.bjs1.Left = 6.8125F;
            this.bjs1.LineWeight = 1F;
            this.bjs1.Name = "bjs1";
            this.bjs1.Top = 0.875F;
            this.bjs1.Visible = false;
            this.bjs1.Width = 0F;
            this.bjs1.X1 = 6.8125F;
            this.bjs1.X2 = 6.8125F;
            this.bjs1.Y1 = 0.875F;
            this.bjs1.Y2 = 5.375F;
            // 
            // bjs2
            // 
            this.bjs2.Height = 0F;
            this.bjs2.Left = 6.8125F;
            this.bjs2.LineWeight = 1F;
            this.bjs2.Name = "bjs2";
            this.bjs2.Top = 1.4375F;
            this.bjs2.Visible = false;
            this.bjs2.Width = 2.9375F;
            this.bjs2.X1 = 6.8125F;
            this.bjs2.X2 = 9.75F;
            this.bjs2.Y1 = 1.4375F;
            this.bjs2.Y2 = 1.4375F;
            // 
            // bjs3
            // 
            this.bjs3.Height = 0.1875F;
            this.bjs3.HyperLink = null;
            this.bjs3.Left = 6.875F;
            this.bjs3.Name = "bjs3";
            this.bjs3.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.bjs3.Text = "P/N Off:";
            this.bjs3.Top = 0.9375F;
            this.bjs3.Visible = false;
            this.bjs3.Width = 0.5F;
            // 
            // bjs5
            // 
            this.bjs5.Height = 0F;
            this.bjs5.Left = 6.8125F;
            this.bjs5.LineWeight = 1F;
            this.bjs5.Name = "bjs5";
            this.bjs5.Top = 2F;
            this.bjs5.Visible = false;
            this.bjs5.Width = 2.9375F;
            this.bjs5.X1 = 6.8125F;
            this.bjs5.X2 = 9.75F;
            this.bjs5.Y1 = 2F;
            this.bjs5.Y2 = 2F;
            // 
            // bjs8
            // 
            this.bjs8.Height = 0.1875F;
            this.bjs8.HyperLink = null;
            this.bjs8.Left = 6.875F;
            this.bjs8.Name = "bjs8";
            this.bjs8.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.bjs8.Text = "S/N Off:";
            this.bjs8.Top = 1.5F;
            this.bjs8.Visible = false;
            this.bjs8.Width = 0.5F;
            // 
            // bjs6
            // 
            this.bjs6.Height = 0F;
            this.bjs6.Left = 6.8125F;
            this.bjs6.LineWeight = 1F;
            this.bjs6.Name = "bjs6";
            this.bjs6.Top = 2.5625F;
            this.bjs6.Visible = false;
            this.bjs6.Width = 2.9375F;
            this.bjs6.X1 = 6.8125F;
            this.bjs6.X2 = 9.75F;
            this.bjs6.Y1 = 2.5625F;
            this.bjs6.Y2 = 2.5625F;
            // 
            // bjs9
            // 
            this.bjs9.Height = 0.1875F;
            this.bjs9.HyperLink = null;
            this.bjs9.Left = 6.875F;
            this.bjs9.Name = "bjs9";
            this.bjs9.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.bjs9.Text = "P/N On:";
            this.bjs9.Top = 2.0625F;
            this.bjs9.Visible = false;
            this.bjs9.Width = 0.5F;
            // 
            // bjs4
            // 
            this.bjs4.Height = 2.25F;
            this.bjs4.Left = 9.75F;
            this.bjs4.LineWeight = 1F;
            this.bjs4.Name = "bjs4";
            this.bjs4.Top = 0.875F;
            this.bjs4.Visible = false;
            this.bjs4.Width = 0F;
            this.bjs4.X1 = 9.75F;
            this.bjs4.X2 = 9.75F;
            this.bjs4.Y1 = 0.875F;
            this.bjs4.Y2 = 3.125F;
            // 
            // bjs10
            // 
            this.bjs10.Height = 0.1875F;
            this.bjs10.HyperLink = null;
            this.bjs10.Left = 6.875F;
            this.bjs10.Name = "bjs10";
            this.bjs10.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.bjs10.Text = "S/N On:";
            this.bjs10.Top = 2.625F;
            this.bjs10.Visible = false;
            this.bjs10.Width = 0.5F;
            // 
            // bjs7
            // 
            this.bjs7.Height = 0F;
            this.bjs7.Left = 6.8125F;
            this.bjs7.LineWeight = 1F;
            this.bjs7.Name = "bjs7";
            this.bjs7.Top = 3.125F;
            this.bjs7.Visible = false;
            this.bjs7.Width = 2.9375F;
            this.bjs7.X1 = 6.8125F;
            this.bjs7.X2 = 9.75F;
            this.bjs7.Y1 = 3.125F;
            this.bjs7.Y2 = 3.125F;
            // 
            // bjs20
            // 
            this.bjs20.Height = 0F;
            this.bjs20.Left = 6.8125F;
            this.bjs20.LineWeight = 1F;
            this.bjs20.Name = "bjs20";
            this.bjs20.Top = 3.6875F;
            this.bjs20.Visible = false;
            this.bjs20.Width = 2.9375F;
            this.bjs20.X1 = 6.8125F;
            this.bjs20.X2 = 9.75F;
            this.bjs20.Y1 = 3.6875F;
            this.bjs20.Y2 = 3.6875F;
            // 
            // bjs11
            // 
            this.bjs11.Height = 0.1875F;
            this.bjs11.HyperLink = null;
            this.bjs11.Left = 6.875F;
            this.bjs11.Name = "bjs11";
            this.bjs11.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.bjs11.Text = "P/N Off:";
            this.bjs11.Top = 3.1875F;
            this.bjs11.Visible = false;
            this.bjs11.Width = 0.5F;
            // 
            // bjs19
            // 
            this.bjs19.Height = 0F;
            this.bjs19.Left = 6.8125F;
            this.bjs19.LineWeight = 1F;
            this.bjs19.Name = "bjs19";
            this.bjs19.Top = 4.25F;
            this.bjs19.Visible = false;
            this.bjs19.Width = 2.9375F;
            this.bjs19.X1 = 6.8125F;
            this.bjs19.X2 = 9.75F;
            this.bjs19.Y1 = 4.25F;
            this.bjs19.Y2 = 4.25F;
            // 
            // bjs12
            // 
            this.bjs12.Height = 0.1875F;
            this.bjs12.HyperLink = null;
            this.bjs12.Left = 6.875F;
            this.bjs12.Name = "bjs12";
            this.bjs12.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.bjs12.Text = "S/N Off:";
            this.bjs12.Top = 3.75F;
            this.bjs12.Visible = false;
            this.bjs12.Width = 0.5F;
            // 
            // bjs18
            // 
            this.bjs18.Height = 0F;
            this.bjs18.Left = 6.8125F;
            this.bjs18.LineWeight = 1F;
            this.bjs18.Name = "bjs18";
            this.bjs18.Top = 4.8125F;
            this.bjs18.Visible = false;
            this.bjs18.Width = 2.9375F;
            this.bjs18.X1 = 6.8125F;
            this.bjs18.X2 = 9.75F;
            this.bjs18.Y1 = 4.8125F;
            this.bjs18.Y2 = 4.8125F;
            // 
            // bjs13
            // 
            this.bjs13.Height = 0.1875F;
            this.bjs13.HyperLink = null;
            this.bjs13.Left = 6.875F;
            this.bjs13.Name = "bjs13";
            this.bjs13.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.bjs13.Text = "P/N On:";
            this.bjs13.Top = 4.3125F;
            this.bjs13.Visible = false;
            this.bjs13.Width = 0.5F;
            // 
            // bjs14
            // 
            this.bjs14.Height = 0.1875F;
            this.bjs14.HyperLink = null;
            this.bjs14.Left = 6.875F;
            this.bjs14.Name = "bjs14";
            this.bjs14.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.bjs14.Text = "S/N On:";
            this.bjs14.Top = 4.875F;
            this.bjs14.Visible = false;
            this.bjs14.Width = 0.5F;
            // 
            // bjs17
            // 
            this.bjs17.Height = 0F;
            this.bjs17.Left = 6.8125F;
            this.bjs17.LineWeight = 1F;
            this.bjs17.Name = "bjs17";
            this.bjs17.Top = 5.375F;
            this.bjs17.Visible = false;
            this.bjs17.Width = 2.9375F;
            this.bjs17.X1 = 6.8125F;
            this.bjs17.X2 = 9.75F;
            this.bjs17.Y1 = 5.375F;
            this.bjs17.Y2 = 5.375F;
            // 
            // bjs16
            // 
            this.bjs16.Height = 2.25F;
            this.bjs16.Left = 9.75F;
            this.bjs16.LineWeight = 1F;
            this.bjs16.Name = "bjs16";
            this.bjs16.Top = 3.125F;
            this.bjs16.Visible = false;
            this.bjs16.Width = 0F;
            this.bjs16.X1 = 9.75F;
            this.bjs16.X2 = 9.75F;
            this.bjs16.Y1 = 3.125F;
            this.bjs16.Y2 = 5.375F;
            // 
            // txtHidden_Lead
            // 
            this.txtHidden_Lead.CanGrow = false;
            this.txtHidden_Lead.DataField = "lead_initials";
            this.txtHidden_Lead.Height = 0.1875F;
            this.txtHidden_Lead.Left = 6.875F;
            this.txtHidden_Lead.Name = "txtHidden_Lead";
            this.txtHidden_Lead.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtHidden_Lead.Text = "txtHidden_Lead";
            this.txtHidden_Lead.Top = 5.125F;
            this.txtHidden_Lead.Visible = false;
            this.txtHidden_Lead.Width = 1.125F;
            // 
            // txtHidden_Inspect
            // 
            this.txtHidden_Inspect.CanGrow = false;
            this.txtHidden_Inspect.DataField = "inspect_initials";
            this.txtHidden_Inspect.Height = 0.1875F;
            this.txtHidden_Inspect.Left = 8.0625F;
            this.txtHidden_Inspect.Name = "txtHidden_Inspect";
            this.txtHidden_Inspect.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtHidden_Inspect.Text = "txtHidden_Inspect";
            this.txtHidden_Inspect.Top = 5.125F;
            this.txtHidden_Inspect.Visible = false;
            this.txtHidden_Inspect.Width = 1.125F;
            // 
            // riiBox
            // 
            this.riiBox.Height = 0.3125F;
            this.riiBox.Left = 0.062F;
            this.riiBox.LineWeight = 3F;
            this.riiBox.Name = "riiBox";
            this.riiBox.RoundingRadius = 9.999999F;
            this.riiBox.Top = 5.992F;
            this.riiBox.Width = 9.6875F;
            // 
            // riiSign
            // 
            this.riiSign.Height = 0.1875F;
            this.riiSign.HyperLink = null;
            this.riiSign.Left = 0.1250002F;
            this.riiSign.Name = "riiSign";
            this.riiSign.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.riiSign.Text = "RII Signature:";
            this.riiSign.Top = 6.0545F;
            this.riiSign.Width = 3.312F;
            // 
            // riiCert
            // 
            this.riiCert.Height = 0.1875F;
            this.riiCert.HyperLink = null;
            this.riiCert.Left = 3.562001F;
            this.riiCert.Name = "riiCert";
            this.riiCert.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.riiCert.Text = "Certification #:";
            this.riiCert.Top = 6.0545F;
            this.riiCert.Width = 0.947999F;
            // 
            // riiDate
            // 
            this.riiDate.Height = 0.1875F;
            this.riiDate.HyperLink = null;
            this.riiDate.Left = 6.75F;
            this.riiDate.Name = "riiDate";
            this.riiDate.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.riiDate.Text = "Date:";
            this.riiDate.Top = 6.0545F;
            this.riiDate.Width = 0.4060001F;
            // 
            // line13
            // 
            this.line13.Height = 0.3120003F;
            this.line13.Left = 3.5F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 5.9925F;
            this.line13.Width = 0F;
            this.line13.X1 = 3.5F;
            this.line13.X2 = 3.5F;
            this.line13.Y1 = 5.9925F;
            this.line13.Y2 = 6.3045F;
            // 
            // line14
            // 
            this.line14.Height = 0.3120003F;
            this.line14.Left = 6.687F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 5.9925F;
            this.line14.Width = 0F;
            this.line14.X1 = 6.687F;
            this.line14.X2 = 6.687F;
            this.line14.Y1 = 5.9925F;
            this.line14.Y2 = 6.3045F;
            // 
            // txtHidden_RII
            // 
            this.txtHidden_RII.CanGrow = false;
            this.txtHidden_RII.DataField = "rii_initials";
            this.txtHidden_RII.Height = 0.1875F;
            this.txtHidden_RII.Left = 8.624001F;
            this.txtHidden_RII.Name = "txtHidden_RII";
            this.txtHidden_RII.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtHidden_RII.Text = "txtHidden_RII";
            this.txtHidden_RII.Top = 4.875F;
            this.txtHidden_RII.Visible = false;
            this.txtHidden_RII.Width = 1.125F;
            // 
            // txtHidden_IsRII
            // 
            this.txtHidden_IsRII.CanGrow = false;
            this.txtHidden_IsRII.DataField = "rii";
            this.txtHidden_IsRII.Height = 0.1875F;
            this.txtHidden_IsRII.Left = 8.624001F;
            this.txtHidden_IsRII.Name = "txtHidden_IsRII";
            this.txtHidden_IsRII.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtHidden_IsRII.Text = "txtHidden_IsRII";
            this.txtHidden_IsRII.Top = 4.5F;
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
            this.txtRSN1.Top = 5.687F;
            this.txtRSN1.Width = 1.562F;
            // 
            // txtRSN2
            // 
            this.txtRSN2.CanGrow = false;
            this.txtRSN2.Height = 0.1875F;
            this.txtRSN2.Left = 6.75F;
            this.txtRSN2.Name = "txtRSN2";
            this.txtRSN2.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtRSN2.Text = null;
            this.txtRSN2.Top = 5.687F;
            this.txtRSN2.Width = 1.562F;
            // 
            // txtDate1
            // 
            this.txtDate1.CanGrow = false;
            this.txtDate1.Height = 0.1875F;
            this.txtDate1.Left = 3.563F;
            this.txtDate1.Name = "txtDate1";
            this.txtDate1.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtDate1.Text = null;
            this.txtDate1.Top = 5.687F;
            this.txtDate1.Width = 1.187F;
            // 
            // txtDate2
            // 
            this.txtDate2.CanGrow = false;
            this.txtDate2.Height = 0.1875F;
            this.txtDate2.Left = 8.438001F;
            this.txtDate2.Name = "txtDate2";
            this.txtDate2.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtDate2.Text = null;
            this.txtDate2.Top = 5.687F;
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
            this.txtRSN3.Top = 6.054F;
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
            this.txtDate3.Top = 6.054F;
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
            // MaintenanceWO
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.8F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size:" +
							" 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; f" +
							"ont-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-siz" +
							"e: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.MaintenanceWO_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMechanic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInspector)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLandings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLandings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bjs3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bjs8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bjs9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bjs10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bjs11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bjs12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bjs13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bjs14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHidden_Lead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHidden_Inspect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riiSign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riiCert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riiDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHidden_RII)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHidden_IsRII)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRSN1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRSN2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRSN3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
