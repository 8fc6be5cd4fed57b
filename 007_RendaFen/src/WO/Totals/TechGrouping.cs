/*
 * Lays out a work order totals report from a DataTable. Each detail row also lists the technician
 * group hours parsed from that row's XML column, and the report footer shows the hours added up
 * per group name. The constructor stores the table and settings. ReportStart sets margins, page
 * header and footer, then binds the table as DataSource. Each Detail_Format call reads the row at
 * onRow directly from dt and adds its groups to two shared arrays, which ReportFooter_Format
 * prints after all detail rows.
 */
using System;
using System.Data;
using System.Xml;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using CalvaTia;
using System.IO;
using CalvaTia.Formatting;
using Formatting = CalvaTia.Formatting.Formatting;
using EBisLib.Reports;

namespace RendaFen.WO.Totals
{
	/// <summary>
	/// Summary description for TechGrouping.
	/// </summary>
	public class TechGrouping : ActiveReport
	{
		private DataTable dt;
		private bool bUseGray;
		private EBisReportInfo objInfo = new EBisReportInfo();

		/// <summary>
		/// Parallel to dblTotals: the group name at each index owns the hours at that same index.
		/// </summary>
		private string[] strNames;
		private double[] dblTotals;
		/// <summary>
		/// The arrays are created on the first group entry, so they stay null when no row has any
		/// group.
		/// </summary>
		bool bArrayInit;
		/// <summary>
		/// Index into dt, advanced once per Detail_Format call, so it relies on detail rows
		/// formatting once each, in table order.
		/// </summary>
		private int onRow;

		public TechGrouping(EBisReportInfo info, DataTable t, bool UseGray)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			objInfo = info;

			dt = t;
			bUseGray = UseGray;
			// Runs after InitializeComponent, so these currency formats replace the resource
			// formats set for the footer grand totals.
			this.txt1.OutputFormat = "c";
			this.txt2.OutputFormat = "c";
			this.txt3.OutputFormat = "c";
			this.txt5.OutputFormat = "c";

			if (info.IsMotorCycle == true)
			{
				lblWO.Text = "Work Order";
			}
		}

		private void ReportFooter_Format(object sender, EventArgs eArgs)
		{
			this.txtBottom.Text = "Labor does not include any deposits or additional charges.\r\n" +
				"Total amount is the total amount (balance due - deposits), including all additional charges and tax.\r\n" +
				"All other totals do not reflect tax.\r\n" +
				"\r\nAll totals are displayed in the default currency of this system.  If you are using multiple currencies, the summary information will be incorrect.";

			// Null arrays mean no row produced a group, so only the fixed notes are shown.
			if (strNames == null)
				return;

			for (int i = 0; i < strNames.Length; i++)
			{
				if (i == 0)
					this.txtBottom.Text += "\r\n\r\nTechnician Grouping Summaries:\r\n";

				// Two rows with group A at 2 and 1.5 hours print "Group A: 3.50 hours".
				this.txtBottom.Text = Formatting.AddLineToString(this.txtBottom.Text, "Group " + strNames[i] + ": " + dblTotals[i].ToString("n") + " hours");
			}
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// With an empty table the grouping text is cleared, and onRow still advances below.
			if (dt.Rows.Count != 0)
			{
				if (dt.Rows[onRow]["tech_grouping_totals_xml"].ToString() != "")
				{
					string strInfo = "";
					string name = "";
					double hours = 0;

					DataSet ds = new DataSet();
					StringReader sr = new StringReader(dt.Rows[onRow]["tech_grouping_totals_xml"].ToString());
					XmlReaderSettings settings = new XmlReaderSettings();
					// DTDs are refused and no external references are resolved while the XML is
					// read.
					settings.DtdProcessing = DtdProcessing.Prohibit;
					settings.XmlResolver = null;
					using (XmlReader xr = XmlReader.Create(sr, settings))
					{
						ds.ReadXml(xr);
					}
					sr.Close();

					// Only the first parsed table is used: column 0 holds the name and column 1
					// the hours.
					for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
					{
						name = ds.Tables[0].Rows[i][0].ToString();
						try
						{
							hours = Convert.ToDouble(ds.Tables[0].Rows[i][1]);
						}
						catch (Exception)
						{
							// Hours that don't convert count as zero, so the row still lists and
							// sums the group.
							hours = 0;
						}

						strInfo = Formatting.AddLineToString(strInfo, "Group " + name + ": " + hours.ToString("n"));

						// do report summaries
						if (bArrayInit == false)
						{
							strNames = new string[0];
							dblTotals = new double[0];
							bArrayInit = true;
						}

						// Linear search by exact name, so a repeated name adds to its existing
						// total instead of adding a new entry.
						int idx = Array.IndexOf(strNames, name);
						if (idx < 0)
						{
							idx = strNames.Length;
							Array.Resize(ref strNames, idx + 1);
							Array.Resize(ref dblTotals, idx + 1);
							strNames[idx] = name;
						}
						dblTotals[idx] += hours;

					}

					this.txtGroupingInfo.Text = strInfo;
				}
				else
				{
					this.txtGroupingInfo.Text = "";
				}
			}
			else
			{
				this.txtGroupingInfo.Text = "";
			}
			// Incremented on every path, keeping onRow aligned with the row being formatted.
			onRow++;
		}

