/*
 * Builds a per-day report that compares an employee's time clock spans with work order time. Rows
 * of the first table are the data source and are grouped by for_date. The handlers read those same
 * rows again by position through the row counter, so each Detail format must match one record in
 * table order. The second table gives one summary row per day; row_grp reads it as each group
 * footer formats, and that footer adds the day's values and override hours to running totals. The
 * report footer turns the totals into overall hours, productivity and a per-day average.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib;
using EBisLib.Records;
using CalvaTia;
using EBisLib.Reports;

namespace RendaFen.TimeClock
{
	public class WorkCompare : ActiveReport
	{
		System.Data.DataSet ds;
		System.Data.DataTable dt;
		EBisReportInfo objInfo;
		/// <summary>
		/// Index into dt of the record being formatted; it is advanced at the end of every Detail
		/// format, header rows included.
		/// </summary>
		int row;
		/// <summary>
		/// Index into the second table for the current day; after the last group it equals the
		/// number of days shown.
		/// </summary>
		int row_grp;
		bool bUseGray;
		/// <summary>
		/// Running sums across all days, filled by GroupFooter1_Format and read once by
		/// ReportFooter_Format.
		/// </summary>
		double total_hrs;
		double total_accounted;
		double total_unaccounted;
		double total_overrides;
		long _empID;

		public WorkCompare(EBisReportInfo info, System.Data.DataSet s, bool UseGray, long EmployeeID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			objInfo = info;
			ds = s;
			dt = s.Tables[0];
			bUseGray = UseGray;
			_empID = EmployeeID;
		}

		/// <summary>
		/// Runs before any section formats, so margins, page header, footers and the data source
		/// are set before rows are read.
		/// </summary>
		private void WorkCompare_ReportStart(object sender, System.EventArgs eArgs)
		{
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

			GeneratePageHeader.SetPageHeader(PageHeader, 
                objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, 
                objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID,
                objInfo.logoPrefs);

			Common.SetPageFooters(PageFooter);

			this.DataSource = dt;
		}
		
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			if (dt.Rows.Count > 0)
			{
				// Header rows print nothing, yet row still advances below so the following records
				// keep their index.
				if ((bool) dt.Rows[row]["is_header"] == true)
				{
					Detail.Visible = false;
				}
				else
				{
					// Visibility and shading are reset here because the same Detail controls are
					// reused for every record.
					Detail.Visible = true;
					txt1.Visible = true;
					txt1b.Visible = true;
					txt2.Visible = true;
					txt2b.Visible = true;
					txt2c.Visible = true;
					lineDivider.Visible = true;
					lineDivider2.Visible = true;
					shpBlankTime.BackColor = System.Drawing.Color.Transparent;

					// A time clock row shows its bound start and end in txt1 and txt1b and hides
					// the work order columns and dividers.
					if ((bool) dt.Rows[row]["is_tclock"] == true)
					{
						txt2.Visible = false;
						txt2b.Visible = false;
						lineDivider.Visible = false;
						lineDivider2.Visible = false;
					}
					else
					{
						txt1.Visible = false;
						txt1b.Visible = false;
						txt2.Text = Convert.ToDateTime(dt.Rows[row]["start"]).ToLongTimeString() 
							+ " - " + dt.Rows[row]["end_rpt_display"].ToString();
						// txt2b is bound to work_order. An empty value marks time with no work
						// order: the row is shaded gray and shows its percent_amount, so 0.25
						// formatted with "p" reads as about 25 %.
						if (txt2b.Text != "")
						{
							shpBlankTime.BackColor = System.Drawing.Color.Transparent;
						}
						else
						{
							shpBlankTime.BackColor = System.Drawing.Color.LightGray;
							txt2b.Text = Convert.ToDouble(dt.Rows[row]["percent_amount"]).ToString("p") 
								+ " of the time clock time is unaccounted for.";
						}
					}
				}
			}
            row++;
		}

		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{
			txtTClock.Text = total_hrs.ToString("n");
			txtAccounted.Text = total_accounted.ToString("n");
			// Subtracting the rounded totals keeps this figure consistent with the two shown above
			// it: 8.004 - 6.996 becomes 8.00 - 7.00 = 1.00.
			txtUnaccounted.Text = (System.Math.Round(total_hrs, 2) - System.Math.Round(total_accounted, 2)).ToString("n");

			// Zero clock hours give 0 instead of a division by zero; 30 accounted of 40 hours
			// gives 0.75.
			double productivity = total_hrs != 0 ? (total_accounted / total_hrs) : 0;
			txtProductivity.Text = productivity.ToString("p");
			txtNumDays.Text = row_grp.ToString("n");

			// row_grp now holds the number of days, so 40 hours over 5 days averages 8.
			double avg = row_grp != 0 ? System.Math.Round(total_hrs, 2) / row_grp : 0;
			txtAvgADay.Text = avg.ToString("n");

			total_overrides = System.Math.Round(total_overrides, 2);
			txtOverride.Text = total_overrides.ToString("n");
		}
		
		private void GroupFooter1_Format(object sender, System.EventArgs eArgs)
		{
			// Expects the second table to list days in the same order as the for_date groups, one
			// row per group.
			if (ds.Tables[1].Rows.Count > 0)
			{
				total_hrs = total_hrs + Convert.ToDouble(ds.Tables[1].Rows[row_grp]["hrs_tclock"]);
				total_accounted = total_accounted + Convert.ToDouble(ds.Tables[1].Rows[row_grp]["hrs_wo"]);
				total_unaccounted = total_unaccounted + Convert.ToDouble(ds.Tables[1].Rows[row_grp]["hrs_nothing"]);

				txtGrp1.Text = Convert.ToDouble(ds.Tables[1].Rows[row_grp]["hrs_tclock"]).ToString("n");
				txtGrp2.Text = Convert.ToDouble(ds.Tables[1].Rows[row_grp]["hrs_wo"]).ToString("n");
				txtGrp3.Text = Convert.ToDouble(ds.Tables[1].Rows[row_grp]["hrs_nothing"]).ToString("n");
				txtGrp4.Text = Convert.ToDouble(ds.Tables[1].Rows[row_grp]["productivity_percent"]).ToString("p");

				//plant override total hours
				double overrideHrs =
					EBisLib.Records.WO.Service.TechLog_OverrideHrsForDay(objInfo.ConnectionString,
					_empID,
					Convert.ToDateTime(txtForDate.Text).ToShortDateString());

				// The override hours are looked up for this employee using the date printed in
				// txtForDate, which is bound to for_date.
				total_overrides = total_overrides + overrideHrs;
				txtGrpOverride.Text = overrideHrs.ToString("n2");
			}
            // Advanced even when the second table is empty, so the footer's day count still counts
            // groups.
            row_grp++;
		}

		/// <summary>
		/// Lays out each section, binds controls to data fields and wires the Format handlers. The
		/// order in which sections are added sets their print order.
		/// </summary>
		public void InitializeComponent()
		{
			this.ReportStart += new System.EventHandler(this.WorkCompare_ReportStart);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkCompare));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.shpBlankTime = new DataDynamics.ActiveReports.Shape();
			this.txt2b = new DataDynamics.ActiveReports.TextBox();
			this.txt1 = new DataDynamics.ActiveReports.TextBox();
			this.txt1b = new DataDynamics.ActiveReports.TextBox();
			this.txt2 = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.lineDivider = new DataDynamics.ActiveReports.Line();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.line_top = new DataDynamics.ActiveReports.Line();
			this.lineDivider2 = new DataDynamics.ActiveReports.Line();
			this.txt2c = new DataDynamics.ActiveReports.TextBox();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.txtTClock = new DataDynamics.ActiveReports.TextBox();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.txtAccounted = new DataDynamics.ActiveReports.TextBox();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.txtUnaccounted = new DataDynamics.ActiveReports.TextBox();
			this.Label14 = new DataDynamics.ActiveReports.Label();
			this.txtProductivity = new DataDynamics.ActiveReports.TextBox();
			this.Label20 = new DataDynamics.ActiveReports.Label();
			this.Label21 = new DataDynamics.ActiveReports.Label();
			this.txtNumDays = new DataDynamics.ActiveReports.TextBox();
			this.Label22 = new DataDynamics.ActiveReports.Label();
			this.txtAvgADay = new DataDynamics.ActiveReports.TextBox();
			this.Label23 = new DataDynamics.ActiveReports.Label();
			this.Label24 = new DataDynamics.ActiveReports.Label();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.Label15 = new DataDynamics.ActiveReports.Label();
			this.txtGrp1 = new DataDynamics.ActiveReports.TextBox();
			this.Label16 = new DataDynamics.ActiveReports.Label();
			this.txtGrp2 = new DataDynamics.ActiveReports.TextBox();
			this.Label17 = new DataDynamics.ActiveReports.Label();
			this.txtGrp3 = new DataDynamics.ActiveReports.TextBox();
			this.Label18 = new DataDynamics.ActiveReports.Label();
			this.txtGrp4 = new DataDynamics.ActiveReports.TextBox();
			this.Label19 = new DataDynamics.ActiveReports.Label();
			this.txtForDate = new DataDynamics.ActiveReports.TextBox();
			this.txtGrpOverride = new DataDynamics.ActiveReports.TextBox();
			this.lblOverrides = new DataDynamics.ActiveReports.Label();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.txtOverride = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txt2b)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1b)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2c)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTClock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccounted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnaccounted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProductivity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgADay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrp1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrp2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrp3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrp4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtForDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrpOverride)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOverrides)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOverride)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.shpBlankTime,
																						 this.txt2b,
																						 this.txt1,
																						 this.txt1b,
																						 this.txt2,
																						 this.Line2,
																						 this.lineDivider,
																						 this.Line4,
																						 this.line_top,
																						 this.lineDivider2,
																						 this.txt2c});
			this.Detail.Height = 0.25F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// shpBlankTime
			// 
			this.shpBlankTime.Height = 0.25F;
			this.shpBlankTime.Left = 2.625F;
			this.shpBlankTime.LineStyle = DataDynamics.ActiveReports.LineStyle.Transparent;
			this.shpBlankTime.LineWeight = 0F;
			this.shpBlankTime.Name = "shpBlankTime";
			this.shpBlankTime.RoundingRadius = 9.999999F;
			this.shpBlankTime.Top = 0F;
			this.shpBlankTime.Width = 4.583334F;
			// 
			// txt2b
			// 
			this.txt2b.DataField = "work_order";
			this.txt2b.Height = 0.1666667F;
			this.txt2b.Left = 2.708333F;
			this.txt2b.Name = "txt2b";
			this.txt2b.OutputFormat = resources.GetString("txt2b.OutputFormat");
			this.txt2b.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txt2b.Text = "work_order";
			this.txt2b.Top = 0.05555555F;
			this.txt2b.Width = 4.430556F;
			// 
			// txt1
			// 
			this.txt1.DataField = "start";
			this.txt1.Height = 0.1666667F;
			this.txt1.Left = 0.125F;
			this.txt1.Name = "txt1";
			this.txt1.OutputFormat = resources.GetString("txt1.OutputFormat");
			this.txt1.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txt1.Text = "start";
			this.txt1.Top = 0.04166668F;
			this.txt1.Width = 1.416667F;
			// 
			// txt1b
			// 
			this.txt1b.DataField = "end_rpt_display";
			this.txt1b.Height = 0.1666667F;
			this.txt1b.Left = 5.312F;
			this.txt1b.Name = "txt1b";
			this.txt1b.OutputFormat = resources.GetString("txt1b.OutputFormat");
			this.txt1b.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.txt1b.Text = "end";
			this.txt1b.Top = 0.04166668F;
			this.txt1b.Width = 1.812999F;
			// 
			// txt2
			// 
			this.txt2.Height = 0.1666667F;
			this.txt2.Left = 0.125F;
			this.txt2.Name = "txt2";
			this.txt2.OutputFormat = resources.GetString("txt2.OutputFormat");
			this.txt2.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txt2.Text = "txt2";
			this.txt2.Top = 0.04166668F;
			this.txt2.Width = 1.791667F;
			// 
			// Line2
			// 
			this.Line2.Height = 0.25F;
			this.Line2.Left = 0.0486111F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0F;
			this.Line2.Width = 0F;
			this.Line2.X1 = 0.0486111F;
			this.Line2.X2 = 0.0486111F;
			this.Line2.Y1 = 0F;
			this.Line2.Y2 = 0.25F;
			// 
			// lineDivider
			// 
			this.lineDivider.Height = 0.25F;
			this.lineDivider.Left = 2.041667F;
			this.lineDivider.LineWeight = 1F;
			this.lineDivider.Name = "lineDivider";
			this.lineDivider.Top = 0F;
			this.lineDivider.Width = 0F;
			this.lineDivider.X1 = 2.041667F;
			this.lineDivider.X2 = 2.041667F;
			this.lineDivider.Y1 = 0F;
			this.lineDivider.Y2 = 0.25F;
			// 
			// Line4
			// 
			this.Line4.Height = 0.25F;
			this.Line4.Left = 7.215278F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0F;
			this.Line4.Width = 0F;
			this.Line4.X1 = 7.215278F;
			this.Line4.X2 = 7.215278F;
			this.Line4.Y1 = 0F;
			this.Line4.Y2 = 0.25F;
			// 
			// line_top
			// 
			this.line_top.Height = 0F;
			this.line_top.Left = 0.049F;
			this.line_top.LineWeight = 1F;
			this.line_top.Name = "line_top";
			this.line_top.Top = 0F;
			this.line_top.Width = 7.166278F;
			this.line_top.X1 = 0.049F;
			this.line_top.X2 = 7.215278F;
			this.line_top.Y1 = 0F;
			this.line_top.Y2 = 0F;
			// 
			// lineDivider2
			// 
			this.lineDivider2.Height = 0.2499999F;
			this.lineDivider2.Left = 2.631944F;
			this.lineDivider2.LineWeight = 1F;
			this.lineDivider2.Name = "lineDivider2";
			this.lineDivider2.Top = 0.006944444F;
			this.lineDivider2.Width = 0F;
			this.lineDivider2.X1 = 2.631944F;
			this.lineDivider2.X2 = 2.631944F;
			this.lineDivider2.Y1 = 0.006944444F;
			this.lineDivider2.Y2 = 0.2569444F;
			// 
			// txt2c
			// 
			this.txt2c.DataField = "hrs_worked";
			this.txt2c.Height = 0.1666667F;
			this.txt2c.Left = 2.083333F;
			this.txt2c.Name = "txt2c";
			this.txt2c.OutputFormat = resources.GetString("txt2c.OutputFormat");
			this.txt2c.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txt2c.Text = "txt2c";
			this.txt2c.Top = 0.04166667F;
			this.txt2c.Width = 0.5F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.Line5,
																							   this.Label11,
																							   this.txtTClock,
																							   this.Label12,
																							   this.txtAccounted,
																							   this.Label13,
																							   this.txtUnaccounted,
																							   this.Label14,
																							   this.txtProductivity,
																							   this.Label20,
																							   this.Label21,
																							   this.txtNumDays,
																							   this.Label22,
																							   this.txtAvgADay,
																							   this.Label23,
																							   this.Label24,
																							   this.label1,
																							   this.txtOverride});
			this.ReportFooter.Height = 1.541667F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			// 
			// Line5
			// 
			this.Line5.Height = 0F;
			this.Line5.Left = 0.04861111F;
			this.Line5.LineWeight = 3F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.04861111F;
			this.Line5.Width = 7.166278F;
			this.Line5.X1 = 0.04861111F;
			this.Line5.X2 = 7.214889F;
			this.Line5.Y1 = 0.04861111F;
			this.Line5.Y2 = 0.04861111F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666667F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 4.583333F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.Label11.Text = "Total Time Clock Hours:";
			this.Label11.Top = 0.08333334F;
			this.Label11.Width = 1.833333F;
			// 
			// txtTClock
			// 
			this.txtTClock.Height = 0.1666667F;
			this.txtTClock.Left = 6.458333F;
			this.txtTClock.Name = "txtTClock";
			this.txtTClock.OutputFormat = resources.GetString("txtTClock.OutputFormat");
			this.txtTClock.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtTClock.Text = "txtTClock";
			this.txtTClock.Top = 0.08333334F;
			this.txtTClock.Width = 0.7916667F;
			// 
			// Label12
			// 
			this.Label12.Height = 0.1666667F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 4.5F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.Label12.Text = "Hours accounted for:";
			this.Label12.Top = 0.2916667F;
			this.Label12.Width = 1.916667F;
			// 
			// txtAccounted
			// 
			this.txtAccounted.Height = 0.1666667F;
			this.txtAccounted.Left = 6.458333F;
			this.txtAccounted.Name = "txtAccounted";
			this.txtAccounted.OutputFormat = resources.GetString("txtAccounted.OutputFormat");
			this.txtAccounted.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtAccounted.Text = "txtAccounted";
			this.txtAccounted.Top = 0.2916667F;
			this.txtAccounted.Width = 0.7916667F;
			// 
			// Label13
			// 
			this.Label13.Height = 0.1666667F;
			this.Label13.HyperLink = null;
			this.Label13.Left = 4.5F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.Label13.Text = "Hours unaccounted for:";
			this.Label13.Top = 0.5F;
			this.Label13.Width = 1.916667F;
			// 
			// txtUnaccounted
			// 
			this.txtUnaccounted.Height = 0.1666667F;
			this.txtUnaccounted.Left = 6.458333F;
			this.txtUnaccounted.Name = "txtUnaccounted";
			this.txtUnaccounted.OutputFormat = resources.GetString("txtUnaccounted.OutputFormat");
			this.txtUnaccounted.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtUnaccounted.Text = "txtUnaccounted";
			this.txtUnaccounted.Top = 0.5F;
			this.txtUnaccounted.Width = 0.7916667F;
			// 
			// Label14
			// 
			this.Label14.Height = 0.1666667F;
			this.Label14.HyperLink = null;
			this.Label14.Left = 4.5F;
			this.Label14.Name = "Label14";
			this.Label14.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.Label14.Text = "Productivity:";
			this.Label14.Top = 1.125F;
			this.Label14.Width = 1.916667F;
			// 
			// txtProductivity
			// 
			this.txtProductivity.Height = 0.1666667F;
			this.txtProductivity.Left = 6.458333F;
			this.txtProductivity.Name = "txtProductivity";
			this.txtProductivity.OutputFormat = resources.GetString("txtProductivity.OutputFormat");
			this.txtProductivity.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtProductivity.Text = "txtProductivity";
			this.txtProductivity.Top = 1.125F;
			this.txtProductivity.Width = 0.7916667F;
			// 
			// Label20
			// 
			this.Label20.Height = 0.1666667F;
			this.Label20.HyperLink = null;
			this.Label20.Left = 0.04166667F;
			this.Label20.Name = "Label20";
			this.Label20.Style = "font-size: 8pt; font-weight: bold; text-align: left; ddo-char-set: 1";
			this.Label20.Text = "Summary for All Days Above";
			this.Label20.Top = 0.08333334F;
			this.Label20.Width = 1.833333F;
			// 
			// Label21
			// 
			this.Label21.Height = 0.1666667F;
			this.Label21.HyperLink = null;
			this.Label21.Left = 4.583333F;
			this.Label21.Name = "Label21";
			this.Label21.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.Label21.Text = "Number of Days:";
			this.Label21.Top = 0.7083333F;
			this.Label21.Width = 1.833333F;
			// 
			// txtNumDays
			// 
			this.txtNumDays.Height = 0.1666667F;
			this.txtNumDays.Left = 6.458333F;
			this.txtNumDays.Name = "txtNumDays";
			this.txtNumDays.OutputFormat = resources.GetString("txtNumDays.OutputFormat");
			this.txtNumDays.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtNumDays.Text = "txtNumDays";
			this.txtNumDays.Top = 0.7083333F;
			this.txtNumDays.Width = 0.7916667F;
			// 
			// Label22
			// 
			this.Label22.Height = 0.1666667F;
			this.Label22.HyperLink = null;
			this.Label22.Left = 4.583333F;
			this.Label22.Name = "Label22";
			this.Label22.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.Label22.Text = "Average Hours Per Day:";
			this.Label22.Top = 0.9166667F;
			this.Label22.Width = 1.833333F;
			// 
			// txtAvgADay
			// 
			this.txtAvgADay.Height = 0.1666667F;
			this.txtAvgADay.Left = 6.458333F;
			this.txtAvgADay.Name = "txtAvgADay";
			this.txtAvgADay.OutputFormat = resources.GetString("txtAvgADay.OutputFormat");
			this.txtAvgADay.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtAvgADay.Text = "txtAvgADay";
			this.txtAvgADay.Top = 0.9166667F;
			this.txtAvgADay.Width = 0.7916667F;
			// 
			// Label23
			// 
			this.Label23.Height = 0.1666667F;
			this.Label23.HyperLink = null;
			this.Label23.Left = 0.04166667F;
			this.Label23.Name = "Label23";
			this.Label23.Style = "font-size: 8pt; font-style: italic; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.Label23.Text = "\'Hours accounted for\' does not include time overrides.";
			this.Label23.Top = 0.25F;
			this.Label23.Width = 4.333333F;
			// 
			// Label24
			// 
			this.Label24.Height = 0.2916667F;
			this.Label24.HyperLink = null;
			this.Label24.Left = 0.04166667F;
			this.Label24.Name = "Label24";
			this.Label24.Style = "font-size: 8pt; font-style: italic; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.Label24.Text = "This report compares actual time worked, and not time overrides, which can be view" +
				"ed from the Technician Logs.";
			this.Label24.Top = 0.4166667F;
			this.Label24.Width = 4.333333F;
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0.1666667F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.TextBox1,
																							   this.Line1});
			this.GroupHeader1.DataField = "for_date";
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader1.Height = 0.2909722F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// TextBox1
			// 
			this.TextBox1.DataField = "for_date";
			this.TextBox1.Height = 0.2083333F;
			this.TextBox1.Left = 0F;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.OutputFormat = resources.GetString("TextBox1.OutputFormat");
			this.TextBox1.Style = "font-size: 11pt; font-style: italic; font-weight: bold; text-decoration: underline;" +
				" ddo-char-set: 1";
			this.TextBox1.Text = "for_date";
			this.TextBox1.Top = 0.08333334F;
			this.TextBox1.Width = 4.083333F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.0625F;
			this.Line1.Width = 7.208333F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.208333F;
			this.Line1.Y1 = 0.0625F;
			this.Line1.Y2 = 0.0625F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.Line6,
																							   this.Label15,
																							   this.txtGrp1,
																							   this.Label16,
																							   this.txtGrp2,
																							   this.Label17,
																							   this.txtGrp3,
																							   this.Label18,
																							   this.txtGrp4,
																							   this.Label19,
																							   this.txtForDate,
																							   this.txtGrpOverride,
																							   this.lblOverrides});
			this.GroupFooter1.Height = 1.029667F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
			// 
			// Line6
			// 
			this.Line6.Height = 0F;
			this.Line6.Left = 0.049F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 0F;
			this.Line6.Width = 7.166278F;
			this.Line6.X1 = 0.049F;
			this.Line6.X2 = 7.215278F;
			this.Line6.Y1 = 0F;
			this.Line6.Y2 = 0F;
			// 
			// Label15
			// 
			this.Label15.Height = 0.1666667F;
			this.Label15.HyperLink = null;
			this.Label15.Left = 4.583333F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			this.Label15.Text = "Total Time Clock Hours:";
			this.Label15.Top = 0.04166667F;
			this.Label15.Width = 1.833333F;
			// 
			// txtGrp1
			// 
			this.txtGrp1.Height = 0.1666667F;
			this.txtGrp1.Left = 6.458333F;
			this.txtGrp1.Name = "txtGrp1";
			this.txtGrp1.OutputFormat = resources.GetString("txtGrp1.OutputFormat");
			this.txtGrp1.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtGrp1.Text = "TextBox2";
			this.txtGrp1.Top = 0.04166667F;
			this.txtGrp1.Width = 0.7916667F;
			// 
			// Label16
			// 
			this.Label16.Height = 0.1666667F;
			this.Label16.HyperLink = null;
			this.Label16.Left = 4.5F;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			this.Label16.Text = "Hours accounted for:";
			this.Label16.Top = 0.25F;
			this.Label16.Width = 1.916667F;
			// 
			// txtGrp2
			// 
			this.txtGrp2.Height = 0.1666667F;
			this.txtGrp2.Left = 6.458333F;
			this.txtGrp2.Name = "txtGrp2";
			this.txtGrp2.OutputFormat = resources.GetString("txtGrp2.OutputFormat");
			this.txtGrp2.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtGrp2.Text = "TextBox3";
			this.txtGrp2.Top = 0.25F;
			this.txtGrp2.Width = 0.7916667F;
			// 
			// Label17
			// 
			this.Label17.Height = 0.1666667F;
			this.Label17.HyperLink = null;
			this.Label17.Left = 4.5F;
			this.Label17.Name = "Label17";
			this.Label17.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			this.Label17.Text = "Hours unaccounted for:";
			this.Label17.Top = 0.4583333F;
			this.Label17.Width = 1.916667F;
			// 
			// txtGrp3
			// 
			this.txtGrp3.Height = 0.1666667F;
			this.txtGrp3.Left = 6.458333F;
			this.txtGrp3.Name = "txtGrp3";
			this.txtGrp3.OutputFormat = resources.GetString("txtGrp3.OutputFormat");
			this.txtGrp3.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtGrp3.Text = "TextBox4";
			this.txtGrp3.Top = 0.4583333F;
			this.txtGrp3.Width = 0.7916667F;
			// 
			// Label18
			// 
			this.Label18.Height = 0.1666667F;
			this.Label18.HyperLink = null;
			this.Label18.Left = 4.5F;
			this.Label18.Name = "Label18";
			this.Label18.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			this.Label18.Text = "Productivity:";
			this.Label18.Top = 0.6666666F;
			this.Label18.Width = 1.916667F;
			// 
			// txtGrp4
			// 
			this.txtGrp4.Height = 0.1666667F;
			this.txtGrp4.Left = 6.458333F;
			this.txtGrp4.Name = "txtGrp4";
			this.txtGrp4.OutputFormat = resources.GetString("txtGrp4.OutputFormat");
			this.txtGrp4.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtGrp4.Text = "TextBox5";
			this.txtGrp4.Top = 0.6666666F;
			this.txtGrp4.Width = 0.7916667F;
			// 
			// Label19
			// 
			this.Label19.Height = 0.1666667F;
			this.Label19.HyperLink = null;
			this.Label19.Left = 0.04166651F;
			this.Label19.Name = "Label19";
			this.Label19.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.Label19.Text = "Summary for:";
			this.Label19.Top = 0.04166667F;
			this.Label19.Width = 1.833333F;
			// 
			// txtForDate
			// 
			this.txtForDate.DataField = "for_date";
			this.txtForDate.Height = 0.2083333F;
			this.txtForDate.Left = 0.04166667F;
			this.txtForDate.Name = "txtForDate";
			this.txtForDate.OutputFormat = resources.GetString("txtForDate.OutputFormat");
			this.txtForDate.Style = "font-size: 9pt; font-style: normal; font-weight: bold; text-decoration: none; ddo" +
				"-char-set: 1";
			this.txtForDate.Text = "for_date";
			this.txtForDate.Top = 0.2083333F;
			this.txtForDate.Width = 1.875F;
			// 
			// txtGrpOverride
			// 
			this.txtGrpOverride.Height = 0.1666667F;
			this.txtGrpOverride.Left = 6.458f;
			this.txtGrpOverride.Name = "txtGrpOverride";
			this.txtGrpOverride.OutputFormat = resources.GetString("txtGrpOverride.OutputFormat");
			this.txtGrpOverride.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtGrpOverride.Text = "txtGrpOverride";
			this.txtGrpOverride.Top = 0.863F;
			this.txtGrpOverride.Width = 0.7916667F;
			// 
			// lblOverrides
			// 
			this.lblOverrides.Height = 0.1666667F;
			this.lblOverrides.HyperLink = null;
			this.lblOverrides.Left = 4.499667F;
			this.lblOverrides.Name = "lblOverrides";
			this.lblOverrides.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			this.lblOverrides.Text = "Override hours not accounted for:";
			this.lblOverrides.Top = 0.863F;
			this.lblOverrides.Width = 1.916667F;
			// 
			// label1
			// 
			this.label1.Height = 0.1666666F;
			this.label1.HyperLink = null;
			this.label1.Left = 3.854F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.label1.Text = "Override hours not accounted for:";
			this.label1.Top = 1.323F;
			this.label1.Width = 2.562333F;
			// 
			// txtOverride
			// 
			this.txtOverride.Height = 0.1666667F;
			this.txtOverride.Left = 6.458F;
			this.txtOverride.Name = "txtOverride";
			this.txtOverride.OutputFormat = resources.GetString("txtOverride.OutputFormat");
			this.txtOverride.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtOverride.Text = "txtOverride";
			this.txtOverride.Top = 1.323F;
			this.txtOverride.Width = 0.7916667F;
			// 
			// WorkCompare
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F; 
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
				"d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-we" +
				"ight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
				"d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txt2b)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1b)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2c)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTClock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccounted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnaccounted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProductivity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAvgADay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrp1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrp2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrp3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrp4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtForDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrpOverride)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOverrides)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOverride)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}		

		private Detail Detail;
		private ReportHeader ReportHeader;
		private PageHeader PageHeader;
		private PageFooter PageFooter;
		private GroupHeader GroupHeader1;
		private GroupFooter GroupFooter1;
		private ReportFooter ReportFooter;
		private Shape shpBlankTime;
		private TextBox TextBox1;
		private TextBox txt1;
		private TextBox txt2;
		private TextBox txt2b;
		private TextBox txt2c;
		private Line Line1;
		private Line Line2;
		private Line Line4;
		private Line Line5;
		private Line lineDivider;
		private Line line_top;
		private Line lineDivider2;
		private Line Line6;
		private TextBox txt1b;
		private Label Label11;
		private TextBox txtTClock;
		private Label Label12;
		private TextBox txtAccounted;
		private Label Label13;
		private TextBox txtUnaccounted;
		private Label Label14;
		private TextBox txtProductivity;
		private Label Label15;
		private TextBox txtGrp1;
		private Label Label16;
		private TextBox txtGrp2;
		private Label Label17;
		private TextBox txtGrp3;
		private Label Label18;
		private TextBox txtGrp4;
		private Label Label19;
		private Label Label20;
		private Label Label21;
		private TextBox txtNumDays;
		private Label Label22;
		private TextBox txtAvgADay;
		private Label Label23;
		private Label Label24;
		private TextBox txtForDate;
		private TextBox txtGrpOverride;
		private Label lblOverrides;
		private Label label1;
		private TextBox txtOverride;
	}
}
