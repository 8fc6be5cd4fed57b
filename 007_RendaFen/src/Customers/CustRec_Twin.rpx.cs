/*
 * Prints a one-page customer and aircraft record as an ActiveReports report, drawing on a DataSet
 * passed in by the caller. That DataSet is read by table position: table 0 holds the customer,
 * table 1 the aircraft, table 2 is bound as the report's data source and supplies maintenance
 * notes and the tach flag, and table 3 holds the cylinder readings for two engines. The
 * constructor stores the inputs, relabels two due-date captions from configuration and attaches a
 * logo helper to the report header. ReportStart then sets margins, the data source, box shading
 * and date formats. The header, detail and footer Format handlers fill their controls from the
 * first row of the relevant tables, plus two work-order lookups keyed by the stored registration
 * number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.Customers
{
	/// <summary>
	/// Summary description for CustRec_Twin.
	/// </summary>
	public partial class CustRec_Twin : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// Read only by table index, so the caller must supply tables 0 to 3 in this order; the
        /// format handlers check row counts but never check table counts.
        /// </summary>
        private System.Data.DataSet ds;
        /// <summary>
        /// Chooses in ReportStart between filling the section boxes with light gray and hiding most
        /// of them.
        /// </summary>
        private bool bUseGray;
        private string strCust;
        private DataDynamics.ActiveReports.Shape shape6;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.TextBox txtRegExpires;
        private DataDynamics.ActiveReports.Shape shape47;
        private DataDynamics.ActiveReports.Label label15;
        private DataDynamics.ActiveReports.TextBox textBox15;
        /// <summary>
        /// Registration number passed to both work-order lookups (newest order in Detail_Format,
        /// full list in ReportFooter_Format); it is taken from the caller, not from table 1.
        /// </summary>
        private string strNNum;
        /// <summary>
        /// Supplies the connection string, location ID and company name used for configuration
        /// lookups, margins and the company header.
        /// </summary>
        private EBisLib.Reports.EBisReportInfo objInfo;
        /// <summary>
        /// Helper that lays out the logo and company text in the report header; it is created in
        /// the constructor and formatted again on every header pass.
        /// </summary>
        private RendaFen.Logo.BigLogoHeader myLogo;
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
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.TextBox txtCyl2;
        private DataDynamics.ActiveReports.TextBox txtCyl2_1;
        private DataDynamics.ActiveReports.TextBox txtCyl2_2;
        private DataDynamics.ActiveReports.TextBox txtCyl2_3;
        private DataDynamics.ActiveReports.TextBox txtCyl2_4;
        private DataDynamics.ActiveReports.TextBox txtCyl2_5;
        private DataDynamics.ActiveReports.TextBox txtCyl2_6;
        private DataDynamics.ActiveReports.Shape Shape33;
        private DataDynamics.ActiveReports.Label Label56;
        private DataDynamics.ActiveReports.TextBox TextBox1;
        private DataDynamics.ActiveReports.Shape Shape34;
        private DataDynamics.ActiveReports.Label Label57;
        private DataDynamics.ActiveReports.TextBox TextBox2;
        private DataDynamics.ActiveReports.Shape Shape35;
        private DataDynamics.ActiveReports.Label Label58;
        private DataDynamics.ActiveReports.TextBox TextBox3;
        private DataDynamics.ActiveReports.Shape Shape36;
        private DataDynamics.ActiveReports.Label Label59;
        private DataDynamics.ActiveReports.TextBox TextBox4;
        private DataDynamics.ActiveReports.Shape Shape37;
        private DataDynamics.ActiveReports.Label Label60;
        private DataDynamics.ActiveReports.TextBox TextBox5;
        private DataDynamics.ActiveReports.Shape Shape38;
        private DataDynamics.ActiveReports.Label Label61;
        private DataDynamics.ActiveReports.TextBox TextBox6;
        private DataDynamics.ActiveReports.Shape Shape39;
        private DataDynamics.ActiveReports.Label Label62;
        private DataDynamics.ActiveReports.TextBox TextBox7;
        private DataDynamics.ActiveReports.Shape Shape40;
        private DataDynamics.ActiveReports.Label Label63;
        private DataDynamics.ActiveReports.TextBox TextBox8;
        private DataDynamics.ActiveReports.Shape Shape41;
        private DataDynamics.ActiveReports.Label Label64;
        private DataDynamics.ActiveReports.TextBox TextBox9;
        private DataDynamics.ActiveReports.Shape Shape42;
        private DataDynamics.ActiveReports.Label Label65;
        private DataDynamics.ActiveReports.TextBox TextBox10;
        private DataDynamics.ActiveReports.Shape Shape43;
        private DataDynamics.ActiveReports.Label Label66;
        private DataDynamics.ActiveReports.TextBox TextBox11;
        private DataDynamics.ActiveReports.Shape Shape44;
        private DataDynamics.ActiveReports.Label Label67;
        private DataDynamics.ActiveReports.TextBox TextBox12;
        private DataDynamics.ActiveReports.Shape Shape45;
        private DataDynamics.ActiveReports.Label Label68;
        private DataDynamics.ActiveReports.TextBox TextBox13;
        private DataDynamics.ActiveReports.Shape Shape46;
        private DataDynamics.ActiveReports.Label Label69;
        private DataDynamics.ActiveReports.TextBox TextBox14;
        private DataDynamics.ActiveReports.Shape Shape;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.TextBox TextBox;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private DataDynamics.ActiveReports.Label Label54;
        private DataDynamics.ActiveReports.TextBox txtHistory;
        private DataDynamics.ActiveReports.Label Label55;
        private DataDynamics.ActiveReports.TextBox txtMaintNotes;

		/// <summary>
		/// The constructor only stores its arguments and prepares header captions and layout; no
		/// data is read from the DataSet until the report runs.
		/// </summary>
		public CustRec_Twin(EBisLib.Reports.EBisReportInfo info, System.Data.DataSet s, bool UseGray, string CustomerName, string RegNumber)
		{
			// Must run first, because the far411 and far413 labels and the header controls passed
			// to the logo helper are assigned here and are used in the lines that follow.
			InitializeComponent();
			this.objInfo = info;
            ds = s;
            bUseGray = UseGray;
            strCust = CustomerName;
            strNNum = RegNumber;
            // These locals share their names with the label fields, so the label controls are
            // reached through "this." below.
            string far411 = LanraRel.Config.Options_All.Get_Far91411Rename(info.ConnectionString);
            string far413 = LanraRel.Config.Options_All.Get_Far91413Rename(info.ConnectionString);
            // An empty configured name leaves the designer's caption in place; otherwise a
            // configured name such as "X" makes the caption "Next X:".
            if (far411 != "")
            {
                this.far411.Text = "Next " + far411 + ":";
            }
            if (far413 != "")
            {
                this.far413.Text = "Next " + far413 + ":";
            }

            // The helper receives the header section and its name, info and picture controls, so
            // it can size and position them itself.
            myLogo = new RendaFen.Logo.BigLogoHeader(this.objInfo, this.ReportHeader, this.txtRptHead_CompName,
                this.txtRptHead_CompInfo, this.logo, 1);
            // The helper can ask the report to restack its header through this event; the handler
            // below does the restacking.
            myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);
        }

        /// <summary>
        /// Runs once before any section is formatted, so everything set here applies to every page.
        /// </summary>
        private void CustRec_Twin_ReportStart(object sender, EventArgs eArgs)
        {
            this.Document.Name = "EBis Customer Record";
            
            Common.SetReportMargins(this, this.objInfo.ConnectionString, this.objInfo.LocationID);
            Common.SetPageFooters(this.PageFooter);

            // Binding table 2 makes the Detail section format once per row of that table.
            // Detail_Format reads only the first rows of tables 0, 1 and 3, so each detail pass
            // shows the same values.
            this.DataSource = ds.Tables[2];
            // With shading on, six boxes get a light gray fill. With it off, five of them are
            // hidden and boxWordBox stays visible with its designer colour.
            if (bUseGray)
            {
                this.boxWordBox.BackColor = System.Drawing.Color.LightGray;
                this.boxAircraftInfo.BackColor = System.Drawing.Color.LightGray;
                this.boxContactInfo.BackColor = System.Drawing.Color.LightGray;
                this.boxCurrentEngine.BackColor = System.Drawing.Color.LightGray;
                this.boxDueDates.BackColor = System.Drawing.Color.LightGray;
                this.boxOilChange.BackColor = System.Drawing.Color.LightGray;
            }
            else
            {
                this.boxAircraftInfo.Visible = false;
                this.boxContactInfo.Visible = false;
                this.boxCurrentEngine.Visible = false;
                this.boxDueDates.Visible = false;
                this.boxOilChange.Visible = false;
            }

            // Date fields follow the current culture's short date pattern, for example "M/d/yyyy"
            // under en-US, so a date prints as 3/7/2024 rather than with a time part.
            string ShortDatePattern = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            this.txtAnnual.OutputFormat = ShortDatePattern;
            this.txtELT.OutputFormat = ShortDatePattern;
            this.txtCorr.OutputFormat = ShortDatePattern;
            this.txtO2.OutputFormat = ShortDatePattern;
            this.txtFar411.OutputFormat = ShortDatePattern;
            this.txtFar413.OutputFormat = ShortDatePattern;
            this.txtOil_Date.OutputFormat = ShortDatePattern;
            this.txtWarrantyDate.OutputFormat = ShortDatePattern;
            this.txtACBattDate.OutputFormat = ShortDatePattern;
            this.txtEngOHDate.OutputFormat = ShortDatePattern;
            this.TextBox2.OutputFormat = ShortDatePattern;
            this.txtPropOHDate.OutputFormat = ShortDatePattern;
            this.TextBox8.OutputFormat = ShortDatePattern;

            // An empty table 2, a missing column or a DBNull flag makes this lookup throw; the
            // empty catch then leaves the tach caption as designed.
            try
            {
                bool blFlightTime = System.Convert.ToBoolean(this.ds.Tables[2].Rows[0]["tach_is_flighttime"]);
                // Only a true flag renames the tach caption; false leaves the designer text.
                if (blFlightTime == true)
                {
                    this.Label28.Text = "FlightTime";
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Runs each time the report header is formatted. It fills the customer line, then the
        /// company block, then lets the logo helper lay them out.
        /// </summary>
        private void ReportHeader_Format(object sender, EventArgs eArgs)
        {
            // The registration suffix is added only when a customer row exists, so an aircraft row
            // with no customer row still gives a blank name line.
            if (this.ds.Tables[0].Rows.Count > 0)
            {
                this.txtCustName.Text = this.ds.Tables[0].Rows[0]["name"].ToString();
                if (this.ds.Tables[1].Rows.Count > 0)
                {
                    // For name "A" and nnumber "N1" the line reads "A (Reg. Number: N1)".
                    this.txtCustName.Text += " (Reg. Number: " + this.ds.Tables[1].Rows[0]["nnumber"].ToString() + ")";
                }
            }
            else
            {
                this.txtCustName.Text = "";
            }
            
            this.SetCompanyInfo_ReportHeader();
            // Called after the text is set, so the helper works with the final company text; this
            // is where it may raise the event that restacks the header.
            myLogo.FormatLogo();
        }

        /// <summary>
        /// Fills the company name and the multi-line company info, then adds a line with today's
        /// date.
        /// </summary>
        private void SetCompanyInfo_ReportHeader()
        {
            this.txtRptHead_CompName.Text = this.objInfo.CompanyName;
            this.txtRptHead_CompInfo.Text = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(this.objInfo.ConnectionString,
                this.objInfo.CompanyName, this.objInfo.glb_loctype, this.objInfo.LocationID);
            // "\x0d\x0a" is a CR LF line break, so the print date appears on its own line under
            // the company info.
            this.txtRptHead_CompInfo.Text += "\x0d\x0a" + "Date: " + System.DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Stacks the header controls in a column below the logo, each placed from the Top and
        /// Height of the one above it. The steps must stay in this order, because every line reads
        /// a position set by an earlier one.
        /// </summary>
        private void myLogo_MoveInvoiceWordingAtTop()
        {
            this.txtRptHead_CompName.Left = 0.0F;
            // Company name starts 0.1 report units below the logo's bottom edge and is moved to
            // the left margin.
            this.txtRptHead_CompName.Top = this.logo.Top + this.logo.Height + 0.1F;
            this.txtRptHead_CompInfo.Left = 0.0F;
            this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top + this.txtRptHead_CompName.Height + 0.04F;
            // The wording box sits directly under the company info with no gap, and its text is
            // inset 0.031 units from the box top.
            this.boxWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
            this.txtInvoiceWording.Top = this.boxWordBox.Top + 0.031F;
            this.txtCustName.Top = this.boxWordBox.Top + this.boxWordBox.Height + 0.062F;
            // Ending the header at the bottom of the customer name keeps the section just tall
            // enough for the moved controls, so no blank space is left below them.
            this.ReportHeader.Height = this.txtCustName.Top + this.txtCustName.Height;
        }

		/// <summary>
		/// Fills the address, aircraft, cylinder and current work-order fields for each detail
		/// pass.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
            if (this.ds.Tables[0].Rows.Count > 0)
			{
                System.Data.DataRow row = this.ds.Tables[0].Rows[0];
                string sThis = "";
                // The second name line is passed to the address formatter only when show_name2 is
                // true; otherwise an empty string goes in its place.
                bool blShowName2 = System.Convert.ToBoolean(row["show_name2"]);
                if (blShowName2 == true)
                {
                    sThis = row["name2"].ToString();
                }
                // The use_country flag from the same row is passed on to decide whether the
                // country is part of the formatted address.
                this.txtCustInfo.Text = CalvaTia.Formatting.Formatting.MakeFullAddressInfo(sThis, row["address"].ToString(), row["address2"].ToString(),
                    "", row["city"].ToString(), row["state"].ToString(), row["zip"].ToString(), row["country"].ToString(), System.Convert.ToBoolean(row["use_country"]));
			}
			else
			{
                this.txtCustInfo.Text = "";
			}

            // With no aircraft row, the three aircraft fields are blanked so designer placeholder
            // text does not print.
            if (this.ds.Tables[1].Rows.Count > 0)
			{
                this.txtRegNum.Text = this.ds.Tables[1].Rows[0]["nnumber"].ToString();
                this.txtSerial.Text = this.ds.Tables[1].Rows[0]["serial"].ToString();
                // Year, make and model are joined with single spaces, for example "1979 X Y"; any
                // empty column still leaves its separating space.
                this.txtACInfo.Text = this.ds.Tables[1].Rows[0]["yearac"].ToString() + " " + this.ds.Tables[1].Rows[0]["make"].ToString() + " " + 
                    this.ds.Tables[1].Rows[0]["model"].ToString();
			}
			else
			{
                this.txtRegNum.Text = "";
                this.txtSerial.Text = "";
                this.txtACInfo.Text = "";
            }

            // Cylinder values for engines 1 and 2 (a base value and slots 1 to 6 each) come from
            // table 3's first row. There is no else branch, so an empty table 3 leaves these boxes
            // with whatever text they already hold.
            if (this.ds.Tables[3].Rows.Count > 0)
            {
                System.Data.DataRow row = this.ds.Tables[3].Rows[0];

                this.txtCyl1.Text = row["eng1_cyl"].ToString();
                this.txtCyl1_1.Text = row["eng1_cyl_1"].ToString();
                this.txtCyl1_2.Text = row["eng1_cyl_2"].ToString();
                this.txtCyl1_3.Text = row["eng1_cyl_3"].ToString();
                this.txtCyl1_4.Text = row["eng1_cyl_4"].ToString();
                this.txtCyl1_5.Text = row["eng1_cyl_5"].ToString();
                this.txtCyl1_6.Text = row["eng1_cyl_6"].ToString();
                
                this.txtCyl2.Text = row["eng2_cyl"].ToString();
                this.txtCyl2_1.Text = row["eng2_cyl_1"].ToString();
                this.txtCyl2_2.Text = row["eng2_cyl_2"].ToString();
                this.txtCyl2_3.Text = row["eng2_cyl_3"].ToString();
                this.txtCyl2_4.Text = row["eng2_cyl_4"].ToString();
                this.txtCyl2_5.Text = row["eng2_cyl_5"].ToString();
                this.txtCyl2_6.Text = row["eng2_cyl_6"].ToString();
            }
			
            // This runs a lookup on every detail pass, so the value is fetched once per row of
            // table 2.
            this.txtCurrentWO.Text = EBisLib.Records.Customers.Aircraft.GetNewestWorkOrderNumber(this.objInfo.ConnectionString, this.strNNum);
		}

		/// <summary>
		/// Fills the work-order history and the maintenance notes once, at the end of the report.
		/// </summary>
		private void ReportFooter_Format(object sender, EventArgs eArgs)
		{
            // The history is limited by both the stored registration number and the current
            // location ID.
            this.txtHistory.Text = EBisLib.Records.Customers.Aircraft.GetListOfWorkOrders(this.objInfo.ConnectionString, this.strNNum, this.objInfo.LocationID);
            // Notes come from the first row of the bound table 2; an empty table gives a blank
            // notes field rather than an exception.
            if (this.ds.Tables[2].Rows.Count > 0)
            {
                this.txtMaintNotes.Text = this.ds.Tables[2].Rows[0]["maint_notes"].ToString();
            }
            else
            {
                this.txtMaintNotes.Text = "";
            }
        }
	}
}