		private void TechGrouping_ReportStart(object sender, EventArgs eArgs)
		{
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
			Common.SetPageFooters(this.PageFooter);

			// Binding here feeds the DataField text boxes and the grand total summaries.
			this.DataSource = dt;
		}



		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.ReportHeader ReportHeader = null;
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Label lblWO = null;
		private DataDynamics.ActiveReports.Label Label28 = null;
		private DataDynamics.ActiveReports.Line Line2 = null;
		private DataDynamics.ActiveReports.Label Label35 = null;
		private DataDynamics.ActiveReports.Label Label36 = null;
		private DataDynamics.ActiveReports.Label Label37 = null;
		private DataDynamics.ActiveReports.Label Label38 = null;
		private DataDynamics.ActiveReports.Label Label40 = null;
		private DataDynamics.ActiveReports.Label Label41 = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.TextBox TextBox11 = null;
		private DataDynamics.ActiveReports.TextBox TextBox12 = null;
		private DataDynamics.ActiveReports.TextBox TextBox13 = null;
		private DataDynamics.ActiveReports.TextBox TextBox14 = null;
		private DataDynamics.ActiveReports.TextBox TextBox15 = null;
		private DataDynamics.ActiveReports.TextBox TextBox16 = null;
		private DataDynamics.ActiveReports.TextBox TextBox18 = null;
		private DataDynamics.ActiveReports.Line Line5 = null;
		private DataDynamics.ActiveReports.TextBox TextBox19 = null;
		private DataDynamics.ActiveReports.TextBox txtGroupingInfo = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter = null;
		private DataDynamics.ActiveReports.Label Label42 = null;
		private DataDynamics.ActiveReports.Label Label43 = null;
		private DataDynamics.ActiveReports.Label Label30 = null;
		private DataDynamics.ActiveReports.Line Line3 = null;
		private DataDynamics.ActiveReports.Label Label31 = null;
		private DataDynamics.ActiveReports.TextBox txt1 = null;
		private DataDynamics.ActiveReports.TextBox txt2 = null;
		private DataDynamics.ActiveReports.TextBox txt3 = null;
		private DataDynamics.ActiveReports.TextBox txt5 = null;
		private DataDynamics.ActiveReports.Line Line4 = null;
		private DataDynamics.ActiveReports.TextBox txtBottom = null;
		private DataDynamics.ActiveReports.Label Label44 = null;
		private DataDynamics.ActiveReports.TextBox txtTotalHrsWorked = null;

