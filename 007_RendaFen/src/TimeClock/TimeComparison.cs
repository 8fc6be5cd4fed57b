/*
 * Draws a horizontal time bar chart with one detail band per row of a supplied DataTable.
 * ReportStart sets up a landscape page, the shared header and footer, and the data binding.
 * Detail_Format reads the row at onRow and places its start and end times on a 9-inch scale. It
 * colours header and time-clock rows, and for other rows that have a work order it adds a second
 * line and an outline shape. It then advances onRow, so rows are read in table order, one per
 * band.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data.SqlClient;
using System.Data;
using RendaFen;

namespace RendaFen.TimeClock 
{
	public class TimeComparison : ActiveReport
	{
		private string dbString = "";
		private DataTable dt;
		private int onRow;
		private EBisLib.Reports.EBisReportInfo objInfo;
		private bool prevIsTClock;
		private PageHeader PageHeader;
		private Detail Detail;
		private Shape shapeDetail;
		private TextBox txtStart;
		private TextBox txtEnd;
		private TextBox txtDest;
		private Line lineDetail;
		private PageFooter PageFooter;

		public TimeComparison(EBisLib.Reports.EBisReportInfo objInfo, DataTable dt)
		{
			InitializeComponent();
			this.objInfo = objInfo;
			this.dbString = objInfo.ConnectionString;
			this.dt = dt;
		}

		/// <summary>
		/// Runs before any band is formatted, so the data source is bound before Detail_Format
		/// first reads dt.
		/// </summary>
		private void TimeComparison_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.PageSettings.Orientation = PageOrientation.Landscape;
			this.PageSettings.Margins.Left = 0.5f;
			this.PageSettings.Margins.Top = 0.5f;
			this.PageSettings.Margins.Bottom = 0.5f;
			this.PageSettings.Margins.Right = 0.5f;
			
			// Generate a page header
			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, false, false, true);
			Common.SetPageFooters(this.PageFooter, false, true);
			this.DataSource = dt;
			this.Detail.KeepTogether = true;

		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			if (dt.Rows.Count > 0)
			{
				float length;
				double unit;
				bool isTClock;

				// The casts need start_unit and end_unit to be double columns and the flag columns
				// to be bool; other types throw InvalidCastException.
				unit = (double)dt.Rows[this.onRow]["start_unit"];
				length = CalculateLocation(unit);
				txtStart.Left = length;
				txtStart.Text = Convert.ToDateTime(dt.Rows[this.onRow]["start"]).ToShortTimeString();

				unit = (double)dt.Rows[this.onRow]["end_unit"];
				isTClock = (Boolean)dt.Rows[onRow]["is_tclock"];
				length = CalculateLocation(unit);
				txtEnd.Left = length;
				txtEnd.Text = Convert.ToDateTime(dt.Rows[this.onRow]["end"]).ToShortTimeString();
				// Keeps the end time clear of the start time: with start at 4.5 and width 0.5417,
				// any end left below 5.0417 becomes 4.9917.
				if (txtEnd.Left < (txtStart.Left + txtStart.Width)) 
				{
					txtEnd.Left = (txtStart.Left + txtStart.Width) - 0.05f;
				}

				if ((Boolean)dt.Rows[onRow]["is_header"])
				{
					this.Detail.BackColor = Color.Black;
					this.txtStart.ForeColor = Color.White;
					this.txtEnd.ForeColor = Color.White;
					this.lineDetail.Visible = false;
				}
				else
				{
					this.txtStart.ForeColor = Color.Black;
					this.txtEnd.ForeColor = Color.Black;
					if ((Boolean)dt.Rows[onRow]["is_tclock"])
					{
						this.Detail.BackColor = Color.LightGray;
						// Rows 0 and 1 never show the separator line.
						if (onRow > 1) 
						{
							this.lineDetail.Visible = true;
						} else 
						{
							this.lineDetail.Visible = false;
						}
						prevIsTClock = true;
					}
					else
					{
						this.Detail.BackColor = Color.Transparent;
						this.lineDetail.Visible = false;
						prevIsTClock = false;
					}
				}

				if (!(isTClock) && dt.Rows[this.onRow]["work_order"].ToString() != "")
				{
					this.txtDest.Left = this.txtStart.Left;
					this.txtDest.Width = 10 - this.txtDest.Left;
					this.txtDest.Alignment = TextAlignment.Left;
					// When the text would be narrower than 2.75 inches, it is moved left by the
					// shortfall: a start at 8.0 gives width 2.0 and left 7.25.
					if (txtDest.Width < 2.75f) 
					{
						this.txtDest.Left = this.txtDest.Left - (2.75f - this.txtDest.Width);
					}
					this.txtDest.Text = "·" + dt.Rows[this.onRow]["work_order"].ToString();
					this.txtDest.Visible = true;
					this.Detail.Height = 0.458F;
					this.shapeDetail.Left = this.txtStart.Left - 0.02f;
					this.shapeDetail.Width = (this.txtEnd.Left + this.txtEnd.Width) - this.txtStart.Left - 0.1f;
					this.shapeDetail.Visible = true;
				}
				else
				{
					this.shapeDetail.Visible = false;
					this.txtDest.Visible = false;
					this.Detail.Height = 0.25F;
				}
				this.onRow++;
				
			}
		}

		private float CalculateLocation(double Unit)
		{
			// Maps units to inches: 100 units give 9 inches and 50 give 4.5.
			return Convert.ToSingle(Unit * 9 / 100);
		}	

		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeComparison));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.shapeDetail = new DataDynamics.ActiveReports.Shape();
            this.txtStart = new DataDynamics.ActiveReports.TextBox();
            this.txtEnd = new DataDynamics.ActiveReports.TextBox();
            this.txtDest = new DataDynamics.ActiveReports.TextBox();
            this.lineDetail = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shapeDetail,
            this.txtStart,
            this.txtEnd,
            this.txtDest,
            this.lineDetail});
            this.Detail.Height = 0.4576389F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.NewPage = DataDynamics.ActiveReports.NewPage.None;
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
            // shapeDetail
            // 
            this.shapeDetail.Height = 0.2083333F;
            this.shapeDetail.Left = 0F;
            this.shapeDetail.Name = "shapeDetail";
            this.shapeDetail.RoundingRadius = 9.999999F;
            this.shapeDetail.Top = 0.04166667F;
            this.shapeDetail.Visible = false;
            this.shapeDetail.Width = 2.458333F;
            // 
            // txtStart
            // 
            this.txtStart.Height = 0.2083333F;
            this.txtStart.Left = 1.041667F;
            this.txtStart.Name = "txtStart";
            this.txtStart.OutputFormat = resources.GetString("txtStart.OutputFormat");
            this.txtStart.Style = "ddo-char-set: 1; font-size: 8pt";
            this.txtStart.Text = "txtStart";
            this.txtStart.Top = 0.04166667F;
            this.txtStart.Width = 0.5416667F;
            // 
            // txtEnd
            // 
            this.txtEnd.Height = 0.2083333F;
            this.txtEnd.Left = 2.583333F;
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.OutputFormat = resources.GetString("txtEnd.OutputFormat");
            this.txtEnd.Style = "ddo-char-set: 1; font-size: 8pt";
            this.txtEnd.Text = "txtEnd";
            this.txtEnd.Top = 0.04166667F;
            this.txtEnd.Width = 0.7916667F;
            // 
            // txtDest
            // 
            this.txtDest.Height = 0.2083333F;
            this.txtDest.Left = 0F;
            this.txtDest.Name = "txtDest";
            this.txtDest.OutputFormat = resources.GetString("txtDest.OutputFormat");
            this.txtDest.Style = "ddo-char-set: 1; font-size: 8pt";
            this.txtDest.Text = "txtDest";
            this.txtDest.Top = 0.25F;
            this.txtDest.Width = 2.666667F;
            // 
            // lineDetail
            // 
            this.lineDetail.Height = 0F;
            this.lineDetail.Left = 0F;
            this.lineDetail.LineWeight = 3F;
            this.lineDetail.Name = "lineDetail";
            this.lineDetail.Top = 0.01F;
            this.lineDetail.Visible = false;
            this.lineDetail.Width = 10F;
            this.lineDetail.X1 = 0F;
            this.lineDetail.X2 = 10F;
            this.lineDetail.Y1 = 0.01F;
            this.lineDetail.Y2 = 0.01F;
            // 
            // TimeComparison
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight:" +
                        " bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
                        "eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight:" +
                        " bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.TimeComparison_ReportStart);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);

		}
	}
}
