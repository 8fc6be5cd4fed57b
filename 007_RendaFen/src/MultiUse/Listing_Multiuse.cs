/*
 * Builds a columnar listing report at run time from either a DataTable or a DataView. The
 * constructors store the data source, the gray-banding flag, the header texts and the per-column
 * width fractions. On ReportStart the report binds the source, sets orientation, margins, page
 * header and footer, then creates a header label and a bound text box for each column whose width
 * is above zero, sized as the printable width times that column's fraction. Detail_Format runs
 * once per row to show or hide a separator line, alternate background colours and, for the
 * status-break action, thicken the line when the status value changes. The public override lists
 * must be filled before the report runs, because the layout reads them at ReportStart.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib.Reports;
using System.Data;
using CalvaTia.Formatting;
namespace RendaFen.MultiUse
{
	public class Listing_Multiuse : ActiveReport
	{
		private EBisReportInfo objInfo;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.Data.DataTable dt;
		private System.Data.DataView dv;
		/// <summary>
		/// Chooses between dv and dt everywhere; only the DataView constructors set it to true.
		/// </summary>
		private bool useDV = false;
		/// <summary>
		/// Number of detail rows formatted so far, also used as the zero-based index into dv.
		/// </summary>
		private int row;
		private bool bUseGray;
		float HeaderLabels_Top;
		private string numberFormatting = "";
		/// <summary>
		/// Every constructor sets this to true, so the equal-division width is always replaced by
		/// the value from aListPerc.
		/// </summary>
		private bool bUseCustomWidths = false;
		/// <summary>
		/// Header texts and width fractions, both indexed by column position; each must hold at
		/// least colCount entries.
		/// </summary>
		ArrayList aList = new ArrayList();
		ArrayList aListPerc = new ArrayList();
		int rowCount;
		int colCount;
		bool bLandscape = false;
		public ArrayList arOverride_JustMonthDayFormat;
		/// <summary>
		/// Parallel lists: the entry at an index in FieldName is a column name, and the entry at
		/// the same index in NewValue is its replacement header text.
		/// </summary>
		public ArrayList arOverride_Header_FieldName;
		public ArrayList arOverride_Header_NewValue;
		/// <summary>
		/// Status of the last row where a break was drawn, compared against each new row.
		/// </summary>
		private string onStatus = "";
		
		public enum enumCustomDetaiActions
		{
			None = 0
			, WOOpenListReport_StatusBreak = 1
		}
		public enumCustomDetaiActions customDetailAction;

		/// <summary>
		/// DataTable version; bLandscape keeps its default, so this report is always portrait.
		/// </summary>
		public Listing_Multiuse(EBisReportInfo info, System.Data.DataTable d, bool UseGray, ArrayList columnNames, ArrayList columnWidthPercents)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			objInfo = info;
			dt = d;
			
			bUseGray = UseGray;

			bUseCustomWidths = true;
			aList = columnNames;
			aListPerc = columnWidthPercents;

			customDetailAction = enumCustomDetaiActions.None;
		}
	
		//Constructor for dataview.
		public Listing_Multiuse(EBisReportInfo info, DataView d, bool UseGray, ArrayList columnNames, ArrayList columnWidthPercents)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			objInfo = info;
			dv = d;
			useDV = true;
			bUseGray = UseGray;

			bUseCustomWidths = true;
			aList = columnNames;
			aListPerc = columnWidthPercents;

			customDetailAction = enumCustomDetaiActions.None;
		}

		/// <summary>
		/// Same as the DataView constructor but lets the caller choose landscape.
		/// </summary>
		public Listing_Multiuse(EBisReportInfo info, DataView d, bool UseGray, ArrayList columnNames, ArrayList columnWidthPercents, bool Landscape)
		{			
			InitializeComponent();
			objInfo = info;
			dv = d;
			useDV = true;
			bUseGray = UseGray;

			bUseCustomWidths = true;
			aList = columnNames;
			aListPerc = columnWidthPercents;
			bLandscape = Landscape;

			customDetailAction = enumCustomDetaiActions.None;
		}

		/// <summary>
		/// The row and column counts must be set before the layout methods loop over colCount, and
		/// numberFormatting must be read before GenerateLayout_Detail uses it.
		/// </summary>
		private void Listing_ReportStart(object sender, EventArgs eArgs)
		{
			Document.Name = "EBis " + objInfo.ReportName;
			this.Detail.KeepTogether = true;
			
			if(bLandscape)
			{
				PageSettings.Orientation = PageOrientation.Landscape;
				// Matches the 9.8 column width used by both layout methods in landscape.
				PrintWidth = (float)9.8;
        
				PageSettings.Margins.Left = (float)0.6;
				PageSettings.Margins.Right = (float)0.6;
				PageSettings.Margins.Top = (float)0.6;
				PageSettings.Margins.Bottom = (float)0.6;

				Line1.X1 = (float)0;
				Line1.X2 = (float)9.8;
			}

			if(useDV) //Dataview.
			{
				this.DataSource = dv;

				rowCount = dv.Count;
				colCount = dv.Table.Columns.Count;
			}
			else //Datatable.
			{
				this.DataSource = dt;

				rowCount = dt.Rows.Count;
				colCount = dt.Columns.Count;
			}

			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName,
							objInfo.ConnectionString, objInfo.CompanyName,
							objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, 
				false, true, bLandscape);
			
			Common.SetPageFooters(this.PageFooter,false, bLandscape); 

			numberFormatting= CalvaTia.Formatting.Formatting.GetNumberFormat();
			GenerateLayout_LabelHeaders();	//Column Headings
			GenerateLayout_Detail();		//Data
		}


		/// <summary>
		/// Line1 sits at the top of the detail section, so hiding it on row 0 leaves no separator
		/// above the first row.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			if( rowCount > 0)
			{
				if(row==0)
					Line1.Visible = false;
				else
					Line1.Visible = true;

				// Resets a weight of 4 left by an earlier status break.
				if(Line1.LineWeight != 1)
					Line1.LineWeight = 1;

				if(bUseGray)
				{
					// Rows 0, 2, 4 and so on are gray; rows 1, 3 and so on are white.
					if(row%2==0)
						this.Detail.BackColor = Color.LightGray;
					else
						this.Detail.BackColor = Color.White;
				}

				// Reads dv only and expects a "status" column; any exception is swallowed so the
				// row still prints without a break.
				if(customDetailAction == enumCustomDetaiActions.WOOpenListReport_StatusBreak)
				{
					try
					{
						//get the first status.
						if(row==0)
						{
							onStatus = dv[0]["status"].ToString();
						}
					}
					catch(Exception)
					{
					}

					try
					{
						//If this statu is different from the last, bold the bottom border.
						if(dv.Count > row && dv[row]["status"].ToString() != onStatus)
						{
							// The thick line is drawn on the first row of the new status, between
							// it and the previous group.
							Line1.LineWeight = 4;
							onStatus = dv[row]["status"].ToString();
						}
					}
					catch(Exception) 
					{
					}
				}
					
				// Only advances when the source has rows, so the index stays aligned with dv.
				row++;
			}
		}
		
		/// <summary>
		/// Each label's left edge is the sum of the earlier widths. For example, with width 7.3 and
		/// fractions 0.25 and 0.5, the first label spans 0 to 1.825 and the second spans 1.825 to
		/// 5.475. A fraction of 0 adds no label.
		/// </summary>
		private void GenerateLayout_LabelHeaders()
		{
			double ColumnWidth = 7.3;
			if(bLandscape)
				ColumnWidth = 9.8;

			float l = 0;
			float h = Convert.ToSingle(.188);
			float c = 0;
			float cPerc = 0;

			//Have PageHeader grab the HeaderLabels_Top as reference for the Header Labels top.
			HeaderLabels_Top = GeneratePageHeader.HeaderLabels_Top;

			//Equally divide 
			if(useDV)
				c = Convert.ToSingle(ColumnWidth/ dv.Table.Columns.Count);
			else
				c = Convert.ToSingle(ColumnWidth/ dt.Columns.Count);
		
			for(int i = 0; i<colCount; i++)
			{
				if(bUseCustomWidths)
				{
					cPerc = Convert.ToSingle(aListPerc[i].ToString());
					c = Convert.ToSingle(ColumnWidth * cPerc);
				}

				if(c > 0)
				{
					//Labels
					DataDynamics.ActiveReports.Label lbl = new DataDynamics.ActiveReports.Label();
					lbl.Left = l;
					lbl.Top = Convert.ToSingle(HeaderLabels_Top);
					lbl.Height = h;
					lbl.Width = c;
					l+=c;
					lbl.Visible = true;
					lbl.MultiLine = false;

					string field_name = "";

					if(useDV)
					{
						lbl.Name = "lbl" + dv.Table.Columns[i].ColumnName.Replace(" ", "");
						field_name = dv.Table.Columns[i].ColumnName;	//used for overriding the header names.
					}
					else
					{
						lbl.Name = "lbl" + dt.Columns[i].ColumnName.Replace(" ", "");
						field_name = dt.Columns[i].ColumnName;	//used for overriding the header names.
					}

					lbl.Style = "text-align: left; font-weight: bold; font-size: 8.25pt;";

					// Default header text comes from aList at the same position, not from the
					// column name.
					lbl.Text = aList[i].ToString();
				
					//overriding headers.
					if(arOverride_Header_FieldName != null && arOverride_Header_FieldName.Count > 0 && arOverride_Header_FieldName.IndexOf(field_name) != -1)
					{
						// The override is matched by exact column name, not by position.
						lbl.Text = arOverride_Header_NewValue[arOverride_Header_FieldName.IndexOf(field_name)].ToString();
					}

					this.PageHeader.Controls.Add(lbl);
				}
			}

			//Bottom Line.
			DataDynamics.ActiveReports.Line line = new Line();
			line.LineWeight = 2;
			line.X1 = 0;
			line.X2 = Convert.ToSingle(ColumnWidth);
			line.Y1 = Convert.ToSingle(HeaderLabels_Top + h);
			line.Y2 = Convert.ToSingle(HeaderLabels_Top + h);
			this.PageHeader.Controls.Add(line);

			// Ends the header just below the rule.
			PageHeader.Height = Convert.ToSingle(line.Y1 + .01);
		}
	
		/// <summary>
		/// Uses the same width arithmetic as GenerateLayout_LabelHeaders, so each text box lines up
		/// under its label.
		/// </summary>
		private void GenerateLayout_Detail()
		{
			double ColumnWidth = 7.3;
			float l = 0;
			float c = 0;
			float cPerc = 0;
			bool HeightSpecifiedAlready = false;
			string fieldName="";
			string fieldType="";

			if(bLandscape)
				ColumnWidth = 9.8;

			if(useDV)
				c = Convert.ToSingle(ColumnWidth/ dv.Table.Columns.Count);
			else
				c = Convert.ToSingle(ColumnWidth/ dt.Columns.Count);

			for(int i = 0; i<colCount; i++)
			{
				if(bUseCustomWidths)
				{
					cPerc = Convert.ToSingle(aListPerc[i].ToString());
					c = Convert.ToSingle(ColumnWidth * cPerc);
				}

				if(c > 0)
				{
					//Detail
					DataDynamics.ActiveReports.TextBox txt = new DataDynamics.ActiveReports.TextBox();
					
					txt.Left = l;
					txt.Top = Convert.ToSingle(.063);
					txt.Height = Convert.ToSingle(.188);
					txt.Width = c;
					l += c;
					txt.Visible = true;

					if(useDV)
					{
						fieldName = dv.Table.Columns[i].ColumnName;
						fieldType = dv.Table.Columns[i].DataType.ToString();
					}
					else
					{
						fieldName = dt.Columns[i].ColumnName;
						fieldType = dt.Columns[i].DataType.ToString();
					}

					txt.Name = "txt" + fieldName.Replace(" ", "");
					txt.DataField = fieldName;	

					txt.Text = "";
					txt.Style = "text-align: left; font-size: 8.25pt;";
					
					txt.CanGrow = true;

					// Strips a trailing year from the short date pattern; for example "M/d/yyyy"
					// becomes "M/d". Patterns without "/yyyy" or "-yyyy" are left unchanged.
					if((arOverride_JustMonthDayFormat!=null)&&(arOverride_JustMonthDayFormat.Count>0)&&(arOverride_JustMonthDayFormat.IndexOf(fieldName) != -1)) //Only Show MM-dd or MM/dd to conserve space
						txt.OutputFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern.Replace("/yyyy","").Replace("-yyyy","");
					else if(fieldType == "System.DateTime")
						txt.OutputFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
					else if(fieldType == "System.Int32" || fieldType == "System.Int64" || fieldType == "System.Double" || fieldType == "System.Single")
						txt.OutputFormat = numberFormatting;
					else if(fieldType == "System.TimeSpan")
						txt.OutputFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortTimePattern;

					this.Detail.Controls.Add(txt);

					//Just specifying height of detail section once.
					if(!HeightSpecifiedAlready)
					{
						// Taken from the first text box created: 0.063 + 0.188 = 0.251.
						this.Detail.Height = txt.Height + txt.Top;
						HeightSpecifiedAlready = true;
					}
				}
			}
		}

		/// <summary>
		/// Builds the three sections and Line1 at portrait size, then wires Detail_Format and
		/// ReportStart after EndInit.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Listing_Multiuse));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.Line1});
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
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
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0F;
			this.Line1.Width = 7.3F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.3F;
			this.Line1.Y1 = 0F;
			this.Line1.Y2 = 0F;

			// 
			// Listing_Multiuse
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
				" font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight:" +
				" bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
				" font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			// Initialize report events.
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			this.ReportStart += new System.EventHandler(this.Listing_ReportStart);

		}
	}
}