		/// <summary>
		/// Builds the designer layout: bound detail fields, page header captions, and footer grand
		/// totals over all rows. The three format and start handlers are attached at the end.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TechGrouping));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.lblWO = new DataDynamics.ActiveReports.Label();
			this.Label28 = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Label35 = new DataDynamics.ActiveReports.Label();
			this.Label36 = new DataDynamics.ActiveReports.Label();
			this.Label37 = new DataDynamics.ActiveReports.Label();
			this.Label38 = new DataDynamics.ActiveReports.Label();
			this.Label40 = new DataDynamics.ActiveReports.Label();
			this.Label41 = new DataDynamics.ActiveReports.Label();
			this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox12 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox14 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox15 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox16 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox18 = new DataDynamics.ActiveReports.TextBox();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.TextBox19 = new DataDynamics.ActiveReports.TextBox();
			this.txtGroupingInfo = new DataDynamics.ActiveReports.TextBox();
			this.Label42 = new DataDynamics.ActiveReports.Label();
			this.Label43 = new DataDynamics.ActiveReports.Label();
			this.Label30 = new DataDynamics.ActiveReports.Label();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Label31 = new DataDynamics.ActiveReports.Label();
			this.txt1 = new DataDynamics.ActiveReports.TextBox();
			this.txt2 = new DataDynamics.ActiveReports.TextBox();
			this.txt3 = new DataDynamics.ActiveReports.TextBox();
			this.txt5 = new DataDynamics.ActiveReports.TextBox();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.txtBottom = new DataDynamics.ActiveReports.TextBox();
			this.Label44 = new DataDynamics.ActiveReports.Label();
			this.txtTotalHrsWorked = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.lblWO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupingInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalHrsWorked)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBox11,
            this.TextBox12,
            this.TextBox13,
            this.TextBox14,
            this.TextBox15,
            this.TextBox16,
            this.TextBox18,
            this.Line5,
            this.TextBox19,
            this.txtGroupingInfo});
			this.Detail.Height = 0.4291667F;
			this.Detail.Name = "Detail";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label42,
            this.Label43,
            this.Label30,
            this.Line3,
            this.Label31,
            this.txt1,
            this.txt2,
            this.txt3,
            this.txt5,
            this.Line4,
            this.txtBottom,
            this.Label44,
            this.txtTotalHrsWorked});
			this.ReportFooter.Height = 1.208333F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblWO,
            this.Label28,
            this.Line2,
            this.Label35,
            this.Label36,
            this.Label37,
            this.Label38,
            this.Label40,
            this.Label41});
			this.PageHeader.Height = 0.2215278F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// lblWO
			// 
			this.lblWO.Height = 0.1666665F;
			this.lblWO.HyperLink = null;
			this.lblWO.Left = 0F;
			this.lblWO.Name = "lblWO";
			this.lblWO.Style = "ddo-char-set: 1; font-weight: bold; font-size: 7.5pt";
			this.lblWO.Text = "W/O or R/O Number";
			this.lblWO.Top = 0.04166665F;
			this.lblWO.Width = 1.5F;
			// 
			// Label28
			// 
			this.Label28.Height = 0.1666665F;
			this.Label28.HyperLink = null;
			this.Label28.Left = 4.041667F;
			this.Label28.Name = "Label28";
			this.Label28.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label28.Text = "Shop Labor";
			this.Label28.Top = 0.04166668F;
			this.Label28.Width = 0.75F;
			// 
			// Line2
			// 
			this.Line2.Height = 0.0002777725F;
			this.Line2.Left = 0.006944444F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.215F;
			this.Line2.Width = 7.243055F;
			this.Line2.X1 = 0.006944444F;
			this.Line2.X2 = 7.25F;
			this.Line2.Y1 = 0.2152778F;
			this.Line2.Y2 = 0.215F;
			// 
			// Label35
			// 
			this.Label35.Height = 0.1666665F;
			this.Label35.HyperLink = null;
			this.Label35.Left = 3.375F;
			this.Label35.Name = "Label35";
			this.Label35.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label35.Text = "Total Hours";
			this.Label35.Top = 0.04166667F;
			this.Label35.Width = 0.625F;
			// 
			// Label36
			// 
			this.Label36.Height = 0.1666665F;
			this.Label36.HyperLink = null;
			this.Label36.Left = 2.416667F;
			this.Label36.Name = "Label36";
			this.Label36.Style = "ddo-char-set: 1; font-weight: bold; font-size: 7.5pt";
			this.Label36.Text = "Date Completed";
			this.Label36.Top = 0.04166667F;
			this.Label36.Width = 0.9166667F;
			// 
			// Label37
			// 
			this.Label37.Height = 0.1666665F;
			this.Label37.HyperLink = null;
			this.Label37.Left = 4.833333F;
			this.Label37.Name = "Label37";
			this.Label37.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label37.Text = "OSR Labor";
			this.Label37.Top = 0.04166667F;
			this.Label37.Width = 0.75F;
			// 
			// Label38
			// 
			this.Label38.Height = 0.1666665F;
			this.Label38.HyperLink = null;
			this.Label38.Left = 5.625F;
			this.Label38.Name = "Label38";
			this.Label38.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label38.Text = "Shop Parts";
			this.Label38.Top = 0.04166668F;
			this.Label38.Width = 0.75F;
			// 
			// Label40
			// 
			this.Label40.Height = 0.1666665F;
			this.Label40.HyperLink = null;
			this.Label40.Left = 6.416667F;
			this.Label40.Name = "Label40";
			this.Label40.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label40.Text = "Total Amount";
			this.Label40.Top = 0.04166668F;
			this.Label40.Width = 0.8333333F;
			// 
			// Label41
			// 
			this.Label41.Height = 0.1666665F;
			this.Label41.HyperLink = null;
			this.Label41.Left = 1.541667F;
			this.Label41.Name = "Label41";
			this.Label41.Style = "ddo-char-set: 1; font-weight: bold; font-size: 7.5pt";
			this.Label41.Text = "Date Created";
			this.Label41.Top = 0.04166667F;
			this.Label41.Width = 0.8333333F;
			// 
			// TextBox11
			// 
			this.TextBox11.DataField = "number_warranty";
			this.TextBox11.Height = 0.1666667F;
			this.TextBox11.Left = 0F;
			this.TextBox11.Name = "TextBox11";
			this.TextBox11.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 7.5pt";
			this.TextBox11.Text = "number_warranty";
			this.TextBox11.Top = 0.04166667F;
			this.TextBox11.Width = 1.5F;
			// 
			// TextBox12
			// 
			this.TextBox12.DataField = "date_completed_text";
			this.TextBox12.Height = 0.1666667F;
			this.TextBox12.Left = 2.416667F;
			this.TextBox12.Name = "TextBox12";
			this.TextBox12.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 7.5pt";
			this.TextBox12.Text = "date_completed_text";
			this.TextBox12.Top = 0.04166667F;
			this.TextBox12.Width = 0.875F;
			// 
			// TextBox13
			// 
			this.TextBox13.DataField = "total_hours_worked";
			this.TextBox13.Height = 0.1666667F;
			this.TextBox13.Left = 3.333333F;
			this.TextBox13.Name = "TextBox13";
			this.TextBox13.OutputFormat = resources.GetString("TextBox13.OutputFormat");
			this.TextBox13.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.TextBox13.Text = "total_hours_worked";
			this.TextBox13.Top = 0.04166667F;
			this.TextBox13.Width = 0.625F;
			// 
			// TextBox14
			// 
			this.TextBox14.DataField = "labor_justshop";
			this.TextBox14.Height = 0.1666667F;
			this.TextBox14.Left = 4.041667F;
			this.TextBox14.Name = "TextBox14";
			this.TextBox14.OutputFormat = resources.GetString("TextBox14.OutputFormat");
			this.TextBox14.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.TextBox14.Text = "labor_justshop";
			this.TextBox14.Top = 0.04166667F;
			this.TextBox14.Width = 0.75F;
			// 
			// TextBox15
			// 
			this.TextBox15.DataField = "labor_justosr";
			this.TextBox15.Height = 0.1666667F;
			this.TextBox15.Left = 4.833333F;
			this.TextBox15.Name = "TextBox15";
			this.TextBox15.OutputFormat = resources.GetString("TextBox15.OutputFormat");
			this.TextBox15.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.TextBox15.Text = "labor_justosr";
			this.TextBox15.Top = 0.04166667F;
			this.TextBox15.Width = 0.75F;
			// 
			// TextBox16
			// 
			this.TextBox16.DataField = "parts_justshop";
			this.TextBox16.Height = 0.1666667F;
			this.TextBox16.Left = 5.625F;
			this.TextBox16.Name = "TextBox16";
			this.TextBox16.OutputFormat = resources.GetString("TextBox16.OutputFormat");
			this.TextBox16.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.TextBox16.Text = "parts_justshop";
			this.TextBox16.Top = 0.04166667F;
			this.TextBox16.Width = 0.75F;
			// 
			// TextBox18
			// 
			this.TextBox18.DataField = "amount_due_after_deposit";
			this.TextBox18.Height = 0.1666667F;
			this.TextBox18.Left = 6.416667F;
			this.TextBox18.Name = "TextBox18";
			this.TextBox18.OutputFormat = resources.GetString("TextBox18.OutputFormat");
			this.TextBox18.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.TextBox18.Text = "amount_due_after_deposit";
			this.TextBox18.Top = 0.04166667F;
			this.TextBox18.Width = 0.8333333F;
			// 
			// Line5
			// 
			this.Line5.Height = 0F;
			this.Line5.Left = 0.006944444F;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.4236112F;
			this.Line5.Width = 7.25F;
			this.Line5.X1 = 0.006944444F;
			this.Line5.X2 = 7.256945F;
			this.Line5.Y1 = 0.4236112F;
			this.Line5.Y2 = 0.4236112F;
			// 
			// TextBox19
			// 
			this.TextBox19.DataField = "date_created";
			this.TextBox19.Height = 0.1666667F;
			this.TextBox19.Left = 1.541667F;
			this.TextBox19.Name = "TextBox19";
			this.TextBox19.OutputFormat = resources.GetString("TextBox19.OutputFormat");
			this.TextBox19.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 7.5pt";
			this.TextBox19.Text = "date_created";
			this.TextBox19.Top = 0.04166667F;
			this.TextBox19.Width = 0.8333333F;
			// 
			// txtGroupingInfo
			// 
			this.txtGroupingInfo.Height = 0.1666667F;
			this.txtGroupingInfo.Left = 1.541667F;
			this.txtGroupingInfo.Name = "txtGroupingInfo";
			this.txtGroupingInfo.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 7.5pt";
			this.txtGroupingInfo.Text = "txtGroupingInfo";
			this.txtGroupingInfo.Top = 0.25F;
			this.txtGroupingInfo.Width = 4.833333F;
			// 
			// Label42
			// 
			this.Label42.Height = 0.1666665F;
			this.Label42.HyperLink = null;
			this.Label42.Left = 4.5F;
			this.Label42.Name = "Label42";
			this.Label42.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label42.Text = "Total Shop Labor:";
			this.Label42.Top = 0.08333334F;
			this.Label42.Width = 1.625F;
			// 
			// Label43
			// 
			this.Label43.Height = 0.1666665F;
			this.Label43.HyperLink = null;
			this.Label43.Left = 4.5F;
			this.Label43.Name = "Label43";
			this.Label43.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label43.Text = "Total Outside Labor:";
			this.Label43.Top = 0.2916667F;
			this.Label43.Width = 1.625F;
			// 
			// Label30
			// 
			this.Label30.Height = 0.1666665F;
			this.Label30.HyperLink = null;
			this.Label30.Left = 4.5F;
			this.Label30.Name = "Label30";
			this.Label30.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label30.Text = "Total Parts:";
			this.Label30.Top = 0.4999999F;
			this.Label30.Width = 1.625F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 4.881945F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.9236111F;
			this.Line3.Width = 2.375F;
			this.Line3.X1 = 4.881945F;
			this.Line3.X2 = 7.256945F;
			this.Line3.Y1 = 0.9236111F;
			this.Line3.Y2 = 0.9236111F;
			// 
			// Label31
			// 
			this.Label31.Height = 0.1666665F;
			this.Label31.HyperLink = null;
			this.Label31.Left = 4.5F;
			this.Label31.Name = "Label31";
			this.Label31.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label31.Text = "Total Amount:";
			this.Label31.Top = 0.9583333F;
			this.Label31.Width = 1.625F;
			// 
			// txt1
			// 
			this.txt1.DataField = "labor_justshop";
			this.txt1.Height = 0.1666667F;
			this.txt1.Left = 6.166667F;
			this.txt1.Name = "txt1";
			this.txt1.OutputFormat = resources.GetString("txt1.OutputFormat");
			this.txt1.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt1.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txt1.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.txt1.Text = "labor_justshop";
			this.txt1.Top = 0.08333334F;
			this.txt1.Width = 1.083333F;
			// 
			// txt2
			// 
			this.txt2.DataField = "labor_justosr";
			this.txt2.Height = 0.1666667F;
			this.txt2.Left = 6.166667F;
			this.txt2.Name = "txt2";
			this.txt2.OutputFormat = resources.GetString("txt2.OutputFormat");
			this.txt2.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt2.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txt2.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.txt2.Text = "labor_justosr";
			this.txt2.Top = 0.2916667F;
			this.txt2.Width = 1.083333F;
			// 
			// txt3
			// 
			this.txt3.DataField = "parts_justshop";
			this.txt3.Height = 0.1666667F;
			this.txt3.Left = 6.166667F;
			this.txt3.Name = "txt3";
			this.txt3.OutputFormat = resources.GetString("txt3.OutputFormat");
			this.txt3.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt3.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txt3.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.txt3.Text = "parts_justshop";
			this.txt3.Top = 0.5F;
			this.txt3.Width = 1.083333F;
			// 
			// txt5
			// 
			this.txt5.DataField = "amount_due_after_deposit";
			this.txt5.Height = 0.1666667F;
			this.txt5.Left = 6.166667F;
			this.txt5.Name = "txt5";
			this.txt5.OutputFormat = resources.GetString("txt5.OutputFormat");
			this.txt5.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt5.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txt5.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.txt5.Text = "amount_due_after_deposit";
			this.txt5.Top = 0.9583333F;
			this.txt5.Width = 1.083333F;
			// 
			// Line4
			// 
			this.Line4.Height = 0F;
			this.Line4.Left = 0F;
			this.Line4.LineWeight = 3F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.04166667F;
			this.Line4.Width = 7.25F;
			this.Line4.X1 = 0F;
			this.Line4.X2 = 7.25F;
			this.Line4.Y1 = 0.04166667F;
			this.Line4.Y2 = 0.04166667F;
			// 
			// txtBottom
			// 
			this.txtBottom.Height = 1.083333F;
			this.txtBottom.Left = 0F;
			this.txtBottom.Name = "txtBottom";
			this.txtBottom.Style = "ddo-char-set: 1; font-size: 7.5pt";
			this.txtBottom.Text = "txtBottom";
			this.txtBottom.Top = 0.08333334F;
			this.txtBottom.Width = 4.375F;
			// 
			// Label44
			// 
			this.Label44.Height = 0.1666665F;
			this.Label44.HyperLink = null;
			this.Label44.Left = 4.5F;
			this.Label44.Name = "Label44";
			this.Label44.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label44.Text = "Total Hours Worked:";
			this.Label44.Top = 0.7083333F;
			this.Label44.Width = 1.625F;
			// 
			// txtTotalHrsWorked
			// 
			this.txtTotalHrsWorked.DataField = "total_hours_worked";
			this.txtTotalHrsWorked.Height = 0.1666667F;
			this.txtTotalHrsWorked.Left = 6.166667F;
			this.txtTotalHrsWorked.Name = "txtTotalHrsWorked";
			this.txtTotalHrsWorked.OutputFormat = resources.GetString("txtTotalHrsWorked.OutputFormat");
			this.txtTotalHrsWorked.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txtTotalHrsWorked.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtTotalHrsWorked.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.txtTotalHrsWorked.Text = "total_hours_worked";
			this.txtTotalHrsWorked.Top = 0.7083333F;
			this.txtTotalHrsWorked.Width = 1.083333F;
			// 
			// TechGrouping
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.270833F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblWO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupingInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalHrsWorked)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			this.ReportStart += new System.EventHandler(this.TechGrouping_ReportStart);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

		#endregion
	}
}
