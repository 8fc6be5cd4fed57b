/*
 * Prints one customer and aircraft record sheet from a DataSet with three tables. Table 0 supplies
 * the customer name and address, table 1 the aircraft registration, serial, year, make and model,
 * and table 2 is the bound data source whose columns fill the designer-bound date, time, engine
 * and APU boxes and the notes. The constructor stores its inputs, relabels two due-date labels
 * from configured text and builds the logo helper. ReportStart then sets margins, data source,
 * shading and date formats, and the header, detail and footer Format handlers fill the unbound
 * controls, two of them through database lookups keyed by the registration number given to the
 * constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using CalvaTia.Formatting;
using System.Globalization;

using LanraRel.Config;
using EBisLib.Records.Customers;
using EBisLib.Reports;

namespace RendaFen.Customers
{
	/// <summary>
	/// Summary description for CustRec.
	/// </summary>
	public class CustRec_Jet : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// Indexed by position: Tables[0] customer, Tables[1] aircraft, Tables[2] bound record; the
        /// handlers read only row 0 of each, so every section shows the same customer and aircraft.
        /// </summary>
        private System.Data.DataSet ds;
        /// <summary>
        /// Chooses between shading the title boxes gray and hiding them, applied once in
        /// ReportStart.
        /// </summary>
        private bool bUseGray;
        private string strCust;

        private DataDynamics.ActiveReports.Shape shape1;
	    private DataDynamics.ActiveReports.Label label1;
	    private DataDynamics.ActiveReports.TextBox txtRegExpires;

        private DataDynamics.ActiveReports.Shape shape6;
	    private DataDynamics.ActiveReports.Label label2;
	    private DataDynamics.ActiveReports.TextBox textBox4;

        /// <summary>
        /// Registration number passed by the caller; the work order lookups use this value, not the
        /// nnumber column read from table 1.
        /// </summary>
        string strNNum;
        /// <summary>
        /// Positions and formats the logo area of the report header; it can raise
        /// MoveInvoiceWordingAtTop to restack the header controls.
        /// </summary>
        RendaFen.Logo.BigLogoHeader myLogo;

		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.TextBox txtCustName;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo;
		private DataDynamics.ActiveReports.Picture logo;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompName;
		private DataDynamics.ActiveReports.Shape boxWordBox;
		private DataDynamics.ActiveReports.TextBox txtInvoiceWording;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Shape Shape2;
        private DataDynamics.ActiveReports.Shape Shape4;
        private DataDynamics.ActiveReports.Shape Shape3;
        private DataDynamics.ActiveReports.Shape boxOilChange;
        private DataDynamics.ActiveReports.Shape boxDueDates;
        private DataDynamics.ActiveReports.TextBox txtCustInfo;
        private DataDynamics.ActiveReports.Label Label10;
        private DataDynamics.ActiveReports.Label Label11;
        private DataDynamics.ActiveReports.Label Label12;
        private DataDynamics.ActiveReports.Label Label13;
        private DataDynamics.ActiveReports.Label Label14;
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
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Label Label26;
        private DataDynamics.ActiveReports.Shape Shape7;
        private DataDynamics.ActiveReports.Label Label27;
        private DataDynamics.ActiveReports.TextBox txtAC_TT;
        private DataDynamics.ActiveReports.Shape Shape8;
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
        private DataDynamics.ActiveReports.Shape Shape14;
        private DataDynamics.ActiveReports.Label Label34;
        private DataDynamics.ActiveReports.TextBox txtEngTT;
        private DataDynamics.ActiveReports.Shape Shape15;
        private DataDynamics.ActiveReports.Label Label35;
        private DataDynamics.ActiveReports.TextBox txtEngSN;
        private DataDynamics.ActiveReports.Shape Shape18;
        private DataDynamics.ActiveReports.Label Label38;
        private DataDynamics.ActiveReports.TextBox txtACBattDate;
        private DataDynamics.ActiveReports.Shape Shape29;
        private DataDynamics.ActiveReports.Label Label49;
        private DataDynamics.ActiveReports.TextBox txtWarrantyDate;
        private DataDynamics.ActiveReports.Shape Shape33;
        private DataDynamics.ActiveReports.Label Label56;
        private DataDynamics.ActiveReports.TextBox TextBox1;
        private DataDynamics.ActiveReports.Shape Shape34;
        private DataDynamics.ActiveReports.Label Label57;
        private DataDynamics.ActiveReports.TextBox TextBox2;
        private DataDynamics.ActiveReports.Shape Shape35;
        private DataDynamics.ActiveReports.Label Label58;
        private DataDynamics.ActiveReports.TextBox TextBox3;
        private DataDynamics.ActiveReports.Shape Shape37;
        private DataDynamics.ActiveReports.Label Label60;
        private DataDynamics.ActiveReports.TextBox TextBox5;
        private DataDynamics.ActiveReports.Shape Shape47;
        private DataDynamics.ActiveReports.Label Label70;
        private DataDynamics.ActiveReports.TextBox TextBox15;
        private DataDynamics.ActiveReports.Shape Shape48;
        private DataDynamics.ActiveReports.Label Label71;
        private DataDynamics.ActiveReports.TextBox TextBox16;
        private DataDynamics.ActiveReports.Shape Shape49;
        private DataDynamics.ActiveReports.Label Label72;
        private DataDynamics.ActiveReports.TextBox TextBox17;
        private DataDynamics.ActiveReports.Shape Shape50;
        private DataDynamics.ActiveReports.Label Label73;
        private DataDynamics.ActiveReports.TextBox TextBox18;
        private DataDynamics.ActiveReports.Shape Shape51;
        private DataDynamics.ActiveReports.Label Label74;
        private DataDynamics.ActiveReports.TextBox TextBox19;
        private DataDynamics.ActiveReports.Shape Shape52;
        private DataDynamics.ActiveReports.Label Label75;
        private DataDynamics.ActiveReports.TextBox TextBox20;
        private DataDynamics.ActiveReports.Shape Shape53;
        private DataDynamics.ActiveReports.Label Label76;
        private DataDynamics.ActiveReports.TextBox TextBox21;
        private DataDynamics.ActiveReports.Shape Shape54;
        private DataDynamics.ActiveReports.Label Label77;
        private DataDynamics.ActiveReports.TextBox TextBox22;
        private DataDynamics.ActiveReports.Shape Shape55;
        private DataDynamics.ActiveReports.Label Label78;
        private DataDynamics.ActiveReports.TextBox TextBox23;
        private DataDynamics.ActiveReports.Shape Shape56;
        private DataDynamics.ActiveReports.Label Label79;
        private DataDynamics.ActiveReports.TextBox TextBox24;
        private DataDynamics.ActiveReports.Shape Shape57;
        private DataDynamics.ActiveReports.Label Label80;
        private DataDynamics.ActiveReports.TextBox TextBox25;
        private DataDynamics.ActiveReports.Shape Shape58;
        private DataDynamics.ActiveReports.Label Label81;
        private DataDynamics.ActiveReports.TextBox TextBox26;
        private DataDynamics.ActiveReports.Shape Shape59;
        private DataDynamics.ActiveReports.Label Label82;
        private DataDynamics.ActiveReports.TextBox TextBox27;
        private DataDynamics.ActiveReports.Shape Shape60;
        private DataDynamics.ActiveReports.Label Label83;
        private DataDynamics.ActiveReports.TextBox TextBox28;
        private DataDynamics.ActiveReports.Shape Shape61;
        private DataDynamics.ActiveReports.Label Label84;
        private DataDynamics.ActiveReports.TextBox TextBox29;
        private DataDynamics.ActiveReports.Shape Shape62;
        private DataDynamics.ActiveReports.Label Label85;
        private DataDynamics.ActiveReports.TextBox TextBox30;
        private DataDynamics.ActiveReports.Shape Shape63;
        private DataDynamics.ActiveReports.Label Label86;
        private DataDynamics.ActiveReports.TextBox TextBox31;
        private DataDynamics.ActiveReports.Shape Shape64;
        private DataDynamics.ActiveReports.Label Label87;
        private DataDynamics.ActiveReports.TextBox TextBox32;
        private DataDynamics.ActiveReports.Shape Shape65;
        private DataDynamics.ActiveReports.Label Label88;
        private DataDynamics.ActiveReports.TextBox TextBox33;
        private DataDynamics.ActiveReports.Shape Shape66;
        private DataDynamics.ActiveReports.Label Label89;
        private DataDynamics.ActiveReports.TextBox TextBox34;
        private DataDynamics.ActiveReports.Shape Shape67;
        private DataDynamics.ActiveReports.Label Label90;
        private DataDynamics.ActiveReports.TextBox TextBox35;
        private DataDynamics.ActiveReports.Shape Shape68;
        private DataDynamics.ActiveReports.Label Label91;
        private DataDynamics.ActiveReports.TextBox TextBox36;
        private DataDynamics.ActiveReports.Shape Shape69;
        private DataDynamics.ActiveReports.Label Label92;
        private DataDynamics.ActiveReports.TextBox TextBox37;
        private DataDynamics.ActiveReports.Shape Shape70;
        private DataDynamics.ActiveReports.Label Label93;
        private DataDynamics.ActiveReports.TextBox TextBox38;
        private DataDynamics.ActiveReports.Shape Shape;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.TextBox txt_Airswitch;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Label Label54;
		private DataDynamics.ActiveReports.TextBox txtHistory;
		private DataDynamics.ActiveReports.Label Label55;
		private DataDynamics.ActiveReports.TextBox txtMaintNotes;

        /// <summary>
        /// Replaced by the constructor argument, so the instance created here is only used if
        /// nothing is passed in.
        /// </summary>
        private EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();


        /// <summary>
        /// InitializeComponent must run before the rest of the body, because far411, far413 and the
        /// header controls handed to the logo helper are created there and would still be null.
        /// </summary>
        public CustRec_Jet(EBisLib.Reports.EBisReportInfo info, System.Data.DataSet s, bool UseGray, string CustomerName, string RegNumber)
        {
            //
            // Required for Win Forms Designer support
            //
            InitializeComponent();

            objInfo = info;
            ds = s;
            bUseGray = UseGray;
            strCust = CustomerName;
            strNNum = RegNumber;

            //Rename 91411 and 91413
            string c = LanraRel.Config.Options_All.Get_Far91411Rename(info.ConnectionString);
            string d = LanraRel.Config.Options_All.Get_Far91413Rename(info.ConnectionString);
            // An empty option keeps the designer text "FAR 91.411:"; a value such as "Pitot" turns
            // the label into "Next Pitot:". The same rule holds for the 91.413 label below.
            if (c != "")
            {
                far411.Text = "Next " + c + ":";
            }
            if (d != "")
            {
                far413.Text = "Next " + d + ":";
            }

            // Gets the live header section and controls, so any moves it makes change the layout
            // that is printed.
            myLogo = new RendaFen.Logo.BigLogoHeader(objInfo, ReportHeader,
                txtRptHead_CompName, txtRptHead_CompInfo, logo, 1);
            // Wires up the restacking handler before any formatting happens, so the event cannot
            // fire with no listener.
            myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);
            
        }



        /// <summary>
        /// Runs once before any section is formatted, so the settings made here apply to every
        /// page.
        /// </summary>
        private void CustRec_Jet_ReportStart(object sender, System.EventArgs eArgs)
		{										
			this.Document.Name = "EBis Customer Record";

            // Margins depend on the connection and location, so the same report can print with
            // different margins per site.
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			Common.SetPageFooters(PageFooter);

			// Binds the detail section to table 2: one Detail pass per row, and each DataField
			// name in InitializeComponent must match a column of this table.
			this.DataSource = ds.Tables[2];

			// In the gray case boxWordBox is shaded too; in the other case it stays visible with
			// its default fill while the four title boxes are hidden.
			if(bUseGray)
			{
                boxWordBox.BackColor = Color.LightGray;
                boxAircraftInfo.BackColor = Color.LightGray;
                boxContactInfo.BackColor = Color.LightGray;
                boxDueDates.BackColor = Color.LightGray;
                boxOilChange.BackColor = Color.LightGray;
			}
			else
			{
                boxAircraftInfo.Visible = false;
                boxContactInfo.Visible = false;
                boxDueDates.Visible = false;
                boxOilChange.Visible = false;
			}

            // Replaces the OutputFormat loaded from resources with the current culture's short
            // date pattern, for example "M/d/yyyy" under en-US; txtRegExpires is not in this list
            // and keeps its resource format.
            string ShortDateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

            txtAnnual.OutputFormat = ShortDateFormat;
            txtELT.OutputFormat = ShortDateFormat;
            txtCorr.OutputFormat = ShortDateFormat;
            txtO2.OutputFormat = ShortDateFormat;
            txtWarrantyDate.OutputFormat = ShortDateFormat;
            txtFar411.OutputFormat = ShortDateFormat;
            txtFar413.OutputFormat = ShortDateFormat;
            txtOil_Date.OutputFormat = ShortDateFormat;
            txtACBattDate.OutputFormat = ShortDateFormat;

            // Any failure is ignored: no row in table 2, a missing tach_is_flighttime column or a
            // DBNull value (which Convert.ToBoolean rejects) all leave the label as "A/C Tach".
            try
            {
                if (Convert.ToBoolean(ds.Tables[2].Rows[0]["tach_is_flighttime"]))
                {
                    Label28.Text = "FlightTime";
                }
            }
            catch (Exception) { }
		}

		
		/// <summary>
		/// Builds the centered customer line and fills the company block. The registration is
		/// appended only when table 0 has a row, giving for example "Name (Reg. Number: N123)".
		/// With no customer row the line is blank even if table 1 has data.
		/// </summary>
		private void ReportHeader_Format(object sender, System.EventArgs eArgs)
		{
			
			if(ds.Tables[0].Rows.Count > 0)
			{
				txtCustName.Text = ds.Tables[0].Rows[0]["name"].ToString();
				if (ds.Tables[1].Rows.Count > 0)
				{
					txtCustName.Text += " (Reg. Number: " + ds.Tables[1].Rows[0]["nnumber"].ToString() + ")";
				}
			}
			else
				txtCustName.Text = "";	

            // Company text is set before FormatLogo, so it is already in place if the logo helper
            // raises the restacking event.
            SetCompanyInfo_ReportHeader();
            myLogo.FormatLogo();
		}


        /// <summary>
        /// The company info comes from a shared helper, and a "Date:" line with today's short date
        /// is appended after a CRLF, so the printed date is the print time, not a record date.
        /// </summary>
        private void SetCompanyInfo_ReportHeader()
        {
            txtRptHead_CompName.Text = objInfo.CompanyName;

            txtRptHead_CompInfo.Text = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(
                objInfo.ConnectionString,
                objInfo.CompanyName,
                objInfo.glb_loctype,
                objInfo.LocationID);
            ////adding date info to ComapnyInfo.
            txtRptHead_CompInfo.Text += ("\r\nDate: " + DateTime.Now.ToShortDateString());
        }

        /// <summary>
        /// Stacks the header vertically under the logo and resizes the section to fit. With the
        /// designer sizes, the name goes to 0.083+0.688+0.1 = 0.871 in, the info to 0.871+0.2+0.04
        /// = 1.111, the word box to 1.111+0.583 = 1.694, the wording to 1.725, the customer line to
        /// 1.694+0.3125+0.062 = 2.069, and the header height becomes 2.069+0.208 = 2.277 in.
        /// </summary>
        void myLogo_MoveInvoiceWordingAtTop()
        {
            this.txtRptHead_CompName.Left = 0f;
            this.txtRptHead_CompName.Top = logo.Top + logo.Height + (float)0.1;

            this.txtRptHead_CompInfo.Left = 0f;
            this.txtRptHead_CompInfo.Top = txtRptHead_CompName.Top + txtRptHead_CompName.Height + (float)0.04;

            this.boxWordBox.Top = txtRptHead_CompInfo.Top + txtRptHead_CompInfo.Height;
            this.txtInvoiceWording.Top = boxWordBox.Top + (float)0.031;

            //change top of customer line
            this.txtCustName.Top = boxWordBox.Top + boxWordBox.Height + (float)0.062;
            // The header height must follow the moved customer line; without this the line could
            // fall outside the section, which the designer set to 1.458 in.
            this.ReportHeader.Height = txtCustName.Top + txtCustName.Height;
        }


		/// <summary>
		/// Runs for each detail record, but the customer and aircraft text comes from row 0 of
		/// tables 0 and 1 every time, so repeated detail rows show identical contact and aircraft
		/// boxes.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow CustRow = ds.Tables[0].Rows[0];

                string sName2 = "";
                // The second name line is printed only when the show_name2 flag is true; otherwise
                // an empty string is passed and only the address lines remain.
                if (Convert.ToBoolean(CustRow["show_name2"]))
                {
                    sName2 = CustRow["name2"].ToString();
                }

                // The shared formatter joins the address parts into the multi-line contact block;
                // use_country decides whether the country is included.
                txtCustInfo.Text = Formatting.MakeFullAddressInfo(sName2,
                    CustRow["address"].ToString(),
                    CustRow["address2"].ToString(),
                    "",
                    CustRow["city"].ToString(),
                    CustRow["state"].ToString(),
                    CustRow["zip"].ToString(),
                    CustRow["country"].ToString(),
                    Convert.ToBoolean(CustRow["use_country"]));
            }
            else
            {
                txtCustInfo.Text = "";
            }


            if (ds.Tables[1].Rows.Count > 0)
            {
                txtRegNum.Text = ds.Tables[1].Rows[0]["nnumber"].ToString();
                txtSerial.Text = ds.Tables[1].Rows[0]["serial"].ToString();
                // Joins year, make and model with single spaces, so empty columns leave extra
                // spaces rather than being skipped.
                txtACInfo.Text = ds.Tables[1].Rows[0]["yearac"].ToString() + " " +
                    ds.Tables[1].Rows[0]["make"].ToString() + " " +
                    ds.Tables[1].Rows[0]["model"].ToString();
            }
            else
            {
                // Clears the design-time placeholder text, which would otherwise print when there
                // is no aircraft row.
                txtRegNum.Text = "";
                txtSerial.Text = "";
                txtACInfo.Text = "";
            }


            // Queries the database on each detail pass, using the registration number from the
            // constructor.
            txtCurrentWO.Text = EBisLib.Records.Customers.Aircraft.GetNewestWorkOrderNumber(objInfo.ConnectionString, strNNum);
		}
		

		/// <summary>
		/// The footer prints once after all detail rows: the work order history is looked up by
		/// registration and location, and the notes come from row 0 of table 2.
		/// </summary>
		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{
            txtHistory.Text = EBisLib.Records.Customers.Aircraft.GetListOfWorkOrders(objInfo.ConnectionString, strNNum, objInfo.LocationID);


			if(ds.Tables[2].Rows.Count > 0)
				txtMaintNotes.Text = ds.Tables[2].Rows[0]["maint_notes"].ToString();
			else
				txtMaintNotes.Text = "";
		}

        #region Designer generated code
        /// <summary>
        /// Designer code that builds every control, sets positions in inches on an 8.5 by 11 page,
        /// binds DataField names to table 2 columns, loads OutputFormat strings from resources and
        /// wires the Format and ReportStart handlers. The section order is report header, page
        /// header, detail, page footer and report footer, with both page sections 0 in high. Edits
        /// here must keep control names in step with the fields and handlers above.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustRec_Jet));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.Shape2 = new DataDynamics.ActiveReports.Shape();
            this.Shape4 = new DataDynamics.ActiveReports.Shape();
            this.Shape3 = new DataDynamics.ActiveReports.Shape();
            this.boxOilChange = new DataDynamics.ActiveReports.Shape();
            this.boxDueDates = new DataDynamics.ActiveReports.Shape();
            this.txtCustInfo = new DataDynamics.ActiveReports.TextBox();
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
            this.Shape14 = new DataDynamics.ActiveReports.Shape();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            this.txtEngTT = new DataDynamics.ActiveReports.TextBox();
            this.Shape15 = new DataDynamics.ActiveReports.Shape();
            this.Label35 = new DataDynamics.ActiveReports.Label();
            this.txtEngSN = new DataDynamics.ActiveReports.TextBox();
            this.Shape18 = new DataDynamics.ActiveReports.Shape();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.txtACBattDate = new DataDynamics.ActiveReports.TextBox();
            this.Shape29 = new DataDynamics.ActiveReports.Shape();
            this.Label49 = new DataDynamics.ActiveReports.Label();
            this.txtWarrantyDate = new DataDynamics.ActiveReports.TextBox();
            this.Shape33 = new DataDynamics.ActiveReports.Shape();
            this.Label56 = new DataDynamics.ActiveReports.Label();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
            this.Shape34 = new DataDynamics.ActiveReports.Shape();
            this.Label57 = new DataDynamics.ActiveReports.Label();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.Shape35 = new DataDynamics.ActiveReports.Shape();
            this.Label58 = new DataDynamics.ActiveReports.Label();
            this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
            this.Shape37 = new DataDynamics.ActiveReports.Shape();
            this.Label60 = new DataDynamics.ActiveReports.Label();
            this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
            this.Shape47 = new DataDynamics.ActiveReports.Shape();
            this.Label70 = new DataDynamics.ActiveReports.Label();
            this.TextBox15 = new DataDynamics.ActiveReports.TextBox();
            this.Shape48 = new DataDynamics.ActiveReports.Shape();
            this.Label71 = new DataDynamics.ActiveReports.Label();
            this.TextBox16 = new DataDynamics.ActiveReports.TextBox();
            this.Shape49 = new DataDynamics.ActiveReports.Shape();
            this.Label72 = new DataDynamics.ActiveReports.Label();
            this.TextBox17 = new DataDynamics.ActiveReports.TextBox();
            this.Shape50 = new DataDynamics.ActiveReports.Shape();
            this.Label73 = new DataDynamics.ActiveReports.Label();
            this.TextBox18 = new DataDynamics.ActiveReports.TextBox();
            this.Shape51 = new DataDynamics.ActiveReports.Shape();
            this.Label74 = new DataDynamics.ActiveReports.Label();
            this.TextBox19 = new DataDynamics.ActiveReports.TextBox();
            this.Shape52 = new DataDynamics.ActiveReports.Shape();
            this.Label75 = new DataDynamics.ActiveReports.Label();
            this.TextBox20 = new DataDynamics.ActiveReports.TextBox();
            this.Shape53 = new DataDynamics.ActiveReports.Shape();
            this.Label76 = new DataDynamics.ActiveReports.Label();
            this.TextBox21 = new DataDynamics.ActiveReports.TextBox();
            this.Shape54 = new DataDynamics.ActiveReports.Shape();
            this.Label77 = new DataDynamics.ActiveReports.Label();
            this.TextBox22 = new DataDynamics.ActiveReports.TextBox();
            this.Shape55 = new DataDynamics.ActiveReports.Shape();
            this.Label78 = new DataDynamics.ActiveReports.Label();
            this.TextBox23 = new DataDynamics.ActiveReports.TextBox();
            this.Shape56 = new DataDynamics.ActiveReports.Shape();
            this.Label79 = new DataDynamics.ActiveReports.Label();
            this.TextBox24 = new DataDynamics.ActiveReports.TextBox();
            this.Shape57 = new DataDynamics.ActiveReports.Shape();
            this.Label80 = new DataDynamics.ActiveReports.Label();
            this.TextBox25 = new DataDynamics.ActiveReports.TextBox();
            this.Shape58 = new DataDynamics.ActiveReports.Shape();
            this.Label81 = new DataDynamics.ActiveReports.Label();
            this.TextBox26 = new DataDynamics.ActiveReports.TextBox();
            this.Shape59 = new DataDynamics.ActiveReports.Shape();
            this.Label82 = new DataDynamics.ActiveReports.Label();
            this.TextBox27 = new DataDynamics.ActiveReports.TextBox();
            this.Shape60 = new DataDynamics.ActiveReports.Shape();
            this.Label83 = new DataDynamics.ActiveReports.Label();
            this.TextBox28 = new DataDynamics.ActiveReports.TextBox();
            this.Shape61 = new DataDynamics.ActiveReports.Shape();
            this.Label84 = new DataDynamics.ActiveReports.Label();
            this.TextBox29 = new DataDynamics.ActiveReports.TextBox();
            this.Shape62 = new DataDynamics.ActiveReports.Shape();
            this.Label85 = new DataDynamics.ActiveReports.Label();
            this.TextBox30 = new DataDynamics.ActiveReports.TextBox();
            this.Shape63 = new DataDynamics.ActiveReports.Shape();
            this.Label86 = new DataDynamics.ActiveReports.Label();
            this.TextBox31 = new DataDynamics.ActiveReports.TextBox();
            this.Shape64 = new DataDynamics.ActiveReports.Shape();
            this.Label87 = new DataDynamics.ActiveReports.Label();
            this.TextBox32 = new DataDynamics.ActiveReports.TextBox();
            this.Shape65 = new DataDynamics.ActiveReports.Shape();
            this.Label88 = new DataDynamics.ActiveReports.Label();
            this.TextBox33 = new DataDynamics.ActiveReports.TextBox();
            this.Shape66 = new DataDynamics.ActiveReports.Shape();
            this.Label89 = new DataDynamics.ActiveReports.Label();
            this.TextBox34 = new DataDynamics.ActiveReports.TextBox();
            this.Shape67 = new DataDynamics.ActiveReports.Shape();
            this.Label90 = new DataDynamics.ActiveReports.Label();
            this.TextBox35 = new DataDynamics.ActiveReports.TextBox();
            this.Shape68 = new DataDynamics.ActiveReports.Shape();
            this.Label91 = new DataDynamics.ActiveReports.Label();
            this.TextBox36 = new DataDynamics.ActiveReports.TextBox();
            this.Shape69 = new DataDynamics.ActiveReports.Shape();
            this.Label92 = new DataDynamics.ActiveReports.Label();
            this.TextBox37 = new DataDynamics.ActiveReports.TextBox();
            this.Shape70 = new DataDynamics.ActiveReports.Shape();
            this.Label93 = new DataDynamics.ActiveReports.Label();
            this.TextBox38 = new DataDynamics.ActiveReports.TextBox();
            this.Shape = new DataDynamics.ActiveReports.Shape();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.txt_Airswitch = new DataDynamics.ActiveReports.TextBox();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtRegExpires = new DataDynamics.ActiveReports.TextBox();
            this.shape6 = new DataDynamics.ActiveReports.Shape();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACBattDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarrantyDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Airswitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegExpires)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaintNotes)).BeginInit();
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
            this.boxDueDates,
            this.txtCustInfo,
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
            this.Shape14,
            this.Label34,
            this.txtEngTT,
            this.Shape15,
            this.Label35,
            this.txtEngSN,
            this.Shape18,
            this.Label38,
            this.txtACBattDate,
            this.Shape29,
            this.Label49,
            this.txtWarrantyDate,
            this.Shape33,
            this.Label56,
            this.TextBox1,
            this.Shape34,
            this.Label57,
            this.TextBox2,
            this.Shape35,
            this.Label58,
            this.TextBox3,
            this.Shape37,
            this.Label60,
            this.TextBox5,
            this.Shape47,
            this.Label70,
            this.TextBox15,
            this.Shape48,
            this.Label71,
            this.TextBox16,
            this.Shape49,
            this.Label72,
            this.TextBox17,
            this.Shape50,
            this.Label73,
            this.TextBox18,
            this.Shape51,
            this.Label74,
            this.TextBox19,
            this.Shape52,
            this.Label75,
            this.TextBox20,
            this.Shape53,
            this.Label76,
            this.TextBox21,
            this.Shape54,
            this.Label77,
            this.TextBox22,
            this.Shape55,
            this.Label78,
            this.TextBox23,
            this.Shape56,
            this.Label79,
            this.TextBox24,
            this.Shape57,
            this.Label80,
            this.TextBox25,
            this.Shape58,
            this.Label81,
            this.TextBox26,
            this.Shape59,
            this.Label82,
            this.TextBox27,
            this.Shape60,
            this.Label83,
            this.TextBox28,
            this.Shape61,
            this.Label84,
            this.TextBox29,
            this.Shape62,
            this.Label85,
            this.TextBox30,
            this.Shape63,
            this.Label86,
            this.TextBox31,
            this.Shape64,
            this.Label87,
            this.TextBox32,
            this.Shape65,
            this.Label88,
            this.TextBox33,
            this.Shape66,
            this.Label89,
            this.TextBox34,
            this.Shape67,
            this.Label90,
            this.TextBox35,
            this.Shape68,
            this.Label91,
            this.TextBox36,
            this.Shape69,
            this.Label92,
            this.TextBox37,
            this.Shape70,
            this.Label93,
            this.TextBox38,
            this.Shape,
            this.Label,
            this.txt_Airswitch,
            this.shape1,
            this.label1,
            this.txtRegExpires,
            this.shape6,
            this.label2,
            this.textBox4});
            this.Detail.Height = 5.500333F;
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
            this.Shape3.Top = 0.04166667F;
            this.Shape3.Width = 2.458333F;
            // 
            // boxOilChange
            // 
            this.boxOilChange.Height = 0.2083333F;
            this.boxOilChange.Left = 2.916667F;
            this.boxOilChange.LineWeight = 0F;
            this.boxOilChange.Name = "boxOilChange";
            this.boxOilChange.RoundingRadius = 9.999999F;
            this.boxOilChange.Top = 0.04166667F;
            this.boxOilChange.Width = 2.458333F;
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
            this.Label12.Text = "ELT  Battery:";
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
            this.Label17.Top = 0.08333326F;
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
            this.Label18.Top = 0.3333333F;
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
            this.Label19.Top = 0.5416667F;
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
            this.txtOil_Date.Top = 0.3333333F;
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
            this.txtOil_Time.Top = 0.5416667F;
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
            this.Label25.Left = 2.875F;
            this.Label25.Name = "Label25";
            this.Label25.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.Label25.Text = "Current W/O or W/O Quote Number:";
            this.Label25.Top = 1.625F;
            this.Label25.Width = 1.916667F;
            // 
            // txtCurrentWO
            // 
            this.txtCurrentWO.Height = 0.1666666F;
            this.txtCurrentWO.Left = 4.833333F;
            this.txtCurrentWO.Name = "txtCurrentWO";
            this.txtCurrentWO.Style = "font-size: 8.25pt; text-align: left";
            this.txtCurrentWO.Text = "txtCurrentWO";
            this.txtCurrentWO.Top = 1.625F;
            this.txtCurrentWO.Width = 2.333333F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.006944444F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 2.006944F;
            this.Line2.Width = 7.291667F;
            this.Line2.X1 = 0.006944444F;
            this.Line2.X2 = 7.298611F;
            this.Line2.Y1 = 2.006944F;
            this.Line2.Y2 = 2.006944F;
            // 
            // Label26
            // 
            this.Label26.Height = 0.2083333F;
            this.Label26.HyperLink = null;
            this.Label26.Left = 0F;
            this.Label26.Name = "Label26";
            this.Label26.Style = "font-size: 9.75pt; font-weight: bold";
            this.Label26.Text = "Aircraft Information";
            this.Label26.Top = 2.0625F;
            this.Label26.Width = 2.166667F;
            // 
            // Shape7
            // 
            this.Shape7.Height = 0.4166667F;
            this.Shape7.Left = 0F;
            this.Shape7.Name = "Shape7";
            this.Shape7.RoundingRadius = 9.999999F;
            this.Shape7.Top = 2.291667F;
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
            this.Label27.Top = 2.333333F;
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
            this.txtAC_TT.Top = 2.5F;
            this.txtAC_TT.Width = 1.083333F;
            // 
            // Shape8
            // 
            this.Shape8.Height = 0.4166667F;
            this.Shape8.Left = 1.208333F;
            this.Shape8.Name = "Shape8";
            this.Shape8.RoundingRadius = 9.999999F;
            this.Shape8.Top = 2.291667F;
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
            this.Label28.Top = 2.333333F;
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
            this.txtACTach.Top = 2.5F;
            this.txtACTach.Width = 1.083333F;
            // 
            // Shape9
            // 
            this.Shape9.Height = 0.4166667F;
            this.Shape9.Left = 2.416667F;
            this.Shape9.Name = "Shape9";
            this.Shape9.RoundingRadius = 9.999999F;
            this.Shape9.Top = 2.291667F;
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
            this.Label29.Top = 2.333333F;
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
            this.txtHobbs.Top = 2.5F;
            this.txtHobbs.Width = 1.083333F;
            // 
            // Shape10
            // 
            this.Shape10.Height = 0.4166667F;
            this.Shape10.Left = 0F;
            this.Shape10.Name = "Shape10";
            this.Shape10.RoundingRadius = 9.999999F;
            this.Shape10.Top = 4.625F;
            this.Shape10.Width = 1.166667F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.1666667F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 0.04166651F;
            this.Label30.Name = "Label30";
            this.Label30.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label30.Text = "Eng. #1 Model No.";
            this.Label30.Top = 4.666667F;
            this.Label30.Width = 1.083333F;
            // 
            // txtModelNo
            // 
            this.txtModelNo.CanGrow = false;
            this.txtModelNo.DataField = "trb_eng1_model";
            this.txtModelNo.Height = 0.1666666F;
            this.txtModelNo.Left = 0.04166651F;
            this.txtModelNo.Name = "txtModelNo";
            this.txtModelNo.Style = "font-size: 8.25pt; text-align: left";
            this.txtModelNo.Text = "trb_eng1_model";
            this.txtModelNo.Top = 4.833334F;
            this.txtModelNo.Width = 1.083333F;
            // 
            // Shape11
            // 
            this.Shape11.Height = 0.4166667F;
            this.Shape11.Left = 0F;
            this.Shape11.Name = "Shape11";
            this.Shape11.RoundingRadius = 9.999999F;
            this.Shape11.Top = 3.21875F;
            this.Shape11.Width = 1.166667F;
            // 
            // Label31
            // 
            this.Label31.Height = 0.1666667F;
            this.Label31.HyperLink = null;
            this.Label31.Left = 0.04166699F;
            this.Label31.Name = "Label31";
            this.Label31.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label31.Text = "Eng #1 TT";
            this.Label31.Top = 3.260417F;
            this.Label31.Width = 1.083333F;
            // 
            // txtEngOHDate
            // 
            this.txtEngOHDate.CanGrow = false;
            this.txtEngOHDate.DataField = "trb_eng1_tt";
            this.txtEngOHDate.Height = 0.1666666F;
            this.txtEngOHDate.Left = 0.04166699F;
            this.txtEngOHDate.Name = "txtEngOHDate";
            this.txtEngOHDate.OutputFormat = resources.GetString("txtEngOHDate.OutputFormat");
            this.txtEngOHDate.Style = "font-size: 8.25pt; text-align: left";
            this.txtEngOHDate.Text = "trb_eng1_tt";
            this.txtEngOHDate.Top = 3.427083F;
            this.txtEngOHDate.Width = 1.083333F;
            // 
            // Shape12
            // 
            this.Shape12.Height = 0.4166667F;
            this.Shape12.Left = 2.416667F;
            this.Shape12.Name = "Shape12";
            this.Shape12.RoundingRadius = 9.999999F;
            this.Shape12.Top = 3.21875F;
            this.Shape12.Width = 1.166667F;
            // 
            // Label32
            // 
            this.Label32.Height = 0.1666667F;
            this.Label32.HyperLink = null;
            this.Label32.Left = 2.458333F;
            this.Label32.Name = "Label32";
            this.Label32.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label32.Text = "Eng #1 TC";
            this.Label32.Top = 3.260417F;
            this.Label32.Width = 1.083333F;
            // 
            // txtEngTSMOH
            // 
            this.txtEngTSMOH.CanGrow = false;
            this.txtEngTSMOH.DataField = "trb_eng1_tc";
            this.txtEngTSMOH.Height = 0.1666666F;
            this.txtEngTSMOH.Left = 2.458333F;
            this.txtEngTSMOH.Name = "txtEngTSMOH";
            this.txtEngTSMOH.Style = "font-size: 8.25pt; text-align: left";
            this.txtEngTSMOH.Text = "trb_eng1_tc";
            this.txtEngTSMOH.Top = 3.427083F;
            this.txtEngTSMOH.Width = 1.083333F;
            // 
            // Shape14
            // 
            this.Shape14.Height = 0.4166667F;
            this.Shape14.Left = 4.833333F;
            this.Shape14.Name = "Shape14";
            this.Shape14.RoundingRadius = 9.999999F;
            this.Shape14.Top = 3.21875F;
            this.Shape14.Width = 1.166667F;
            // 
            // Label34
            // 
            this.Label34.Height = 0.1666667F;
            this.Label34.HyperLink = null;
            this.Label34.Left = 4.875F;
            this.Label34.Name = "Label34";
            this.Label34.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label34.Text = "Eng #1 HSI / MPI";
            this.Label34.Top = 3.260417F;
            this.Label34.Width = 1.083333F;
            // 
            // txtEngTT
            // 
            this.txtEngTT.CanGrow = false;
            this.txtEngTT.DataField = "trb_eng1_hsi";
            this.txtEngTT.Height = 0.1666666F;
            this.txtEngTT.Left = 4.875F;
            this.txtEngTT.Name = "txtEngTT";
            this.txtEngTT.Style = "font-size: 8.25pt; text-align: left";
            this.txtEngTT.Text = "trb_eng1_hsi";
            this.txtEngTT.Top = 3.427083F;
            this.txtEngTT.Width = 1.083333F;
            // 
            // Shape15
            // 
            this.Shape15.Height = 0.4166667F;
            this.Shape15.Left = 3.625F;
            this.Shape15.Name = "Shape15";
            this.Shape15.RoundingRadius = 9.999999F;
            this.Shape15.Top = 4.625F;
            this.Shape15.Width = 1.166667F;
            // 
            // Label35
            // 
            this.Label35.Height = 0.1666667F;
            this.Label35.HyperLink = null;
            this.Label35.Left = 3.666667F;
            this.Label35.Name = "Label35";
            this.Label35.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label35.Text = "Eng #1 Serial No.";
            this.Label35.Top = 4.666667F;
            this.Label35.Width = 1.083333F;
            // 
            // txtEngSN
            // 
            this.txtEngSN.CanGrow = false;
            this.txtEngSN.DataField = "trb_eng1_serial";
            this.txtEngSN.Height = 0.1666666F;
            this.txtEngSN.Left = 3.666667F;
            this.txtEngSN.Name = "txtEngSN";
            this.txtEngSN.Style = "font-size: 8.25pt; text-align: left";
            this.txtEngSN.Text = "trb_eng1_serial";
            this.txtEngSN.Top = 4.833334F;
            this.txtEngSN.Width = 1.083333F;
            // 
            // Shape18
            // 
            this.Shape18.Height = 0.4166667F;
            this.Shape18.Left = 1.208333F;
            this.Shape18.Name = "Shape18";
            this.Shape18.RoundingRadius = 9.999999F;
            this.Shape18.Top = 5.083333F;
            this.Shape18.Width = 1.166667F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.1666667F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 1.250001F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label38.Text = "A/C Battery Date";
            this.Label38.Top = 5.125F;
            this.Label38.Width = 1.083333F;
            // 
            // txtACBattDate
            // 
            this.txtACBattDate.CanGrow = false;
            this.txtACBattDate.DataField = "ac_battery_date";
            this.txtACBattDate.Height = 0.1666666F;
            this.txtACBattDate.Left = 1.250001F;
            this.txtACBattDate.Name = "txtACBattDate";
            this.txtACBattDate.OutputFormat = resources.GetString("txtACBattDate.OutputFormat");
            this.txtACBattDate.Style = "font-size: 8.25pt; text-align: left";
            this.txtACBattDate.Text = "txtACBattDate";
            this.txtACBattDate.Top = 5.291667F;
            this.txtACBattDate.Width = 1.083333F;
            // 
            // Shape29
            // 
            this.Shape29.Height = 0.4166667F;
            this.Shape29.Left = 0F;
            this.Shape29.Name = "Shape29";
            this.Shape29.RoundingRadius = 9.999999F;
            this.Shape29.Top = 5.083333F;
            this.Shape29.Width = 1.166667F;
            // 
            // Label49
            // 
            this.Label49.Height = 0.1666667F;
            this.Label49.HyperLink = null;
            this.Label49.Left = 0.04166699F;
            this.Label49.Name = "Label49";
            this.Label49.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label49.Text = "Warranty Date";
            this.Label49.Top = 5.125F;
            this.Label49.Width = 1.083333F;
            // 
            // txtWarrantyDate
            // 
            this.txtWarrantyDate.CanGrow = false;
            this.txtWarrantyDate.DataField = "ac_warranty_date";
            this.txtWarrantyDate.Height = 0.1666666F;
            this.txtWarrantyDate.Left = 0.04166699F;
            this.txtWarrantyDate.Name = "txtWarrantyDate";
            this.txtWarrantyDate.OutputFormat = resources.GetString("txtWarrantyDate.OutputFormat");
            this.txtWarrantyDate.Style = "font-size: 8.25pt; text-align: left";
            this.txtWarrantyDate.Text = "txtWarrantyDate";
            this.txtWarrantyDate.Top = 5.291667F;
            this.txtWarrantyDate.Width = 1.083333F;
            // 
            // Shape33
            // 
            this.Shape33.Height = 0.4166667F;
            this.Shape33.Left = 1.208333F;
            this.Shape33.Name = "Shape33";
            this.Shape33.RoundingRadius = 9.999999F;
            this.Shape33.Top = 4.625F;
            this.Shape33.Width = 1.166667F;
            // 
            // Label56
            // 
            this.Label56.Height = 0.1666667F;
            this.Label56.HyperLink = null;
            this.Label56.Left = 1.25F;
            this.Label56.Name = "Label56";
            this.Label56.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label56.Text = "Eng. #2 Model No.";
            this.Label56.Top = 4.666667F;
            this.Label56.Width = 1.083333F;
            // 
            // TextBox1
            // 
            this.TextBox1.CanGrow = false;
            this.TextBox1.DataField = "trb_eng2_model";
            this.TextBox1.Height = 0.1666666F;
            this.TextBox1.Left = 1.25F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox1.Text = "trb_eng2_model";
            this.TextBox1.Top = 4.833334F;
            this.TextBox1.Width = 1.083333F;
            // 
            // Shape34
            // 
            this.Shape34.Height = 0.4166667F;
            this.Shape34.Left = 1.208333F;
            this.Shape34.Name = "Shape34";
            this.Shape34.RoundingRadius = 9.999999F;
            this.Shape34.Top = 3.21875F;
            this.Shape34.Width = 1.166667F;
            // 
            // Label57
            // 
            this.Label57.Height = 0.1666667F;
            this.Label57.HyperLink = null;
            this.Label57.Left = 1.25F;
            this.Label57.Name = "Label57";
            this.Label57.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label57.Text = "Eng #1 TSO";
            this.Label57.Top = 3.260417F;
            this.Label57.Width = 1.083333F;
            // 
            // TextBox2
            // 
            this.TextBox2.CanGrow = false;
            this.TextBox2.DataField = "trb_eng1_tso";
            this.TextBox2.Height = 0.1666666F;
            this.TextBox2.Left = 1.25F;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.OutputFormat = resources.GetString("TextBox2.OutputFormat");
            this.TextBox2.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox2.Text = "trb_eng1_tso";
            this.TextBox2.Top = 3.427083F;
            this.TextBox2.Width = 1.083333F;
            // 
            // Shape35
            // 
            this.Shape35.Height = 0.4166667F;
            this.Shape35.Left = 3.625F;
            this.Shape35.Name = "Shape35";
            this.Shape35.RoundingRadius = 9.999999F;
            this.Shape35.Top = 3.21875F;
            this.Shape35.Width = 1.166667F;
            // 
            // Label58
            // 
            this.Label58.Height = 0.1666667F;
            this.Label58.HyperLink = null;
            this.Label58.Left = 3.666667F;
            this.Label58.Name = "Label58";
            this.Label58.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label58.Text = "Eng #1 TCSO";
            this.Label58.Top = 3.260417F;
            this.Label58.Width = 1.083333F;
            // 
            // TextBox3
            // 
            this.TextBox3.CanGrow = false;
            this.TextBox3.DataField = "trb_eng1_tcso";
            this.TextBox3.Height = 0.1666666F;
            this.TextBox3.Left = 3.666667F;
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox3.Text = "trb_eng1_tcso";
            this.TextBox3.Top = 3.427083F;
            this.TextBox3.Width = 1.083333F;
            // 
            // Shape37
            // 
            this.Shape37.Height = 0.4166667F;
            this.Shape37.Left = 4.833333F;
            this.Shape37.Name = "Shape37";
            this.Shape37.RoundingRadius = 9.999999F;
            this.Shape37.Top = 4.625F;
            this.Shape37.Width = 1.166667F;
            // 
            // Label60
            // 
            this.Label60.Height = 0.1666667F;
            this.Label60.HyperLink = null;
            this.Label60.Left = 4.875F;
            this.Label60.Name = "Label60";
            this.Label60.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label60.Text = "Eng #2 Serial No.";
            this.Label60.Top = 4.666667F;
            this.Label60.Width = 1.083333F;
            // 
            // TextBox5
            // 
            this.TextBox5.CanGrow = false;
            this.TextBox5.DataField = "trb_eng2_serial";
            this.TextBox5.Height = 0.1666666F;
            this.TextBox5.Left = 4.875F;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox5.Text = "trb_eng2_serial";
            this.TextBox5.Top = 4.833334F;
            this.TextBox5.Width = 1.083333F;
            // 
            // Shape47
            // 
            this.Shape47.Height = 0.4166667F;
            this.Shape47.Left = 3.625F;
            this.Shape47.Name = "Shape47";
            this.Shape47.RoundingRadius = 9.999999F;
            this.Shape47.Top = 2.291667F;
            this.Shape47.Width = 1.166667F;
            // 
            // Label70
            // 
            this.Label70.Height = 0.1666667F;
            this.Label70.HyperLink = null;
            this.Label70.Left = 3.666667F;
            this.Label70.Name = "Label70";
            this.Label70.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label70.Text = "Airframe TT";
            this.Label70.Top = 2.333333F;
            this.Label70.Width = 1.083333F;
            // 
            // TextBox15
            // 
            this.TextBox15.CanGrow = false;
            this.TextBox15.DataField = "airframe_tt";
            this.TextBox15.Height = 0.1666666F;
            this.TextBox15.Left = 3.666667F;
            this.TextBox15.Name = "TextBox15";
            this.TextBox15.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox15.Text = "airframe_tt";
            this.TextBox15.Top = 2.5F;
            this.TextBox15.Width = 1.083333F;
            // 
            // Shape48
            // 
            this.Shape48.Height = 0.4166667F;
            this.Shape48.Left = 4.833333F;
            this.Shape48.Name = "Shape48";
            this.Shape48.RoundingRadius = 9.999999F;
            this.Shape48.Top = 2.291667F;
            this.Shape48.Width = 1.166667F;
            // 
            // Label71
            // 
            this.Label71.Height = 0.1666667F;
            this.Label71.HyperLink = null;
            this.Label71.Left = 4.875F;
            this.Label71.Name = "Label71";
            this.Label71.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label71.Text = "Airframe Landings";
            this.Label71.Top = 2.333333F;
            this.Label71.Width = 1.083333F;
            // 
            // TextBox16
            // 
            this.TextBox16.CanGrow = false;
            this.TextBox16.DataField = "airframe_lndgs";
            this.TextBox16.Height = 0.1666666F;
            this.TextBox16.Left = 4.875F;
            this.TextBox16.Name = "TextBox16";
            this.TextBox16.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox16.Text = "airframe_lndgs";
            this.TextBox16.Top = 2.5F;
            this.TextBox16.Width = 1.083333F;
            // 
            // Shape49
            // 
            this.Shape49.Height = 0.4166667F;
            this.Shape49.Left = 0F;
            this.Shape49.Name = "Shape49";
            this.Shape49.RoundingRadius = 9.999999F;
            this.Shape49.Top = 3.6875F;
            this.Shape49.Width = 1.166667F;
            // 
            // Label72
            // 
            this.Label72.Height = 0.1666667F;
            this.Label72.HyperLink = null;
            this.Label72.Left = 0.04166699F;
            this.Label72.Name = "Label72";
            this.Label72.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label72.Text = "Eng #2 TT";
            this.Label72.Top = 3.729167F;
            this.Label72.Width = 1.083333F;
            // 
            // TextBox17
            // 
            this.TextBox17.CanGrow = false;
            this.TextBox17.DataField = "trb_eng2_tt";
            this.TextBox17.Height = 0.1666666F;
            this.TextBox17.Left = 0.04166699F;
            this.TextBox17.Name = "TextBox17";
            this.TextBox17.OutputFormat = resources.GetString("TextBox17.OutputFormat");
            this.TextBox17.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox17.Text = "trb_eng2_tt";
            this.TextBox17.Top = 3.895833F;
            this.TextBox17.Width = 1.083333F;
            // 
            // Shape50
            // 
            this.Shape50.Height = 0.4166667F;
            this.Shape50.Left = 2.416667F;
            this.Shape50.Name = "Shape50";
            this.Shape50.RoundingRadius = 9.999999F;
            this.Shape50.Top = 3.6875F;
            this.Shape50.Width = 1.166667F;
            // 
            // Label73
            // 
            this.Label73.Height = 0.1666667F;
            this.Label73.HyperLink = null;
            this.Label73.Left = 2.458333F;
            this.Label73.Name = "Label73";
            this.Label73.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label73.Text = "Eng #2 TC";
            this.Label73.Top = 3.729167F;
            this.Label73.Width = 1.083333F;
            // 
            // TextBox18
            // 
            this.TextBox18.CanGrow = false;
            this.TextBox18.DataField = "trb_eng2_tc";
            this.TextBox18.Height = 0.1666666F;
            this.TextBox18.Left = 2.458333F;
            this.TextBox18.Name = "TextBox18";
            this.TextBox18.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox18.Text = "trb_eng2_tc";
            this.TextBox18.Top = 3.895833F;
            this.TextBox18.Width = 1.083333F;
            // 
            // Shape51
            // 
            this.Shape51.Height = 0.4166667F;
            this.Shape51.Left = 4.833333F;
            this.Shape51.Name = "Shape51";
            this.Shape51.RoundingRadius = 9.999999F;
            this.Shape51.Top = 3.6875F;
            this.Shape51.Width = 1.166667F;
            // 
            // Label74
            // 
            this.Label74.Height = 0.1666667F;
            this.Label74.HyperLink = null;
            this.Label74.Left = 4.875F;
            this.Label74.Name = "Label74";
            this.Label74.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label74.Text = "Eng #2 HSI / MPI";
            this.Label74.Top = 3.729167F;
            this.Label74.Width = 1.083333F;
            // 
            // TextBox19
            // 
            this.TextBox19.CanGrow = false;
            this.TextBox19.DataField = "trb_eng2_hsi";
            this.TextBox19.Height = 0.1666666F;
            this.TextBox19.Left = 4.875F;
            this.TextBox19.Name = "TextBox19";
            this.TextBox19.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox19.Text = "trb_eng2_hsi";
            this.TextBox19.Top = 3.895833F;
            this.TextBox19.Width = 1.083333F;
            // 
            // Shape52
            // 
            this.Shape52.Height = 0.4166667F;
            this.Shape52.Left = 1.208333F;
            this.Shape52.Name = "Shape52";
            this.Shape52.RoundingRadius = 9.999999F;
            this.Shape52.Top = 3.6875F;
            this.Shape52.Width = 1.166667F;
            // 
            // Label75
            // 
            this.Label75.Height = 0.1666667F;
            this.Label75.HyperLink = null;
            this.Label75.Left = 1.25F;
            this.Label75.Name = "Label75";
            this.Label75.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label75.Text = "Eng #2 TSO";
            this.Label75.Top = 3.729167F;
            this.Label75.Width = 1.083333F;
            // 
            // TextBox20
            // 
            this.TextBox20.CanGrow = false;
            this.TextBox20.DataField = "trb_eng2_tso";
            this.TextBox20.Height = 0.1666666F;
            this.TextBox20.Left = 1.25F;
            this.TextBox20.Name = "TextBox20";
            this.TextBox20.OutputFormat = resources.GetString("TextBox20.OutputFormat");
            this.TextBox20.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox20.Text = "trb_eng2_tso";
            this.TextBox20.Top = 3.895833F;
            this.TextBox20.Width = 1.083333F;
            // 
            // Shape53
            // 
            this.Shape53.Height = 0.4166667F;
            this.Shape53.Left = 3.625F;
            this.Shape53.Name = "Shape53";
            this.Shape53.RoundingRadius = 9.999999F;
            this.Shape53.Top = 3.6875F;
            this.Shape53.Width = 1.166667F;
            // 
            // Label76
            // 
            this.Label76.Height = 0.1666667F;
            this.Label76.HyperLink = null;
            this.Label76.Left = 3.666667F;
            this.Label76.Name = "Label76";
            this.Label76.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label76.Text = "Eng #2 TCSO";
            this.Label76.Top = 3.729167F;
            this.Label76.Width = 1.083333F;
            // 
            // TextBox21
            // 
            this.TextBox21.CanGrow = false;
            this.TextBox21.DataField = "trb_eng2_tcso";
            this.TextBox21.Height = 0.1666666F;
            this.TextBox21.Left = 3.666667F;
            this.TextBox21.Name = "TextBox21";
            this.TextBox21.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox21.Text = "trb_eng2_tcso";
            this.TextBox21.Top = 3.895833F;
            this.TextBox21.Width = 1.083333F;
            // 
            // Shape54
            // 
            this.Shape54.Height = 0.4166667F;
            this.Shape54.Left = 6.041667F;
            this.Shape54.Name = "Shape54";
            this.Shape54.RoundingRadius = 9.999999F;
            this.Shape54.Top = 3.21875F;
            this.Shape54.Width = 1.166667F;
            // 
            // Label77
            // 
            this.Label77.Height = 0.1666667F;
            this.Label77.HyperLink = null;
            this.Label77.Left = 6.083333F;
            this.Label77.Name = "Label77";
            this.Label77.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label77.Text = "Eng #1 TT Vac";
            this.Label77.Top = 3.260417F;
            this.Label77.Width = 1.083333F;
            // 
            // TextBox22
            // 
            this.TextBox22.CanGrow = false;
            this.TextBox22.DataField = "trb_eng1_vac";
            this.TextBox22.Height = 0.1666666F;
            this.TextBox22.Left = 6.083333F;
            this.TextBox22.Name = "TextBox22";
            this.TextBox22.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox22.Text = "trb_eng1_vac";
            this.TextBox22.Top = 3.427083F;
            this.TextBox22.Width = 1.083333F;
            // 
            // Shape55
            // 
            this.Shape55.Height = 0.4166667F;
            this.Shape55.Left = 6.041667F;
            this.Shape55.Name = "Shape55";
            this.Shape55.RoundingRadius = 9.999999F;
            this.Shape55.Top = 3.6875F;
            this.Shape55.Width = 1.166667F;
            // 
            // Label78
            // 
            this.Label78.Height = 0.1666667F;
            this.Label78.HyperLink = null;
            this.Label78.Left = 6.083333F;
            this.Label78.Name = "Label78";
            this.Label78.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label78.Text = "Eng #2 TT Vac";
            this.Label78.Top = 3.729167F;
            this.Label78.Width = 1.083333F;
            // 
            // TextBox23
            // 
            this.TextBox23.CanGrow = false;
            this.TextBox23.DataField = "trb_eng2_vac";
            this.TextBox23.Height = 0.1666666F;
            this.TextBox23.Left = 6.083333F;
            this.TextBox23.Name = "TextBox23";
            this.TextBox23.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox23.Text = "trb_eng2_vac";
            this.TextBox23.Top = 3.895833F;
            this.TextBox23.Width = 1.083333F;
            // 
            // Shape56
            // 
            this.Shape56.Height = 0.4166667F;
            this.Shape56.Left = 6.041667F;
            this.Shape56.Name = "Shape56";
            this.Shape56.RoundingRadius = 9.999999F;
            this.Shape56.Top = 2.291667F;
            this.Shape56.Width = 1.166667F;
            // 
            // Label79
            // 
            this.Label79.Height = 0.1666667F;
            this.Label79.HyperLink = null;
            this.Label79.Left = 6.083333F;
            this.Label79.Name = "Label79";
            this.Label79.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label79.Text = "APU TSN";
            this.Label79.Top = 2.333333F;
            this.Label79.Width = 1.083333F;
            // 
            // TextBox24
            // 
            this.TextBox24.CanGrow = false;
            this.TextBox24.DataField = "apu_tsn";
            this.TextBox24.Height = 0.1666666F;
            this.TextBox24.Left = 6.083333F;
            this.TextBox24.Name = "TextBox24";
            this.TextBox24.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox24.Text = "apu_tsn";
            this.TextBox24.Top = 2.5F;
            this.TextBox24.Width = 1.083333F;
            // 
            // Shape57
            // 
            this.Shape57.Height = 0.4166667F;
            this.Shape57.Left = 0F;
            this.Shape57.Name = "Shape57";
            this.Shape57.RoundingRadius = 9.999999F;
            this.Shape57.Top = 2.75F;
            this.Shape57.Width = 1.166667F;
            // 
            // Label80
            // 
            this.Label80.Height = 0.1666667F;
            this.Label80.HyperLink = null;
            this.Label80.Left = 0.04166699F;
            this.Label80.Name = "Label80";
            this.Label80.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label80.Text = "APU Make";
            this.Label80.Top = 2.791667F;
            this.Label80.Width = 1.083333F;
            // 
            // TextBox25
            // 
            this.TextBox25.CanGrow = false;
            this.TextBox25.DataField = "apu_make";
            this.TextBox25.Height = 0.1666666F;
            this.TextBox25.Left = 0.04166699F;
            this.TextBox25.Name = "TextBox25";
            this.TextBox25.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox25.Text = "apu_make";
            this.TextBox25.Top = 2.958333F;
            this.TextBox25.Width = 1.083333F;
            // 
            // Shape58
            // 
            this.Shape58.Height = 0.4166667F;
            this.Shape58.Left = 1.208333F;
            this.Shape58.Name = "Shape58";
            this.Shape58.RoundingRadius = 9.999999F;
            this.Shape58.Top = 2.75F;
            this.Shape58.Width = 1.166667F;
            // 
            // Label81
            // 
            this.Label81.Height = 0.1666667F;
            this.Label81.HyperLink = null;
            this.Label81.Left = 1.25F;
            this.Label81.Name = "Label81";
            this.Label81.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label81.Text = "APU Model";
            this.Label81.Top = 2.791667F;
            this.Label81.Width = 1.083333F;
            // 
            // TextBox26
            // 
            this.TextBox26.CanGrow = false;
            this.TextBox26.DataField = "apu_model";
            this.TextBox26.Height = 0.1666666F;
            this.TextBox26.Left = 1.25F;
            this.TextBox26.Name = "TextBox26";
            this.TextBox26.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox26.Text = "apu_model";
            this.TextBox26.Top = 2.958333F;
            this.TextBox26.Width = 1.083333F;
            // 
            // Shape59
            // 
            this.Shape59.Height = 0.4166667F;
            this.Shape59.Left = 2.416667F;
            this.Shape59.Name = "Shape59";
            this.Shape59.RoundingRadius = 9.999999F;
            this.Shape59.Top = 2.75F;
            this.Shape59.Width = 1.166667F;
            // 
            // Label82
            // 
            this.Label82.Height = 0.1666667F;
            this.Label82.HyperLink = null;
            this.Label82.Left = 2.458333F;
            this.Label82.Name = "Label82";
            this.Label82.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label82.Text = "APU S/N";
            this.Label82.Top = 2.791667F;
            this.Label82.Width = 1.083333F;
            // 
            // TextBox27
            // 
            this.TextBox27.CanGrow = false;
            this.TextBox27.DataField = "apu_serial";
            this.TextBox27.Height = 0.1666666F;
            this.TextBox27.Left = 2.458333F;
            this.TextBox27.Name = "TextBox27";
            this.TextBox27.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox27.Text = "apu_serial";
            this.TextBox27.Top = 2.958333F;
            this.TextBox27.Width = 1.083333F;
            // 
            // Shape60
            // 
            this.Shape60.Height = 0.4166667F;
            this.Shape60.Left = 3.625F;
            this.Shape60.Name = "Shape60";
            this.Shape60.RoundingRadius = 9.999999F;
            this.Shape60.Top = 2.75F;
            this.Shape60.Width = 1.166667F;
            // 
            // Label83
            // 
            this.Label83.Height = 0.1666667F;
            this.Label83.HyperLink = null;
            this.Label83.Left = 3.666667F;
            this.Label83.Name = "Label83";
            this.Label83.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label83.Text = "APU TSO";
            this.Label83.Top = 2.791667F;
            this.Label83.Width = 1.083333F;
            // 
            // TextBox28
            // 
            this.TextBox28.CanGrow = false;
            this.TextBox28.DataField = "apu_tso";
            this.TextBox28.Height = 0.1666666F;
            this.TextBox28.Left = 3.666667F;
            this.TextBox28.Name = "TextBox28";
            this.TextBox28.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox28.Text = "apu_tso";
            this.TextBox28.Top = 2.958333F;
            this.TextBox28.Width = 1.083333F;
            // 
            // Shape61
            // 
            this.Shape61.Height = 0.4166667F;
            this.Shape61.Left = 4.833333F;
            this.Shape61.Name = "Shape61";
            this.Shape61.RoundingRadius = 9.999999F;
            this.Shape61.Top = 2.75F;
            this.Shape61.Width = 1.166667F;
            // 
            // Label84
            // 
            this.Label84.Height = 0.1666667F;
            this.Label84.HyperLink = null;
            this.Label84.Left = 4.875F;
            this.Label84.Name = "Label84";
            this.Label84.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label84.Text = "APU TC";
            this.Label84.Top = 2.791667F;
            this.Label84.Width = 1.083333F;
            // 
            // TextBox29
            // 
            this.TextBox29.CanGrow = false;
            this.TextBox29.DataField = "apu_tc";
            this.TextBox29.Height = 0.1666666F;
            this.TextBox29.Left = 4.875F;
            this.TextBox29.Name = "TextBox29";
            this.TextBox29.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox29.Text = "apu_tc";
            this.TextBox29.Top = 2.958333F;
            this.TextBox29.Width = 1.083333F;
            // 
            // Shape62
            // 
            this.Shape62.Height = 0.4166667F;
            this.Shape62.Left = 6.041667F;
            this.Shape62.Name = "Shape62";
            this.Shape62.RoundingRadius = 9.999999F;
            this.Shape62.Top = 2.75F;
            this.Shape62.Width = 1.166667F;
            // 
            // Label85
            // 
            this.Label85.Height = 0.1666667F;
            this.Label85.HyperLink = null;
            this.Label85.Left = 6.083333F;
            this.Label85.Name = "Label85";
            this.Label85.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label85.Text = "APU TCSO";
            this.Label85.Top = 2.791667F;
            this.Label85.Width = 1.083333F;
            // 
            // TextBox30
            // 
            this.TextBox30.CanGrow = false;
            this.TextBox30.DataField = "apu_tcso";
            this.TextBox30.Height = 0.1666666F;
            this.TextBox30.Left = 6.083333F;
            this.TextBox30.Name = "TextBox30";
            this.TextBox30.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox30.Text = "apu_tcso";
            this.TextBox30.Top = 2.958333F;
            this.TextBox30.Width = 1.083333F;
            // 
            // Shape63
            // 
            this.Shape63.Height = 0.4166667F;
            this.Shape63.Left = 0F;
            this.Shape63.Name = "Shape63";
            this.Shape63.RoundingRadius = 9.999999F;
            this.Shape63.Top = 4.166667F;
            this.Shape63.Width = 1.166667F;
            // 
            // Label86
            // 
            this.Label86.Height = 0.1666667F;
            this.Label86.HyperLink = null;
            this.Label86.Left = 0.04166699F;
            this.Label86.Name = "Label86";
            this.Label86.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label86.Text = "Eng #3 TT";
            this.Label86.Top = 4.208333F;
            this.Label86.Width = 1.083333F;
            // 
            // TextBox31
            // 
            this.TextBox31.CanGrow = false;
            this.TextBox31.DataField = "trb_eng3_tt";
            this.TextBox31.Height = 0.1666666F;
            this.TextBox31.Left = 0.04166699F;
            this.TextBox31.Name = "TextBox31";
            this.TextBox31.OutputFormat = resources.GetString("TextBox31.OutputFormat");
            this.TextBox31.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox31.Text = "trb_eng3_tt";
            this.TextBox31.Top = 4.375F;
            this.TextBox31.Width = 1.083333F;
            // 
            // Shape64
            // 
            this.Shape64.Height = 0.4166667F;
            this.Shape64.Left = 2.416667F;
            this.Shape64.Name = "Shape64";
            this.Shape64.RoundingRadius = 9.999999F;
            this.Shape64.Top = 4.166667F;
            this.Shape64.Width = 1.166667F;
            // 
            // Label87
            // 
            this.Label87.Height = 0.1666667F;
            this.Label87.HyperLink = null;
            this.Label87.Left = 2.458333F;
            this.Label87.Name = "Label87";
            this.Label87.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label87.Text = "Eng #3 TC";
            this.Label87.Top = 4.208333F;
            this.Label87.Width = 1.083333F;
            // 
            // TextBox32
            // 
            this.TextBox32.CanGrow = false;
            this.TextBox32.DataField = "trb_eng3_tc";
            this.TextBox32.Height = 0.1666666F;
            this.TextBox32.Left = 2.458333F;
            this.TextBox32.Name = "TextBox32";
            this.TextBox32.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox32.Text = "trb_eng3_tc";
            this.TextBox32.Top = 4.375F;
            this.TextBox32.Width = 1.083333F;
            // 
            // Shape65
            // 
            this.Shape65.Height = 0.4166667F;
            this.Shape65.Left = 4.833333F;
            this.Shape65.Name = "Shape65";
            this.Shape65.RoundingRadius = 9.999999F;
            this.Shape65.Top = 4.166667F;
            this.Shape65.Width = 1.166667F;
            // 
            // Label88
            // 
            this.Label88.Height = 0.1666667F;
            this.Label88.HyperLink = null;
            this.Label88.Left = 4.875F;
            this.Label88.Name = "Label88";
            this.Label88.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label88.Text = "Eng #3 HSI / MPI";
            this.Label88.Top = 4.208333F;
            this.Label88.Width = 1.083333F;
            // 
            // TextBox33
            // 
            this.TextBox33.CanGrow = false;
            this.TextBox33.DataField = "trb_eng3_hsi";
            this.TextBox33.Height = 0.1666666F;
            this.TextBox33.Left = 4.875F;
            this.TextBox33.Name = "TextBox33";
            this.TextBox33.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox33.Text = "trb_eng3_hsi";
            this.TextBox33.Top = 4.375F;
            this.TextBox33.Width = 1.083333F;
            // 
            // Shape66
            // 
            this.Shape66.Height = 0.4166667F;
            this.Shape66.Left = 1.208333F;
            this.Shape66.Name = "Shape66";
            this.Shape66.RoundingRadius = 9.999999F;
            this.Shape66.Top = 4.166667F;
            this.Shape66.Width = 1.166667F;
            // 
            // Label89
            // 
            this.Label89.Height = 0.1666667F;
            this.Label89.HyperLink = null;
            this.Label89.Left = 1.25F;
            this.Label89.Name = "Label89";
            this.Label89.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label89.Text = "Eng #3 TSO";
            this.Label89.Top = 4.208333F;
            this.Label89.Width = 1.083333F;
            // 
            // TextBox34
            // 
            this.TextBox34.CanGrow = false;
            this.TextBox34.DataField = "trb_eng3_tso";
            this.TextBox34.Height = 0.1666666F;
            this.TextBox34.Left = 1.25F;
            this.TextBox34.Name = "TextBox34";
            this.TextBox34.OutputFormat = resources.GetString("TextBox34.OutputFormat");
            this.TextBox34.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox34.Text = "trb_eng3_tso";
            this.TextBox34.Top = 4.375F;
            this.TextBox34.Width = 1.083333F;
            // 
            // Shape67
            // 
            this.Shape67.Height = 0.4166667F;
            this.Shape67.Left = 3.625F;
            this.Shape67.Name = "Shape67";
            this.Shape67.RoundingRadius = 9.999999F;
            this.Shape67.Top = 4.166667F;
            this.Shape67.Width = 1.166667F;
            // 
            // Label90
            // 
            this.Label90.Height = 0.1666667F;
            this.Label90.HyperLink = null;
            this.Label90.Left = 3.666667F;
            this.Label90.Name = "Label90";
            this.Label90.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label90.Text = "Eng #3 TCSO";
            this.Label90.Top = 4.208333F;
            this.Label90.Width = 1.083333F;
            // 
            // TextBox35
            // 
            this.TextBox35.CanGrow = false;
            this.TextBox35.DataField = "trb_eng3_tcso";
            this.TextBox35.Height = 0.1666666F;
            this.TextBox35.Left = 3.666667F;
            this.TextBox35.Name = "TextBox35";
            this.TextBox35.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox35.Text = "trb_eng3_tcso";
            this.TextBox35.Top = 4.375F;
            this.TextBox35.Width = 1.083333F;
            // 
            // Shape68
            // 
            this.Shape68.Height = 0.4166667F;
            this.Shape68.Left = 6.041667F;
            this.Shape68.Name = "Shape68";
            this.Shape68.RoundingRadius = 9.999999F;
            this.Shape68.Top = 4.166667F;
            this.Shape68.Width = 1.166667F;
            // 
            // Label91
            // 
            this.Label91.Height = 0.1666667F;
            this.Label91.HyperLink = null;
            this.Label91.Left = 6.083333F;
            this.Label91.Name = "Label91";
            this.Label91.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label91.Text = "Eng #3 TT Vac";
            this.Label91.Top = 4.208333F;
            this.Label91.Width = 1.083333F;
            // 
            // TextBox36
            // 
            this.TextBox36.CanGrow = false;
            this.TextBox36.DataField = "trb_eng3_vac";
            this.TextBox36.Height = 0.1666666F;
            this.TextBox36.Left = 6.083333F;
            this.TextBox36.Name = "TextBox36";
            this.TextBox36.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox36.Text = "trb_eng3_vac";
            this.TextBox36.Top = 4.375F;
            this.TextBox36.Width = 1.083333F;
            // 
            // Shape69
            // 
            this.Shape69.Height = 0.4166667F;
            this.Shape69.Left = 2.416667F;
            this.Shape69.Name = "Shape69";
            this.Shape69.RoundingRadius = 9.999999F;
            this.Shape69.Top = 4.625F;
            this.Shape69.Width = 1.166667F;
            // 
            // Label92
            // 
            this.Label92.Height = 0.1666667F;
            this.Label92.HyperLink = null;
            this.Label92.Left = 2.458333F;
            this.Label92.Name = "Label92";
            this.Label92.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label92.Text = "Eng. #3 Model No.";
            this.Label92.Top = 4.666667F;
            this.Label92.Width = 1.083333F;
            // 
            // TextBox37
            // 
            this.TextBox37.CanGrow = false;
            this.TextBox37.DataField = "trb_eng3_model";
            this.TextBox37.Height = 0.1666666F;
            this.TextBox37.Left = 2.458333F;
            this.TextBox37.Name = "TextBox37";
            this.TextBox37.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox37.Text = "trb_eng3_model";
            this.TextBox37.Top = 4.833334F;
            this.TextBox37.Width = 1.083333F;
            // 
            // Shape70
            // 
            this.Shape70.Height = 0.4166667F;
            this.Shape70.Left = 6.041667F;
            this.Shape70.Name = "Shape70";
            this.Shape70.RoundingRadius = 9.999999F;
            this.Shape70.Top = 4.625F;
            this.Shape70.Width = 1.166667F;
            // 
            // Label93
            // 
            this.Label93.Height = 0.1666667F;
            this.Label93.HyperLink = null;
            this.Label93.Left = 6.083333F;
            this.Label93.Name = "Label93";
            this.Label93.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label93.Text = "Eng #3 Serial No.";
            this.Label93.Top = 4.666667F;
            this.Label93.Width = 1.083333F;
            // 
            // TextBox38
            // 
            this.TextBox38.CanGrow = false;
            this.TextBox38.DataField = "trb_eng3_serial";
            this.TextBox38.Height = 0.1666666F;
            this.TextBox38.Left = 6.083333F;
            this.TextBox38.Name = "TextBox38";
            this.TextBox38.Style = "font-size: 8.25pt; text-align: left";
            this.TextBox38.Text = "trb_eng3_serial";
            this.TextBox38.Top = 4.833334F;
            this.TextBox38.Width = 1.083333F;
            // 
            // Shape
            // 
            this.Shape.Height = 0.4166667F;
            this.Shape.Left = 2.417F;
            this.Shape.Name = "Shape";
            this.Shape.RoundingRadius = 9.999999F;
            this.Shape.Top = 5.083001F;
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
            this.Label.Top = 5.104F;
            this.Label.Width = 1.083333F;
            // 
            // txt_Airswitch
            // 
            this.txt_Airswitch.CanGrow = false;
            this.txt_Airswitch.DataField = "airswitch";
            this.txt_Airswitch.Height = 0.1666666F;
            this.txt_Airswitch.Left = 2.458F;
            this.txt_Airswitch.Name = "txt_Airswitch";
            this.txt_Airswitch.OutputFormat = resources.GetString("txt_Airswitch.OutputFormat");
            this.txt_Airswitch.Style = "font-size: 8.25pt; text-align: left";
            this.txt_Airswitch.Text = "txt_Airswitch";
            this.txt_Airswitch.Top = 5.291999F;
            this.txt_Airswitch.Width = 1.083333F;
            // 
            // shape1
            // 
            this.shape1.Height = 0.4166667F;
            this.shape1.Left = 3.625F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 9.999999F;
            this.shape1.Top = 5.083001F;
            this.shape1.Width = 1.166667F;
            // 
            // label1
            // 
            this.label1.Height = 0.1666667F;
            this.label1.HyperLink = null;
            this.label1.Left = 3.666F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.label1.Text = "Reg. Expires";
            this.label1.Top = 5.104F;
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
            this.txtRegExpires.Top = 5.292F;
            this.txtRegExpires.Width = 1.083333F;
            // 
            // shape6
            // 
            this.shape6.Height = 0.4166667F;
            this.shape6.Left = 4.833333F;
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = 9.999999F;
            this.shape6.Top = 5.083666F;
            this.shape6.Width = 1.166667F;
            // 
            // label2
            // 
            this.label2.Height = 0.1666667F;
            this.label2.HyperLink = null;
            this.label2.Left = 4.875F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.label2.Text = "Gross Weight";
            this.label2.Top = 5.104F;
            this.label2.Width = 1.083333F;
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            this.textBox4.DataField = "gross_weight";
            this.textBox4.Height = 0.1666666F;
            this.textBox4.Left = 4.875F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "font-size: 8.25pt; text-align: left";
            this.textBox4.Text = "gross_weight";
            this.textBox4.Top = 5.292F;
            this.textBox4.Width = 1.083333F;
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
            this.ReportHeader.Height = 1.458333F;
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
            this.txtCustName.Top = 1.25F;
            this.txtCustName.Width = 7.291667F;
            // 
            // txtRptHead_CompInfo
            // 
            this.txtRptHead_CompInfo.Height = 0.5833334F;
            this.txtRptHead_CompInfo.Left = 1.541667F;
            this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
            this.txtRptHead_CompInfo.Style = "font-size: 9pt";
            this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
            this.txtRptHead_CompInfo.Top = 0.2708333F;
            this.txtRptHead_CompInfo.Width = 5.708333F;
            // 
            // logo
            // 
            this.logo.Height = 0.688F;
            this.logo.ImageData = null;
            this.logo.Left = 0F;
            this.logo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.logo.Name = "logo";
            this.logo.Top = 0.08333334F;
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
            this.txtRptHead_CompName.Top = 0.0625F;
            this.txtRptHead_CompName.Width = 5.708333F;
            // 
            // boxWordBox
            // 
            this.boxWordBox.Height = 0.3125F;
            this.boxWordBox.Left = 0F;
            this.boxWordBox.Name = "boxWordBox";
            this.boxWordBox.RoundingRadius = 9.999999F;
            this.boxWordBox.Top = 0.8958333F;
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
            this.txtInvoiceWording.Top = 0.9375F;
            this.txtInvoiceWording.Width = 7.291667F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label54,
            this.txtHistory,
            this.Label55,
            this.txtMaintNotes});
            this.ReportFooter.Height = 0.7916667F;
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
            this.Label54.Width = 2.583333F;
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
            // CustRec_Jet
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.CustRec_Jet_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACBattDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarrantyDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Airswitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegExpires)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaintNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
