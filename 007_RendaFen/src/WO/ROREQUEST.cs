/*
 * Fills a printable form from a two-table DataSet. Row 0 of table 0 supplies every header and
 * footer value, and the rows of table 1 print in the detail section through the item_num and
 * discrep fields. The constructor only stores its inputs. All filling happens in the ReportStart
 * handler, which first calls SetCompanyInfo to lay out the company name, info block and logo
 * through BigLogoHeader. That helper may raise MoveInvoiceWordingAtTop, whose handler restacks the
 * name and info under the logo.
 */
using System;


using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using System.Data;
using System.Data.SqlClient;

using CalvaTia.Formatting;

using EBisLib;
using EBisLib.Reports;
using RendaFen.Customers;
using RendaFen;

namespace RendaFen.WO
{
	/// <summary>
	/// Summary description for RORequest.
	/// </summary>
	public partial class RORequest : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.ReportHeader reportHeader1;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompName;
		private DataDynamics.ActiveReports.Picture logo;
		private DataDynamics.ActiveReports.ReportFooter reportFooter1;
		private DataDynamics.ActiveReports.TextBox txtPartNo;
		private DataDynamics.ActiveReports.TextBox txtSerial;
		private DataDynamics.ActiveReports.Label lblRegNum;
		private DataDynamics.ActiveReports.Label lblACSerial;
		private DataDynamics.ActiveReports.Label lblACInfo;
		private DataDynamics.ActiveReports.TextBox txtWONum;
		private DataDynamics.ActiveReports.Line lineHeaderVertical1;
		private DataDynamics.ActiveReports.Line lineHeaderVertical2;
		private DataDynamics.ActiveReports.Shape Shape4;
		private DataDynamics.ActiveReports.TextBox txtCustInfo;
		private DataDynamics.ActiveReports.Shape boxContactInfo;
		private DataDynamics.ActiveReports.Label Label20;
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
		private DataDynamics.ActiveReports.TextBox txtModel;
		private DataDynamics.ActiveReports.TextBox txtWording;
		private DataDynamics.ActiveReports.Shape boxTopRight;
		private DataDynamics.ActiveReports.Label lblWO;
		private DataDynamics.ActiveReports.Line line6;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Shape boxDueDates;
		private DataDynamics.ActiveReports.Shape Shape2;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.Label lblTSN;
		private DataDynamics.ActiveReports.Label lblTSO;
		private DataDynamics.ActiveReports.TextBox txtTSN;
		private DataDynamics.ActiveReports.TextBox txtTSO;
		private DataDynamics.ActiveReports.TextBox txtNDI;
		private DataDynamics.ActiveReports.TextBox txtTBO;
		private DataDynamics.ActiveReports.Label lblTBO;
		private DataDynamics.ActiveReports.Label lblNDI;
		DataSet ds;
		private RendaFen.Customers.Compliance_Heli_ACHeader_Portrait acHdr;
		/// <summary>
		/// Supplies the connection string, location, company name and location type to both margin
		/// setup and company header building.
		/// </summary>
		private EBisLib.Reports.EBisReportInfo objInfo;

		/// <summary>
		/// The DataSet must hold at least two tables, and table 0 must have at least one row,
		/// because ReportStart indexes Tables[0].Rows[0] and Tables[1] with no checks.
		/// </summary>
		public RORequest(EBisLib.Reports.EBisReportInfo info, DataSet s, bool UseGray)
		{
			InitializeComponent();

			this.objInfo = info;
            this.ds = s;
			bUseGray = UseGray;
		}

		bool bUseGray;

