/*
 * Builds a printable work request or quote from a three-table DataSet plus company and location
 * details. The constructor only stores the data; the ReportStart handler fills the header from the
 * first row of table 0, binds table 1 to the history subreport and makes table 2 the source of the
 * numbered discrepancy lines. SetCompanyInfo writes the company name and address, then hands the
 * header layout to a logo helper. That helper can call back into myLogo_MoveInvoiceWordingAtTop to
 * move the company text below the logo.
 */
namespace RendaFen.WO
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;

	public class WorkRequest : ActiveReport
	{
        private DataSet ds;
        private bool bUseGray;
        private RendaFen.Logo.BigLogoHeader myLogo;
        /// <summary>
        /// Captures the designer height of txtRptHead_CompInfo at the start of SetCompanyInfo,
        /// before any layout code resizes that box.
        /// </summary>
        private float height_CompanyInfo = 0F;

        /// <summary>
        /// Created only when table 1 has rows; otherwise it stays null and the subreport is hidden.
        /// </summary>
        private RendaFen.Customers.Compliance_Heli_ACHeader_Portrait acHdr;

        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo;
        private DataDynamics.ActiveReports.TextBox txtRptHead_CompName;
        private DataDynamics.ActiveReports.Picture logo;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private DataDynamics.ActiveReports.TextBox txtRegNum;
        private DataDynamics.ActiveReports.TextBox txtSerial;
        private DataDynamics.ActiveReports.Label lblRegNum;
        private DataDynamics.ActiveReports.Label lblACSerial;
        private DataDynamics.ActiveReports.Label lblACInfo;
        private DataDynamics.ActiveReports.TextBox txtWONum;
        private DataDynamics.ActiveReports.Line lineHeaderVertical1;
        private DataDynamics.ActiveReports.Line lineHeaderVertical2;
        private DataDynamics.ActiveReports.Shape Shape2;
        private DataDynamics.ActiveReports.Shape boxDueDates;
        private DataDynamics.ActiveReports.Label Label10;
        private DataDynamics.ActiveReports.Label lblAnnual;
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
        private DataDynamics.ActiveReports.Shape Shape4;
        private DataDynamics.ActiveReports.TextBox txtCustInfo;
        private DataDynamics.ActiveReports.Shape boxContactInfo;
        private DataDynamics.ActiveReports.Label Label20;
        private DataDynamics.ActiveReports.SubReport subReport1;
        private DataDynamics.ActiveReports.Label lblMaintInfo;
        private DataDynamics.ActiveReports.TextBox txtItemNo;
        private DataDynamics.ActiveReports.TextBox txtDiscrep;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.Line line5;
        private DataDynamics.ActiveReports.Label lblStatement;
        private DataDynamics.ActiveReports.Line lineSignature;
        private DataDynamics.ActiveReports.TextBox txtSignature_CustomerName;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.RichTextBox txtDisclaimer;
        private DataDynamics.ActiveReports.TextBox txtAircraftInfo;
        private DataDynamics.ActiveReports.TextBox txtWording;
        private DataDynamics.ActiveReports.Line line6;
        private DataDynamics.ActiveReports.Shape boxTopRight;
        private DataDynamics.ActiveReports.Label lblWO;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.TextBox txtRegExpires;

        /// <summary>
        /// The constructor replaces this instance. It supplies the connection string, location and
        /// company name used for margins and header text.
        /// </summary>
        private EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();

        /// <summary>
        /// InitializeComponent must run first so every control exists before ReportStart touches
        /// it; no data is read here.
        /// </summary>
        public WorkRequest(EBisLib.Reports.EBisReportInfo info, DataSet s, bool UseGray)
        {
            InitializeComponent();

            this.objInfo = info;
            this.ds = s;
            this.bUseGray = UseGray;
        }

        private void WorkRequest_ReportStart(object sender, System.EventArgs e)
        {
            // The fixed top and bottom margins are set after the shared margin call, so they
            // override whatever it chose for those two edges.
            RendaFen.Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

            this.PageSettings.Margins.Top = .40F;
            this.PageSettings.Margins.Bottom = .30F;

            RendaFen.Common.SetPageFooters(this.pageFooter);

            // When gray is requested, the three header boxes get a light gray fill of RGB 240,240,240
            // at run time; their designer settings carry no fill.
            if (bUseGray)
            {
                boxTopRight.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                boxContactInfo.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                boxDueDates.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            }

            // Fix - 06/18/2014 - Put Company Info in Header //
            SetCompanyInfo();

            // Requires at least one row in table 0 and at least three tables; otherwise these
            // index lookups throw and the report does not start.
            DataRow dr = ds.Tables[0].Rows[0];

            // Convert.ToBoolean throws on a DBNull, so is_quote must always hold a value.
            this.lblWO.Text = Convert.ToBoolean(dr["is_quote"])
                                    ? "Quote:"
                                    : "W/O:";

            this.txtWONum.Text = dr["work_order"].ToString();

            this.txtRegNum.Text = dr["nnumber"].ToString();
            this.txtSerial.Text = dr["serial"].ToString();
            this.txtAircraftInfo.Text = dr["acinfo"].ToString();
            // An empty workrequest_name keeps the designer title "Work Request Form".
            if (dr["workrequest_name"].ToString() != "")
            {
                this.txtWording.Text = dr["workrequest_name"].ToString();
            }

            //
            // Fix - 09/20/2011 - Allow hide Annual //
            //
            try
            {
                // If hide_annual is missing or cannot be converted, the empty catch swallows the
                // error and the Annual row stays visible.
                if (Convert.ToBoolean(dr["hide_annual"]))
                {
                    this.txtAnnual.Visible = false;
                    this.lblAnnual.Visible = false;
                }
            }
            catch (Exception)
            {
            }

            // DBNull.ToString() returns an empty string, so a missing due date prints as a blank
            // cell rather than failing.
            this.txtAnnual.Text = dr["next_annual"].ToString();
            this.txtELT.Text = dr["next_elt"].ToString();
            this.txtCorr.Text = dr["next_corr"].ToString();
            this.txtO2.Text = dr["next_o2"].ToString();
            this.txtFar411.Text = dr["next_f411"].ToString();
            this.txtFar413.Text = dr["next_f413"].ToString();
            this.txtRegExpires.Text = dr["reg_expires"].ToString();

            // A second name goes on its own line, for example "Smith Aviation" then "Attn: Ops".
            string strCustName = dr["primary_customer"].ToString();
            if (dr["name2"].ToString() != "")
            {
                strCustName = strCustName + "\r\n" + dr["name2"].ToString();
            }

            // The final flag from use_country decides whether the country is passed through into
            // the address block; a null value there would throw.
            this.txtCustInfo.Text = CalvaTia.Formatting.Formatting.MakeFullAddressInfo(strCustName
                                , dr["address"].ToString(), dr["address2"].ToString(), ""
                                , dr["city"].ToString(), dr["state"].ToString(), dr["zip"].ToString(), dr["country"].ToString(), Convert.ToBoolean(dr["use_country"]));

            // Builds one contact line: the email, then a single phone number. The cell number wins
            // over the work number, so a customer with both shows only "Cell: …".
            string strRow = "";

            if (dr["email"].ToString() != "")
            {
                strRow = dr["email"].ToString();
            }

            if (dr["phn_cell"].ToString() != "")
            {
                strRow = CalvaTia.Formatting.Formatting.AddToLine(strRow, "Cell: " + dr["phn_cell"].ToString(), " - ");
            }
            else if (dr["phn_work"].ToString() != "")
            {
                strRow = CalvaTia.Formatting.Formatting.AddToLine(strRow, "Work: " + dr["phn_work"].ToString(), " - ");
            }

            if (strRow != "")
            {
                // txtCustInfo cannot grow and has a fixed height of 0.84 in, so long addresses
                // plus this line may be clipped.
                this.txtCustInfo.Text += "\r\n" + strRow;
            }

            // An empty history table hides both the subreport and its caption, but their space in
            // the header stays reserved.
            if (ds.Tables[1].Rows.Count == 0)
            {
                // No Maintenance History. //
                this.subReport1.Visible = false;
                this.lblMaintInfo.Visible = false;
            }
            else
            {
                acHdr = new RendaFen.Customers.Compliance_Heli_ACHeader_Portrait(ds.Tables[1], true);
                this.subReport1.Report = acHdr;
            }

            // Each row of table 2 prints one detail band, bound through the item_num and discrep
            // fields.
            this.DataSource = ds.Tables[2];

            string strWorkReq = ds.Tables[0].Rows[0]["workrequest_statement"].ToString();
            // The text goes into an Html property, so CRLF line breaks become <br> tags to survive
            // rendering; MakeLine renders it at 8 pt.
            strWorkReq = strWorkReq.Replace("\r\n", "<br>");

            this.txtDisclaimer.Html = RendaFen.Labels.RichLines.MakeLine(strWorkReq, 8, false, "", false, "pt");

            this.lblStatement.Text = ds.Tables[0].Rows[0]["workrequest_statement_header"].ToString();
            // A blank header from the data falls back to "Important Information".
            if (this.lblStatement.Text == "")
            {
                this.lblStatement.Text = "Important Information";
            }

            // The signature line uses only primary_customer, without the name2 line added to the
            // contact block.
            this.txtSignature_CustomerName.Text = ds.Tables[0].Rows[0]["primary_customer"].ToString();
        }

        private void SetCompanyInfo()
        {
            height_CompanyInfo = this.txtRptHead_CompInfo.Height;

            // Fix - 06/16/2014 - Print Company Info at Top of Statement. //
            txtRptHead_CompName.Text = objInfo.CompanyName;
            txtRptHead_CompInfo.Text = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(objInfo.ConnectionString
                            , objInfo.CompanyName
                            , objInfo.glb_loctype
                            , objInfo.LocationID
                            , false, true);

            // The helper gets the header section and the three controls it lays out. The callback
            // and the long-logo flag are set before FormatLogo runs.
            myLogo = new RendaFen.Logo.BigLogoHeader(objInfo
                                    , reportHeader1
                                    , txtRptHead_CompName
                                    , txtRptHead_CompInfo
                                    , logo, 0);

            myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);
            myLogo.DoNotSupportSuperLongLogo = true;
            myLogo.FormatLogo();
        }
        /// <summary>
        /// Moves the company name and address into the left column, below the logo. With the
        /// designer values, the name top is 0.0208 + 0.688 + 0.10 = 0.8088 in, and the address
        /// starts 0.24 in lower. CanGrow is turned on so the address is not cut off.
        /// </summary>
        void myLogo_MoveInvoiceWordingAtTop()
        {
            txtRptHead_CompName.Left = 0F;
            txtRptHead_CompName.Top = this.logo.Top + this.logo.Height + .10F;

            txtRptHead_CompInfo.Left = 0F;
            txtRptHead_CompInfo.Top = txtRptHead_CompName.Top + txtRptHead_CompName.Height + .04F;
            txtRptHead_CompInfo.Height = (this.txtWording.Top - txtRptHead_CompInfo.Top) + .010F;
            txtRptHead_CompInfo.CanGrow = true;
        }

        private void reportHeader1_BeforePrint(object sender, System.EventArgs e)
        {
        }

        #region ActiveReports Designer generated code
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Measurements are in inches on 8.5 x 11 paper with a 7.3 in print width. Sections are
        /// added in the order report header, page header, detail, page footer, report footer; the
        /// page header and footer have zero height. This is also the only place
        /// WorkRequest_ReportStart is wired to ReportStart.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkRequest));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtItemNo = new DataDynamics.ActiveReports.TextBox();
            this.txtDiscrep = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.boxTopRight = new DataDynamics.ActiveReports.Shape();
            this.txtWONum = new DataDynamics.ActiveReports.TextBox();
            this.lblWO = new DataDynamics.ActiveReports.Label();
            this.txtWording = new DataDynamics.ActiveReports.TextBox();
            this.boxDueDates = new DataDynamics.ActiveReports.Shape();
            this.Shape2 = new DataDynamics.ActiveReports.Shape();
            this.boxContactInfo = new DataDynamics.ActiveReports.Shape();
            this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
            this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
            this.logo = new DataDynamics.ActiveReports.Picture();
            this.txtRegNum = new DataDynamics.ActiveReports.TextBox();
            this.txtSerial = new DataDynamics.ActiveReports.TextBox();
            this.lblRegNum = new DataDynamics.ActiveReports.Label();
            this.lblACSerial = new DataDynamics.ActiveReports.Label();
            this.lblACInfo = new DataDynamics.ActiveReports.Label();
            this.lineHeaderVertical1 = new DataDynamics.ActiveReports.Line();
            this.lineHeaderVertical2 = new DataDynamics.ActiveReports.Line();
            this.Label10 = new DataDynamics.ActiveReports.Label();
            this.lblAnnual = new DataDynamics.ActiveReports.Label();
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
            this.Shape4 = new DataDynamics.ActiveReports.Shape();
            this.txtCustInfo = new DataDynamics.ActiveReports.TextBox();
            this.Label20 = new DataDynamics.ActiveReports.Label();
            this.subReport1 = new DataDynamics.ActiveReports.SubReport();
            this.lblMaintInfo = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.txtAircraftInfo = new DataDynamics.ActiveReports.TextBox();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtRegExpires = new DataDynamics.ActiveReports.TextBox();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.lblStatement = new DataDynamics.ActiveReports.Label();
            this.lineSignature = new DataDynamics.ActiveReports.Line();
            this.txtSignature_CustomerName = new DataDynamics.ActiveReports.TextBox();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.txtDisclaimer = new DataDynamics.ActiveReports.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWONum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRegNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblACSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblACInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnnual)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMaintInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAircraftInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegExpires)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignature_CustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtItemNo,
            this.txtDiscrep,
            this.line3});
            this.detail.Height = 0.219F;
            this.detail.Name = "detail";
            // 
            // txtItemNo
            // 
            this.txtItemNo.CanGrow = false;
            this.txtItemNo.DataField = "item_num";
            this.txtItemNo.Height = 0.188F;
            this.txtItemNo.Left = 0F;
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.Style = "font-size: 8.25pt";
            this.txtItemNo.Text = "1";
            this.txtItemNo.Top = 0.031F;
            this.txtItemNo.Width = 0.313F;
            // 
            // txtDiscrep
            // 
            this.txtDiscrep.DataField = "discrep";
            this.txtDiscrep.Height = 0.188F;
            this.txtDiscrep.Left = 0.375F;
            this.txtDiscrep.Name = "txtDiscrep";
            this.txtDiscrep.Style = "font-size: 8.25pt";
            this.txtDiscrep.Text = "txtDiscrep";
            this.txtDiscrep.Top = 0.03100001F;
            this.txtDiscrep.Width = 6.906F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.0002508163F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 7.280749F;
            this.line3.X1 = 7.281F;
            this.line3.X2 = 0.0002508163F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.boxTopRight,
            this.txtWONum,
            this.lblWO,
            this.txtWording,
            this.boxDueDates,
            this.Shape2,
            this.boxContactInfo,
            this.txtRptHead_CompInfo,
            this.txtRptHead_CompName,
            this.logo,
            this.txtRegNum,
            this.txtSerial,
            this.lblRegNum,
            this.lblACSerial,
            this.lblACInfo,
            this.lineHeaderVertical1,
            this.lineHeaderVertical2,
            this.Label10,
            this.lblAnnual,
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
            this.Shape4,
            this.txtCustInfo,
            this.Label20,
            this.subReport1,
            this.lblMaintInfo,
            this.label2,
            this.label3,
            this.line1,
            this.txtAircraftInfo,
            this.line6,
            this.line2,
            this.label1,
            this.txtRegExpires});
            this.reportHeader1.Height = 3.353667F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.BeforePrint += new System.EventHandler(this.reportHeader1_BeforePrint);
            // 
            // boxTopRight
            // 
            this.boxTopRight.Height = 0.25F;
            this.boxTopRight.Left = 4.906F;
            this.boxTopRight.Name = "boxTopRight";
            this.boxTopRight.RoundingRadius = 9.999999F;
            this.boxTopRight.Top = 0F;
            this.boxTopRight.Width = 2.375F;
            // 
            // txtWONum
            // 
            this.txtWONum.Height = 0.18775F;
            this.txtWONum.Left = 5.594F;
            this.txtWONum.Name = "txtWONum";
            this.txtWONum.Style = "font-size: 9.75pt; font-weight: bold";
            this.txtWONum.Text = "invoice no.";
            this.txtWONum.Top = 0.031F;
            this.txtWONum.Width = 1.625F;
            // 
            // lblWO
            // 
            this.lblWO.Height = 0.1875F;
            this.lblWO.HyperLink = null;
            this.lblWO.Left = 4.969F;
            this.lblWO.Name = "lblWO";
            this.lblWO.Style = "font-size: 9.75pt; font-weight: bold; text-align: left";
            this.lblWO.Text = "W/O:";
            this.lblWO.Top = 0.031F;
            this.lblWO.Width = 0.5929999F;
            // 
            // txtWording
            // 
            this.txtWording.Height = 0.219F;
            this.txtWording.Left = 0F;
            this.txtWording.MultiLine = false;
            this.txtWording.Name = "txtWording";
            this.txtWording.Style = "font-size: 12.75pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            this.txtWording.Text = "Work Request Form";
            this.txtWording.Top = 1.375F;
            this.txtWording.Width = 7.25F;
            // 
            // boxDueDates
            // 
            this.boxDueDates.Height = 0.2083333F;
            this.boxDueDates.Left = 3.937F;
            this.boxDueDates.LineWeight = 0F;
            this.boxDueDates.Name = "boxDueDates";
            this.boxDueDates.RoundingRadius = 9.999999F;
            this.boxDueDates.Top = 1.657F;
            this.boxDueDates.Width = 3.344F;
            // 
            // Shape2
            // 
            this.Shape2.Height = 1.093F;
            this.Shape2.Left = 3.937F;
            this.Shape2.Name = "Shape2";
            this.Shape2.RoundingRadius = 9.999999F;
            this.Shape2.Top = 1.657F;
            this.Shape2.Width = 3.344F;
            // 
            // boxContactInfo
            // 
            this.boxContactInfo.Height = 0.2083333F;
            this.boxContactInfo.Left = 0F;
            this.boxContactInfo.LineWeight = 0F;
            this.boxContactInfo.Name = "boxContactInfo";
            this.boxContactInfo.RoundingRadius = 9.999999F;
            this.boxContactInfo.Top = 1.657F;
            this.boxContactInfo.Width = 3.875F;
            // 
            // txtRptHead_CompInfo
            // 
            this.txtRptHead_CompInfo.Height = 1.103667F;
            this.txtRptHead_CompInfo.Left = 1.541667F;
            this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
            this.txtRptHead_CompInfo.Style = "font-size: 8.25pt; ddo-char-set: 0";
            this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
            this.txtRptHead_CompInfo.Top = 0.2083333F;
            this.txtRptHead_CompInfo.Width = 3.302334F;
            // 
            // txtRptHead_CompName
            // 
            this.txtRptHead_CompName.CanGrow = false;
            this.txtRptHead_CompName.Height = 0.2F;
            this.txtRptHead_CompName.Left = 1.541667F;
            this.txtRptHead_CompName.Name = "txtRptHead_CompName";
            this.txtRptHead_CompName.Style = "font-size: 11pt; font-style: italic; font-weight: bold";
            this.txtRptHead_CompName.Text = "txtRptHead_CompName";
            this.txtRptHead_CompName.Top = 0F;
            this.txtRptHead_CompName.Width = 3.208333F;
            // 
            // logo
            // 
            this.logo.Height = 0.688F;
            this.logo.HyperLink = null;
            this.logo.ImageData = null;
            this.logo.Left = 0F;
            this.logo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.logo.Name = "logo";
            this.logo.Top = 0.02083334F;
            this.logo.Width = 1.5F;
            // 
            // txtRegNum
            // 
            this.txtRegNum.CanGrow = false;
            this.txtRegNum.Height = 0.1875F;
            this.txtRegNum.Left = 5.594F;
            this.txtRegNum.Name = "txtRegNum";
            this.txtRegNum.Style = "font-size: 8.25pt; font-weight: normal; white-space: nowrap";
            this.txtRegNum.Text = null;
            this.txtRegNum.Top = 0.3125F;
            this.txtRegNum.Width = 1.6245F;
            // 
            // txtSerial
            // 
            this.txtSerial.CanGrow = false;
            this.txtSerial.Height = 0.1875F;
            this.txtSerial.Left = 5.594F;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Style = "font-size: 8.25pt; font-weight: normal; white-space: nowrap";
            this.txtSerial.Text = null;
            this.txtSerial.Top = 0.5F;
            this.txtSerial.Width = 1.623999F;
            // 
            // lblRegNum
            // 
            this.lblRegNum.Height = 0.1875F;
            this.lblRegNum.HyperLink = null;
            this.lblRegNum.Left = 4.9685F;
            this.lblRegNum.Name = "lblRegNum";
            this.lblRegNum.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.lblRegNum.Text = "Reg. No:";
            this.lblRegNum.Top = 0.3125F;
            this.lblRegNum.Width = 0.5935001F;
            // 
            // lblACSerial
            // 
            this.lblACSerial.Height = 0.1875F;
            this.lblACSerial.HyperLink = null;
            this.lblACSerial.Left = 4.968F;
            this.lblACSerial.Name = "lblACSerial";
            this.lblACSerial.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.lblACSerial.Text = "Serial No:";
            this.lblACSerial.Top = 0.5F;
            this.lblACSerial.Width = 0.5940003F;
            // 
            // lblACInfo
            // 
            this.lblACInfo.Height = 0.1875F;
            this.lblACInfo.HyperLink = null;
            this.lblACInfo.Left = 4.968F;
            this.lblACInfo.Name = "lblACInfo";
            this.lblACInfo.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.lblACInfo.Text = "A/C Info:";
            this.lblACInfo.Top = 0.6875F;
            this.lblACInfo.Width = 0.5940003F;
            // 
            // lineHeaderVertical1
            // 
            this.lineHeaderVertical1.Height = 0.6559999F;
            this.lineHeaderVertical1.Left = 4.906F;
            this.lineHeaderVertical1.LineWeight = 1F;
            this.lineHeaderVertical1.Name = "lineHeaderVertical1";
            this.lineHeaderVertical1.Top = 0.2500001F;
            this.lineHeaderVertical1.Width = 0F;
            this.lineHeaderVertical1.X1 = 4.906F;
            this.lineHeaderVertical1.X2 = 4.906F;
            this.lineHeaderVertical1.Y1 = 0.906F;
            this.lineHeaderVertical1.Y2 = 0.2500001F;
            // 
            // lineHeaderVertical2
            // 
            this.lineHeaderVertical2.Height = 0.656F;
            this.lineHeaderVertical2.Left = 7.281F;
            this.lineHeaderVertical2.LineWeight = 1F;
            this.lineHeaderVertical2.Name = "lineHeaderVertical2";
            this.lineHeaderVertical2.Top = 0.25F;
            this.lineHeaderVertical2.Width = 0F;
            this.lineHeaderVertical2.X1 = 7.281F;
            this.lineHeaderVertical2.X2 = 7.281F;
            this.lineHeaderVertical2.Y1 = 0.906F;
            this.lineHeaderVertical2.Y2 = 0.25F;
            // 
            // Label10
            // 
            this.Label10.Height = 0.1666667F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 3.969F;
            this.Label10.Name = "Label10";
            this.Label10.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label10.Text = "Dates Due:";
            this.Label10.Top = 1.688F;
            this.Label10.Width = 1.625F;
            // 
            // lblAnnual
            // 
            this.lblAnnual.Height = 0.1666667F;
            this.lblAnnual.HyperLink = null;
            this.lblAnnual.Left = 3.969001F;
            this.lblAnnual.Name = "lblAnnual";
            this.lblAnnual.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblAnnual.Text = "Annual:";
            this.lblAnnual.Top = 1.906F;
            this.lblAnnual.Width = 0.7916667F;
            // 
            // Label12
            // 
            this.Label12.Height = 0.1666667F;
            this.Label12.HyperLink = null;
            this.Label12.Left = 3.969001F;
            this.Label12.Name = "Label12";
            this.Label12.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label12.Text = "ELT Battery:";
            this.Label12.Top = 2.114333F;
            this.Label12.Width = 0.7916667F;
            // 
            // Label13
            // 
            this.Label13.Height = 0.1666667F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 3.969001F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label13.Text = "Corr. Treat:";
            this.Label13.Top = 2.322667F;
            this.Label13.Width = 0.7916667F;
            // 
            // Label14
            // 
            this.Label14.Height = 0.1666667F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 5.625F;
            this.Label14.Name = "Label14";
            this.Label14.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label14.Text = "O/2 Bottle:";
            this.Label14.Top = 1.906F;
            this.Label14.Width = 0.7916667F;
            // 
            // far411
            // 
            this.far411.Height = 0.1666667F;
            this.far411.HyperLink = null;
            this.far411.Left = 5.625F;
            this.far411.Name = "far411";
            this.far411.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.far411.Text = "FAR 91.411:";
            this.far411.Top = 2.114334F;
            this.far411.Width = 0.7916667F;
            // 
            // far413
            // 
            this.far413.Height = 0.1666667F;
            this.far413.HyperLink = null;
            this.far413.Left = 5.625F;
            this.far413.Name = "far413";
            this.far413.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.far413.Text = "FAR 91.413:";
            this.far413.Top = 2.322667F;
            this.far413.Width = 0.7916667F;
            // 
            // txtAnnual
            // 
            this.txtAnnual.DataField = "next_annual";
            this.txtAnnual.Height = 0.1666666F;
            this.txtAnnual.Left = 4.781F;
            this.txtAnnual.Name = "txtAnnual";
            this.txtAnnual.OutputFormat = resources.GetString("txtAnnual.OutputFormat");
            this.txtAnnual.Style = "font-size: 8.25pt; text-align: left";
            this.txtAnnual.Text = "txtAnnual";
            this.txtAnnual.Top = 1.906F;
            this.txtAnnual.Width = 0.75F;
            // 
            // txtELT
            // 
            this.txtELT.DataField = "next_elt";
            this.txtELT.Height = 0.1666666F;
            this.txtELT.Left = 4.781F;
            this.txtELT.Name = "txtELT";
            this.txtELT.OutputFormat = resources.GetString("txtELT.OutputFormat");
            this.txtELT.Style = "font-size: 8.25pt; text-align: left";
            this.txtELT.Text = "txtELT";
            this.txtELT.Top = 2.114333F;
            this.txtELT.Width = 0.75F;
            // 
            // txtCorr
            // 
            this.txtCorr.DataField = "next_corr";
            this.txtCorr.Height = 0.1666666F;
            this.txtCorr.Left = 4.781F;
            this.txtCorr.Name = "txtCorr";
            this.txtCorr.OutputFormat = resources.GetString("txtCorr.OutputFormat");
            this.txtCorr.Style = "font-size: 8.25pt; text-align: left";
            this.txtCorr.Text = "txtCorr";
            this.txtCorr.Top = 2.322667F;
            this.txtCorr.Width = 0.75F;
            // 
            // txtO2
            // 
            this.txtO2.DataField = "next_o2";
            this.txtO2.Height = 0.1666666F;
            this.txtO2.Left = 6.437F;
            this.txtO2.Name = "txtO2";
            this.txtO2.OutputFormat = resources.GetString("txtO2.OutputFormat");
            this.txtO2.Style = "font-size: 8.25pt; text-align: left";
            this.txtO2.Text = "txtO2";
            this.txtO2.Top = 1.905666F;
            this.txtO2.Width = 0.75F;
            // 
            // txtFar411
            // 
            this.txtFar411.DataField = "next_f411";
            this.txtFar411.Height = 0.1666666F;
            this.txtFar411.Left = 6.437F;
            this.txtFar411.Name = "txtFar411";
            this.txtFar411.OutputFormat = resources.GetString("txtFar411.OutputFormat");
            this.txtFar411.Style = "font-size: 8.25pt; text-align: left";
            this.txtFar411.Text = "txtFar411";
            this.txtFar411.Top = 2.114F;
            this.txtFar411.Width = 0.75F;
            // 
            // txtFar413
            // 
            this.txtFar413.DataField = "next_f413";
            this.txtFar413.Height = 0.1666666F;
            this.txtFar413.Left = 6.437F;
            this.txtFar413.Name = "txtFar413";
            this.txtFar413.OutputFormat = resources.GetString("txtFar413.OutputFormat");
            this.txtFar413.Style = "font-size: 8.25pt; text-align: left";
            this.txtFar413.Text = "txtFar413";
            this.txtFar413.Top = 2.322333F;
            this.txtFar413.Width = 0.75F;
            // 
            // Shape4
            // 
            this.Shape4.Height = 1.093F;
            this.Shape4.Left = 0F;
            this.Shape4.Name = "Shape4";
            this.Shape4.RoundingRadius = 9.999999F;
            this.Shape4.Top = 1.657F;
            this.Shape4.Width = 3.875F;
            // 
            // txtCustInfo
            // 
            this.txtCustInfo.CanGrow = false;
            this.txtCustInfo.Height = 0.8426664F;
            this.txtCustInfo.Left = 0.03100014F;
            this.txtCustInfo.Name = "txtCustInfo";
            this.txtCustInfo.Style = "font-size: 8.25pt";
            this.txtCustInfo.Text = "txtCustInfo";
            this.txtCustInfo.Top = 1.907334F;
            this.txtCustInfo.Width = 3.813F;
            // 
            // Label20
            // 
            this.Label20.Height = 0.1666667F;
            this.Label20.HyperLink = null;
            this.Label20.Left = 0.031F;
            this.Label20.Name = "Label20";
            this.Label20.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label20.Text = "Contact Info:";
            this.Label20.Top = 1.699F;
            this.Label20.Width = 2.166667F;
            // 
            // subReport1
            // 
            this.subReport1.CloseBorder = false;
            this.subReport1.Height = 0.188F;
            this.subReport1.Left = 0F;
            this.subReport1.Name = "subReport1";
            this.subReport1.Report = null;
            this.subReport1.ReportName = "subReport1";
            this.subReport1.Top = 2.937F;
            this.subReport1.Width = 7.3F;
            // 
            // lblMaintInfo
            // 
            this.lblMaintInfo.Height = 0.1666667F;
            this.lblMaintInfo.HyperLink = null;
            this.lblMaintInfo.Left = 0F;
            this.lblMaintInfo.Name = "lblMaintInfo";
            this.lblMaintInfo.Style = "font-size: 8.25pt; font-weight: bold";
            this.lblMaintInfo.Text = "Aircraft Information:";
            this.lblMaintInfo.Top = 2.78F;
            this.lblMaintInfo.Width = 2.166667F;
            // 
            // label2
            // 
            this.label2.Height = 0.1666667F;
            this.label2.HyperLink = null;
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 8.25pt; font-weight: bold";
            this.label2.Text = "Item";
            this.label2.Top = 3.187F;
            this.label2.Width = 0.313F;
            // 
            // label3
            // 
            this.label3.Height = 0.1666667F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.375F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 8.25pt; font-weight: bold";
            this.label3.Text = "Discrepancy";
            this.label3.Top = 3.187F;
            this.label3.Width = 1.375F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.0002503395F;
            this.line1.LineWeight = 2F;
            this.line1.Name = "line1";
            this.line1.Top = 3.155F;
            this.line1.Width = 7.28075F;
            this.line1.X1 = 7.281F;
            this.line1.X2 = 0.0002503395F;
            this.line1.Y1 = 3.155F;
            this.line1.Y2 = 3.155F;
            // 
            // txtAircraftInfo
            // 
            this.txtAircraftInfo.CanGrow = false;
            this.txtAircraftInfo.Height = 0.1875F;
            this.txtAircraftInfo.Left = 5.594F;
            this.txtAircraftInfo.Name = "txtAircraftInfo";
            this.txtAircraftInfo.Style = "font-size: 8.25pt; font-weight: normal; white-space: nowrap";
            this.txtAircraftInfo.Text = null;
            this.txtAircraftInfo.Top = 0.687F;
            this.txtAircraftInfo.Width = 1.623999F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0F;
            this.line6.LineWeight = 2F;
            this.line6.Name = "line6";
            this.line6.Top = 1.344F;
            this.line6.Width = 7.280749F;
            this.line6.X1 = 7.280749F;
            this.line6.X2 = 0F;
            this.line6.Y1 = 1.344F;
            this.line6.Y2 = 1.344F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 4.906F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.906F;
            this.line2.Width = 2.375F;
            this.line2.X1 = 4.906F;
            this.line2.X2 = 7.281F;
            this.line2.Y1 = 0.906F;
            this.line2.Y2 = 0.906F;
            // 
            // label1
            // 
            this.label1.Height = 0.1666667F;
            this.label1.HyperLink = null;
            this.label1.Left = 3.969001F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.label1.Text = "Reg. Expires:";
            this.label1.Top = 2.520584F;
            this.label1.Width = 0.7916667F;
            // 
            // txtRegExpires
            // 
            this.txtRegExpires.DataField = "reg_expires";
            this.txtRegExpires.Height = 0.1666666F;
            this.txtRegExpires.Left = 4.781001F;
            this.txtRegExpires.Name = "txtRegExpires";
            this.txtRegExpires.OutputFormat = resources.GetString("txtRegExpires.OutputFormat");
            this.txtRegExpires.Style = "font-size: 8.25pt; text-align: left";
            this.txtRegExpires.Text = "reg_expires";
            this.txtRegExpires.Top = 2.520584F;
            this.txtRegExpires.Width = 0.75F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line5,
            this.lblStatement,
            this.lineSignature,
            this.txtSignature_CustomerName,
            this.txtDate,
            this.txtDisclaimer});
            this.reportFooter1.Height = 1.083333F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0F;
            this.line5.LineWeight = 2F;
            this.line5.Name = "line5";
            this.line5.Top = 0F;
            this.line5.Width = 7.280749F;
            this.line5.X1 = 7.280749F;
            this.line5.X2 = 0F;
            this.line5.Y1 = 0F;
            this.line5.Y2 = 0F;
            // 
            // lblStatement
            // 
            this.lblStatement.Height = 0.1666667F;
            this.lblStatement.HyperLink = null;
            this.lblStatement.Left = 0F;
            this.lblStatement.Name = "lblStatement";
            this.lblStatement.Style = "font-size: 8.25pt; font-weight: bold";
            this.lblStatement.Text = "lblStatement";
            this.lblStatement.Top = 0.03100002F;
            this.lblStatement.Width = 2.781F;
            // 
            // lineSignature
            // 
            this.lineSignature.Height = 0F;
            this.lineSignature.Left = 0F;
            this.lineSignature.LineWeight = 1F;
            this.lineSignature.Name = "lineSignature";
            this.lineSignature.Top = 0.8750001F;
            this.lineSignature.Width = 7.25F;
            this.lineSignature.X1 = 0F;
            this.lineSignature.X2 = 7.25F;
            this.lineSignature.Y1 = 0.8750001F;
            this.lineSignature.Y2 = 0.8750001F;
            // 
            // txtSignature_CustomerName
            // 
            this.txtSignature_CustomerName.Height = 0.1666667F;
            this.txtSignature_CustomerName.Left = 0F;
            this.txtSignature_CustomerName.Name = "txtSignature_CustomerName";
            this.txtSignature_CustomerName.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtSignature_CustomerName.Text = "txtSignature_CustomerName";
            this.txtSignature_CustomerName.Top = 0.9166668F;
            this.txtSignature_CustomerName.Width = 4.416667F;
            // 
            // txtDate
            // 
            this.txtDate.Height = 0.1666667F;
            this.txtDate.Left = 5F;
            this.txtDate.Name = "txtDate";
            this.txtDate.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtDate.Text = "Date";
            this.txtDate.Top = 0.9166668F;
            this.txtDate.Width = 0.7916667F;
            // 
            // txtDisclaimer
            // 
            this.txtDisclaimer.AutoReplaceFields = true;
            this.txtDisclaimer.Font = new System.Drawing.Font("Arial", 10F);
            this.txtDisclaimer.Height = 0.177F;
            this.txtDisclaimer.Left = 0F;
            this.txtDisclaimer.Name = "txtDisclaimer";
            this.txtDisclaimer.RTF = resources.GetString("txtDisclaimer.RTF");
            this.txtDisclaimer.Top = 0.187F;
            this.txtDisclaimer.Width = 7.26F;
            // 
            // WorkRequest
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.WorkRequest_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWONum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRegNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblACSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblACInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnnual)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMaintInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAircraftInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegExpires)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignature_CustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
