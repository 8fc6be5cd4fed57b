/*
 * Lays out one rounded box per maintenance or time value for each aircraft row of the DataTable,
 * under a group header naming the aircraft. The constructor stores the inputs and renames the FAR
 * labels, ReportStart sets up naming, margins, header, footer and the data source, and then the
 * format events fill each section. GroupHeader1_Format and Detail_Format both read dt.Rows at the
 * shared row index, but only Detail_Format advances it, so the header always shows the row its
 * following detail will use.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.Customers
{
	public partial class CustomerReport : ActiveReport
	{
		private DataTable dt;
		/// <summary>
		/// Index into dt for the record being formatted; it matches the printed record only while
		/// dt is read in its own row order.
		/// </summary>
		private int row;
		private EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
		private bool bUseGray;
		private Int64 lngCustomerID;

		public CustomerReport(EBisLib.Reports.EBisReportInfo info,
			DataTable t, bool UseGray, Int64 ID_Customer)
		{
			InitializeComponent();
			objInfo = info;
			this.dt = t;
			bUseGray = UseGray;
			lngCustomerID = ID_Customer;

			//# setup our far91411 / far91413 labels.
			string scFar411Rename = LanraRel.Config.Options_All.Get_Far91411Rename(info.ConnectionString);
			string scFar413Rename = LanraRel.Config.Options_All.Get_Far91413Rename(info.ConnectionString);
			// An empty option leaves the designer's label text in place.
			if (scFar411Rename != "") this.far411.Text = "Next " + scFar411Rename;
			if (scFar413Rename != "") this.far413.Text = "Next " + scFar413Rename;
		}

		private void CustomerReport_ReportStart(object sender, EventArgs eArgs)
		{
			this.Document.Name = "GarnoDor Customer Report";

			string scCustomerName = EBisLib.Records.Customers.Customer.GetCustomerName_FromID(objInfo.ConnectionString, lngCustomerID);
			// Appends to the existing report name, so each run of ReportStart adds another " -
			// name" suffix.
			objInfo.ReportName = objInfo.ReportName + " - " + scCustomerName;	
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(PageHeader,
				objInfo.myType,
				objInfo.ReportName,
				objInfo.ConnectionString,
				objInfo.CompanyName,
				objInfo.glb_loctype,
				objInfo.LocationID,
				objInfo.logoPrefs);
			Common.SetPageFooters(this.PageFooter);

			this.DataSource = dt;
		}

		private void GroupHeader1_Format(object sender, EventArgs eArgs)
		{
			if (bUseGray) this.GroupHeader1.BackColor = Color.LightGray;
			if (dt.Rows.Count > 0)
			{
				// Reads the current row without advancing it.
				DataRow r = dt.Rows[this.row];
				this.txtGroupHeader.Text = r["nnumber_ac"].ToString() + " - " +
					r["yearac"].ToString() + " " + r["make"].ToString() + " " +
					r["model"].ToString();
			}
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			if (this.dt.Rows.Count > 0)
			{
				DataRow r = this.dt.Rows[this.row];

				//# multi-engine jets are the same as a turbine aircraft
				if (r["eng_type"].ToString() == "Jet")
				{
					// Overwrites the text shown in both prop boxes for this row.
					this.txtPropL.Text = " - ";
					this.txtPropR.Text = " - ";
				}

				//# a previous single-engine row may have hidden the right engine box
				this.boxEngR.Visible = true;
				this.lblEngR.Visible = true;
				this.txtEngR.Visible = true;

				// Jet and Turbine rows take their engine values from the trb columns and show the
				// third engine box. For an eng_type other than the four checked here, labels and
				// third-box visibility stay as the previous row left them.
				if (r["eng_type"].ToString() == "Jet" || r["eng_type"].ToString() == "Turbine")
				{
					this.lblEngL.Text = "Eng #1 - TSO";
					this.txtEngL.Text = r["trb_eng1_tso"].ToString();
					this.lblEngR.Text = "Eng #2 - TSO";
					this.txtEngR.Text = r["trb_eng2_tso"].ToString();
					this.lblPropL.Text = "Prop TSPOH - #1";
					this.lblPropR.Text = "Prop TSPOH - #2";
					this.boxEng3.Visible = true;
					this.lblEng3.Visible = true;
					this.txtEng3.Visible = true;
				}
				else if (r["eng_type"].ToString() == "Twin")
				{
					this.lblEngL.Text = "Eng TSMOH - L";
					this.lblEngR.Text = "Eng TSMOH - R";
					this.boxEng3.Visible = false;
					this.lblEng3.Visible = false;
					this.txtEng3.Visible = false;
					this.lblPropL.Text = "Prop TSPOH - L";
					this.lblPropR.Text = "Prop TSPOH - R";
				}
				else if (r["eng_type"].ToString() == "Single")
				{
					this.lblEngL.Text = "Eng TSMOH";
					this.lblEngR.Text = "";
					this.boxEngR.Visible = false;
					this.lblEngR.Visible = false;
					this.txtEngR.Visible = false;
					this.boxEng3.Visible = false;
					this.lblEng3.Visible = false;
					this.txtEng3.Visible = false;
					this.lblPropL.Text = "Prop TSPOH";
					this.lblPropR.Text = "Prop TSPOH - #2";
					this.txtPropR.Text = " - ";
				}

				// Advances once per detail, and only when dt has rows.
				this.row++;
			}
		}

		private void GroupFooter1_Format(object sender, EventArgs eArgs)
		{
			// Parsed with the invariant culture so the decimal point reads the same under any
			// locale.
			this.GroupFooter1.Height = Convert.ToSingle("0.063", System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