		/// <summary>
		/// Wired to ReportStart in InitializeComponent, so it runs once before any section prints;
		/// this is why assigning DataSource here still drives the detail rows.
		/// </summary>
		private void WorkRequest_ReportStart(object sender, EventArgs e)
		{
			Common.SetReportMargins(this, this.objInfo.ConnectionString, this.objInfo.LocationID);
			// The location-based margins are applied first, and then the top and bottom values are
			// replaced with fixed 0.4 and 0.3 inch values.
			this.PageSettings.Margins.Top = 0.4f;
			this.PageSettings.Margins.Bottom = 0.3f;
			
			RendaFen.Common.SetPageFooters(pageFooter);
			// When gray is requested, the same light gray fill (240, 240, 240) shades the order-number
			// box and the heading strips of the contact and component panels.
			if (bUseGray)
			{
				boxTopRight.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
				boxContactInfo.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
				boxDueDates.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			}
			this.SetCompanyInfo();

			DataRow thisRow = ds.Tables[0].Rows[0];
			// Convert.ToBoolean throws on a DBNull value, so is_quote must be present and
			// non-null; true gives "Quote:", false gives "R/O:".
			lblWO.Text = Convert.ToBoolean(thisRow["is_quote"]) ? "Quote:" : "R/O:"; 
			// An empty name keeps the designer title "Repair Order Request Form".
			if (thisRow["repairrequest_name"].ToString() != "")
			{
                txtWording.Text = thisRow["repairrequest_name"].ToString();
			}
			txtWONum.Text = thisRow["work_order"].ToString();
			txtPartNo.Text = thisRow["part_number"].ToString();
			txtSerial.Text = thisRow["serial"].ToString();
			txtModel.Text = thisRow["model"].ToString();
            txtTSN.Text = thisRow["tsn"].ToString();
            txtTSO.Text = thisRow["tso"].ToString();
            txtTBO.Text = thisRow["tbo"].ToString();
            txtNDI.Text = thisRow["ndi"].ToString();

            // The time labels come from the row and overwrite the designer defaults "TSN:",
            // "TSO:", "TBO:" and "NDI:"; an empty column leaves a blank label.
            lblTSN.Text = thisRow["tsn_label"].ToString();
            lblTSO.Text = thisRow["tso_label"].ToString();
            lblTBO.Text = thisRow["tbo_label"].ToString();
            lblNDI.Text = thisRow["ndi_label"].ToString();

			// A non-empty name2 is added as a second line of the name, so "Name" and "Dept" reach
			// MakeFullAddressInfo as "Name\r\nDept".
			string primaryCust = thisRow["primary_customer"].ToString();
            if (thisRow["name2"].ToString() != "")
			{
                primaryCust += "\r\n" + thisRow["name2"].ToString();
			}
			txtCustInfo.Text = Formatting.MakeFullAddressInfo(primaryCust, thisRow["address"].ToString(), thisRow["address2"].ToString(), 
				"", thisRow["city"].ToString(), thisRow["state"].ToString(), thisRow["zip"].ToString(),
				thisRow["country"].ToString(), Convert.ToBoolean(thisRow["use_country"]));

			// Email comes first, followed by at most one phone: the cell number wins, and the work
			// number is used only when the cell is empty.
			string conLine = "";
			if (thisRow["email"].ToString() != "") conLine = thisRow["email"].ToString();
			if (thisRow["phn_cell"].ToString() != "")
				conLine = Formatting.AddToLine(conLine, "Cell: " + thisRow["phn_cell"].ToString(), " - ");
			else if (thisRow["phn_work"].ToString() != "")
				conLine = Formatting.AddToLine(conLine, "Work: " + thisRow["phn_work"].ToString(), " - ");
			// With no email and no phone, nothing is added, so no trailing blank line appears
			// under the address.
			if (conLine != "")
			{
				txtCustInfo.Text += "\r\n" + conLine;
			}

			// Each row of table 1 prints one detail band; txtItemNo and txtDiscrep bind to its
			// item_num and discrep columns.
			this.DataSource = ds.Tables[1];

			string line = ds.Tables[0].Rows[0]["repairrequest_statement"].ToString();
			// The statement is rendered as HTML, so CRLF pairs become <br> breaks; a lone \n or \r
			// is left as is.
			line = line.Replace("\r\n", "<br>");
			this.txtDisclaimer.Html = RendaFen.Labels.RichLines.MakeLine(line, 8, false, "", false, "pt");
			
			lblStatement.Text = ds.Tables[0].Rows[0]["repairrequest_statement_header"].ToString();
			// An empty statement header falls back to a fixed heading.
			if (lblStatement.Text == "") lblStatement.Text = "Important Information";

            // The signature line shows primary_customer alone, without the name2 line added to the
            // contact block.
            txtSignature_CustomerName.Text = ds.Tables[0].Rows[0]["primary_customer"].ToString();
		} // end ReportStart

		Logo.BigLogoHeader myLogo;
		/// <summary>
		/// Holds the designer height of the info box, taken before the logo helper can resize it.
		/// </summary>
		float height_CompanyInfo;
		private void SetCompanyInfo()
		{
			// save this - we may need it for full logo handling.
			height_CompanyInfo = txtRptHead_CompInfo.Height;
			this.txtRptHead_CompName.Text = this.objInfo.CompanyName;
			this.txtRptHead_CompInfo.Text = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(this.objInfo.ConnectionString, this.objInfo.CompanyName,
				this.objInfo.glb_loctype, this.objInfo.LocationID, false, true);

			// set up the formatting for the query company logo
			myLogo = new RendaFen.Logo.BigLogoHeader(objInfo, reportHeader1, txtRptHead_CompName, txtRptHead_CompInfo, logo, 0);
            // The handler is attached before FormatLogo, so any raise of the event during
            // formatting reaches it.
            myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);
            myLogo.DoNotSupportSuperLongLogo = true;
			myLogo.FormatLogo();

		} // end SetCompanyInfo

		/// <summary>
		/// Moves the name and info to the left edge below the logo. With the designer logo (top
		/// 0.0208, height 0.688), the name top is 0.809 and the info top is 0.809 + 0.2 + 0.04 =
		/// 1.049. CanGrow then lets the info box extend past its set height.
		/// </summary>
		private void myLogo_MoveInvoiceWordingAtTop()
		{
			txtRptHead_CompName.Left = 0f;
			txtRptHead_CompName.Top = logo.Top + logo.Height + 0.1f;
			txtRptHead_CompInfo.Left = 0f;
			txtRptHead_CompInfo.Top = txtRptHead_CompName.Top + txtRptHead_CompName.Height + 0.04f;
			txtRptHead_CompInfo.Height = txtWording.Top - txtRptHead_CompInfo.Top + 0.01f;
			txtRptHead_CompInfo.CanGrow = true;
		} // end myLogo_MoveInvoiceWordingAtTop

		private void reportHeader1_BeforePrint(object sender, EventArgs e)
		{
		}
	} // end class
} // end namespace
