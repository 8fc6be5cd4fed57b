/*
 * Prints one helicopter customer record with ActiveReports from a DataSet the caller builds. The
 * constructor stores the DataSet, the gray flag and the registration number, then hands the header
 * controls to a BigLogoHeader, which can call back to restack them. At ReportStart, table 2
 * becomes the data source, so every Detail text box with a DataField fills from it. The Format
 * handlers fill the unbound fields from row 0 of tables 0 and 1, and the footer asks the database
 * for the work order history by registration number. Tables 0, 1 and 2 must all exist; a table
 * with no rows only blanks its fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using EBisLib.Reports;

namespace RendaFen.Customers
{
	/// <summary>
	/// Summary description for CustRec_Heli.
	/// </summary>
	public class CustRec_Heli : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Each Shape, Label and TextBox triple draws one boxed counter in the Detail: the shape is
		/// the rounded box, the label its caption, and the text box a value bound by DataField to a
		/// column of the data-source table.
		/// </summary>
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox textBox1;
		private DataDynamics.ActiveReports.Shape shape2;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.TextBox textBox2;
		private DataDynamics.ActiveReports.Shape shape3;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.TextBox textBox3;
		private DataDynamics.ActiveReports.Shape shape6;
		private DataDynamics.ActiveReports.Label label4;
		private DataDynamics.ActiveReports.TextBox textBox4;
		private DataDynamics.ActiveReports.Shape shape10;
		private DataDynamics.ActiveReports.Label label5;
		private DataDynamics.ActiveReports.TextBox textBox5;
		private DataDynamics.ActiveReports.Shape shape11;
		private DataDynamics.ActiveReports.Label label6;
		private DataDynamics.ActiveReports.TextBox textBox6;
		private DataDynamics.ActiveReports.Label label9;
		private DataDynamics.ActiveReports.Label label7;
		private DataDynamics.ActiveReports.Shape shape12;
		private DataDynamics.ActiveReports.Label label8;
		private DataDynamics.ActiveReports.TextBox textBox7;
		private DataDynamics.ActiveReports.Shape shape13;
		private DataDynamics.ActiveReports.Label label10;
		private DataDynamics.ActiveReports.TextBox textBox8;
		private DataDynamics.ActiveReports.Shape shape14;
		private DataDynamics.ActiveReports.Label label11;
		private DataDynamics.ActiveReports.TextBox textBox9;
		private DataDynamics.ActiveReports.Shape shape15;
		private DataDynamics.ActiveReports.Label label12;
		private DataDynamics.ActiveReports.TextBox textBox10;
		private DataDynamics.ActiveReports.Shape shape16;
		private DataDynamics.ActiveReports.Label label13;
		private DataDynamics.ActiveReports.TextBox textBox11;
		private DataDynamics.ActiveReports.Shape shape17;
		private DataDynamics.ActiveReports.Label label14;
		private DataDynamics.ActiveReports.TextBox textBox12;
		private DataDynamics.ActiveReports.Shape shape18;
		private DataDynamics.ActiveReports.Label label15;
		private DataDynamics.ActiveReports.TextBox textBox13;
		private DataDynamics.ActiveReports.Shape shape19;
		private DataDynamics.ActiveReports.Label label16;
		private DataDynamics.ActiveReports.TextBox textBox14;
		private DataDynamics.ActiveReports.Shape shape20;
		private DataDynamics.ActiveReports.Label label17;
		private DataDynamics.ActiveReports.TextBox textBox17;
		private DataDynamics.ActiveReports.Shape shape21;
		private DataDynamics.ActiveReports.Label label18;
		private DataDynamics.ActiveReports.TextBox textBox18;
		private DataDynamics.ActiveReports.Shape shape22;
		private DataDynamics.ActiveReports.Label label19;
		private DataDynamics.ActiveReports.TextBox textBox19;
		private DataDynamics.ActiveReports.Shape shape23;
		private DataDynamics.ActiveReports.Label label30;
		private DataDynamics.ActiveReports.TextBox textBox20;
		private DataDynamics.ActiveReports.Shape shape24;
		private DataDynamics.ActiveReports.Label label31;
		private DataDynamics.ActiveReports.TextBox textBox21;
		private DataDynamics.ActiveReports.Label label32;
		private DataDynamics.ActiveReports.Shape shape25;
		private DataDynamics.ActiveReports.Label label33;
		private DataDynamics.ActiveReports.TextBox textBox22;
		private DataDynamics.ActiveReports.Shape shape26;
		private DataDynamics.ActiveReports.Label label34;
		private DataDynamics.ActiveReports.TextBox textBox23;
		private DataDynamics.ActiveReports.Shape shape27;
		private DataDynamics.ActiveReports.Label label35;
		private DataDynamics.ActiveReports.TextBox textBox25;
		private DataDynamics.ActiveReports.Shape shape28;
		private DataDynamics.ActiveReports.Label label36;
		private DataDynamics.ActiveReports.TextBox textBox26;
		private DataDynamics.ActiveReports.Shape shape29;
		private DataDynamics.ActiveReports.Label label37;
		private DataDynamics.ActiveReports.TextBox textBox27;
		private DataDynamics.ActiveReports.Shape shape30;
		private DataDynamics.ActiveReports.Label label38;
		private DataDynamics.ActiveReports.TextBox txtGrossWeight;
		private DataDynamics.ActiveReports.Shape shape31;
		private DataDynamics.ActiveReports.Label label39;
		private DataDynamics.ActiveReports.TextBox textBox28;
		private DataDynamics.ActiveReports.Shape shape32;
		private DataDynamics.ActiveReports.Label label40;
		private DataDynamics.ActiveReports.TextBox textBox29;

		/// <summary>
		/// Caller's DataSet: table 0 holds the customer, table 1 the aircraft, table 2 the counters
		/// and notes. Only row 0 of tables 0 and 1 is ever read by index.
		/// </summary>
		private DataSet ds;
		/// <summary>
		/// True fills the title and both section-heading boxes light gray; false hides the two
		/// heading boxes and leaves the title box as designed.
		/// </summary>
		private bool bUseGray;
		private string strCust;
		/// <summary>
		/// Registration number used for both database lookups, the newest work order and the
		/// history list; the registration text printed in the header and Detail comes from table 1
		/// instead.
		/// </summary>
		private string strNNum;
		private EBisReportInfo objInfo = default(EBisReportInfo);
    /// <summary>
    /// Lays out the logo and company text in the report header; created in the constructor from
    /// controls that InitializeComponent has already built.
    /// </summary>
    private Logo.BigLogoHeader myLogo;
    private ReportHeader ReportHeader;
    private TextBox txtCustName;
    private TextBox txtRptHead_CompInfo;
    private Picture logo;
    private TextBox txtRptHead_CompName;
    private Shape boxWordBox;
    private TextBox txtInvoiceWording;
    private PageHeader PageHeader;
    private Detail Detail;
    private Shape Shape4;
    private TextBox txtCustInfo;
    private Shape boxContactInfo;
    private Label Label20;
    private Shape Shape5;
    private Shape boxAircraftInfo;
    private Label Label21;
    private Label Label22;
    private TextBox txtRegNum;
    private TextBox txtSerial;
    private Label Label23;
    private Label Label24;
    private TextBox txtACInfo;
    private Label Label25;
    private TextBox txtCurrentWO;
    private Line Line2;
    private Label Label26;
    private Shape Shape7;
    private Label Label27;
    private TextBox txtAC_TT;
    private Shape Shape8;
    private Label Label28;
    private TextBox txtACTach;
    private Shape Shape9;
    private Label Label29;
    private TextBox txtHobbs;
    private Shape Shape47;
    private Label Label70;
    private TextBox TextBox15;
    private Shape Shape48;
    private Label Label71;
    private TextBox TextBox16;
    private Shape Shape56;
    private Label Label79;
    private TextBox TextBox24;
    private PageFooter PageFooter;
    private ReportFooter ReportFooter;
    private Label Label54;
    private TextBox txtHistory;
    private Label Label55;
    private TextBox txtMaintNotes;
    private Shape shape33;
    private Label label41;
    private TextBox textBox30;

		/// <summary>
		/// Must call InitializeComponent before anything else, because the event wiring and the
		/// controls handed to BigLogoHeader only exist afterwards.
		/// </summary>
		public CustRec_Heli(EBisReportInfo info, DataSet s, bool UseGray, string CustomerName, string RegNumber)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			objInfo = info;

			ds = s;
			bUseGray = UseGray;
			strCust = CustomerName;
			strNNum = RegNumber;

      myLogo = new Logo.BigLogoHeader(objInfo, ReportHeader, txtRptHead_CompName, txtRptHead_CompInfo, logo, 1);
      // BigLogoHeader raises this event to request the vertical stacking done by
      // myLogo_MoveInvoiceWordingAtTop.
      myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);
		}

		/// <summary>
		/// ReportStart fires before any section formats, so the margins, data source and box colors
		/// set here apply to the whole report.
		/// </summary>
		private void CustRec_Jet_ReportStart(object sender, EventArgs eArgs)
		{
			//	needed for EBis headers
			this.Document.Name = "EBis Customer Record";
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			Common.SetPageFooters(this.PageFooter);

			// Binding table 2 feeds every text box that has a DataField, such as actt, eng1_ttsn
			// or xtube_landings; the Detail repeats once per row of this table.
			this.DataSource = ds.Tables[2];

			//	form headers
			if (bUseGray)
			{
  		  boxWordBox.BackColor = System.Drawing.Color.LightGray;
  		  boxAircraftInfo.BackColor = System.Drawing.Color.LightGray;
  		  boxContactInfo.BackColor = System.Drawing.Color.LightGray;
			}
			else
			{
  		  // The heading boxes are hidden rather than recolored, so only the outline shapes Shape4
  		  // and Shape5 still frame the two sections.
  		  boxAircraftInfo.Visible = false;
  		  boxContactInfo.Visible = false;
			}
		}

		/// <summary>
		/// Fills the customer line, then the company name and info, and only then lets the logo
		/// object format the header.
		/// </summary>
		private void ReportHeader_Format(object sender, EventArgs eArgs)
		{
			//	headers
			if (ds.Tables[0].Rows.Count > 0)
			{
				// Example: name "X" with nnumber "N1" in table 1 gives "X (Reg. Number: N1)".
				this.txtCustName.Text = ds.Tables[0].Rows[0]["name"].ToString();

				// The registration suffix is added only when table 0 also has a row, because this
				// check sits inside that branch.
				if (ds.Tables[1].Rows.Count > 0)
          this.txtCustName.Text += " (Reg. Number: " + ds.Tables[1].Rows[0]["nnumber"].ToString() + ")";
			}
			else
			{
				this.txtCustName.Text = "";
			}

			//	determine company info	-	ReportHeader
			SetCompanyInfo_ReportHeader();

			//	pad report
			this.myLogo.FormatLogo();
		}
		//+++++++++++++++++++++++++++
		private void SetCompanyInfo_ReportHeader()
		{
			this.txtRptHead_CompName.Text = objInfo.CompanyName;
			this.txtRptHead_CompInfo.Text = HeaderInfo.MakeReportHeader_CompanyInfo(objInfo.ConnectionString
        , this.objInfo.CompanyName
        , this.objInfo.glb_loctype
        , this.objInfo.LocationID);

			// Appends the print date on its own line, in the current culture's short date format,
			// after the company block built by the helper.
			this.txtRptHead_CompInfo.Text += "\r\nDate: " + DateTime.Now.ToShortDateString();
		}

    /// <summary>
    /// Stacks the header top to bottom: logo, company name, company info, title box, then customer
    /// name. Each Top is derived from the one set before it, so the order of these lines must stay
    /// as it is.
    /// </summary>
    private void myLogo_MoveInvoiceWordingAtTop()
    {
      this.txtRptHead_CompName.Left = 0f;
      // With the designer sizes: 0.0833 + 0.688 + 0.1 = 0.8713 in.
      this.txtRptHead_CompName.Top = this.logo.Top + this.logo.Height + 0.1f;
      this.txtRptHead_CompInfo.Left = 0f;
      this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top + this.txtRptHead_CompName.Height + 0.04f;
      this.boxWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
      this.txtInvoiceWording.Top = this.boxWordBox.Top + 0.031f;
      // Continuing the example: info at 0.8713 + 0.2 + 0.04 = 1.1113, box at 1.1113 + 0.5833 =
      // 1.6946, name at 1.6946 + 0.3125 + 0.062 = 2.0691 in.
      this.txtCustName.Top = this.boxWordBox.Top + this.boxWordBox.Height + 0.062f;
      // The section ends exactly at the bottom of the customer name (2.0691 + 0.2083 = 2.2774 in
      // the example), leaving no space below it.
      this.ReportHeader.Height = this.txtCustName.Top + this.txtCustName.Height;
    }


    /// <summary>
    /// Runs each time the Detail formats, and each run also queries the database for the newest
    /// work order by strNNum.
    /// </summary>
    private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			//	populate Customer Info
			if (ds.Tables[0].Rows.Count > 0)
			{
				DataRow row = ds.Tables[0].Rows[0];

				// Stays empty unless show_name2 is true, so by default the address leaves out the
				// second name.
				string name2 = "";

				// Convert.ToBoolean throws on DBNull, so show_name2 and use_country must hold
				// values in this row.
				if (Convert.ToBoolean(row["show_name2"]))
				{
					name2 = row["name2"].ToString();
				}

				this.txtCustInfo.Text = CalvaTia.Formatting.Formatting.MakeFullAddressInfo(name2, row["address"].ToString(), row["address2"].ToString(), "",
					row["city"].ToString(), row["state"].ToString(), row["zip"].ToString(), row["country"].ToString(), Convert.ToBoolean(row["use_country"]));
			}
			else
			{
				this.txtCustInfo.Text = "";
			}

			//	populate Aircraft data
			if (ds.Tables[1].Rows.Count > 0)
			{
				this.txtRegNum.Text = ds.Tables[1].Rows[0]["nnumber"].ToString();
				this.txtSerial.Text = ds.Tables[1].Rows[0]["serial"].ToString();
				// Joins year, make and model with single spaces; an empty part still leaves its
				// space, so an empty year gives " Make Model".
				this.txtACInfo.Text = ds.Tables[1].Rows[0]["yearac"].ToString() + " " + ds.Tables[1].Rows[0]["make"].ToString() + " " + ds.Tables[1].Rows[0]["model"].ToString();
			}
			else
			{
				this.txtRegNum.Text = "";
				this.txtSerial.Text = "";
				this.txtACInfo.Text = "";
			}

			//	populate latest work order number
			this.txtCurrentWO.Text = EBisLib.Records.Customers.Aircraft.GetNewestWorkOrderNumber(objInfo.ConnectionString, strNNum);
		}

		/// <summary>
		/// The history comes from the database by registration number and location. The notes come
		/// only from row 0 of table 2, so notes on later rows are not printed.
		/// </summary>
		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{
			//	history
			this.txtHistory.Text = EBisLib.Records.Customers.Aircraft.GetListOfWorkOrders(objInfo.ConnectionString, strNNum, objInfo.LocationID);

			//	maintenance notes
			if (ds.Tables[2].Rows.Count > 0)
			{
				this.txtMaintNotes.Text = ds.Tables[2].Rows[0]["notes"].ToString();
			}
			else
			{
				this.txtMaintNotes.Text = "";
			}
		}
	
		#region ActiveReports Designer generated code
    /// <summary>
    /// Builds the layout in inches: the header, an empty page header and page footer, the Detail
    /// with the bound counter boxes, and the report footer with the history and notes. The Format
    /// and ReportStart handlers are attached here.
    /// </summary>
    public void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustRec_Heli));
      this.Detail = new DataDynamics.ActiveReports.Detail();
      this.Shape4 = new DataDynamics.ActiveReports.Shape();
      this.txtCustInfo = new DataDynamics.ActiveReports.TextBox();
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
      this.Shape47 = new DataDynamics.ActiveReports.Shape();
      this.Label70 = new DataDynamics.ActiveReports.Label();
      this.TextBox15 = new DataDynamics.ActiveReports.TextBox();
      this.Shape48 = new DataDynamics.ActiveReports.Shape();
      this.Label71 = new DataDynamics.ActiveReports.Label();
      this.TextBox16 = new DataDynamics.ActiveReports.TextBox();
      this.Shape56 = new DataDynamics.ActiveReports.Shape();
      this.Label79 = new DataDynamics.ActiveReports.Label();
      this.TextBox24 = new DataDynamics.ActiveReports.TextBox();
      this.shape1 = new DataDynamics.ActiveReports.Shape();
      this.label1 = new DataDynamics.ActiveReports.Label();
      this.textBox1 = new DataDynamics.ActiveReports.TextBox();
      this.shape2 = new DataDynamics.ActiveReports.Shape();
      this.label2 = new DataDynamics.ActiveReports.Label();
      this.textBox2 = new DataDynamics.ActiveReports.TextBox();
      this.shape3 = new DataDynamics.ActiveReports.Shape();
      this.label3 = new DataDynamics.ActiveReports.Label();
      this.textBox3 = new DataDynamics.ActiveReports.TextBox();
      this.shape6 = new DataDynamics.ActiveReports.Shape();
      this.label4 = new DataDynamics.ActiveReports.Label();
      this.textBox4 = new DataDynamics.ActiveReports.TextBox();
      this.shape10 = new DataDynamics.ActiveReports.Shape();
      this.label5 = new DataDynamics.ActiveReports.Label();
      this.textBox5 = new DataDynamics.ActiveReports.TextBox();
      this.shape11 = new DataDynamics.ActiveReports.Shape();
      this.label6 = new DataDynamics.ActiveReports.Label();
      this.textBox6 = new DataDynamics.ActiveReports.TextBox();
      this.label9 = new DataDynamics.ActiveReports.Label();
      this.label7 = new DataDynamics.ActiveReports.Label();
      this.shape12 = new DataDynamics.ActiveReports.Shape();
      this.label8 = new DataDynamics.ActiveReports.Label();
      this.textBox7 = new DataDynamics.ActiveReports.TextBox();
      this.shape13 = new DataDynamics.ActiveReports.Shape();
      this.label10 = new DataDynamics.ActiveReports.Label();
      this.textBox8 = new DataDynamics.ActiveReports.TextBox();
      this.shape14 = new DataDynamics.ActiveReports.Shape();
      this.label11 = new DataDynamics.ActiveReports.Label();
      this.textBox9 = new DataDynamics.ActiveReports.TextBox();
      this.shape15 = new DataDynamics.ActiveReports.Shape();
      this.label12 = new DataDynamics.ActiveReports.Label();
      this.textBox10 = new DataDynamics.ActiveReports.TextBox();
      this.shape16 = new DataDynamics.ActiveReports.Shape();
      this.label13 = new DataDynamics.ActiveReports.Label();
      this.textBox11 = new DataDynamics.ActiveReports.TextBox();
      this.shape17 = new DataDynamics.ActiveReports.Shape();
      this.label14 = new DataDynamics.ActiveReports.Label();
      this.textBox12 = new DataDynamics.ActiveReports.TextBox();
      this.shape18 = new DataDynamics.ActiveReports.Shape();
      this.label15 = new DataDynamics.ActiveReports.Label();
      this.textBox13 = new DataDynamics.ActiveReports.TextBox();
      this.shape19 = new DataDynamics.ActiveReports.Shape();
      this.label16 = new DataDynamics.ActiveReports.Label();
      this.textBox14 = new DataDynamics.ActiveReports.TextBox();
      this.shape20 = new DataDynamics.ActiveReports.Shape();
      this.label17 = new DataDynamics.ActiveReports.Label();
      this.textBox17 = new DataDynamics.ActiveReports.TextBox();
      this.shape21 = new DataDynamics.ActiveReports.Shape();
      this.label18 = new DataDynamics.ActiveReports.Label();
      this.textBox18 = new DataDynamics.ActiveReports.TextBox();
      this.shape22 = new DataDynamics.ActiveReports.Shape();
      this.label19 = new DataDynamics.ActiveReports.Label();
      this.textBox19 = new DataDynamics.ActiveReports.TextBox();
      this.shape23 = new DataDynamics.ActiveReports.Shape();
      this.label30 = new DataDynamics.ActiveReports.Label();
      this.textBox20 = new DataDynamics.ActiveReports.TextBox();
      this.shape24 = new DataDynamics.ActiveReports.Shape();
      this.label31 = new DataDynamics.ActiveReports.Label();
      this.textBox21 = new DataDynamics.ActiveReports.TextBox();
      this.label32 = new DataDynamics.ActiveReports.Label();
      this.shape25 = new DataDynamics.ActiveReports.Shape();
      this.label33 = new DataDynamics.ActiveReports.Label();
      this.textBox22 = new DataDynamics.ActiveReports.TextBox();
      this.shape26 = new DataDynamics.ActiveReports.Shape();
      this.label34 = new DataDynamics.ActiveReports.Label();
      this.textBox23 = new DataDynamics.ActiveReports.TextBox();
      this.shape27 = new DataDynamics.ActiveReports.Shape();
      this.label35 = new DataDynamics.ActiveReports.Label();
      this.textBox25 = new DataDynamics.ActiveReports.TextBox();
      this.shape28 = new DataDynamics.ActiveReports.Shape();
      this.label36 = new DataDynamics.ActiveReports.Label();
      this.textBox26 = new DataDynamics.ActiveReports.TextBox();
      this.shape29 = new DataDynamics.ActiveReports.Shape();
      this.label37 = new DataDynamics.ActiveReports.Label();
      this.textBox27 = new DataDynamics.ActiveReports.TextBox();
      this.shape30 = new DataDynamics.ActiveReports.Shape();
      this.label38 = new DataDynamics.ActiveReports.Label();
      this.txtGrossWeight = new DataDynamics.ActiveReports.TextBox();
      this.shape31 = new DataDynamics.ActiveReports.Shape();
      this.label39 = new DataDynamics.ActiveReports.Label();
      this.textBox28 = new DataDynamics.ActiveReports.TextBox();
      this.shape32 = new DataDynamics.ActiveReports.Shape();
      this.label40 = new DataDynamics.ActiveReports.Label();
      this.textBox29 = new DataDynamics.ActiveReports.TextBox();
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
      this.label41 = new DataDynamics.ActiveReports.Label();
      this.textBox30 = new DataDynamics.ActiveReports.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).BeginInit();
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
      ((System.ComponentModel.ISupportInitialize)(this.Label70)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBox15)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label71)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBox16)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label79)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBox24)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox25)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox26)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label38)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGrossWeight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label39)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox28)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label40)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox29)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label54)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtHistory)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label55)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtMaintNotes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label41)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox30)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      this.Detail.ColumnSpacing = 0F;
      this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Shape4,
            this.txtCustInfo,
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
            this.Shape47,
            this.Label70,
            this.TextBox15,
            this.Shape48,
            this.Label71,
            this.TextBox16,
            this.Shape56,
            this.Label79,
            this.TextBox24,
            this.shape1,
            this.label1,
            this.textBox1,
            this.shape2,
            this.label2,
            this.textBox2,
            this.shape3,
            this.label3,
            this.textBox3,
            this.shape6,
            this.label4,
            this.textBox4,
            this.shape10,
            this.label5,
            this.textBox5,
            this.shape11,
            this.label6,
            this.textBox6,
            this.label9,
            this.label7,
            this.shape12,
            this.label8,
            this.textBox7,
            this.shape13,
            this.label10,
            this.textBox8,
            this.shape14,
            this.label11,
            this.textBox9,
            this.shape15,
            this.label12,
            this.textBox10,
            this.shape16,
            this.label13,
            this.textBox11,
            this.shape17,
            this.label14,
            this.textBox12,
            this.shape18,
            this.label15,
            this.textBox13,
            this.shape19,
            this.label16,
            this.textBox14,
            this.shape20,
            this.label17,
            this.textBox17,
            this.shape21,
            this.label18,
            this.textBox18,
            this.shape22,
            this.label19,
            this.textBox19,
            this.shape23,
            this.label30,
            this.textBox20,
            this.shape24,
            this.label31,
            this.textBox21,
            this.label32,
            this.shape25,
            this.label33,
            this.textBox22,
            this.shape26,
            this.label34,
            this.textBox23,
            this.shape27,
            this.label35,
            this.textBox25,
            this.shape28,
            this.label36,
            this.textBox26,
            this.shape29,
            this.label37,
            this.textBox27,
            this.shape30,
            this.label38,
            this.txtGrossWeight,
            this.shape31,
            this.label39,
            this.textBox28,
            this.shape32,
            this.label40,
            this.textBox29,
            this.shape33,
            this.label41,
            this.textBox30});
      this.Detail.Height = 5.5F;
      this.Detail.Name = "Detail";
      this.Detail.Format += new System.EventHandler(this.Detail_Format);
      // 
      // Shape4
      // 
      this.Shape4.Height = 0.9583333F;
      this.Shape4.Left = 0F;
      this.Shape4.Name = "Shape4";
      this.Shape4.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.Shape4.Top = 0.04166667F;
      this.Shape4.Width = 2.833333F;
      // 
      // txtCustInfo
      // 
      this.txtCustInfo.CanGrow = false;
      this.txtCustInfo.Height = 0.6666666F;
      this.txtCustInfo.Left = 0.08333335F;
      this.txtCustInfo.Name = "txtCustInfo";
      this.txtCustInfo.Style = "font-size: 8.25pt";
      this.txtCustInfo.Text = "txtCustInfo";
      this.txtCustInfo.Top = 0.2916667F;
      this.txtCustInfo.Width = 2.708333F;
      // 
      // boxContactInfo
      // 
      this.boxContactInfo.Height = 0.2083333F;
      this.boxContactInfo.Left = 0F;
      this.boxContactInfo.LineWeight = 0F;
      this.boxContactInfo.Name = "boxContactInfo";
      this.boxContactInfo.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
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
      this.Shape5.Height = 0.957F;
      this.Shape5.Left = 2.91F;
      this.Shape5.Name = "Shape5";
      this.Shape5.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.Shape5.Top = 0.043F;
      this.Shape5.Width = 2.833333F;
      // 
      // boxAircraftInfo
      // 
      this.boxAircraftInfo.Height = 0.2083333F;
      this.boxAircraftInfo.Left = 2.91F;
      this.boxAircraftInfo.LineWeight = 0F;
      this.boxAircraftInfo.Name = "boxAircraftInfo";
      this.boxAircraftInfo.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.boxAircraftInfo.Top = 0.043F;
      this.boxAircraftInfo.Width = 2.833333F;
      // 
      // Label21
      // 
      this.Label21.Height = 0.1666667F;
      this.Label21.HyperLink = null;
      this.Label21.Left = 2.993333F;
      this.Label21.Name = "Label21";
      this.Label21.Style = "font-size: 8.25pt; font-weight: bold";
      this.Label21.Text = "Aircraft Info:";
      this.Label21.Top = 0.08466698F;
      this.Label21.Width = 2.166667F;
      // 
      // Label22
      // 
      this.Label22.Height = 0.1666667F;
      this.Label22.HyperLink = null;
      this.Label22.Left = 2.993333F;
      this.Label22.Name = "Label22";
      this.Label22.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
      this.Label22.Text = "Reg. No:";
      this.Label22.Top = 0.293F;
      this.Label22.Width = 0.75F;
      // 
      // txtRegNum
      // 
      this.txtRegNum.Height = 0.1666666F;
      this.txtRegNum.Left = 3.868333F;
      this.txtRegNum.Name = "txtRegNum";
      this.txtRegNum.Style = "font-size: 8.25pt; text-align: left";
      this.txtRegNum.Text = "txtRegNum";
      this.txtRegNum.Top = 0.293F;
      this.txtRegNum.Width = 1.791667F;
      // 
      // txtSerial
      // 
      this.txtSerial.Height = 0.1666666F;
      this.txtSerial.Left = 3.868333F;
      this.txtSerial.Name = "txtSerial";
      this.txtSerial.Style = "font-size: 8.25pt; text-align: left";
      this.txtSerial.Text = "txtSerial";
      this.txtSerial.Top = 0.501334F;
      this.txtSerial.Width = 1.791667F;
      // 
      // Label23
      // 
      this.Label23.Height = 0.1666667F;
      this.Label23.HyperLink = null;
      this.Label23.Left = 2.993333F;
      this.Label23.Name = "Label23";
      this.Label23.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
      this.Label23.Text = "Serial No.:";
      this.Label23.Top = 0.501334F;
      this.Label23.Width = 0.75F;
      // 
      // Label24
      // 
      this.Label24.Height = 0.1666667F;
      this.Label24.HyperLink = null;
      this.Label24.Left = 2.993333F;
      this.Label24.Name = "Label24";
      this.Label24.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
      this.Label24.Text = "A/C Info:";
      this.Label24.Top = 0.709667F;
      this.Label24.Width = 0.75F;
      // 
      // txtACInfo
      // 
      this.txtACInfo.Height = 0.1666666F;
      this.txtACInfo.Left = 3.868333F;
      this.txtACInfo.Name = "txtACInfo";
      this.txtACInfo.Style = "font-size: 8.25pt; text-align: left";
      this.txtACInfo.Text = "txtACInfo";
      this.txtACInfo.Top = 0.709667F;
      this.txtACInfo.Width = 1.791667F;
      // 
      // Label25
      // 
      this.Label25.Height = 0.1666667F;
      this.Label25.HyperLink = null;
      this.Label25.Left = 2.859667F;
      this.Label25.Name = "Label25";
      this.Label25.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
      this.Label25.Text = "Current W/O or W/O Quote Number:";
      this.Label25.Top = 1.063F;
      this.Label25.Width = 1.916667F;
      // 
      // txtCurrentWO
      // 
      this.txtCurrentWO.Height = 0.1666666F;
      this.txtCurrentWO.Left = 4.818F;
      this.txtCurrentWO.Name = "txtCurrentWO";
      this.txtCurrentWO.Style = "font-size: 8.25pt; text-align: left";
      this.txtCurrentWO.Text = "txtCurrentWO";
      this.txtCurrentWO.Top = 1.063F;
      this.txtCurrentWO.Width = 2.333333F;
      // 
      // Line2
      // 
      this.Line2.Height = 0F;
      this.Line2.Left = 0.03294444F;
      this.Line2.LineWeight = 1F;
      this.Line2.Name = "Line2";
      this.Line2.Top = 1.308444F;
      this.Line2.Width = 7.291667F;
      this.Line2.X1 = 0.03294444F;
      this.Line2.X2 = 7.324611F;
      this.Line2.Y1 = 1.308444F;
      this.Line2.Y2 = 1.308444F;
      // 
      // Label26
      // 
      this.Label26.Height = 0.2083333F;
      this.Label26.HyperLink = null;
      this.Label26.Left = 0.02600003F;
      this.Label26.Name = "Label26";
      this.Label26.Style = "font-size: 9.75pt; font-weight: bold";
      this.Label26.Text = "Helicopter Information";
      this.Label26.Top = 1.364F;
      this.Label26.Width = 2.166667F;
      // 
      // Shape7
      // 
      this.Shape7.Height = 0.4166667F;
      this.Shape7.Left = 0.036F;
      this.Shape7.Name = "Shape7";
      this.Shape7.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.Shape7.Top = 1.781F;
      this.Shape7.Width = 1.166667F;
      // 
      // Label27
      // 
      this.Label27.Height = 0.1666667F;
      this.Label27.HyperLink = null;
      this.Label27.Left = 0.07766667F;
      this.Label27.Name = "Label27";
      this.Label27.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.Label27.Text = "ACTT";
      this.Label27.Top = 1.822666F;
      this.Label27.Width = 0.75F;
      // 
      // txtAC_TT
      // 
      this.txtAC_TT.CanGrow = false;
      this.txtAC_TT.DataField = "actt";
      this.txtAC_TT.Height = 0.1666666F;
      this.txtAC_TT.Left = 0.07766667F;
      this.txtAC_TT.Name = "txtAC_TT";
      this.txtAC_TT.Style = "font-size: 8.25pt; text-align: left";
      this.txtAC_TT.Text = "actt";
      this.txtAC_TT.Top = 1.989333F;
      this.txtAC_TT.Width = 1.083333F;
      // 
      // Shape8
      // 
      this.Shape8.Height = 0.4166667F;
      this.Shape8.Left = 1.244333F;
      this.Shape8.Name = "Shape8";
      this.Shape8.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.Shape8.Top = 1.781F;
      this.Shape8.Width = 1.166667F;
      // 
      // Label28
      // 
      this.Label28.Height = 0.1666667F;
      this.Label28.HyperLink = null;
      this.Label28.Left = 1.286F;
      this.Label28.Name = "Label28";
      this.Label28.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.Label28.Text = "ACTC";
      this.Label28.Top = 1.822666F;
      this.Label28.Width = 0.75F;
      // 
      // txtACTach
      // 
      this.txtACTach.CanGrow = false;
      this.txtACTach.DataField = "actc";
      this.txtACTach.Height = 0.1666666F;
      this.txtACTach.Left = 1.286F;
      this.txtACTach.Name = "txtACTach";
      this.txtACTach.Style = "font-size: 8.25pt; text-align: left";
      this.txtACTach.Text = "txtACTach";
      this.txtACTach.Top = 1.989333F;
      this.txtACTach.Width = 1.083333F;
      // 
      // Shape9
      // 
      this.Shape9.Height = 0.4166667F;
      this.Shape9.Left = 2.452667F;
      this.Shape9.Name = "Shape9";
      this.Shape9.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.Shape9.Top = 1.781F;
      this.Shape9.Width = 1.166667F;
      // 
      // Label29
      // 
      this.Label29.Height = 0.1666667F;
      this.Label29.HyperLink = null;
      this.Label29.Left = 2.494333F;
      this.Label29.Name = "Label29";
      this.Label29.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.Label29.Text = "A/C TRQ EVENTS";
      this.Label29.Top = 1.822666F;
      this.Label29.Width = 1.083667F;
      // 
      // txtHobbs
      // 
      this.txtHobbs.CanGrow = false;
      this.txtHobbs.DataField = "ac_trq";
      this.txtHobbs.Height = 0.1666666F;
      this.txtHobbs.Left = 2.494333F;
      this.txtHobbs.Name = "txtHobbs";
      this.txtHobbs.Style = "font-size: 8.25pt; text-align: left";
      this.txtHobbs.Text = "txtHobbs";
      this.txtHobbs.Top = 1.989333F;
      this.txtHobbs.Width = 1.083333F;
      // 
      // Shape47
      // 
      this.Shape47.Height = 0.4166667F;
      this.Shape47.Left = 3.661F;
      this.Shape47.Name = "Shape47";
      this.Shape47.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.Shape47.Top = 1.781F;
      this.Shape47.Width = 1.166667F;
      // 
      // Label70
      // 
      this.Label70.Height = 0.1666667F;
      this.Label70.HyperLink = null;
      this.Label70.Left = 3.702667F;
      this.Label70.Name = "Label70";
      this.Label70.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.Label70.Text = "HOIST TRQ EVNT";
      this.Label70.Top = 1.822666F;
      this.Label70.Width = 1.083333F;
      // 
      // TextBox15
      // 
      this.TextBox15.CanGrow = false;
      this.TextBox15.DataField = "hoist_trq";
      this.TextBox15.Height = 0.1666666F;
      this.TextBox15.Left = 3.702667F;
      this.TextBox15.Name = "TextBox15";
      this.TextBox15.Style = "font-size: 8.25pt; text-align: left";
      this.TextBox15.Text = "airframe_tt";
      this.TextBox15.Top = 1.989333F;
      this.TextBox15.Width = 1.083333F;
      // 
      // Shape48
      // 
      this.Shape48.Height = 0.4166667F;
      this.Shape48.Left = 4.869333F;
      this.Shape48.Name = "Shape48";
      this.Shape48.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.Shape48.Top = 1.781F;
      this.Shape48.Width = 1.166667F;
      // 
      // Label71
      // 
      this.Label71.Height = 0.1666667F;
      this.Label71.HyperLink = null;
      this.Label71.Left = 4.911F;
      this.Label71.Name = "Label71";
      this.Label71.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.Label71.Text = "RINS";
      this.Label71.Top = 1.822666F;
      this.Label71.Width = 1.083333F;
      // 
      // TextBox16
      // 
      this.TextBox16.CanGrow = false;
      this.TextBox16.DataField = "rins";
      this.TextBox16.Height = 0.1666666F;
      this.TextBox16.Left = 4.911F;
      this.TextBox16.Name = "TextBox16";
      this.TextBox16.Style = "font-size: 8.25pt; text-align: left";
      this.TextBox16.Text = "airframe_lndgs";
      this.TextBox16.Top = 1.989333F;
      this.TextBox16.Width = 1.083333F;
      // 
      // Shape56
      // 
      this.Shape56.Height = 0.4166667F;
      this.Shape56.Left = 0.03633396F;
      this.Shape56.Name = "Shape56";
      this.Shape56.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.Shape56.Top = 2.250334F;
      this.Shape56.Width = 1.166667F;
      // 
      // Label79
      // 
      this.Label79.Height = 0.1666667F;
      this.Label79.HyperLink = null;
      this.Label79.Left = 0.078F;
      this.Label79.Name = "Label79";
      this.Label79.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.Label79.Text = "IIDS\r\n";
      this.Label79.Top = 2.292F;
      this.Label79.Width = 1.083333F;
      // 
      // TextBox24
      // 
      this.TextBox24.CanGrow = false;
      this.TextBox24.DataField = "iids";
      this.TextBox24.Height = 0.1666666F;
      this.TextBox24.Left = 0.078F;
      this.TextBox24.Name = "TextBox24";
      this.TextBox24.Style = "font-size: 8.25pt; text-align: left";
      this.TextBox24.Text = "apu_tsn";
      this.TextBox24.Top = 2.458667F;
      this.TextBox24.Width = 1.083333F;
      // 
      // shape1
      // 
      this.shape1.Height = 0.4166667F;
      this.shape1.Left = 1.244F;
      this.shape1.Name = "shape1";
      this.shape1.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape1.Top = 2.251F;
      this.shape1.Width = 1.166667F;
      // 
      // label1
      // 
      this.label1.Height = 0.1666667F;
      this.label1.HyperLink = null;
      this.label1.Left = 1.286F;
      this.label1.Name = "label1";
      this.label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label1.Text = "HOBBS";
      this.label1.Top = 2.292F;
      this.label1.Width = 0.75F;
      // 
      // textBox1
      // 
      this.textBox1.CanGrow = false;
      this.textBox1.DataField = "hobbs";
      this.textBox1.Height = 0.1666666F;
      this.textBox1.Left = 1.286F;
      this.textBox1.Name = "textBox1";
      this.textBox1.Style = "font-size: 8.25pt; text-align: left";
      this.textBox1.Text = "txtAC_TT";
      this.textBox1.Top = 2.459F;
      this.textBox1.Width = 1.083333F;
      // 
      // shape2
      // 
      this.shape2.Height = 0.4166667F;
      this.shape2.Left = 0.02533331F;
      this.shape2.Name = "shape2";
      this.shape2.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape2.Top = 2.938334F;
      this.shape2.Width = 1.166667F;
      // 
      // label2
      // 
      this.label2.Height = 0.1666667F;
      this.label2.HyperLink = null;
      this.label2.Left = 0.067F;
      this.label2.Name = "label2";
      this.label2.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label2.Text = "TTSN";
      this.label2.Top = 2.98F;
      this.label2.Width = 0.75F;
      // 
      // textBox2
      // 
      this.textBox2.CanGrow = false;
      this.textBox2.DataField = "eng1_ttsn";
      this.textBox2.Height = 0.1666666F;
      this.textBox2.Left = 0.067F;
      this.textBox2.Name = "textBox2";
      this.textBox2.Style = "font-size: 8.25pt; text-align: left";
      this.textBox2.Text = "actt";
      this.textBox2.Top = 3.146667F;
      this.textBox2.Width = 1.083333F;
      // 
      // shape3
      // 
      this.shape3.Height = 0.4166667F;
      this.shape3.Left = 1.233667F;
      this.shape3.Name = "shape3";
      this.shape3.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape3.Top = 2.938334F;
      this.shape3.Width = 1.166667F;
      // 
      // label3
      // 
      this.label3.Height = 0.1666667F;
      this.label3.HyperLink = null;
      this.label3.Left = 1.275333F;
      this.label3.Name = "label3";
      this.label3.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label3.Text = "TCSN";
      this.label3.Top = 2.98F;
      this.label3.Width = 0.75F;
      // 
      // textBox3
      // 
      this.textBox3.CanGrow = false;
      this.textBox3.DataField = "eng1_tcsn";
      this.textBox3.Height = 0.1666666F;
      this.textBox3.Left = 1.275333F;
      this.textBox3.Name = "textBox3";
      this.textBox3.Style = "font-size: 8.25pt; text-align: left";
      this.textBox3.Text = "txtACTach";
      this.textBox3.Top = 3.146667F;
      this.textBox3.Width = 1.083333F;
      // 
      // shape6
      // 
      this.shape6.Height = 0.4166667F;
      this.shape6.Left = 2.442F;
      this.shape6.Name = "shape6";
      this.shape6.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape6.Top = 2.938334F;
      this.shape6.Width = 1.166667F;
      // 
      // label4
      // 
      this.label4.Height = 0.1666667F;
      this.label4.HyperLink = null;
      this.label4.Left = 2.483666F;
      this.label4.Name = "label4";
      this.label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label4.Text = "TSO";
      this.label4.Top = 2.98F;
      this.label4.Width = 1.083667F;
      // 
      // textBox4
      // 
      this.textBox4.CanGrow = false;
      this.textBox4.DataField = "eng1_tso";
      this.textBox4.Height = 0.1666666F;
      this.textBox4.Left = 2.483666F;
      this.textBox4.Name = "textBox4";
      this.textBox4.Style = "font-size: 8.25pt; text-align: left";
      this.textBox4.Text = "txtHobbs";
      this.textBox4.Top = 3.146667F;
      this.textBox4.Width = 1.083333F;
      // 
      // shape10
      // 
      this.shape10.Height = 0.4166667F;
      this.shape10.Left = 3.650333F;
      this.shape10.Name = "shape10";
      this.shape10.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape10.Top = 2.938334F;
      this.shape10.Width = 1.166667F;
      // 
      // label5
      // 
      this.label5.Height = 0.1666667F;
      this.label5.HyperLink = null;
      this.label5.Left = 3.692F;
      this.label5.Name = "label5";
      this.label5.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label5.Text = "CSO";
      this.label5.Top = 2.98F;
      this.label5.Width = 1.083333F;
      // 
      // textBox5
      // 
      this.textBox5.CanGrow = false;
      this.textBox5.DataField = "eng1_cso";
      this.textBox5.Height = 0.1666666F;
      this.textBox5.Left = 3.692F;
      this.textBox5.Name = "textBox5";
      this.textBox5.Style = "font-size: 8.25pt; text-align: left";
      this.textBox5.Text = "airframe_tt";
      this.textBox5.Top = 3.146667F;
      this.textBox5.Width = 1.083333F;
      // 
      // shape11
      // 
      this.shape11.Height = 0.4166667F;
      this.shape11.Left = 4.858665F;
      this.shape11.Name = "shape11";
      this.shape11.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape11.Top = 2.938334F;
      this.shape11.Width = 1.166667F;
      // 
      // label6
      // 
      this.label6.Height = 0.1666667F;
      this.label6.HyperLink = null;
      this.label6.Left = 4.900333F;
      this.label6.Name = "label6";
      this.label6.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label6.Text = "COMP TTSN";
      this.label6.Top = 2.98F;
      this.label6.Width = 1.083333F;
      // 
      // textBox6
      // 
      this.textBox6.CanGrow = false;
      this.textBox6.DataField = "eng1_comp_ttsn";
      this.textBox6.Height = 0.1666666F;
      this.textBox6.Left = 4.900333F;
      this.textBox6.Name = "textBox6";
      this.textBox6.Style = "font-size: 8.25pt; text-align: left";
      this.textBox6.Text = "airframe_lndgs";
      this.textBox6.Top = 3.146667F;
      this.textBox6.Width = 1.083333F;
      // 
      // label9
      // 
      this.label9.Height = 0.1666667F;
      this.label9.HyperLink = null;
      this.label9.Left = 0.02600003F;
      this.label9.Name = "label9";
      this.label9.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label9.Text = "Engine #1";
      this.label9.Top = 2.729833F;
      this.label9.Width = 0.75F;
      // 
      // label7
      // 
      this.label7.Height = 0.1666667F;
      this.label7.HyperLink = null;
      this.label7.Left = 0.033F;
      this.label7.Name = "label7";
      this.label7.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label7.Text = "General";
      this.label7.Top = 1.594F;
      this.label7.Width = 0.75F;
      // 
      // shape12
      // 
      this.shape12.Height = 0.4166667F;
      this.shape12.Left = 6.063334F;
      this.shape12.Name = "shape12";
      this.shape12.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape12.Top = 2.938668F;
      this.shape12.Width = 1.166667F;
      // 
      // label8
      // 
      this.label8.Height = 0.1666667F;
      this.label8.HyperLink = null;
      this.label8.Left = 6.105F;
      this.label8.Name = "label8";
      this.label8.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label8.Text = "COMP TCSN";
      this.label8.Top = 2.980333F;
      this.label8.Width = 1.083333F;
      // 
      // textBox7
      // 
      this.textBox7.CanGrow = false;
      this.textBox7.DataField = "eng1_comp_tcsn";
      this.textBox7.Height = 0.1666666F;
      this.textBox7.Left = 6.105F;
      this.textBox7.Name = "textBox7";
      this.textBox7.Style = "font-size: 8.25pt; text-align: left";
      this.textBox7.Text = "airframe_lndgs";
      this.textBox7.Top = 3.147F;
      this.textBox7.Width = 1.083333F;
      // 
      // shape13
      // 
      this.shape13.Height = 0.4166667F;
      this.shape13.Left = 0.021F;
      this.shape13.Name = "shape13";
      this.shape13.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape13.Top = 3.396F;
      this.shape13.Width = 1.166667F;
      // 
      // label10
      // 
      this.label10.Height = 0.1666667F;
      this.label10.HyperLink = null;
      this.label10.Left = 0.06266669F;
      this.label10.Name = "label10";
      this.label10.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label10.Text = "COMP TTS O/H";
      this.label10.Top = 3.437666F;
      this.label10.Width = 1.083333F;
      // 
      // textBox8
      // 
      this.textBox8.CanGrow = false;
      this.textBox8.DataField = "eng1_comp_ttsoh";
      this.textBox8.Height = 0.1666666F;
      this.textBox8.Left = 0.06266669F;
      this.textBox8.Name = "textBox8";
      this.textBox8.Style = "font-size: 8.25pt; text-align: left";
      this.textBox8.Text = "actt";
      this.textBox8.Top = 3.604333F;
      this.textBox8.Width = 1.083333F;
      // 
      // shape14
      // 
      this.shape14.Height = 0.4166667F;
      this.shape14.Left = 1.229333F;
      this.shape14.Name = "shape14";
      this.shape14.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape14.Top = 3.396F;
      this.shape14.Width = 1.166667F;
      // 
      // label11
      // 
      this.label11.Height = 0.1666667F;
      this.label11.HyperLink = null;
      this.label11.Left = 1.271F;
      this.label11.Name = "label11";
      this.label11.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label11.Text = "TURB TTSN";
      this.label11.Top = 3.437666F;
      this.label11.Width = 0.75F;
      // 
      // textBox9
      // 
      this.textBox9.CanGrow = false;
      this.textBox9.DataField = "eng1_turb_ttsn";
      this.textBox9.Height = 0.1666666F;
      this.textBox9.Left = 1.271F;
      this.textBox9.Name = "textBox9";
      this.textBox9.Style = "font-size: 8.25pt; text-align: left";
      this.textBox9.Text = "txtACTach";
      this.textBox9.Top = 3.604333F;
      this.textBox9.Width = 1.083333F;
      // 
      // shape15
      // 
      this.shape15.Height = 0.4166667F;
      this.shape15.Left = 2.437666F;
      this.shape15.Name = "shape15";
      this.shape15.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape15.Top = 3.396F;
      this.shape15.Width = 1.166667F;
      // 
      // label12
      // 
      this.label12.Height = 0.1666667F;
      this.label12.HyperLink = null;
      this.label12.Left = 2.479332F;
      this.label12.Name = "label12";
      this.label12.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label12.Text = "TURB TCSN";
      this.label12.Top = 3.437666F;
      this.label12.Width = 1.083667F;
      // 
      // textBox10
      // 
      this.textBox10.CanGrow = false;
      this.textBox10.DataField = "eng1_turb_tcsn";
      this.textBox10.Height = 0.1666666F;
      this.textBox10.Left = 2.479332F;
      this.textBox10.Name = "textBox10";
      this.textBox10.Style = "font-size: 8.25pt; text-align: left";
      this.textBox10.Text = null;
      this.textBox10.Top = 3.604333F;
      this.textBox10.Width = 1.083333F;
      // 
      // shape16
      // 
      this.shape16.Height = 0.4166667F;
      this.shape16.Left = 3.646F;
      this.shape16.Name = "shape16";
      this.shape16.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape16.Top = 3.396F;
      this.shape16.Width = 1.166667F;
      // 
      // label13
      // 
      this.label13.Height = 0.1666667F;
      this.label13.HyperLink = null;
      this.label13.Left = 3.687666F;
      this.label13.Name = "label13";
      this.label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label13.Text = "TURB TTS O/H";
      this.label13.Top = 3.437666F;
      this.label13.Width = 1.083333F;
      // 
      // textBox11
      // 
      this.textBox11.CanGrow = false;
      this.textBox11.DataField = "eng1_ttsoh";
      this.textBox11.Height = 0.1666666F;
      this.textBox11.Left = 3.687666F;
      this.textBox11.Name = "textBox11";
      this.textBox11.Style = "font-size: 8.25pt; text-align: left";
      this.textBox11.Text = "airframe_tt";
      this.textBox11.Top = 3.604333F;
      this.textBox11.Width = 1.083333F;
      // 
      // shape17
      // 
      this.shape17.Height = 0.4166667F;
      this.shape17.Left = 0.02133346F;
      this.shape17.Name = "shape17";
      this.shape17.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape17.Top = 3.854334F;
      this.shape17.Width = 1.166667F;
      // 
      // label14
      // 
      this.label14.Height = 0.1666667F;
      this.label14.HyperLink = null;
      this.label14.Left = 0.06299996F;
      this.label14.Name = "label14";
      this.label14.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label14.Text = "GEARBOX TTSN";
      this.label14.Top = 3.896F;
      this.label14.Width = 1.083333F;
      // 
      // textBox12
      // 
      this.textBox12.CanGrow = false;
      this.textBox12.DataField = "eng1_gear_ttsn";
      this.textBox12.Height = 0.1666666F;
      this.textBox12.Left = 0.06299996F;
      this.textBox12.Name = "textBox12";
      this.textBox12.Style = "font-size: 8.25pt; text-align: left";
      this.textBox12.Text = "airframe_lndgs";
      this.textBox12.Top = 4.062667F;
      this.textBox12.Width = 1.083333F;
      // 
      // shape18
      // 
      this.shape18.Height = 0.4166667F;
      this.shape18.Left = 1.226002F;
      this.shape18.Name = "shape18";
      this.shape18.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape18.Top = 3.854668F;
      this.shape18.Width = 1.166667F;
      // 
      // label15
      // 
      this.label15.Height = 0.1666667F;
      this.label15.HyperLink = null;
      this.label15.Left = 1.267668F;
      this.label15.Name = "label15";
      this.label15.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label15.Text = "GEARBOX TCSN\r\n";
      this.label15.Top = 3.896334F;
      this.label15.Width = 1.083333F;
      // 
      // textBox13
      // 
      this.textBox13.CanGrow = false;
      this.textBox13.DataField = "eng1_gear_tcsn";
      this.textBox13.Height = 0.1666666F;
      this.textBox13.Left = 1.267668F;
      this.textBox13.Name = "textBox13";
      this.textBox13.Style = "font-size: 8.25pt; text-align: left";
      this.textBox13.Text = "airframe_lndgs";
      this.textBox13.Top = 4.063F;
      this.textBox13.Width = 1.083333F;
      // 
      // shape19
      // 
      this.shape19.Height = 0.4166667F;
      this.shape19.Left = 2.437333F;
      this.shape19.Name = "shape19";
      this.shape19.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape19.Top = 3.854334F;
      this.shape19.Width = 1.166667F;
      // 
      // label16
      // 
      this.label16.Height = 0.1666667F;
      this.label16.HyperLink = null;
      this.label16.Left = 2.479F;
      this.label16.Name = "label16";
      this.label16.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label16.Text = "GEARBOX TTS O/H";
      this.label16.Top = 3.896F;
      this.label16.Width = 1.125F;
      // 
      // textBox14
      // 
      this.textBox14.CanGrow = false;
      this.textBox14.DataField = "eng1_gear_ttsoh";
      this.textBox14.Height = 0.1666666F;
      this.textBox14.Left = 2.479F;
      this.textBox14.Name = "textBox14";
      this.textBox14.Style = "font-size: 8.25pt; text-align: left";
      this.textBox14.Text = "airframe_lndgs";
      this.textBox14.Top = 4.062666F;
      this.textBox14.Width = 1.083333F;
      // 
      // shape20
      // 
      this.shape20.Height = 0.4166667F;
      this.shape20.Left = 0.03566661F;
      this.shape20.Name = "shape20";
      this.shape20.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape20.Top = 4.531669F;
      this.shape20.Width = 1.166667F;
      // 
      // label17
      // 
      this.label17.Height = 0.1666667F;
      this.label17.HyperLink = null;
      this.label17.Left = 0.07733331F;
      this.label17.Name = "label17";
      this.label17.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label17.Text = "TTSN";
      this.label17.Top = 4.573335F;
      this.label17.Width = 0.75F;
      // 
      // textBox17
      // 
      this.textBox17.CanGrow = false;
      this.textBox17.DataField = "eng2_ttsn";
      this.textBox17.Height = 0.1666666F;
      this.textBox17.Left = 0.07733331F;
      this.textBox17.Name = "textBox17";
      this.textBox17.Style = "font-size: 8.25pt; text-align: left";
      this.textBox17.Text = "actt";
      this.textBox17.Top = 4.740001F;
      this.textBox17.Width = 1.083333F;
      // 
      // shape21
      // 
      this.shape21.Height = 0.4166667F;
      this.shape21.Left = 1.244F;
      this.shape21.Name = "shape21";
      this.shape21.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape21.Top = 4.531669F;
      this.shape21.Width = 1.166667F;
      // 
      // label18
      // 
      this.label18.Height = 0.1666667F;
      this.label18.HyperLink = null;
      this.label18.Left = 1.285667F;
      this.label18.Name = "label18";
      this.label18.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label18.Text = "TCSN";
      this.label18.Top = 4.573335F;
      this.label18.Width = 0.75F;
      // 
      // textBox18
      // 
      this.textBox18.CanGrow = false;
      this.textBox18.DataField = "eng2_tcsn";
      this.textBox18.Height = 0.1666666F;
      this.textBox18.Left = 1.285667F;
      this.textBox18.Name = "textBox18";
      this.textBox18.Style = "font-size: 8.25pt; text-align: left";
      this.textBox18.Text = "txtACTach";
      this.textBox18.Top = 4.740001F;
      this.textBox18.Width = 1.083333F;
      // 
      // shape22
      // 
      this.shape22.Height = 0.4166667F;
      this.shape22.Left = 2.452332F;
      this.shape22.Name = "shape22";
      this.shape22.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape22.Top = 4.531669F;
      this.shape22.Width = 1.166667F;
      // 
      // label19
      // 
      this.label19.Height = 0.1666667F;
      this.label19.HyperLink = null;
      this.label19.Left = 2.493999F;
      this.label19.Name = "label19";
      this.label19.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label19.Text = "TSO";
      this.label19.Top = 4.573335F;
      this.label19.Width = 1.083667F;
      // 
      // textBox19
      // 
      this.textBox19.CanGrow = false;
      this.textBox19.DataField = "eng2_tso";
      this.textBox19.Height = 0.1666666F;
      this.textBox19.Left = 2.493999F;
      this.textBox19.Name = "textBox19";
      this.textBox19.Style = "font-size: 8.25pt; text-align: left";
      this.textBox19.Text = "txtHobbs";
      this.textBox19.Top = 4.740001F;
      this.textBox19.Width = 1.083333F;
      // 
      // shape23
      // 
      this.shape23.Height = 0.4166667F;
      this.shape23.Left = 3.660667F;
      this.shape23.Name = "shape23";
      this.shape23.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape23.Top = 4.531669F;
      this.shape23.Width = 1.166667F;
      // 
      // label30
      // 
      this.label30.Height = 0.1666667F;
      this.label30.HyperLink = null;
      this.label30.Left = 3.702332F;
      this.label30.Name = "label30";
      this.label30.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label30.Text = "CSO";
      this.label30.Top = 4.573335F;
      this.label30.Width = 1.083333F;
      // 
      // textBox20
      // 
      this.textBox20.CanGrow = false;
      this.textBox20.DataField = "eng2_cso";
      this.textBox20.Height = 0.1666666F;
      this.textBox20.Left = 3.702332F;
      this.textBox20.Name = "textBox20";
      this.textBox20.Style = "font-size: 8.25pt; text-align: left";
      this.textBox20.Text = "airframe_tt";
      this.textBox20.Top = 4.740001F;
      this.textBox20.Width = 1.083333F;
      // 
      // shape24
      // 
      this.shape24.Height = 0.4166667F;
      this.shape24.Left = 4.868999F;
      this.shape24.Name = "shape24";
      this.shape24.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape24.Top = 4.531669F;
      this.shape24.Width = 1.166667F;
      // 
      // label31
      // 
      this.label31.Height = 0.1666667F;
      this.label31.HyperLink = null;
      this.label31.Left = 4.910666F;
      this.label31.Name = "label31";
      this.label31.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label31.Text = "COMP TTSN";
      this.label31.Top = 4.573335F;
      this.label31.Width = 1.083333F;
      // 
      // textBox21
      // 
      this.textBox21.CanGrow = false;
      this.textBox21.DataField = "eng2_comp_ttsn";
      this.textBox21.Height = 0.1666666F;
      this.textBox21.Left = 4.910666F;
      this.textBox21.Name = "textBox21";
      this.textBox21.Style = "font-size: 8.25pt; text-align: left";
      this.textBox21.Text = "airframe_lndgs";
      this.textBox21.Top = 4.740001F;
      this.textBox21.Width = 1.083333F;
      // 
      // label32
      // 
      this.label32.Height = 0.1666667F;
      this.label32.HyperLink = null;
      this.label32.Left = 0.03633334F;
      this.label32.Name = "label32";
      this.label32.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label32.Text = "Engine #2";
      this.label32.Top = 4.323168F;
      this.label32.Width = 0.75F;
      // 
      // shape25
      // 
      this.shape25.Height = 0.4166667F;
      this.shape25.Left = 6.073668F;
      this.shape25.Name = "shape25";
      this.shape25.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape25.Top = 4.532002F;
      this.shape25.Width = 1.166667F;
      // 
      // label33
      // 
      this.label33.Height = 0.1666667F;
      this.label33.HyperLink = null;
      this.label33.Left = 6.115335F;
      this.label33.Name = "label33";
      this.label33.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label33.Text = "COMP TCSN";
      this.label33.Top = 4.573668F;
      this.label33.Width = 1.083333F;
      // 
      // textBox22
      // 
      this.textBox22.CanGrow = false;
      this.textBox22.DataField = "eng2_comp_tcsn";
      this.textBox22.Height = 0.1666666F;
      this.textBox22.Left = 6.115335F;
      this.textBox22.Name = "textBox22";
      this.textBox22.Style = "font-size: 8.25pt; text-align: left";
      this.textBox22.Text = "airframe_lndgs";
      this.textBox22.Top = 4.740335F;
      this.textBox22.Width = 1.083333F;
      // 
      // shape26
      // 
      this.shape26.Height = 0.4166667F;
      this.shape26.Left = 0.0313333F;
      this.shape26.Name = "shape26";
      this.shape26.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape26.Top = 4.989335F;
      this.shape26.Width = 1.166667F;
      // 
      // label34
      // 
      this.label34.Height = 0.1666667F;
      this.label34.HyperLink = null;
      this.label34.Left = 0.07300001F;
      this.label34.Name = "label34";
      this.label34.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label34.Text = "COMP TTS O/H";
      this.label34.Top = 5.031F;
      this.label34.Width = 1.083333F;
      // 
      // textBox23
      // 
      this.textBox23.CanGrow = false;
      this.textBox23.DataField = "eng2_comp_ttsoh";
      this.textBox23.Height = 0.1666666F;
      this.textBox23.Left = 0.07300001F;
      this.textBox23.Name = "textBox23";
      this.textBox23.Style = "font-size: 8.25pt; text-align: left";
      this.textBox23.Text = "actt";
      this.textBox23.Top = 5.197667F;
      this.textBox23.Width = 1.083333F;
      // 
      // shape27
      // 
      this.shape27.Height = 0.4166667F;
      this.shape27.Left = 1.239667F;
      this.shape27.Name = "shape27";
      this.shape27.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape27.Top = 4.989335F;
      this.shape27.Width = 1.166667F;
      // 
      // label35
      // 
      this.label35.Height = 0.1666667F;
      this.label35.HyperLink = null;
      this.label35.Left = 1.281333F;
      this.label35.Name = "label35";
      this.label35.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label35.Text = "TURB TTSN";
      this.label35.Top = 5.031F;
      this.label35.Width = 0.75F;
      // 
      // textBox25
      // 
      this.textBox25.CanGrow = false;
      this.textBox25.DataField = "eng2_turb_ttsn";
      this.textBox25.Height = 0.1666666F;
      this.textBox25.Left = 1.281333F;
      this.textBox25.Name = "textBox25";
      this.textBox25.Style = "font-size: 8.25pt; text-align: left";
      this.textBox25.Text = "txtACTach";
      this.textBox25.Top = 5.197667F;
      this.textBox25.Width = 1.083333F;
      // 
      // shape28
      // 
      this.shape28.Height = 0.4166667F;
      this.shape28.Left = 2.447999F;
      this.shape28.Name = "shape28";
      this.shape28.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape28.Top = 4.989335F;
      this.shape28.Width = 1.166667F;
      // 
      // label36
      // 
      this.label36.Height = 0.1666667F;
      this.label36.HyperLink = null;
      this.label36.Left = 2.489666F;
      this.label36.Name = "label36";
      this.label36.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label36.Text = "TURB TCSN";
      this.label36.Top = 5.031F;
      this.label36.Width = 1.083667F;
      // 
      // textBox26
      // 
      this.textBox26.CanGrow = false;
      this.textBox26.DataField = "eng2_turb_tcsn";
      this.textBox26.Height = 0.1666666F;
      this.textBox26.Left = 2.489666F;
      this.textBox26.Name = "textBox26";
      this.textBox26.Style = "font-size: 8.25pt; text-align: left";
      this.textBox26.Text = null;
      this.textBox26.Top = 5.197667F;
      this.textBox26.Width = 1.083333F;
      // 
      // shape29
      // 
      this.shape29.Height = 0.4166667F;
      this.shape29.Left = 3.656333F;
      this.shape29.Name = "shape29";
      this.shape29.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape29.Top = 4.989335F;
      this.shape29.Width = 1.166667F;
      // 
      // label37
      // 
      this.label37.Height = 0.1666667F;
      this.label37.HyperLink = null;
      this.label37.Left = 3.697999F;
      this.label37.Name = "label37";
      this.label37.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label37.Text = "TURB TTS O/H";
      this.label37.Top = 5.031F;
      this.label37.Width = 1.083333F;
      // 
      // textBox27
      // 
      this.textBox27.CanGrow = false;
      this.textBox27.DataField = "eng2_ttsoh";
      this.textBox27.Height = 0.1666666F;
      this.textBox27.Left = 3.697999F;
      this.textBox27.Name = "textBox27";
      this.textBox27.Style = "font-size: 8.25pt; text-align: left";
      this.textBox27.Text = "airframe_tt";
      this.textBox27.Top = 5.197667F;
      this.textBox27.Width = 1.083333F;
      // 
      // shape30
      // 
      this.shape30.Height = 0.4166667F;
      this.shape30.Left = 2.453F;
      this.shape30.Name = "shape30";
      this.shape30.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape30.Top = 2.251F;
      this.shape30.Width = 1.166667F;
      // 
      // label38
      // 
      this.label38.Height = 0.1666667F;
      this.label38.HyperLink = null;
      this.label38.Left = 2.494F;
      this.label38.Name = "label38";
      this.label38.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label38.Text = "GROSS WEIGHT";
      this.label38.Top = 2.292F;
      this.label38.Width = 1.068F;
      // 
      // txtGrossWeight
      // 
      this.txtGrossWeight.CanGrow = false;
      this.txtGrossWeight.DataField = "gross_weight";
      this.txtGrossWeight.Height = 0.1666666F;
      this.txtGrossWeight.Left = 2.494F;
      this.txtGrossWeight.Name = "txtGrossWeight";
      this.txtGrossWeight.Style = "font-size: 8.25pt; text-align: left";
      this.txtGrossWeight.Text = "txtGrossWeight";
      this.txtGrossWeight.Top = 2.459F;
      this.txtGrossWeight.Width = 1.083333F;
      // 
      // shape31
      // 
      this.shape31.Height = 0.4166667F;
      this.shape31.Left = 4.854666F;
      this.shape31.Name = "shape31";
      this.shape31.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape31.Top = 3.396001F;
      this.shape31.Width = 1.166667F;
      // 
      // label39
      // 
      this.label39.Height = 0.1666667F;
      this.label39.HyperLink = null;
      this.label39.Left = 4.896333F;
      this.label39.Name = "label39";
      this.label39.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label39.Text = "ENG NG";
      this.label39.Top = 3.437667F;
      this.label39.Width = 1.083333F;
      // 
      // textBox28
      // 
      this.textBox28.CanGrow = false;
      this.textBox28.DataField = "eng1_ng";
      this.textBox28.Height = 0.1666666F;
      this.textBox28.Left = 4.896333F;
      this.textBox28.Name = "textBox28";
      this.textBox28.Style = "font-size: 8.25pt; text-align: left; text-justify: auto";
      this.textBox28.Text = "eng_ng";
      this.textBox28.Top = 3.604334F;
      this.textBox28.Width = 1.083333F;
      // 
      // shape32
      // 
      this.shape32.Height = 0.4166667F;
      this.shape32.Left = 6.059334F;
      this.shape32.Name = "shape32";
      this.shape32.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape32.Top = 3.396335F;
      this.shape32.Width = 1.166667F;
      // 
      // label40
      // 
      this.label40.Height = 0.1666667F;
      this.label40.HyperLink = null;
      this.label40.Left = 6.101F;
      this.label40.Name = "label40";
      this.label40.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label40.Text = "ENG NP";
      this.label40.Top = 3.438F;
      this.label40.Width = 1.083333F;
      // 
      // textBox29
      // 
      this.textBox29.CanGrow = false;
      this.textBox29.DataField = "eng1_np";
      this.textBox29.Height = 0.1666666F;
      this.textBox29.Left = 6.101F;
      this.textBox29.Name = "textBox29";
      this.textBox29.Style = "font-size: 8.25pt; text-align: left";
      this.textBox29.Text = "eng_np";
      this.textBox29.Top = 3.604667F;
      this.textBox29.Width = 1.083333F;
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
      this.boxWordBox.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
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
      // shape33
      // 
      this.shape33.Height = 0.4166667F;
      this.shape33.Left = 6.062F;
      this.shape33.Name = "shape33";
      this.shape33.RoundingRadius = ((DataDynamics.ActiveReports.CornersRadius)(10F));
      this.shape33.Top = 1.781F;
      this.shape33.Width = 1.166667F;
      // 
      // label41
      // 
      this.label41.Height = 0.1666667F;
      this.label41.HyperLink = null;
      this.label41.Left = 6.103668F;
      this.label41.Name = "label41";
      this.label41.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
      this.label41.Text = "XTUBE LANDINGS";
      this.label41.Top = 1.823F;
      this.label41.Width = 1.083333F;
      // 
      // textBox30
      // 
      this.textBox30.CanGrow = false;
      this.textBox30.DataField = "xtube_landings";
      this.textBox30.Height = 0.1666666F;
      this.textBox30.Left = 6.103668F;
      this.textBox30.Name = "textBox30";
      this.textBox30.Style = "font-size: 8.25pt; text-align: left";
      this.textBox30.Text = "xtube_landings";
      this.textBox30.Top = 1.989F;
      this.textBox30.Width = 1.083333F;
      // 
      // CustRec_Heli
      // 
      this.MasterReport = false;
      this.PageSettings.PaperHeight = 11F;
      this.PageSettings.PaperWidth = 8.5F;
      this.PrintWidth = 7.324611F;
      this.Sections.Add(this.ReportHeader);
      this.Sections.Add(this.PageHeader);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.PageFooter);
      this.Sections.Add(this.ReportFooter);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                  "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold" +
                  "; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                  "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
      this.ReportStart += new System.EventHandler(this.CustRec_Jet_ReportStart);
      ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).EndInit();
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
      ((System.ComponentModel.ISupportInitialize)(this.Label70)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBox15)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label71)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBox16)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label79)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBox24)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox25)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label36)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox26)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label37)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label38)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGrossWeight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label39)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox28)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label40)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox29)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label54)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtHistory)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label55)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtMaintNotes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label41)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox30)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
		#endregion

	}
}
