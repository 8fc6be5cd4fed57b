/*
 * Builds a one-customer, one-aircraft record report on the ActiveReports engine from a four-table
 * DataSet handed to the constructor. The constructor lays out the controls, relabels two due-date
 * captions from organization options and hooks a logo helper; ReportStart then binds the detail to
 * table 2, shades or hides the heading boxes and sets every date field to the culture's short
 * date. As each section formats, ReportHeader_Format fills the customer name and company block,
 * Detail_Format fills contact, aircraft, cylinder and current work order text from the first rows
 * of tables 0, 1 and 3, and ReportFooter_Format adds work order history and notes. Work order
 * lookups use the registration number passed to the constructor, not the one stored in table 1.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib.Reports;

namespace RendaFen.Customers
{
	public class CustRec_Single : ActiveReport
	{
		/// <summary>
		/// Replaced by the constructor's argument; the connection string, location and company name
		/// it carries feed every database lookup and header line.
		/// </summary>
		EBisReportInfo objInfo = new EBisReportInfo();
		/// <summary>
		/// Tables are used by index: 0 customer, 1 aircraft, 2 detail data source, 3 engine
		/// cylinders.
		/// </summary>
		System.Data.DataSet ds;
		bool bUseGray;
		string strCust;
		/// <summary>
		/// Registration number given by the caller; the current and historical work order lookups
		/// key on it.
		/// </summary>
		string strNNum;

		/// <summary>
		/// Created in the constructor with references to the header controls, then asked to format
		/// the logo in ReportHeader_Format.
		/// </summary>
		Logo.BigLogoHeader myLogo;
		

		private void CustRec_Single_ReportStart(object sender, System.EventArgs eArgs) {
			// Runs once before any section formats, so settings made here apply to the whole run.
			this.Document.Name = "EBis Customer Record";

			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			Common.SetPageFooters(this.PageFooter);
			// DataField bindings such as next_annual and ac_tt read this table, and the Detail
			// section prints once per row of it, while Detail_Format reads only row 0 of the other
			// tables, so extra rows repeat the same customer and aircraft text.
			this.DataSource = ds.Tables[2];

			// Gray mode fills the heading strips; otherwise the five strips in Detail are hidden,
			// but boxWordBox in the header stays visible either way.
			if (bUseGray) {
				this.boxWordBox.BackColor = Color.LightGray;
				this.boxAircraftInfo.BackColor = Color.LightGray;
				this.boxContactInfo.BackColor = Color.LightGray;
				this.boxCurrentEngine.BackColor = Color.LightGray;
				this.boxDueDates.BackColor = Color.LightGray;
				this.boxOilChange.BackColor = Color.LightGray;
			}
			else
			{
				boxAircraftInfo.Visible = false;
				boxContactInfo.Visible = false;
				boxCurrentEngine.Visible = false;
				boxDueDates.Visible = false;
				boxOilChange.Visible = false;
			}

			//Apply date formatting to all date printouts
			string dateFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

			// Replaces the formats loaded from resources in InitializeComponent with the current
			// culture's short date pattern, for example M/d/yyyy under en-US, on all twelve date
			// fields.
			txtAnnual.OutputFormat = dateFormat;
			txtELT.OutputFormat = dateFormat;
			txtCorr.OutputFormat = dateFormat;
			txtO2.OutputFormat = dateFormat;
			txtFar411.OutputFormat = dateFormat;
			txtFar413.OutputFormat = dateFormat;
			txtOil_Date.OutputFormat = dateFormat;
			txtACBattDate.OutputFormat = dateFormat;
			txtWarrantyDate.OutputFormat = dateFormat;
			txtEngOHDate.OutputFormat = dateFormat;
			txtPropOHDate.OutputFormat = dateFormat;
			txtRegExpires.OutputFormat = dateFormat;

            // Any failure here, such as table 2 having no rows or the flag being null, is
            // swallowed and the label keeps its designer caption "A/C Tach".
            try
            {
                //On some tach fields, flight timer has the word "FlightTime" in the field
                if (System.Convert.ToBoolean(ds.Tables[2].Rows[0]["tach_is_flighttime"]))
                {
                    Label28.Text = "FlightTime";
                }
            }
            catch (System.Exception)
            {
            }
            

		}

        /// <summary>
        /// Restacks the header top to bottom beneath the logo. With the designer sizes: name top
        /// 0.0625 + 0.688 + 0.1 = 0.8505, info top 0.8505 + 0.2 + 0.04 = 1.0905, word box top
        /// 1.0905 + 0.5833 = 1.6738, customer name top 1.6738 + 0.3125 + 0.062 = 2.0483, header
        /// height 2.0483 + 0.2083 = 2.2566.
        /// </summary>
        private void myLogo_MoveInvoiceWordingAtTop()
        {
            this.txtRptHead_CompName.Left = .0f;
            this.txtRptHead_CompName.Top = this.logo.Top + this.logo.Height + .1f;

            this.txtRptHead_CompInfo.Left = .0f;
            this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top + this.txtRptHead_CompName.Height + .04f;

            this.boxWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
            this.txtInvoiceWording.Top = this.boxWordBox.Top + .031f;

            this.txtCustName.Top = this.boxWordBox.Top + this.boxWordBox.Height + .062f;

            // Set last so the section grows to enclose the moved customer name; setting it earlier
            // would use the old name position.
            this.ReportHeader.Height = this.txtCustName.Top + this.txtCustName.Height;
        }

		private void ReportHeader_Format(object sender, System.EventArgs eArgs) {
            // With no customer row the name is blank and the registration suffix is skipped even
            // if table 1 has a row; otherwise a name of Acme and nnumber N123 prints as "Acme
            // (Reg. Number: N123)".
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.txtCustName.Text = ds.Tables[0].Rows[0]["name"].ToString();
                if (ds.Tables[1].Rows.Count > 0)
                {
                    this.txtCustName.Text += " (Reg. Number: " + ds.Tables[1].Rows[0]["nnumber"].ToString() + ")";
                }
            }
            else
            {
                this.txtCustName.Text = "";
            }

            // Company text is filled before FormatLogo is called.
            SetCompanyInfo_ReportHeader();

            myLogo.FormatLogo();
		}


		/// <summary>
		/// Company name on one line, then the block from HeaderInfo with the print date appended on
		/// its own line via the CRLF.
		/// </summary>
		private void SetCompanyInfo_ReportHeader() {
			this.txtRptHead_CompName.Text = this.objInfo.CompanyName;
			this.txtRptHead_CompInfo.Text = HeaderInfo.MakeReportHeader_CompanyInfo(this.objInfo.ConnectionString,	this.objInfo.CompanyName, this.objInfo.glb_loctype, this.objInfo.LocationID);
			this.txtRptHead_CompInfo.Text += "\r\nDate: " + System.DateTime.Now.ToShortDateString();
		}

		
		private void ReportFooter_Format(object sender, System.EventArgs eArgs) {
			

			// Looked up with strNNum from the constructor, so history follows the caller's
			// registration number even when table 1 holds another.
			this.txtHistory.Text = EBisLib.Records.Customers.Aircraft.GetListOfWorkOrders(objInfo.ConnectionString, strNNum, objInfo.LocationID);
			
            // Notes come from row 0 of the detail table; an empty table blanks the box instead of
            // leaving the designer placeholder text.
            if (ds.Tables[2].Rows.Count > 0)
            {
                this.txtMaintNotes.Text = ds.Tables[2].Rows[0]["maint_notes"].ToString();
            }
            else
            {
                this.txtMaintNotes.Text = "";
            }
		}

		private void Detail_Format(object sender, System.EventArgs eArgs) {
			if (ds.Tables[0].Rows.Count > 0)
			{
				System.Data.DataRow dr = ds.Tables[0].Rows[0];

				//Customer Info
				string strAltName = "";

				// The alternate name is passed as the first address argument only when show_name2
				// is true; otherwise an empty string goes in its place.
				if (System.Convert.ToBoolean(dr["show_name2"]))
				{
					strAltName = dr["name2"].ToString();
				}


                this.txtCustInfo.Text = CalvaTia.Formatting.Formatting.MakeFullAddressInfo(
                    strAltName,
                    dr["address"].ToString(), dr["address2"].ToString(), "",
                    dr["city"].ToString(), dr["state"].ToString(), dr["zip"].ToString(),
                    dr["country"].ToString(), System.Convert.ToBoolean(dr["use_country"]));


                //Get and add Contact Phone Number
                string strPhone = EBisLib.Records.Customers.Customer.GetOnePhoneNumber(objInfo.ConnectionString, dr["name"].ToString());
                // The phone line is appended only when the lookup returns text, so an empty result
                // adds no blank line.
                if (strPhone != "")
                {
                    this.txtCustInfo.Text = CalvaTia.Formatting.Formatting.AddLineToString(this.txtCustInfo.Text, strPhone, false);
                }
                
			}
			else
			{
				this.txtCustInfo.Text = "";
			}

			//Aircraft Info
			if (ds.Tables[1].Rows.Count > 0)
			{
				this.txtRegNum.Text = ds.Tables[1].Rows[0]["nnumber"].ToString();
				this.txtSerial.Text = ds.Tables[1].Rows[0]["serial"].ToString();
				// Year, make and model are joined with single spaces, so an empty make leaves two
				// spaces between year and model.
				this.txtACInfo.Text = ds.Tables[1].Rows[0]["yearac"].ToString() + " " + ds.Tables[1].Rows[0]["make"].ToString() + " " + ds.Tables[1].Rows[0]["model"].ToString();
			}
			else
			{
				this.txtRegNum.Text = "";
				this.txtSerial.Text = "";
				this.txtACInfo.Text = "";
			}

			//Engine Info
			if (ds.Tables[3].Rows.Count > 0){
				System.Data.DataRow dr = ds.Tables[3].Rows[0];

				this.txtCyl1.Text = dr["eng1_cyl"].ToString();
				this.txtCyl1_1.Text = dr["eng1_cyl_1"].ToString();
				this.txtCyl1_2.Text = dr["eng1_cyl_2"].ToString();
				this.txtCyl1_3.Text = dr["eng1_cyl_3"].ToString();
				this.txtCyl1_4.Text = dr["eng1_cyl_4"].ToString();
				this.txtCyl1_5.Text = dr["eng1_cyl_5"].ToString();
				this.txtCyl1_6.Text = dr["eng1_cyl_6"].ToString();
			}

			//Misc Info
			this.txtCurrentWO.Text = EBisLib.Records.Customers.Aircraft.GetNewestWorkOrderNumber(objInfo.ConnectionString, strNNum);
		}

		/// <summary>
		/// InitializeComponent must run first: the caption changes below and the BigLogoHeader both
		/// use controls that it creates.
		/// </summary>
		public CustRec_Single(EBisReportInfo info, System.Data.DataSet s, bool UseGray, string CustomerName, string RegNumber) 
		{
			InitializeComponent();
			objInfo = info;
			ds = s;

			bUseGray = UseGray;
			strCust = CustomerName;
			strNNum = RegNumber;

			//Rename the 91.411 and 91.413 fields if an org option tells us to
			string org_f411 = LanraRel.Config.Options_All.Get_Far91411Rename(info.ConnectionString);
			string org_f413 = LanraRel.Config.Options_All.Get_Far91413Rename(info.ConnectionString);
			// An empty option keeps the designer caption "FAR 91.411:"; a value such as "Static
			// Check" becomes "Next Static Check:".
			if (org_f411 != "")
			{
				this.far411.Text = "Next " + org_f411 + ":";
			}
			if (org_f413 != "")
			{
				this.far413.Text = "Next " + org_f413 + ":";
			}

            // The helper receives the header section and its name, info and logo controls, and its
            // MoveInvoiceWordingAtTop event is routed to the local restacking method.
            myLogo = new RendaFen.Logo.BigLogoHeader(objInfo, this.ReportHeader, this.txtRptHead_CompName, this.txtRptHead_CompInfo, this.logo, 1);
            myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);
		}

		/// <summary>
		/// Creates every control, places it in inches within a 7.3 inch print width on 8.5 by 11
		/// paper, and wires ReportStart and the three Format handlers. Sections are added in order
		/// report header, page header, detail, page footer, report footer; both page sections have
		/// zero height.
		/// </summary>
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustRec_Single));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.Shape2 = new DataDynamics.ActiveReports.Shape();
            this.Shape4 = new DataDynamics.ActiveReports.Shape();
            this.Shape3 = new DataDynamics.ActiveReports.Shape();
            this.boxOilChange = new DataDynamics.ActiveReports.Shape();
            this.Shape1 = new DataDynamics.ActiveReports.Shape();
            this.boxCurrentEngine = new DataDynamics.ActiveReports.Shape();
            this.boxDueDates = new DataDynamics.ActiveReports.Shape();
            this.txtCustInfo = new DataDynamics.ActiveReports.TextBox();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.txtCyl1 = new DataDynamics.ActiveReports.TextBox();
            this.txtCyl1_1 = new DataDynamics.ActiveReports.TextBox();
            this.txtCyl1_2 = new DataDynamics.ActiveReports.TextBox();
            this.txtCyl1_3 = new DataDynamics.ActiveReports.TextBox();
            this.txtCyl1_4 = new DataDynamics.ActiveReports.TextBox();
            this.txtCyl1_5 = new DataDynamics.ActiveReports.TextBox();
            this.txtCyl1_6 = new DataDynamics.ActiveReports.TextBox();
            this.Label10 = new DataDynamics.ActiveReports.Label();
            this.Label11 = new DataDynamics.ActiveReports.Label();
            this.Label12 = new DataDynamics.ActiveReports.Label();
            this.Label13 = new DataDynamics.ActiveReports.Label();
            this.Label14 = new DataDynamics.ActiveReports.Label();
            this.far411 = new DataDynamics.ActiveReports.Label();
            this.far413 = new DataDynamics.ActiveReports.Label();
            this.txtAnnual = new DataDynamics.ActiveReports.TextBox();
            this.txtELT = new DataDynamics.ActiveReports.TextBox();
            this.txtCorr = new DataDynamics.ActiveReports.TextBox();
            this.txtO2 = new DataDynamics.ActiveReports.TextBox();
            this.txtFar411 = new DataDynamics.ActiveReports.TextBox();
            this.txtFar413 = new DataDynamics.ActiveReports.TextBox();
            this.Label17 = new DataDynamics.ActiveReports.Label();
            this.Label18 = new DataDynamics.ActiveReports.Label();
            this.Label19 = new DataDynamics.ActiveReports.Label();
            this.txtOil_Date = new DataDynamics.ActiveReports.TextBox();
            this.txtOil_Time = new DataDynamics.ActiveReports.TextBox();
            this.boxContactInfo = new DataDynamics.ActiveReports.Shape();
            this.Label20 = new DataDynamics.ActiveReports.Label();
            this.Shape5 = new DataDynamics.ActiveReports.Shape();
            this.boxAircraftInfo = new DataDynamics.ActiveReports.Shape();
            this.Label21 = new DataDynamics.ActiveReports.Label();
            this.Label22 = new DataDynamics.ActiveReports.Label();
            this.txtRegNum = new DataDynamics.ActiveReports.TextBox();
            this.txtSerial = new DataDynamics.ActiveReports.TextBox();
            this.Label23 = new DataDynamics.ActiveReports.Label();
            this.Label24 = new DataDynamics.ActiveReports.Label();
            this.txtACInfo = new DataDynamics.ActiveReports.TextBox();
            this.Label25 = new DataDynamics.ActiveReports.Label();
            this.txtCurrentWO = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Label26 = new DataDynamics.ActiveReports.Label();
            this.Shape7 = new DataDynamics.ActiveReports.Shape();
            this.Label27 = new DataDynamics.ActiveReports.Label();
            this.txtAC_TT = new DataDynamics.ActiveReports.TextBox();
            this.Shape8 = new DataDynamics.ActiveReports.Shape();
            this.Label28 = new DataDynamics.ActiveReports.Label();
            this.txtACTach = new DataDynamics.ActiveReports.TextBox();
            this.Shape9 = new DataDynamics.ActiveReports.Shape();
            this.Label29 = new DataDynamics.ActiveReports.Label();
            this.txtHobbs = new DataDynamics.ActiveReports.TextBox();
            this.Shape10 = new DataDynamics.ActiveReports.Shape();
            this.Label30 = new DataDynamics.ActiveReports.Label();
            this.txtModelNo = new DataDynamics.ActiveReports.TextBox();
            this.Shape11 = new DataDynamics.ActiveReports.Shape();
            this.Label31 = new DataDynamics.ActiveReports.Label();
            this.txtEngOHDate = new DataDynamics.ActiveReports.TextBox();
            this.Shape12 = new DataDynamics.ActiveReports.Shape();
            this.Label32 = new DataDynamics.ActiveReports.Label();
            this.txtEngTSMOH = new DataDynamics.ActiveReports.TextBox();
            this.Shape13 = new DataDynamics.ActiveReports.Shape();
            this.Label33 = new DataDynamics.ActiveReports.Label();
            this.txtEngMan = new DataDynamics.ActiveReports.TextBox();
            this.Shape14 = new DataDynamics.ActiveReports.Shape();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            this.txtEngTT = new DataDynamics.ActiveReports.TextBox();
            this.Shape15 = new DataDynamics.ActiveReports.Shape();
            this.Label35 = new DataDynamics.ActiveReports.Label();
            this.txtEngSN = new DataDynamics.ActiveReports.TextBox();
            this.Shape16 = new DataDynamics.ActiveReports.Shape();
            this.Label36 = new DataDynamics.ActiveReports.Label();
            this.txtEngTBO = new DataDynamics.ActiveReports.TextBox();
            this.Shape17 = new DataDynamics.ActiveReports.Shape();
            this.Label37 = new DataDynamics.ActiveReports.Label();
            this.txtVacPump = new DataDynamics.ActiveReports.TextBox();
            this.Shape18 = new DataDynamics.ActiveReports.Shape();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.txtACBattDate = new DataDynamics.ActiveReports.TextBox();
            this.Shape19 = new DataDynamics.ActiveReports.Shape();
            this.Label39 = new DataDynamics.ActiveReports.Label();
            this.txtPropTSPOH = new DataDynamics.ActiveReports.TextBox();
            this.Shape20 = new DataDynamics.ActiveReports.Shape();
            this.Label40 = new DataDynamics.ActiveReports.Label();
            this.txtPropOHDate = new DataDynamics.ActiveReports.TextBox();
            this.Shape21 = new DataDynamics.ActiveReports.Shape();
            this.Label41 = new DataDynamics.ActiveReports.Label();
            this.txtPropSN = new DataDynamics.ActiveReports.TextBox();
            this.Shape22 = new DataDynamics.ActiveReports.Shape();
            this.Label42 = new DataDynamics.ActiveReports.Label();
            this.txtPropModel = new DataDynamics.ActiveReports.TextBox();
            this.Shape23 = new DataDynamics.ActiveReports.Shape();
            this.Label43 = new DataDynamics.ActiveReports.Label();
            this.txtPropTBO = new DataDynamics.ActiveReports.TextBox();
            this.Shape24 = new DataDynamics.ActiveReports.Shape();
            this.Label44 = new DataDynamics.ActiveReports.Label();
            this.txtPropTT = new DataDynamics.ActiveReports.TextBox();
            this.Shape25 = new DataDynamics.ActiveReports.Shape();
            this.Label45 = new DataDynamics.ActiveReports.Label();
            this.txtLastPropBal = new DataDynamics.ActiveReports.TextBox();
            this.Shape26 = new DataDynamics.ActiveReports.Shape();
            this.Label46 = new DataDynamics.ActiveReports.Label();
            this.txtHeaterHobbs = new DataDynamics.ActiveReports.TextBox();
            this.Shape27 = new DataDynamics.ActiveReports.Shape();
            this.Label47 = new DataDynamics.ActiveReports.Label();
            this.txt100Hr = new DataDynamics.ActiveReports.TextBox();
            this.Shape28 = new DataDynamics.ActiveReports.Shape();
            this.Label48 = new DataDynamics.ActiveReports.Label();
            this.txt50Hr = new DataDynamics.ActiveReports.TextBox();
            this.Shape29 = new DataDynamics.ActiveReports.Shape();
            this.Label49 = new DataDynamics.ActiveReports.Label();
            this.txtWarrantyDate = new DataDynamics.ActiveReports.TextBox();
            this.Shape30 = new DataDynamics.ActiveReports.Shape();
            this.Label50 = new DataDynamics.ActiveReports.Label();
            this.txtEngTSN = new DataDynamics.ActiveReports.TextBox();
            this.Shape31 = new DataDynamics.ActiveReports.Shape();
            this.Label51 = new DataDynamics.ActiveReports.Label();
            this.txtPropTSN = new DataDynamics.ActiveReports.TextBox();
            this.Shape32 = new DataDynamics.ActiveReports.Shape();
            this.Label52 = new DataDynamics.ActiveReports.Label();
            this.txtPropMan = new DataDynamics.ActiveReports.TextBox();
            this.Shape = new DataDynamics.ActiveReports.Shape();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.txtAirswitch = new DataDynamics.ActiveReports.TextBox();
            this.shape6 = new DataDynamics.ActiveReports.Shape();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtRegExpires = new DataDynamics.ActiveReports.TextBox();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.txtCustName = new DataDynamics.ActiveReports.TextBox();
            this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
            this.logo = new DataDynamics.ActiveReports.Picture();
            this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
            this.boxWordBox = new DataDynamics.ActiveReports.Shape();
            this.txtInvoiceWording = new DataDynamics.ActiveReports.TextBox();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Label54 = new DataDynamics.ActiveReports.Label();
            this.txtHistory = new DataDynamics.ActiveReports.TextBox();
            this.Label55 = new DataDynamics.ActiveReports.Label();
            this.txtMaintNotes = new DataDynamics.ActiveReports.TextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.shape33 = new DataDynamics.ActiveReports.Shape();
            this.label15 = new DataDynamics.ActiveReports.Label();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyl1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyl1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyl1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyl1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyl1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyl1_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.far411)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.far413)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnnual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFar411)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFar413)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOil_Date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOil_Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentWO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAC_TT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACTach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHobbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngOHDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngTSMOH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngMan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngTBO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVacPump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACBattDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropTSPOH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropOHDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropTBO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastPropBal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaterHobbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt100Hr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt50Hr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarrantyDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngTSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropTSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropMan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAirswitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegExpires)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaintNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Shape2,
            this.Shape4,
            this.Shape3,
            this.boxOilChange,
            this.Shape1,
            this.boxCurrentEngine,
            this.boxDueDates,
            this.txtCustInfo,
            this.Label2,
            this.Label3,
            this.Label4,
            this.Label5,
            this.Label6,
            this.Label7,
            this.Label8,
            this.Label9,
            this.Line1,
            this.txtCyl1,
            this.txtCyl1_1,
            this.txtCyl1_2,
            this.txtCyl1_3,
            this.txtCyl1_4,
            this.txtCyl1_5,
            this.txtCyl1_6,
            this.Label10,
            this.Label11,
            this.Label12,
            this.Label13,
            this.Label14,
            this.far411,
            this.far413,
            this.txtAnnual,
            this.txtELT,
            this.txtCorr,
            this.txtO2,
            this.txtFar411,
            this.txtFar413,
            this.Label17,
            this.Label18,
            this.Label19,
            this.txtOil_Date,
            this.txtOil_Time,
            this.boxContactInfo,
            this.Label20,
            this.Shape5,
            this.boxAircraftInfo,
            this.Label21,
            this.Label22,
            this.txtRegNum,
            this.txtSerial,
            this.Label23,
            this.Label24,
            this.txtACInfo,
            this.Label25,
            this.txtCurrentWO,
            this.Line2,
            this.Label26,
            this.Shape7,
            this.Label27,
            this.txtAC_TT,
            this.Shape8,
            this.Label28,
            this.txtACTach,
            this.Shape9,
            this.Label29,
            this.txtHobbs,
            this.Shape10,
            this.Label30,
            this.txtModelNo,
            this.Shape11,
            this.Label31,
            this.txtEngOHDate,
            this.Shape12,
            this.Label32,
            this.txtEngTSMOH,
            this.Shape13,
            this.Label33,
            this.txtEngMan,
            this.Shape14,
            this.Label34,
            this.txtEngTT,
            this.Shape15,
            this.Label35,
            this.txtEngSN,
            this.Shape16,
            this.Label36,
            this.txtEngTBO,
            this.Shape17,
            this.Label37,
            this.txtVacPump,
            this.Shape18,
            this.Label38,
            this.txtACBattDate,
            this.Shape19,
            this.Label39,
            this.txtPropTSPOH,
            this.Shape20,
            this.Label40,
            this.txtPropOHDate,
            this.Shape21,
            this.Label41,
            this.txtPropSN,
            this.Shape22,
            this.Label42,
            this.txtPropModel,
            this.Shape23,
            this.Label43,
            this.txtPropTBO,
            this.Shape24,
            this.Label44,
            this.txtPropTT,
            this.Shape25,
            this.Label45,
            this.txtLastPropBal,
            this.Shape26,
            this.Label46,
            this.txtHeaterHobbs,
            this.Shape27,
            this.Label47,
            this.txt100Hr,
            this.Shape28,
            this.Label48,
            this.txt50Hr,
            this.Shape29,
            this.Label49,
            this.txtWarrantyDate,
            this.Shape30,
            this.Label50,
            this.txtEngTSN,
            this.Shape31,
            this.Label51,
            this.txtPropTSN,
            this.Shape32,
            this.Label52,
            this.txtPropMan,
            this.Shape,
            this.Label,
            this.txtAirswitch,
            this.shape6,
            this.label1,
            this.txtRegExpires,
            this.shape33,
            this.label15,
            this.textBox1});
            this.Detail.Height = 4.520833F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // Shape2
            // 
            this.Shape2.Height = 1.5F;
            this.Shape2.Left = 5.458333F;
            this.Shape2.Name = "Shape2";
            this.Shape2.RoundingRadius = 9.999999F;
            this.Shape2.Top = 0.04166665F;
            this.Shape2.Width = 1.833333F;
            // 
            // Shape4
            // 
            this.Shape4.Height = 0.9583333F;
            this.Shape4.Left = 0F;
            this.Shape4.Name = "Shape4";
            this.Shape4.RoundingRadius = 9.999999F;
            this.Shape4.Top = 0.04166667F;
            this.Shape4.Width = 2.833333F;
            // 
            // Shape3
            // 
            this.Shape3.Height = 0.75F;
            this.Shape3.Left = 2.916667F;
            this.Shape3.Name = "Shape3";
            this.Shape3.RoundingRadius = 9.999999F;
            this.Shape3.Top = 0.7916667F;
            this.Shape3.Width = 2.458333F;
            // 
            // boxOilChange
            // 
            this.boxOilChange.Height = 0.2083333F;
            this.boxOilChange.Left = 2.916667F;
            this.boxOilChange.LineWeight = 0F;
            this.boxOilChange.Name = "boxOilChange";
            this.boxOilChange.RoundingRadius = 9.999999F;
            this.boxOilChange.Top = 0.7916667F;
            this.boxOilChange.Width = 2.458333F;
            // 
            // Shape1
            // 
            this.Shape1.Height = 0.6666666F;
            this.Shape1.Left = 2.916667F;
            this.Shape1.Name = "Shape1";
            this.Shape1.RoundingRadius = 9.999999F;
            this.Shape1.Top = 0.04166667F;
            this.Shape1.Width = 2.458333F;
            // 
            // boxCurrentEngine
            // 
            this.boxCurrentEngine.Height = 0.2083333F;
            this.boxCurrentEngine.Left = 2.916667F;
            this.boxCurrentEngine.LineWeight = 0F;
            this.boxCurrentEngine.Name = "boxCurrentEngine";
            this.boxCurrentEngine.RoundingRadius = 9.999999F;
            this.boxCurrentEngine.Top = 0.04166665F;
            this.boxCurrentEngine.Width = 2.458333F;
            // 
            // boxDueDates
            // 
            this.boxDueDates.Height = 0.2083333F;
            this.boxDueDates.Left = 5.458333F;
            this.boxDueDates.LineWeight = 0F;
            this.boxDueDates.Name = "boxDueDates";
            this.boxDueDates.RoundingRadius = 9.999999F;
            this.boxDueDates.Top = 0.04166665F;
            this.boxDueDates.Width = 1.833333F;
            // 
            // txtCustInfo
            // 
            this.txtCustInfo.CanGrow = false;
            this.txtCustInfo.Height = 0.6666666F;
            this.txtCustInfo.Left = 0.0833334F;
            this.txtCustInfo.Name = "txtCustInfo";
            this.txtCustInfo.Style = "font-size: 8.25pt";
            this.txtCustInfo.Text = "txtCustInfo";
            this.txtCustInfo.Top = 0.2916667F;
            this.txtCustInfo.Width = 2.708333F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.1666667F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 3F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label2.Text = "Current Engine Information:";
            this.Label2.Top = 0.08333334F;
            this.Label2.Width = 2.166667F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.1666667F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 2.958333F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.Label3.Text = "Cyl:";
            this.Label3.Top = 0.2916667F;
            this.Label3.Width = 0.3749997F;
            // 
            // Label4
            // 
            this.Label4.Height = 0.1666667F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 3.381944F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.Label4.Text = "1";
            this.Label4.Top = 0.2916667F;
            this.Label4.Width = 0.2916665F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.1666667F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 3.715278F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.Label5.Text = "2";
            this.Label5.Top = 0.2916667F;
            this.Label5.Width = 0.2916665F;
            // 
            // Label6
            // 
            this.Label6.Height = 0.1666667F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 4.048611F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.Label6.Text = "3";
            this.Label6.Top = 0.2916667F;
            this.Label6.Width = 0.2916665F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.1666667F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 4.381945F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.Label7.Text = "4";
            this.Label7.Top = 0.2916667F;
            this.Label7.Width = 0.2916665F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.1666667F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 4.715279F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.Label8.Text = "5";
            this.Label8.Top = 0.2916667F;
            this.Label8.Width = 0.2916665F;
            // 
            // Label9
            // 
            this.Label9.Height = 0.1666667F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 5.048612F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.Label9.Text = "6";
            this.Label9.Top = 0.2916667F;
            this.Label9.Width = 0.2916665F;
            // 
            // Line1
            // 
            this.Line1.Height = 5.561113E-05F;
            this.Line1.Left = 2.965278F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.4652777F;
            this.Line1.Width = 2.381944F;
            this.Line1.X1 = 2.965278F;
            this.Line1.X2 = 5.347222F;
            this.Line1.Y1 = 0.4653333F;
            this.Line1.Y2 = 0.4652777F;
            // 
            // txtCyl1
            // 
            this.txtCyl1.Height = 0.1666666F;
            this.txtCyl1.Left = 2.958333F;
            this.txtCyl1.Name = "txtCyl1";
            this.txtCyl1.Style = "font-size: 8.25pt; text-align: right";
            this.txtCyl1.Text = null;
            this.txtCyl1.Top = 0.5F;
            this.txtCyl1.Width = 0.375F;
            // 
            // txtCyl1_1
            // 
            this.txtCyl1_1.Height = 0.1666666F;
            this.txtCyl1_1.Left = 3.381944F;
            this.txtCyl1_1.Name = "txtCyl1_1";
            this.txtCyl1_1.Style = "font-size: 8.25pt; text-align: right";
            this.txtCyl1_1.Text = null;
            this.txtCyl1_1.Top = 0.4999999F;
            this.txtCyl1_1.Width = 0.2916667F;
            // 
            // txtCyl1_2
            // 
            this.txtCyl1_2.Height = 0.1666666F;
            this.txtCyl1_2.Left = 3.715278F;
            this.txtCyl1_2.Name = "txtCyl1_2";
            this.txtCyl1_2.Style = "font-size: 8.25pt; text-align: right";
            this.txtCyl1_2.Text = null;
            this.txtCyl1_2.Top = 0.4999999F;
            this.txtCyl1_2.Width = 0.2916667F;
            // 
            // txtCyl1_3
            // 
            this.txtCyl1_3.Height = 0.1666666F;
            this.txtCyl1_3.Left = 4.048611F;
            this.txtCyl1_3.Name = "txtCyl1_3";
            this.txtCyl1_3.Style = "font-size: 8.25pt; text-align: right";
            this.txtCyl1_3.Text = null;
            this.txtCyl1_3.Top = 0.4999999F;
            this.txtCyl1_3.Width = 0.2916667F;
            // 
            // txtCyl1_4
            // 
            this.txtCyl1_4.Height = 0.1666666F;
            this.txtCyl1_4.Left = 4.381945F;
            this.txtCyl1_4.Name = "txtCyl1_4";
            this.txtCyl1_4.Style = "font-size: 8.25pt; text-align: right";
            this.txtCyl1_4.Text = null;
            this.txtCyl1_4.Top = 0.4999999F;
            this.txtCyl1_4.Width = 0.2916667F;
            // 
            // txtCyl1_5
            // 
            this.txtCyl1_5.Height = 0.1666666F;
            this.txtCyl1_5.Left = 4.715278F;
            this.txtCyl1_5.Name = "txtCyl1_5";
            this.txtCyl1_5.Style = "font-size: 8.25pt; text-align: right";
            this.txtCyl1_5.Text = null;
            this.txtCyl1_5.Top = 0.4999999F;
            this.txtCyl1_5.Width = 0.2916667F;
            // 
            // txtCyl1_6
            // 
            this.txtCyl1_6.Height = 0.1666666F;
            this.txtCyl1_6.Left = 5.048612F;
            this.txtCyl1_6.Name = "txtCyl1_6";
            this.txtCyl1_6.Style = "font-size: 8.25pt; text-align: right";
            this.txtCyl1_6.Text = null;
            this.txtCyl1_6.Top = 0.4999999F;
            this.txtCyl1_6.Width = 0.2916667F;
            // 
            // Label10
            // 
            this.Label10.Height = 0.1666667F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 5.541667F;
            this.Label10.Name = "Label10";
            this.Label10.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label10.Text = "Dates Due:";
            this.Label10.Top = 0.08333334F;
            this.Label10.Width = 1.625F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.1666667F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 5.541667F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label11.Text = "Annual:";
            this.Label11.Top = 0.2916667F;
            this.Label11.Width = 0.7916667F;
            // 
            // Label12
            // 
            this.Label12.Height = 0.1666667F;
            this.Label12.HyperLink = null;
            this.Label12.Left = 5.541667F;
            this.Label12.Name = "Label12";
            this.Label12.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label12.Text = "ELT Battery:";
            this.Label12.Top = 0.5F;
            this.Label12.Width = 0.7916667F;
            // 
            // Label13
            // 
            this.Label13.Height = 0.1666667F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 5.541667F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label13.Text = "Corr. Treat:";
            this.Label13.Top = 0.7083333F;
            this.Label13.Width = 0.7916667F;
            // 
            // Label14
            // 
            this.Label14.Height = 0.1666667F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 5.541667F;
            this.Label14.Name = "Label14";
            this.Label14.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label14.Text = "O/2 Bottle:";
            this.Label14.Top = 0.9166667F;
            this.Label14.Width = 0.7916667F;
            // 
            // far411
            // 
            this.far411.Height = 0.1666667F;
            this.far411.HyperLink = null;
            this.far411.Left = 5.541667F;
            this.far411.Name = "far411";
            this.far411.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.far411.Text = "FAR 91.411:";
            this.far411.Top = 1.125F;
            this.far411.Width = 0.7916667F;
            // 
            // far413
            // 
            this.far413.Height = 0.1666667F;
            this.far413.HyperLink = null;
            this.far413.Left = 5.541667F;
            this.far413.Name = "far413";
            this.far413.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.far413.Text = "FAR 91.413:";
            this.far413.Top = 1.333333F;
            this.far413.Width = 0.7916667F;
            // 
            // txtAnnual
            // 
            this.txtAnnual.DataField = "next_annual";
            this.txtAnnual.Height = 0.1666666F;
            this.txtAnnual.Left = 6.416667F;
            this.txtAnnual.Name = "txtAnnual";
            this.txtAnnual.OutputFormat = resources.GetString("txtAnnual.OutputFormat");
            this.txtAnnual.Style = "font-size: 8.25pt; text-align: left";
            this.txtAnnual.Text = "txtAnnual";
            this.txtAnnual.Top = 0.2916667F;
            this.txtAnnual.Width = 0.75F;
            // 
            // txtELT
            // 
            this.txtELT.DataField = "next_elt";
            this.txtELT.Height = 0.1666666F;
            this.txtELT.Left = 6.416667F;
            this.txtELT.Name = "txtELT";
            this.txtELT.OutputFormat = resources.GetString("txtELT.OutputFormat");
            this.txtELT.Style = "font-size: 8.25pt; text-align: left";
            this.txtELT.Text = "txtELT";
            this.txtELT.Top = 0.5F;
            this.txtELT.Width = 0.75F;
            // 
            // txtCorr
            // 
            this.txtCorr.DataField = "next_corr";
            this.txtCorr.Height = 0.1666666F;
            this.txtCorr.Left = 6.416667F;
            this.txtCorr.Name = "txtCorr";
            this.txtCorr.OutputFormat = resources.GetString("txtCorr.OutputFormat");
            this.txtCorr.Style = "font-size: 8.25pt; text-align: left";
            this.txtCorr.Text = "txtCorr";
            this.txtCorr.Top = 0.7083333F;
            this.txtCorr.Width = 0.75F;
            // 
            // txtO2
            // 
            this.txtO2.DataField = "next_o2";
            this.txtO2.Height = 0.1666666F;
            this.txtO2.Left = 6.416667F;
            this.txtO2.Name = "txtO2";
            this.txtO2.OutputFormat = resources.GetString("txtO2.OutputFormat");
            this.txtO2.Style = "font-size: 8.25pt; text-align: left";
            this.txtO2.Text = "txtO2";
            this.txtO2.Top = 0.9166667F;
            this.txtO2.Width = 0.75F;
            // 
            // txtFar411
            // 
            this.txtFar411.DataField = "next_f411";
            this.txtFar411.Height = 0.1666666F;
            this.txtFar411.Left = 6.416667F;
            this.txtFar411.Name = "txtFar411";
            this.txtFar411.OutputFormat = resources.GetString("txtFar411.OutputFormat");
            this.txtFar411.Style = "font-size: 8.25pt; text-align: left";
            this.txtFar411.Text = "txtFar411";
            this.txtFar411.Top = 1.125F;
            this.txtFar411.Width = 0.75F;
            // 
            // txtFar413
            // 
            this.txtFar413.DataField = "next_f413";
            this.txtFar413.Height = 0.1666666F;
            this.txtFar413.Left = 6.416667F;
            this.txtFar413.Name = "txtFar413";
            this.txtFar413.OutputFormat = resources.GetString("txtFar413.OutputFormat");
            this.txtFar413.Style = "font-size: 8.25pt; text-align: left";
            this.txtFar413.Text = "txtFar413";
            this.txtFar413.Top = 1.333333F;
            this.txtFar413.Width = 0.75F;
            // 
            // Label17
            // 
            this.Label17.Height = 0.1666667F;
            this.Label17.HyperLink = null;
            this.Label17.Left = 3F;
            this.Label17.Name = "Label17";
            this.Label17.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label17.Text = "Last Oil Change:";
            this.Label17.Top = 0.8333333F;
            this.Label17.Width = 2.166667F;
            // 
            // Label18
            // 
            this.Label18.Height = 0.1666667F;
            this.Label18.HyperLink = null;
            this.Label18.Left = 3.541667F;
            this.Label18.Name = "Label18";
            this.Label18.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label18.Text = "Date:";
            this.Label18.Top = 1.083333F;
            this.Label18.Width = 0.4166667F;
            // 
            // Label19
            // 
            this.Label19.Height = 0.1666667F;
            this.Label19.HyperLink = null;
            this.Label19.Left = 3.541667F;
            this.Label19.Name = "Label19";
            this.Label19.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label19.Text = "Tach:";
            this.Label19.Top = 1.291667F;
            this.Label19.Width = 0.4166667F;
            // 
            // txtOil_Date
            // 
            this.txtOil_Date.DataField = "last_oil_date";
            this.txtOil_Date.Height = 0.1666666F;
            this.txtOil_Date.Left = 4F;
            this.txtOil_Date.Name = "txtOil_Date";
            this.txtOil_Date.OutputFormat = resources.GetString("txtOil_Date.OutputFormat");
            this.txtOil_Date.Style = "font-size: 8.25pt; text-align: left";
            this.txtOil_Date.Text = "txtOil_Date";
            this.txtOil_Date.Top = 1.083333F;
            this.txtOil_Date.Width = 0.9166667F;
            // 
            // txtOil_Time
            // 
            this.txtOil_Time.DataField = "last_oil_time";
            this.txtOil_Time.Height = 0.1666666F;
            this.txtOil_Time.Left = 4F;
            this.txtOil_Time.Name = "txtOil_Time";
            this.txtOil_Time.Style = "font-size: 8.25pt; text-align: left";
            this.txtOil_Time.Text = "txtOil_Time";
            this.txtOil_Time.Top = 1.291667F;
            this.txtOil_Time.Width = 0.9166667F;
            // 
            // boxContactInfo
            // 
            this.boxContactInfo.Height = 0.2083333F;
            this.boxContactInfo.Left = 0F;
            this.boxContactInfo.LineWeight = 0F;
            this.boxContactInfo.Name = "boxContactInfo";
            this.boxContactInfo.RoundingRadius = 9.999999F;
            this.boxContactInfo.Top = 0.04166669F;
            this.boxContactInfo.Width = 2.833333F;
            // 
            // Label20
            // 
            this.Label20.Height = 0.1666667F;
            this.Label20.HyperLink = null;
            this.Label20.Left = 0.08333326F;
            this.Label20.Name = "Label20";
            this.Label20.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label20.Text = "Contact Info:";
            this.Label20.Top = 0.08333334F;
            this.Label20.Width = 2.166667F;
            // 
            // Shape5
            // 
            this.Shape5.Height = 0.875F;
            this.Shape5.Left = 0F;
            this.Shape5.Name = "Shape5";
            this.Shape5.RoundingRadius = 9.999999F;
            this.Shape5.Top = 1.083333F;
            this.Shape5.Width = 2.833333F;
            // 
            // boxAircraftInfo
            // 
            this.boxAircraftInfo.Height = 0.2083333F;
            this.boxAircraftInfo.Left = 0F;
            this.boxAircraftInfo.LineWeight = 0F;
            this.boxAircraftInfo.Name = "boxAircraftInfo";
            this.boxAircraftInfo.RoundingRadius = 9.999999F;
            this.boxAircraftInfo.Top = 1.083333F;
            this.boxAircraftInfo.Width = 2.833333F;
            // 
            // Label21
            // 
            this.Label21.Height = 0.1666667F;
            this.Label21.HyperLink = null;
            this.Label21.Left = 0.08333326F;
            this.Label21.Name = "Label21";
            this.Label21.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label21.Text = "Aircraft Info:";
            this.Label21.Top = 1.125F;
            this.Label21.Width = 2.166667F;
            // 
            // Label22
            // 
            this.Label22.Height = 0.1666667F;
            this.Label22.HyperLink = null;
            this.Label22.Left = 0.08333326F;
            this.Label22.Name = "Label22";
            this.Label22.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label22.Text = "Reg. No:";
            this.Label22.Top = 1.333333F;
            this.Label22.Width = 0.75F;
            // 
            // txtRegNum
            // 
            this.txtRegNum.Height = 0.1666666F;
            this.txtRegNum.Left = 0.9583333F;
            this.txtRegNum.Name = "txtRegNum";
            this.txtRegNum.Style = "font-size: 8.25pt; text-align: left";
            this.txtRegNum.Text = "txtRegNum";
            this.txtRegNum.Top = 1.333333F;
            this.txtRegNum.Width = 1.791667F;
            // 
            // txtSerial
            // 
            this.txtSerial.Height = 0.1666666F;
            this.txtSerial.Left = 0.9583333F;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Style = "font-size: 8.25pt; text-align: left";
            this.txtSerial.Text = "txtSerial";
            this.txtSerial.Top = 1.541667F;
            this.txtSerial.Width = 1.791667F;
            // 
            // Label23
            // 
            this.Label23.Height = 0.1666667F;
            this.Label23.HyperLink = null;
            this.Label23.Left = 0.08333326F;
            this.Label23.Name = "Label23";
            this.Label23.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label23.Text = "Serial No.:";
            this.Label23.Top = 1.541667F;
            this.Label23.Width = 0.75F;
            // 
            // Label24
            // 
            this.Label24.Height = 0.1666667F;
            this.Label24.HyperLink = null;
            this.Label24.Left = 0.08333334F;
            this.Label24.Name = "Label24";
            this.Label24.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label24.Text = "A/C Info:";
            this.Label24.Top = 1.75F;
            this.Label24.Width = 0.75F;
            // 
            // txtACInfo
            // 
            this.txtACInfo.Height = 0.1666666F;
            this.txtACInfo.Left = 0.9583333F;
            this.txtACInfo.Name = "txtACInfo";
            this.txtACInfo.Style = "font-size: 8.25pt; text-align: left";
            this.txtACInfo.Text = "txtACInfo";
            this.txtACInfo.Top = 1.75F;
            this.txtACInfo.Width = 1.791667F;
            // 
            // Label25
            // 
            this.Label25.Height = 0.1666667F;
            this.Label25.HyperLink = null;
            this.Label25.Left = 2.916667F;
            this.Label25.Name = "Label25";
            this.Label25.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.Label25.Text = "Current W/O or W/O Quote Number:";
            this.Label25.Top = 1.583333F;
            this.Label25.Width = 2F;
            // 
            // txtCurrentWO
            // 
            this.txtCurrentWO.Height = 0.1666666F;
            this.txtCurrentWO.Left = 4.958333F;
            this.txtCurrentWO.Name = "txtCurrentWO";
            this.txtCurrentWO.Style = "font-size: 8.25pt; text-align: left";
            this.txtCurrentWO.Text = "txtCurrentWO";
            this.txtCurrentWO.Top = 1.583333F;
            this.txtCurrentWO.Width = 2.291667F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 2F;
            this.Line2.Width = 7.291667F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 7.291667F;
            this.Line2.Y1 = 2F;
            this.Line2.Y2 = 2F;
            // 
            // Label26
            // 
            this.Label26.Height = 0.2083333F;
            this.Label26.HyperLink = null;
            this.Label26.Left = 0F;
            this.Label26.Name = "Label26";
            this.Label26.Style = "font-size: 9.75pt; font-weight: bold";
            this.Label26.Text = "Aircraft Information";
            this.Label26.Top = 2.041667F;
            this.Label26.Width = 2.166667F;
            // 
            // Shape7
            // 
            this.Shape7.Height = 0.4166667F;
            this.Shape7.Left = 0F;
            this.Shape7.Name = "Shape7";
            this.Shape7.RoundingRadius = 9.999999F;
            this.Shape7.Top = 2.25F;
            this.Shape7.Width = 1.166667F;
            // 
            // Label27
            // 
            this.Label27.Height = 0.1666667F;
            this.Label27.HyperLink = null;
            this.Label27.Left = 0.04166669F;
            this.Label27.Name = "Label27";
            this.Label27.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label27.Text = "A/C TT";
            this.Label27.Top = 2.291667F;
            this.Label27.Width = 0.75F;
            // 
            // txtAC_TT
            // 
            this.txtAC_TT.CanGrow = false;
            this.txtAC_TT.DataField = "ac_tt";
            this.txtAC_TT.Height = 0.1666666F;
            this.txtAC_TT.Left = 0.04166669F;
            this.txtAC_TT.Name = "txtAC_TT";
            this.txtAC_TT.Style = "font-size: 8.25pt; text-align: left";
            this.txtAC_TT.Text = "txtAC_TT";
            this.txtAC_TT.Top = 2.458333F;
            this.txtAC_TT.Width = 1.083333F;
            // 
            // Shape8
            // 
            this.Shape8.Height = 0.4166667F;
            this.Shape8.Left = 1.208333F;
            this.Shape8.Name = "Shape8";
            this.Shape8.RoundingRadius = 9.999999F;
            this.Shape8.Top = 2.25F;
            this.Shape8.Width = 1.166667F;
            // 
            // Label28
            // 
            this.Label28.Height = 0.1666667F;
            this.Label28.HyperLink = null;
            this.Label28.Left = 1.25F;
            this.Label28.Name = "Label28";
            this.Label28.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label28.Text = "A/C Tach";
            this.Label28.Top = 2.291667F;
            this.Label28.Width = 0.75F;
            // 
            // txtACTach
            // 
            this.txtACTach.CanGrow = false;
            this.txtACTach.DataField = "ac_tach";
            this.txtACTach.Height = 0.1666666F;
            this.txtACTach.Left = 1.25F;
            this.txtACTach.Name = "txtACTach";
            this.txtACTach.Style = "font-size: 8.25pt; text-align: left";
            this.txtACTach.Text = "txtACTach";
            this.txtACTach.Top = 2.458333F;
            this.txtACTach.Width = 1.083333F;
            // 
            // Shape9
            // 
            this.Shape9.Height = 0.4166667F;
            this.Shape9.Left = 2.416667F;
            this.Shape9.Name = "Shape9";
            this.Shape9.RoundingRadius = 9.999999F;
            this.Shape9.Top = 2.25F;
            this.Shape9.Width = 1.166667F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1666667F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 2.458333F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label29.Text = "Hobbs";
            this.Label29.Top = 2.291667F;
            this.Label29.Width = 0.75F;
            // 
            // txtHobbs
            // 
            this.txtHobbs.CanGrow = false;
            this.txtHobbs.DataField = "ac_hobbs";
            this.txtHobbs.Height = 0.1666666F;
            this.txtHobbs.Left = 2.458333F;
            this.txtHobbs.Name = "txtHobbs";
            this.txtHobbs.Style = "font-size: 8.25pt; text-align: left";
            this.txtHobbs.Text = "txtHobbs";
            this.txtHobbs.Top = 2.458333F;
            this.txtHobbs.Width = 1.083333F;
            // 
            // Shape10
            // 
            this.Shape10.Height = 0.4166667F;
            this.Shape10.Left = 3.625F;
            this.Shape10.Name = "Shape10";
            this.Shape10.RoundingRadius = 9.999999F;
            this.Shape10.Top = 2.25F;
            this.Shape10.Width = 1.166667F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.1666667F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 3.666667F;
            this.Label30.Name = "Label30";
            this.Label30.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label30.Text = "Eng. Model No.";
            this.Label30.Top = 2.291667F;
            this.Label30.Width = 1.083333F;
            // 
            // txtModelNo
            // 
            this.txtModelNo.CanGrow = false;
            this.txtModelNo.DataField = "eng_model_l";
            this.txtModelNo.Height = 0.1666666F;
            this.txtModelNo.Left = 3.666667F;
            this.txtModelNo.Name = "txtModelNo";
            this.txtModelNo.Style = "font-size: 8.25pt; text-align: left";
            this.txtModelNo.Text = "txtModelNo";
            this.txtModelNo.Top = 2.458333F;
            this.txtModelNo.Width = 1.083333F;
            // 
            // Shape11
            // 
            this.Shape11.Height = 0.4166667F;
            this.Shape11.Left = 4.833333F;
            this.Shape11.Name = "Shape11";
            this.Shape11.RoundingRadius = 9.999999F;
            this.Shape11.Top = 2.25F;
            this.Shape11.Width = 1.166667F;
            // 
            // Label31
            // 
            this.Label31.Height = 0.1666667F;
            this.Label31.HyperLink = null;
            this.Label31.Left = 4.875F;
            this.Label31.Name = "Label31";
            this.Label31.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label31.Text = "Eng O/H Date";
            this.Label31.Top = 2.291667F;
            this.Label31.Width = 1.083333F;
            // 
            // txtEngOHDate
            // 
            this.txtEngOHDate.CanGrow = false;
            this.txtEngOHDate.DataField = "eng_oh_l";
            this.txtEngOHDate.Height = 0.1666666F;
            this.txtEngOHDate.Left = 4.875F;
            this.txtEngOHDate.Name = "txtEngOHDate";
            this.txtEngOHDate.OutputFormat = resources.GetString("txtEngOHDate.OutputFormat");
            this.txtEngOHDate.Style = "font-size: 8.25pt; text-align: left";
            this.txtEngOHDate.Text = "txtEngOHDate";
            this.txtEngOHDate.Top = 2.458333F;
            this.txtEngOHDate.Width = 1.083333F;
            // 
            // Shape12
            // 
            this.Shape12.Height = 0.4166667F;
            this.Shape12.Left = 6.041667F;
            this.Shape12.Name = "Shape12";
            this.Shape12.RoundingRadius = 9.999999F;
            this.Shape12.Top = 2.25F;
            this.Shape12.Width = 1.166667F;
            // 
            // Label32
            // 
            this.Label32.Height = 0.1666667F;
            this.Label32.HyperLink = null;
            this.Label32.Left = 6.083333F;
            this.Label32.Name = "Label32";
            this.Label32.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label32.Text = "Eng TSMOH";
            this.Label32.Top = 2.291667F;
            this.Label32.Width = 1.083333F;
            // 
            // txtEngTSMOH
            // 
            this.txtEngTSMOH.CanGrow = false;
            this.txtEngTSMOH.DataField = "eng_tsmoh_l";
            this.txtEngTSMOH.Height = 0.1666666F;
            this.txtEngTSMOH.Left = 6.083333F;
            this.txtEngTSMOH.Name = "txtEngTSMOH";
            this.txtEngTSMOH.Style = "font-size: 8.25pt; text-align: left";
            this.txtEngTSMOH.Text = "txtEngTSMOH";
            this.txtEngTSMOH.Top = 2.458333F;
            this.txtEngTSMOH.Width = 1.083333F;
            // 
            // Shape13
            // 
            this.Shape13.Height = 0.4166667F;
            this.Shape13.Left = 0F;
            this.Shape13.Name = "Shape13";
            this.Shape13.RoundingRadius = 9.999999F;
            this.Shape13.Top = 4.083333F;
            this.Shape13.Width = 1.166667F;
            // 
            // Label33
            // 
            this.Label33.Height = 0.1666667F;
            this.Label33.HyperLink = null;
            this.Label33.Left = 0.04166674F;
            this.Label33.Name = "Label33";
            this.Label33.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label33.Text = "Eng Manufacturer";
            this.Label33.Top = 4.125F;
            this.Label33.Width = 1.083333F;
            // 
            // txtEngMan
            // 
            this.txtEngMan.CanGrow = false;
            this.txtEngMan.DataField = "eng_man";
            this.txtEngMan.Height = 0.1666666F;
            this.txtEngMan.Left = 0.04166674F;
            this.txtEngMan.Name = "txtEngMan";
            this.txtEngMan.Style = "font-size: 8.25pt; text-align: left";
            this.txtEngMan.Text = "txtEngMan";
            this.txtEngMan.Top = 4.291667F;
            this.txtEngMan.Width = 1.083333F;
            // 
            // Shape14
            // 
            this.Shape14.Height = 0.4166667F;
            this.Shape14.Left = 0F;
            this.Shape14.Name = "Shape14";
            this.Shape14.RoundingRadius = 9.999999F;
            this.Shape14.Top = 2.708333F;
            this.Shape14.Width = 1.166667F;
            // 
            // Label34
            // 
            this.Label34.Height = 0.1666667F;
            this.Label34.HyperLink = null;
            this.Label34.Left = 0.04166683F;
            this.Label34.Name = "Label34";
            this.Label34.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label34.Text = "Eng TT";
            this.Label34.Top = 2.75F;
            this.Label34.Width = 1.083333F;
            // 
            // txtEngTT
            // 
            this.txtEngTT.CanGrow = false;
            this.txtEngTT.DataField = "eng_tt_l";
            this.txtEngTT.Height = 0.1666666F;
            this.txtEngTT.Left = 0.04166683F;
            this.txtEngTT.Name = "txtEngTT";
            this.txtEngTT.Style = "font-size: 8.25pt; text-align: left";
            this.txtEngTT.Text = "txtEngTT";
            this.txtEngTT.Top = 2.916667F;
            this.txtEngTT.Width = 1.083333F;
            // 
            // Shape15
            // 
            this.Shape15.Height = 0.4166667F;
            this.Shape15.Left = 1.208333F;
            this.Shape15.Name = "Shape15";
            this.Shape15.RoundingRadius = 9.999999F;
            this.Shape15.Top = 2.708333F;
            this.Shape15.Width = 1.166667F;
            // 
            // Label35
            // 
            this.Label35.Height = 0.1666667F;
            this.Label35.HyperLink = null;
            this.Label35.Left = 1.25F;
            this.Label35.Name = "Label35";
            this.Label35.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label35.Text = "Eng SN";
            this.Label35.Top = 2.75F;
            this.Label35.Width = 1.083333F;
            // 
            // txtEngSN
            // 
            this.txtEngSN.CanGrow = false;
            this.txtEngSN.DataField = "eng_serial_l";
            this.txtEngSN.Height = 0.1666666F;
            this.txtEngSN.Left = 1.25F;
            this.txtEngSN.Name = "txtEngSN";
            this.txtEngSN.Style = "font-size: 8.25pt; text-align: left";
            this.txtEngSN.Text = "txtEngSN";
            this.txtEngSN.Top = 2.916667F;
            this.txtEngSN.Width = 1.083333F;
            // 
            // Shape16
            // 
            this.Shape16.Height = 0.4166667F;
            this.Shape16.Left = 2.416667F;
            this.Shape16.Name = "Shape16";
            this.Shape16.RoundingRadius = 9.999999F;
            this.Shape16.Top = 2.708333F;
            this.Shape16.Width = 1.166667F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.1666667F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 2.458333F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label36.Text = "Eng TBO";
            this.Label36.Top = 2.75F;
            this.Label36.Width = 1.083333F;
            // 
            // txtEngTBO
            // 
            this.txtEngTBO.CanGrow = false;
            this.txtEngTBO.DataField = "eng_tbo";
            this.txtEngTBO.Height = 0.1666666F;
            this.txtEngTBO.Left = 2.458333F;
            this.txtEngTBO.Name = "txtEngTBO";
            this.txtEngTBO.Style = "font-size: 8.25pt; text-align: left";
            this.txtEngTBO.Text = "txtEngTBO";
            this.txtEngTBO.Top = 2.916667F;
            this.txtEngTBO.Width = 1.083333F;
            // 
            // Shape17
            // 
            this.Shape17.Height = 0.4166667F;
            this.Shape17.Left = 3.625F;
            this.Shape17.Name = "Shape17";
            this.Shape17.RoundingRadius = 9.999999F;
            this.Shape17.Top = 2.708333F;
            this.Shape17.Width = 1.166667F;
            // 
            // Label37
            // 
            this.Label37.Height = 0.1666667F;
            this.Label37.HyperLink = null;
            this.Label37.Left = 3.666667F;
            this.Label37.Name = "Label37";
            this.Label37.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label37.Text = "TT Vac. Pump";
            this.Label37.Top = 2.75F;
            this.Label37.Width = 1.083333F;
            // 
            // txtVacPump
            // 
            this.txtVacPump.CanGrow = false;
            this.txtVacPump.DataField = "eng_vac_l";
            this.txtVacPump.Height = 0.1666666F;
            this.txtVacPump.Left = 3.666667F;
            this.txtVacPump.Name = "txtVacPump";
            this.txtVacPump.Style = "font-size: 8.25pt; text-align: left";
            this.txtVacPump.Text = "txtVacPump";
            this.txtVacPump.Top = 2.916667F;
            this.txtVacPump.Width = 1.083333F;
            // 
            // Shape18
            // 
            this.Shape18.Height = 0.4166667F;
            this.Shape18.Left = 4.833333F;
            this.Shape18.Name = "Shape18";
            this.Shape18.RoundingRadius = 9.999999F;
            this.Shape18.Top = 2.708333F;
            this.Shape18.Width = 1.166667F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.1666667F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 4.875F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label38.Text = "A/C Battery Date";
            this.Label38.Top = 2.75F;
            this.Label38.Width = 1.083333F;
            // 
            // txtACBattDate
            // 
            this.txtACBattDate.CanGrow = false;
            this.txtACBattDate.DataField = "ac_battery_date";
            this.txtACBattDate.Height = 0.1666666F;
            this.txtACBattDate.Left = 4.875F;
            this.txtACBattDate.Name = "txtACBattDate";
            this.txtACBattDate.OutputFormat = resources.GetString("txtACBattDate.OutputFormat");
            this.txtACBattDate.Style = "font-size: 8.25pt; text-align: left";
            this.txtACBattDate.Text = "txtACBattDate";
            this.txtACBattDate.Top = 2.916667F;
            this.txtACBattDate.Width = 1.083333F;
            // 
            // Shape19
            // 
            this.Shape19.Height = 0.4166667F;
            this.Shape19.Left = 4.833333F;
            this.Shape19.Name = "Shape19";
            this.Shape19.RoundingRadius = 9.999999F;
            this.Shape19.Top = 3.625F;
            this.Shape19.Width = 1.166667F;
            // 
            // Label39
            // 
            this.Label39.Height = 0.1666667F;
            this.Label39.HyperLink = null;
            this.Label39.Left = 4.875F;
            this.Label39.Name = "Label39";
            this.Label39.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label39.Text = "Prop TSPOH";
            this.Label39.Top = 3.666667F;
            this.Label39.Width = 1.083333F;
            // 
            // txtPropTSPOH
            // 
            this.txtPropTSPOH.CanGrow = false;
            this.txtPropTSPOH.DataField = "prop_tspoh_l";
            this.txtPropTSPOH.Height = 0.1666665F;
            this.txtPropTSPOH.Left = 4.875F;
            this.txtPropTSPOH.Name = "txtPropTSPOH";
            this.txtPropTSPOH.Style = "font-size: 8.25pt; text-align: left";
            this.txtPropTSPOH.Text = "txtPropTSPOH";
            this.txtPropTSPOH.Top = 3.833333F;
            this.txtPropTSPOH.Width = 1.083333F;
            // 
            // Shape20
            // 
            this.Shape20.Height = 0.4166667F;
            this.Shape20.Left = 0F;
            this.Shape20.Name = "Shape20";
            this.Shape20.RoundingRadius = 9.999999F;
            this.Shape20.Top = 3.166667F;
            this.Shape20.Width = 1.166667F;
            // 
            // Label40
            // 
            this.Label40.Height = 0.1666667F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 0.0416669F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label40.Text = "Prop O/H Date";
            this.Label40.Top = 3.208333F;
            this.Label40.Width = 1.083333F;
            // 
            // txtPropOHDate
            // 
            this.txtPropOHDate.CanGrow = false;
            this.txtPropOHDate.DataField = "prop_oh_l";
            this.txtPropOHDate.Height = 0.1666666F;
            this.txtPropOHDate.Left = 0.0416669F;
            this.txtPropOHDate.Name = "txtPropOHDate";
            this.txtPropOHDate.OutputFormat = resources.GetString("txtPropOHDate.OutputFormat");
            this.txtPropOHDate.Style = "font-size: 8.25pt; text-align: left";
            this.txtPropOHDate.Text = "txtPropOHDate";
            this.txtPropOHDate.Top = 3.375F;
            this.txtPropOHDate.Width = 1.083333F;
            // 
            // Shape21
            // 
            this.Shape21.Height = 0.4166667F;
            this.Shape21.Left = 1.208333F;
            this.Shape21.Name = "Shape21";
            this.Shape21.RoundingRadius = 9.999999F;
            this.Shape21.Top = 3.166667F;
            this.Shape21.Width = 1.166667F;
            // 
            // Label41
            // 
            this.Label41.Height = 0.1666667F;
            this.Label41.HyperLink = null;
            this.Label41.Left = 1.25F;
            this.Label41.Name = "Label41";
            this.Label41.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label41.Text = "Prop S/N";
            this.Label41.Top = 3.208333F;
            this.Label41.Width = 1.083333F;
            // 
            // txtPropSN
            // 
            this.txtPropSN.CanGrow = false;
            this.txtPropSN.DataField = "prop_serial_l";
            this.txtPropSN.Height = 0.1666666F;
            this.txtPropSN.Left = 1.25F;
            this.txtPropSN.Name = "txtPropSN";
            this.txtPropSN.Style = "font-size: 8.25pt; text-align: left";
            this.txtPropSN.Text = "txtPropSN";
            this.txtPropSN.Top = 3.375F;
            this.txtPropSN.Width = 1.083333F;
            // 
            // Shape22
            // 
            this.Shape22.Height = 0.4166667F;
            this.Shape22.Left = 2.416667F;
            this.Shape22.Name = "Shape22";
            this.Shape22.RoundingRadius = 9.999999F;
            this.Shape22.Top = 3.166667F;
            this.Shape22.Width = 1.166667F;
            // 
            // Label42
            // 
            this.Label42.Height = 0.1666667F;
            this.Label42.HyperLink = null;
            this.Label42.Left = 2.458333F;
            this.Label42.Name = "Label42";
            this.Label42.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label42.Text = "Prop Model No.";
            this.Label42.Top = 3.208333F;
            this.Label42.Width = 1.083333F;
            // 
            // txtPropModel
            // 
            this.txtPropModel.CanGrow = false;
            this.txtPropModel.DataField = "prop_model_l";
            this.txtPropModel.Height = 0.1666666F;
            this.txtPropModel.Left = 2.458333F;
            this.txtPropModel.Name = "txtPropModel";
            this.txtPropModel.Style = "font-size: 8.25pt; text-align: left";
            this.txtPropModel.Text = "txtPropModel";
            this.txtPropModel.Top = 3.375F;
            this.txtPropModel.Width = 1.083333F;
            // 
            // Shape23
            // 
            this.Shape23.Height = 0.4166667F;
            this.Shape23.Left = 3.625F;
            this.Shape23.Name = "Shape23";
            this.Shape23.RoundingRadius = 9.999999F;
            this.Shape23.Top = 3.166667F;
            this.Shape23.Width = 1.166667F;
            // 
            // Label43
            // 
            this.Label43.Height = 0.1666667F;
            this.Label43.HyperLink = null;
            this.Label43.Left = 3.666667F;
            this.Label43.Name = "Label43";
            this.Label43.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label43.Text = "Prop TBO";
            this.Label43.Top = 3.208333F;
            this.Label43.Width = 1.083333F;
            // 
            // txtPropTBO
            // 
            this.txtPropTBO.CanGrow = false;
            this.txtPropTBO.DataField = "prop_tbo";
            this.txtPropTBO.Height = 0.1666666F;
            this.txtPropTBO.Left = 3.666667F;
            this.txtPropTBO.Name = "txtPropTBO";
            this.txtPropTBO.Style = "font-size: 8.25pt; text-align: left";
            this.txtPropTBO.Text = "txtPropTBO";
            this.txtPropTBO.Top = 3.375F;
            this.txtPropTBO.Width = 1.083333F;
            // 
            // Shape24
            // 
            this.Shape24.Height = 0.4166667F;
            this.Shape24.Left = 4.833333F;
            this.Shape24.Name = "Shape24";
            this.Shape24.RoundingRadius = 9.999999F;
            this.Shape24.Top = 3.166667F;
            this.Shape24.Width = 1.166667F;
            // 
            // Label44
            // 
            this.Label44.Height = 0.1666667F;
            this.Label44.HyperLink = null;
            this.Label44.Left = 4.875F;
            this.Label44.Name = "Label44";
            this.Label44.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label44.Text = "Prop TT";
            this.Label44.Top = 3.208333F;
            this.Label44.Width = 1.083333F;
            // 
            // txtPropTT
            // 
            this.txtPropTT.CanGrow = false;
            this.txtPropTT.DataField = "prop_tt_l";
            this.txtPropTT.Height = 0.1666666F;
            this.txtPropTT.Left = 4.875F;
            this.txtPropTT.Name = "txtPropTT";
            this.txtPropTT.Style = "font-size: 8.25pt; text-align: left";
            this.txtPropTT.Text = "txtPropTT";
            this.txtPropTT.Top = 3.375F;
            this.txtPropTT.Width = 1.083333F;
            // 
            // Shape25
            // 
            this.Shape25.Height = 0.4166667F;
            this.Shape25.Left = 6.041667F;
            this.Shape25.Name = "Shape25";
            this.Shape25.RoundingRadius = 9.999999F;
            this.Shape25.Top = 3.166667F;
            this.Shape25.Width = 1.166667F;
            // 
            // Label45
            // 
            this.Label45.Height = 0.1666667F;
            this.Label45.HyperLink = null;
            this.Label45.Left = 6.083333F;
            this.Label45.Name = "Label45";
            this.Label45.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label45.Text = "Last Prop Balance";
            this.Label45.Top = 3.208333F;
            this.Label45.Width = 1.083333F;
            // 
            // txtLastPropBal
            // 
            this.txtLastPropBal.CanGrow = false;
            this.txtLastPropBal.DataField = "prop_lastbal_l";
            this.txtLastPropBal.Height = 0.1666666F;
            this.txtLastPropBal.Left = 6.083333F;
            this.txtLastPropBal.Name = "txtLastPropBal";
            this.txtLastPropBal.Style = "font-size: 8.25pt; text-align: left";
            this.txtLastPropBal.Text = "txtLastPropBal";
            this.txtLastPropBal.Top = 3.375F;
            this.txtLastPropBal.Width = 1.083333F;
            // 
            // Shape26
            // 
            this.Shape26.Height = 0.4166667F;
            this.Shape26.Left = 0F;
            this.Shape26.Name = "Shape26";
            this.Shape26.RoundingRadius = 9.999999F;
            this.Shape26.Top = 3.625F;
            this.Shape26.Width = 1.166667F;
            // 
            // Label46
            // 
            this.Label46.Height = 0.1666667F;
            this.Label46.HyperLink = null;
            this.Label46.Left = 0.0416669F;
            this.Label46.Name = "Label46";
            this.Label46.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label46.Text = "Heater Hobbs";
            this.Label46.Top = 3.666667F;
            this.Label46.Width = 1.083333F;
            // 
            // txtHeaterHobbs
            // 
            this.txtHeaterHobbs.CanGrow = false;
            this.txtHeaterHobbs.DataField = "ac_heaterhobbs";
            this.txtHeaterHobbs.Height = 0.1666666F;
            this.txtHeaterHobbs.Left = 0.0416669F;
            this.txtHeaterHobbs.Name = "txtHeaterHobbs";
            this.txtHeaterHobbs.Style = "font-size: 8.25pt; text-align: left";
            this.txtHeaterHobbs.Text = "txtHeaterHobbs";
            this.txtHeaterHobbs.Top = 3.833333F;
            this.txtHeaterHobbs.Width = 1.083333F;
            // 
            // Shape27
            // 
            this.Shape27.Height = 0.4166667F;
            this.Shape27.Left = 1.208333F;
            this.Shape27.Name = "Shape27";
            this.Shape27.RoundingRadius = 9.999999F;
            this.Shape27.Top = 3.625F;
            this.Shape27.Width = 1.166667F;
            // 
            // Label47
            // 
            this.Label47.Height = 0.1666667F;
            this.Label47.HyperLink = null;
            this.Label47.Left = 1.25F;
            this.Label47.Name = "Label47";
            this.Label47.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label47.Text = "100 Hour";
            this.Label47.Top = 3.666667F;
            this.Label47.Width = 1.083333F;
            // 
            // txt100Hr
            // 
            this.txt100Hr.CanGrow = false;
            this.txt100Hr.DataField = "ac_100hr";
            this.txt100Hr.Height = 0.1666666F;
            this.txt100Hr.Left = 1.25F;
            this.txt100Hr.Name = "txt100Hr";
            this.txt100Hr.Style = "font-size: 8.25pt; text-align: left";
            this.txt100Hr.Text = "txt100Hr";
            this.txt100Hr.Top = 3.833333F;
            this.txt100Hr.Width = 1.083333F;
            // 
            // Shape28
            // 
            this.Shape28.Height = 0.4166667F;
            this.Shape28.Left = 2.416667F;
            this.Shape28.Name = "Shape28";
            this.Shape28.RoundingRadius = 9.999999F;
            this.Shape28.Top = 3.625F;
            this.Shape28.Width = 1.166667F;
            // 
            // Label48
            // 
            this.Label48.Height = 0.1666667F;
            this.Label48.HyperLink = null;
            this.Label48.Left = 2.458333F;
            this.Label48.Name = "Label48";
            this.Label48.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label48.Text = "50 Hour";
            this.Label48.Top = 3.666667F;
            this.Label48.Width = 1.083333F;
            // 
            // txt50Hr
            // 
            this.txt50Hr.CanGrow = false;
            this.txt50Hr.DataField = "ac_50hr";
            this.txt50Hr.Height = 0.1666666F;
            this.txt50Hr.Left = 2.458333F;
            this.txt50Hr.Name = "txt50Hr";
            this.txt50Hr.Style = "font-size: 8.25pt; text-align: left";
            this.txt50Hr.Text = "txt50Hr";
            this.txt50Hr.Top = 3.833333F;
            this.txt50Hr.Width = 1.083333F;
            // 
            // Shape29
            // 
            this.Shape29.Height = 0.4166667F;
            this.Shape29.Left = 3.625F;
            this.Shape29.Name = "Shape29";
            this.Shape29.RoundingRadius = 9.999999F;
            this.Shape29.Top = 3.625F;
            this.Shape29.Width = 1.166667F;
            // 
            // Label49
            // 
            this.Label49.Height = 0.1666667F;
            this.Label49.HyperLink = null;
            this.Label49.Left = 3.666667F;
            this.Label49.Name = "Label49";
            this.Label49.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label49.Text = "Warranty Date";
            this.Label49.Top = 3.666667F;
            this.Label49.Width = 1.083333F;
            // 
            // txtWarrantyDate
            // 
            this.txtWarrantyDate.CanGrow = false;
            this.txtWarrantyDate.DataField = "ac_warranty_date";
            this.txtWarrantyDate.Height = 0.1666666F;
            this.txtWarrantyDate.Left = 3.666667F;
            this.txtWarrantyDate.Name = "txtWarrantyDate";
            this.txtWarrantyDate.OutputFormat = resources.GetString("txtWarrantyDate.OutputFormat");
            this.txtWarrantyDate.Style = "font-size: 8.25pt; text-align: left";
            this.txtWarrantyDate.Text = "txtWarrantyDate";
            this.txtWarrantyDate.Top = 3.833333F;
            this.txtWarrantyDate.Width = 1.083333F;
            // 
            // Shape30
            // 
            this.Shape30.Height = 0.4166667F;
            this.Shape30.Left = 6.041667F;
            this.Shape30.Name = "Shape30";
            this.Shape30.RoundingRadius = 9.999999F;
            this.Shape30.Top = 2.708333F;
            this.Shape30.Width = 1.166667F;
            // 
            // Label50
            // 
            this.Label50.Height = 0.1666667F;
            this.Label50.HyperLink = null;
            this.Label50.Left = 6.083333F;
            this.Label50.Name = "Label50";
            this.Label50.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label50.Text = "Eng TSN";
            this.Label50.Top = 2.75F;
            this.Label50.Width = 1.083333F;
            // 
            // txtEngTSN
            // 
            this.txtEngTSN.CanGrow = false;
            this.txtEngTSN.DataField = "eng_tsn_l";
            this.txtEngTSN.Height = 0.1666666F;
            this.txtEngTSN.Left = 6.083333F;
            this.txtEngTSN.Name = "txtEngTSN";
            this.txtEngTSN.Style = "font-size: 8.25pt; text-align: left";
            this.txtEngTSN.Text = "txtEngTSN";
            this.txtEngTSN.Top = 2.916667F;
            this.txtEngTSN.Width = 1.083333F;
            // 
            // Shape31
            // 
            this.Shape31.Height = 0.4166667F;
            this.Shape31.Left = 6.041667F;
            this.Shape31.Name = "Shape31";
            this.Shape31.RoundingRadius = 9.999999F;
            this.Shape31.Top = 3.625F;
            this.Shape31.Width = 1.166667F;
            // 
            // Label51
            // 
            this.Label51.Height = 0.1666667F;
            this.Label51.HyperLink = null;
            this.Label51.Left = 6.083333F;
            this.Label51.Name = "Label51";
            this.Label51.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label51.Text = "Prop TSN";
            this.Label51.Top = 3.625F;
            this.Label51.Width = 1.083333F;
            // 
            // txtPropTSN
            // 
            this.txtPropTSN.CanGrow = false;
            this.txtPropTSN.DataField = "prop_tsn_l";
            this.txtPropTSN.Height = 0.1666666F;
            this.txtPropTSN.Left = 6.083333F;
            this.txtPropTSN.Name = "txtPropTSN";
            this.txtPropTSN.Style = "font-size: 8.25pt; text-align: left";
            this.txtPropTSN.Text = "txtPropTSN";
            this.txtPropTSN.Top = 3.8125F;
            this.txtPropTSN.Width = 1.083333F;
            // 
            // Shape32
            // 
            this.Shape32.Height = 0.4166667F;
            this.Shape32.Left = 1.208333F;
            this.Shape32.Name = "Shape32";
            this.Shape32.RoundingRadius = 9.999999F;
            this.Shape32.Top = 4.083333F;
            this.Shape32.Width = 1.166667F;
            // 
            // Label52
            // 
            this.Label52.Height = 0.1666667F;
            this.Label52.HyperLink = null;
            this.Label52.Left = 1.25F;
            this.Label52.Name = "Label52";
            this.Label52.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label52.Text = "Prop Manufacturer";
            this.Label52.Top = 4.125F;
            this.Label52.Width = 1.083333F;
            // 
            // txtPropMan
            // 
            this.txtPropMan.CanGrow = false;
            this.txtPropMan.DataField = "prop_man";
            this.txtPropMan.Height = 0.1666666F;
            this.txtPropMan.Left = 1.25F;
            this.txtPropMan.Name = "txtPropMan";
            this.txtPropMan.Style = "font-size: 8.25pt; text-align: left";
            this.txtPropMan.Text = "txtPropMan";
            this.txtPropMan.Top = 4.291667F;
            this.txtPropMan.Width = 1.083333F;
            // 
            // Shape
            // 
            this.Shape.Height = 0.4166667F;
            this.Shape.Left = 2.417F;
            this.Shape.Name = "Shape";
            this.Shape.RoundingRadius = 9.999999F;
            this.Shape.Top = 4.083001F;
            this.Shape.Width = 1.166667F;
            // 
            // Label
            // 
            this.Label.Height = 0.1666667F;
            this.Label.HyperLink = null;
            this.Label.Left = 2.458F;
            this.Label.Name = "Label";
            this.Label.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label.Text = "Airswitch";
            this.Label.Top = 4.125F;
            this.Label.Width = 1.083333F;
            // 
            // txtAirswitch
            // 
            this.txtAirswitch.CanGrow = false;
            this.txtAirswitch.DataField = "airswitch";
            this.txtAirswitch.Height = 0.1666666F;
            this.txtAirswitch.Left = 2.458F;
            this.txtAirswitch.Name = "txtAirswitch";
            this.txtAirswitch.Style = "font-size: 8.25pt; text-align: left";
            this.txtAirswitch.Text = "airswitch";
            this.txtAirswitch.Top = 4.291999F;
            this.txtAirswitch.Width = 1.083333F;
            // 
            // shape6
            // 
            this.shape6.Height = 0.4166667F;
            this.shape6.Left = 3.625F;
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = 9.999999F;
            this.shape6.Top = 4.083001F;
            this.shape6.Width = 1.166667F;
            // 
            // label1
            // 
            this.label1.Height = 0.1666667F;
            this.label1.HyperLink = null;
            this.label1.Left = 3.666F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.label1.Text = "Reg. Expires";
            this.label1.Top = 4.104F;
            this.label1.Width = 1.083333F;
            // 
            // txtRegExpires
            // 
            this.txtRegExpires.CanGrow = false;
            this.txtRegExpires.DataField = "reg_expires";
            this.txtRegExpires.Height = 0.1666666F;
            this.txtRegExpires.Left = 3.666F;
            this.txtRegExpires.Name = "txtRegExpires";
            this.txtRegExpires.OutputFormat = resources.GetString("txtRegExpires.OutputFormat");
            this.txtRegExpires.Style = "font-size: 8.25pt; text-align: left";
            this.txtRegExpires.Text = "txtRegExpires";
            this.txtRegExpires.Top = 4.292F;
            this.txtRegExpires.Width = 1.083333F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtCustName,
            this.txtRptHead_CompInfo,
            this.logo,
            this.txtRptHead_CompName,
            this.boxWordBox,
            this.txtInvoiceWording});
            this.ReportHeader.Height = 1.4375F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
            // 
            // txtCustName
            // 
            this.txtCustName.Height = 0.2083334F;
            this.txtCustName.Left = 0F;
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.Style = "font-size: 10pt; text-align: center; ddo-char-set: 1";
            this.txtCustName.Text = "txtCustName";
            this.txtCustName.Top = 1.229167F;
            this.txtCustName.Width = 7.291667F;
            // 
            // txtRptHead_CompInfo
            // 
            this.txtRptHead_CompInfo.Height = 0.5833334F;
            this.txtRptHead_CompInfo.Left = 1.541667F;
            this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
            this.txtRptHead_CompInfo.Style = "font-size: 9pt";
            this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
            this.txtRptHead_CompInfo.Top = 0.25F;
            this.txtRptHead_CompInfo.Width = 5.708333F;
            // 
            // logo
            // 
            this.logo.Height = 0.688F;
            this.logo.ImageData = null;
            this.logo.Left = 0F;
            this.logo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.logo.Name = "logo";
            this.logo.Top = 0.0625F;
            this.logo.Width = 1.5F;
            // 
            // txtRptHead_CompName
            // 
            this.txtRptHead_CompName.CanGrow = false;
            this.txtRptHead_CompName.Height = 0.2F;
            this.txtRptHead_CompName.Left = 1.541667F;
            this.txtRptHead_CompName.Name = "txtRptHead_CompName";
            this.txtRptHead_CompName.Style = "font-size: 11pt; font-style: italic; font-weight: bold";
            this.txtRptHead_CompName.Text = "txtRptHead_CompName";
            this.txtRptHead_CompName.Top = 0.04166667F;
            this.txtRptHead_CompName.Width = 5.708333F;
            // 
            // boxWordBox
            // 
            this.boxWordBox.Height = 0.3125F;
            this.boxWordBox.Left = 0F;
            this.boxWordBox.Name = "boxWordBox";
            this.boxWordBox.RoundingRadius = 9.999999F;
            this.boxWordBox.Top = 0.875F;
            this.boxWordBox.Width = 7.291667F;
            // 
            // txtInvoiceWording
            // 
            this.txtInvoiceWording.Height = 0.25F;
            this.txtInvoiceWording.Left = 0F;
            this.txtInvoiceWording.MultiLine = false;
            this.txtInvoiceWording.Name = "txtInvoiceWording";
            this.txtInvoiceWording.Style = "font-size: 14pt; font-weight: bold; text-align: center";
            this.txtInvoiceWording.Text = "Customer Record";
            this.txtInvoiceWording.Top = 0.9166667F;
            this.txtInvoiceWording.Width = 7.291667F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label54,
            this.txtHistory,
            this.Label55,
            this.txtMaintNotes});
            this.ReportFooter.Height = 0.8319445F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
            // 
            // Label54
            // 
            this.Label54.Height = 0.1666667F;
            this.Label54.HyperLink = null;
            this.Label54.Left = 0F;
            this.Label54.Name = "Label54";
            this.Label54.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label54.Text = "Work Order / Quote History:";
            this.Label54.Top = 0.08333334F;
            this.Label54.Width = 2.541667F;
            // 
            // txtHistory
            // 
            this.txtHistory.Height = 0.166667F;
            this.txtHistory.Left = 0.125F;
            this.txtHistory.Name = "txtHistory";
            this.txtHistory.Style = "font-size: 8.25pt; text-align: left";
            this.txtHistory.Text = "txtHistory";
            this.txtHistory.Top = 0.2499999F;
            this.txtHistory.Width = 6.875F;
            // 
            // Label55
            // 
            this.Label55.Height = 0.1666667F;
            this.Label55.HyperLink = null;
            this.Label55.Left = 0F;
            this.Label55.Name = "Label55";
            this.Label55.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label55.Text = "Notes:";
            this.Label55.Top = 0.4583333F;
            this.Label55.Width = 1.5F;
            // 
            // txtMaintNotes
            // 
            this.txtMaintNotes.Height = 0.166667F;
            this.txtMaintNotes.Left = 0.125F;
            this.txtMaintNotes.Name = "txtMaintNotes";
            this.txtMaintNotes.Style = "font-size: 8.25pt; text-align: left";
            this.txtMaintNotes.Text = "txtMaintNotes";
            this.txtMaintNotes.Top = 0.6249999F;
            this.txtMaintNotes.Width = 6.875F;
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
            // shape33
            // 
            this.shape33.Height = 0.4166667F;
            this.shape33.Left = 4.833333F;
            this.shape33.Name = "shape33";
            this.shape33.RoundingRadius = 9.999999F;
            this.shape33.Top = 4.083667F;
            this.shape33.Width = 1.166667F;
            // 
            // label15
            // 
            this.label15.Height = 0.1666667F;
            this.label15.HyperLink = null;
            this.label15.Left = 4.875F;
            this.label15.Name = "label15";
            this.label15.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.label15.Text = "Gross Weight";
            this.label15.Top = 4.104F;
            this.label15.Width = 1.083333F;
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            this.textBox1.DataField = "gross_weight";
            this.textBox1.Height = 0.1666665F;
            this.textBox1.Left = 4.875F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 8.25pt; text-align: left";
            this.textBox1.Text = "gross_weight";
            this.textBox1.Top = 4.292F;
            this.textBox1.Width = 1.083333F;
            // 
            // CustRec_Single
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                        "font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
                        "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                        "font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.CustRec_Single_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyl1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyl1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyl1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyl1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyl1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCyl1_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.far411)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.far413)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnnual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtO2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFar411)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFar413)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOil_Date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOil_Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentWO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAC_TT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACTach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHobbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngOHDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngTSMOH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngMan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngTBO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVacPump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACBattDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropTSPOH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropOHDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropTBO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastPropBal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeaterHobbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt100Hr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt50Hr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarrantyDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngTSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropTSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPropMan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAirswitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegExpires)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaintNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Shape shape6;
        private DataDynamics.ActiveReports.Label label1;
        /// <summary>
        /// One of the twelve fields whose date format ReportStart overrides.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtRegExpires;
        private DataDynamics.ActiveReports.Shape shape33;
        private DataDynamics.ActiveReports.Label label15;
        /// <summary>
        /// Bound to the gross_weight column of the detail table.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.TextBox txtCustName;
        private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo;
        private DataDynamics.ActiveReports.Picture logo;
        private DataDynamics.ActiveReports.TextBox txtRptHead_CompName;
        /// <summary>
        /// Shaded in gray mode but never hidden; MoveInvoiceWordingAtTop also repositions it.
        /// </summary>
        private DataDynamics.ActiveReports.Shape boxWordBox;
        private DataDynamics.ActiveReports.TextBox txtInvoiceWording;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Shape Shape2;
        private DataDynamics.ActiveReports.Shape Shape4;
        private DataDynamics.ActiveReports.Shape Shape3;
        private DataDynamics.ActiveReports.Shape boxOilChange;
        private DataDynamics.ActiveReports.Shape Shape1;
        private DataDynamics.ActiveReports.Shape boxCurrentEngine;
        private DataDynamics.ActiveReports.Shape boxDueDates;
        private DataDynamics.ActiveReports.TextBox txtCustInfo;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.Label Label3;
        private DataDynamics.ActiveReports.Label Label4;
        private DataDynamics.ActiveReports.Label Label5;
        private DataDynamics.ActiveReports.Label Label6;
        private DataDynamics.ActiveReports.Label Label7;
        private DataDynamics.ActiveReports.Label Label8;
        private DataDynamics.ActiveReports.Label Label9;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.TextBox txtCyl1;
        private DataDynamics.ActiveReports.TextBox txtCyl1_1;
        private DataDynamics.ActiveReports.TextBox txtCyl1_2;
        private DataDynamics.ActiveReports.TextBox txtCyl1_3;
        private DataDynamics.ActiveReports.TextBox txtCyl1_4;
        private DataDynamics.ActiveReports.TextBox txtCyl1_5;
        private DataDynamics.ActiveReports.TextBox txtCyl1_6;
        private DataDynamics.ActiveReports.Label Label10;
        private DataDynamics.ActiveReports.Label Label11;
        private DataDynamics.ActiveReports.Label Label12;
        private DataDynamics.ActiveReports.Label Label13;
        private DataDynamics.ActiveReports.Label Label14;
        /// <summary>
        /// Caption may be replaced in the constructor from an organization option; far413 follows
        /// the same rule.
        /// </summary>
        private DataDynamics.ActiveReports.Label far411;
        private DataDynamics.ActiveReports.Label far413;
        private DataDynamics.ActiveReports.TextBox txtAnnual;
        private DataDynamics.ActiveReports.TextBox txtELT;
        private DataDynamics.ActiveReports.TextBox txtCorr;
        private DataDynamics.ActiveReports.TextBox txtO2;
        private DataDynamics.ActiveReports.TextBox txtFar411;
        private DataDynamics.ActiveReports.TextBox txtFar413;
        private DataDynamics.ActiveReports.Label Label17;
        private DataDynamics.ActiveReports.Label Label18;
        private DataDynamics.ActiveReports.Label Label19;
        private DataDynamics.ActiveReports.TextBox txtOil_Date;
        private DataDynamics.ActiveReports.TextBox txtOil_Time;
        private DataDynamics.ActiveReports.Shape boxContactInfo;
        private DataDynamics.ActiveReports.Label Label20;
        private DataDynamics.ActiveReports.Shape Shape5;
        private DataDynamics.ActiveReports.Shape boxAircraftInfo;
        private DataDynamics.ActiveReports.Label Label21;
        private DataDynamics.ActiveReports.Label Label22;
        private DataDynamics.ActiveReports.TextBox txtRegNum;
        private DataDynamics.ActiveReports.TextBox txtSerial;
        private DataDynamics.ActiveReports.Label Label23;
        private DataDynamics.ActiveReports.Label Label24;
        private DataDynamics.ActiveReports.TextBox txtACInfo;
        private DataDynamics.ActiveReports.Label Label25;
        private DataDynamics.ActiveReports.TextBox txtCurrentWO;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Label Label26;
        private DataDynamics.ActiveReports.Shape Shape7;
        private DataDynamics.ActiveReports.Label Label27;
        private DataDynamics.ActiveReports.TextBox txtAC_TT;
        private DataDynamics.ActiveReports.Shape Shape8;
        /// <summary>
        /// Caption switched to "FlightTime" in ReportStart when tach_is_flighttime is true.
        /// </summary>
        private DataDynamics.ActiveReports.Label Label28;
        private DataDynamics.ActiveReports.TextBox txtACTach;
        private DataDynamics.ActiveReports.Shape Shape9;
        private DataDynamics.ActiveReports.Label Label29;
        private DataDynamics.ActiveReports.TextBox txtHobbs;
        private DataDynamics.ActiveReports.Shape Shape10;
        private DataDynamics.ActiveReports.Label Label30;
        private DataDynamics.ActiveReports.TextBox txtModelNo;
        private DataDynamics.ActiveReports.Shape Shape11;
        private DataDynamics.ActiveReports.Label Label31;
        private DataDynamics.ActiveReports.TextBox txtEngOHDate;
        private DataDynamics.ActiveReports.Shape Shape12;
        private DataDynamics.ActiveReports.Label Label32;
        private DataDynamics.ActiveReports.TextBox txtEngTSMOH;
        private DataDynamics.ActiveReports.Shape Shape13;
        private DataDynamics.ActiveReports.Label Label33;
        private DataDynamics.ActiveReports.TextBox txtEngMan;
        private DataDynamics.ActiveReports.Shape Shape14;
        private DataDynamics.ActiveReports.Label Label34;
        private DataDynamics.ActiveReports.TextBox txtEngTT;
        private DataDynamics.ActiveReports.Shape Shape15;
        private DataDynamics.ActiveReports.Label Label35;
        private DataDynamics.ActiveReports.TextBox txtEngSN;
        private DataDynamics.ActiveReports.Shape Shape16;
        private DataDynamics.ActiveReports.Label Label36;
        private DataDynamics.ActiveReports.TextBox txtEngTBO;
        private DataDynamics.ActiveReports.Shape Shape17;
        private DataDynamics.ActiveReports.Label Label37;
        private DataDynamics.ActiveReports.TextBox txtVacPump;
        private DataDynamics.ActiveReports.Shape Shape18;
        private DataDynamics.ActiveReports.Label Label38;
        private DataDynamics.ActiveReports.TextBox txtACBattDate;
        private DataDynamics.ActiveReports.Shape Shape19;
        private DataDynamics.ActiveReports.Label Label39;
        private DataDynamics.ActiveReports.TextBox txtPropTSPOH;
        private DataDynamics.ActiveReports.Shape Shape20;
        private DataDynamics.ActiveReports.Label Label40;
        private DataDynamics.ActiveReports.TextBox txtPropOHDate;
        private DataDynamics.ActiveReports.Shape Shape21;
        private DataDynamics.ActiveReports.Label Label41;
        private DataDynamics.ActiveReports.TextBox txtPropSN;
        private DataDynamics.ActiveReports.Shape Shape22;
        private DataDynamics.ActiveReports.Label Label42;
        private DataDynamics.ActiveReports.TextBox txtPropModel;
        private DataDynamics.ActiveReports.Shape Shape23;
        private DataDynamics.ActiveReports.Label Label43;
        private DataDynamics.ActiveReports.TextBox txtPropTBO;
        private DataDynamics.ActiveReports.Shape Shape24;
        private DataDynamics.ActiveReports.Label Label44;
        private DataDynamics.ActiveReports.TextBox txtPropTT;
        private DataDynamics.ActiveReports.Shape Shape25;
        private DataDynamics.ActiveReports.Label Label45;
        private DataDynamics.ActiveReports.TextBox txtLastPropBal;
        private DataDynamics.ActiveReports.Shape Shape26;
        private DataDynamics.ActiveReports.Label Label46;
        private DataDynamics.ActiveReports.TextBox txtHeaterHobbs;
        private DataDynamics.ActiveReports.Shape Shape27;
        private DataDynamics.ActiveReports.Label Label47;
        private DataDynamics.ActiveReports.TextBox txt100Hr;
        private DataDynamics.ActiveReports.Shape Shape28;
        private DataDynamics.ActiveReports.Label Label48;
        private DataDynamics.ActiveReports.TextBox txt50Hr;
        private DataDynamics.ActiveReports.Shape Shape29;
        private DataDynamics.ActiveReports.Label Label49;
        private DataDynamics.ActiveReports.TextBox txtWarrantyDate;
        private DataDynamics.ActiveReports.Shape Shape30;
        private DataDynamics.ActiveReports.Label Label50;
        private DataDynamics.ActiveReports.TextBox txtEngTSN;
        private DataDynamics.ActiveReports.Shape Shape31;
        private DataDynamics.ActiveReports.Label Label51;
        private DataDynamics.ActiveReports.TextBox txtPropTSN;
        private DataDynamics.ActiveReports.Shape Shape32;
        private DataDynamics.ActiveReports.Label Label52;
        private DataDynamics.ActiveReports.TextBox txtPropMan;
        private DataDynamics.ActiveReports.Shape Shape;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.TextBox txtAirswitch;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private DataDynamics.ActiveReports.Label Label54;
        /// <summary>
        /// Filled in ReportFooter_Format from the work order list for strNNum.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtHistory;
        private DataDynamics.ActiveReports.Label Label55;
        /// <summary>
        /// Filled from maint_notes in row 0 of the detail table, or blanked when that table is
        /// empty.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtMaintNotes;
	}
}
