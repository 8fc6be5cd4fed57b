/*
 * Builds a tabular report at run time from stored report definitions instead of a fixed designer
 * layout. When the report starts, it loads column and summary definitions, creates one header
 * label and one detail text box per column, and builds footer rows for grand totals and formula
 * results. It then fills the data source from a stored SQL query. While printing, each detail row
 * toggles a separator line. When the footer formats, each formula is evaluated from the finished
 * total boxes and its result is written into its own box.
 */
using System;
using System.ComponentModel;
using dd=DataDynamics.ActiveReports;
using ddDoc=DataDynamics.ActiveReports.Document;
using eCfg=LanraRel.Config;
using System.Data;
using System.Data.SqlClient;
using EBisLib.Customize.Reports;
using System.Globalization;
using RendaFen.Common_Reports;

namespace RendaFen.Custom
{
	public class CustomReport : dd.ActiveReport
	{
		//1. Connection String
		private string			dbString;
		private string			strReportName;
		/// <summary>
		/// Vertical position of the column labels, copied from GeneratePageHeader once the page
		/// header has been built.
		/// </summary>
		private float			HeaderLabels_Top;

		//3. Designer Settings
		private	FieldInfo		myF;
		private	SummaryInfo		mySum;

		private string			strCompanyName;
		private PageHeaderChoice	objHeaderType;

		private int				iglb_loctype;

		/// <summary>
		/// Count of detail rows printed so far; only its zero or non-zero state is used, and
		/// nothing resets it.
		/// </summary>
		private int				onRow=0;
		private string			loc_name;
		/// <summary>
		/// Shared output format for the number columns, the grand-total boxes and the formula
		/// results.
		/// </summary>
		private string			numberFormatting;

		private dd.ReportHeader	ReportHeader;
		private dd.PageHeader	PageHeader;
		private dd.Detail		Detail;
		private dd.Line			Line1;
		private dd.PageFooter	PageFooter;
		private dd.ReportFooter	ReportFooter;
		private dd.Line			Line2;

		/// <summary>
		/// Only stores the arguments; no data or layout is loaded until ReportStart fires.
		/// </summary>
		public CustomReport(string ConnectionString, string ReportName, PageHeaderChoice myType, string CompanyName, int glb_loctype, string LocationName)
		{
			InitializeComponent();

			this.dbString = ConnectionString;
			this.strReportName = ReportName;
			this.objHeaderType = myType;
			this.strCompanyName = CompanyName;
			this.iglb_loctype = glb_loctype;
			this.loc_name = LocationName;
		}

		private void ActiveReport1_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name="EBis Custom Report";

			Common.SetReportMargins(this, this.dbString, this.loc_name);
			Common.SetPageFooters(this.PageFooter);

			// Field and summary definitions must load before the layout steps, whose loops run on
			// their counts.
			myF = new FieldInfo(this.dbString, strReportName);
			myF.LoadInfo();

			mySum = new SummaryInfo(this.dbString, strReportName);
			mySum.LoadInfo();

			eCfg.LogoPrefs pref;
			pref = eCfg.CompanyLogo.GetLogoInfo(this.dbString, this.strCompanyName, this.loc_name);

			// Create Page Header
			GeneratePageHeader.SetPageHeader(PageHeader, objHeaderType, this.strReportName, this.dbString, this.strCompanyName, this.iglb_loctype, 
				this.loc_name,
				pref);

			// Must run before the detail and footer layouts, which copy numberFormatting into
			// their boxes.
			SetNumberFormatting();

			// Follows SetPageHeader because the labels take their top position from
			// GeneratePageHeader.HeaderLabels_Top.
			GenerateLayout_LabelHeaders();
			GenerateLayout_Detail();
			GenerateLayout_ReportFooter();

			LoadDataSet();

		}

		private void SetNumberFormatting()
		{
			string sDecSep=System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToString();
			string sGrpSep=System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator.ToString();

			// Always the invariant pattern; the separators read above do not feed into it.
			this.numberFormatting = "#,##0.00";
		}

		private void LoadDataSet()
		{
			try
			{
				EBisLib.Customize.Reports.Designer_Overview myO = new EBisLib.Customize.Reports.Designer_Overview(dbString);
				myO.LoadInfo(this.strReportName);

				string strOverviewSQL = myO.SqlSelect;

				// Replace location here..
				string safeLocation = this.loc_name == null ? null : this.loc_name.Replace("'", "''");
				strOverviewSQL = strOverviewSQL.Replace("xyzINSERTLOCATIONHERExyz", safeLocation);

				SqlDataAdapter adpt= new SqlDataAdapter(strOverviewSQL, dbString);
				DataSet ds = new DataSet();
				adpt.Fill(ds);

				// Only the first table of the result is bound, even if the query returns several.
				this.DataSource = ds.Tables[0];
			}
			catch (System.Data.SqlClient.SqlException)
			{
				// Callers receive only an ApplicationException with the message "rpt100"; the SQL
				// error details are not passed on.
				throw new System.ApplicationException("rpt100");
			}
		}
		
		private void GenerateLayout_LabelHeaders()
		{
			float NextLeft = 0;
			float lblHeight = Convert.ToSingle(0.188);
			float fldWidth = Convert.ToSingle(0);
			this.HeaderLabels_Top = GeneratePageHeader.HeaderLabels_Top;

			//Create Label Headers
			for (int i=0; i < myF.Count; i++)
			{
				dd.Label lb= new dd.Label();

				lb.Left = NextLeft;
				lb.Top = Convert.ToSingle(HeaderLabels_Top);
				lb.Height = lblHeight;

				// Every column is 0.05 narrower than its stored width, and a result below zero
				// becomes 0.2. For example, widths 1.0 and 0.03 give 0.95 and 0.2, so the second
				// column starts at 0.95. The detail layout repeats this rule so that labels and
				// boxes line up.
				fldWidth = Convert.ToSingle(myF.GetFieldWidth(i) - 0.05);

				if (fldWidth < 0)  
					fldWidth = Convert.ToSingle(0.2);

				lb.Width = fldWidth;
				NextLeft = NextLeft + fldWidth;
				
				lb.Visible = true;
				lb.MultiLine = false;
				lb.Name = "lbl" + myF.GetRealField(i).Replace(" ","");
				lb.Style = "text-align: left; font-weight: bold; font-size: 8.25pt;";
				lb.Text = myF.GetLabelName(i);
				
				PageHeader.Controls.Add(lb);
			}

			dd.Line myLine = new dd.Line();
			myLine.LineWeight =2;
			myLine.X1 = 0;
			myLine.X2 = Convert.ToSingle(7.3);
			// The rule sits directly under the labels, and the header ends 0.01 below it.
			myLine.Y1 = Convert.ToSingle(HeaderLabels_Top + lblHeight);
			myLine.Y2 = Convert.ToSingle(HeaderLabels_Top + lblHeight);

			PageHeader.Controls.Add(myLine);
			PageHeader.Height = Convert.ToSingle(myLine.Y1 + 0.01);
		}

		private void GenerateLayout_Detail()
		{
			float NextLeft = 0;
			float fldWidth = 0;

			//Create Detail Text Boxes
			for (int i=0; i < myF.Count; i++)
			{
				dd.TextBox tb = new dd.TextBox();
				
				tb.Left = NextLeft;
				tb.Top = Convert.ToSingle(0.063);
				tb.Height = Convert.ToSingle(0.188);

				// Must stay identical to the label width rule, or the header and data columns
				// drift apart.
				fldWidth = Convert.ToSingle(myF.GetFieldWidth(i) - 0.05);
			
				if (fldWidth < 0)  
					fldWidth = Convert.ToSingle(0.2);
			
				tb.Width = fldWidth;
				NextLeft = NextLeft + fldWidth;
				
				tb.Visible = true;
				tb.Name = "txt" + myF.GetRealField(i).Replace(" ","");
				tb.Text = "";
				tb.Style = "text-align: left; font-size: 8.25pt;";
				tb.CanGrow = true;
				tb.DataField = myF.GetRealField(i);
				
				// Only the types Date, Time, Number, Calculation and EBis Calculation get a
				// format; others print as bound.
				if (myF.GetFieldType(i) == "Date")
				{
					tb.OutputFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
				}
				else if (myF.GetFieldType(i) == "Calculation" || myF.GetFieldType(i) == "Number" || myF.GetFieldType(i) == "EBis Calculation")
				{
					tb.OutputFormat = numberFormatting;
				}
				else if (myF.GetFieldType(i) == "Time")
				{
					tb.OutputFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
				}
		
				Detail.Controls.Add(tb);
			}
		}

		private void GenerateLayout_ReportFooter()
		{
			// The formula rows are built only in this branch, so they appear only when at least
			// one plain summary exists.
			if (this.mySum.Count > 0)
			{
				this.ReportFooter.Visible=true;
			
				//Create Labels & Sum Boxes
				float lblHeight = Convert.ToSingle("0.188", CultureInfo.InvariantCulture);
				float lblWidth = Convert.ToSingle("1.5", CultureInfo.InvariantCulture);
				float lblLeft = Convert.ToSingle("4.313", CultureInfo.InvariantCulture);
				float txtLeft = Convert.ToSingle("6", CultureInfo.InvariantCulture);

				float lblTop = Convert.ToSingle("0.063", CultureInfo.InvariantCulture);
				for (int i=0; i < mySum.Count; i++)
				{
					dd.Label lb = new dd.Label();
					lb.Left = lblLeft;
					lb.Top = lblTop;
					lb.Width = lblWidth;
					lb.Height = lblHeight;
					lb.Style = "text-align: right; font-weight: bold; font-size: 8.25pt;";
					lb.Visible = true;
					lb.Name = "lblSum" + mySum.FieldDef(i);
					lb.Text = mySum.FieldLabel(i) + ":";

					this.ReportFooter.Controls.Add(lb);

					
					dd.TextBox tb = new dd.TextBox();

					tb.Left = txtLeft;
					tb.Top = lblTop;
					tb.Width = lblWidth;
					tb.Height = lblHeight;
					tb.Style = "text-align: left; font-size: 8.25pt;";
					tb.Visible = true;
					tb.Name = "txtSum" + mySum.FieldDef(i);
					// Binds to the summary field and totals it over the whole report.
					// ReportFooter_Format finds this box by the name "txtSum" plus the unchanged
					// field name.
					tb.DataField = mySum.FieldDef(i);
					tb.SummaryRunning = dd.SummaryRunning.All;
					tb.SummaryType = dd.SummaryType.GrandTotal;
					tb.OutputFormat = this.numberFormatting;

					this.ReportFooter.Controls.Add(tb);

					// Rows stack at 0.188 steps from 0.063. With two totals and one formula, the
					// tops are 0.063, 0.251 and 0.439, and the footer height becomes 0.627.
					lblTop = lblTop + lblHeight;

				}

				for (int i=0; i < mySum.Count_Calc; i++)
				{
					dd.Label lb = new dd.Label();
					lb.Left = lblLeft;
					lb.Top = lblTop;
					lb.Width = lblWidth;
					lb.Height = lblHeight;
					lb.Style = "text-align: right; font-weight: bold; font-size: 8.25pt;";
					lb.Visible = true;
					lb.Name = "lblSum" + mySum.CalculationName(i).Replace(" ","");
					lb.Text = mySum.CalculationName(i) + ":";

					this.ReportFooter.Controls.Add(lb);

					
					dd.TextBox tb_calc = new dd.TextBox();

					tb_calc.Left = txtLeft;
					tb_calc.Top = lblTop;
					tb_calc.Width = lblWidth;
					tb_calc.Height = lblHeight;
					tb_calc.Style = "text-align: left; font-size: 8.25pt;";
					tb_calc.Visible = true;
					// No data field is set here; ReportFooter_Format fills this box with the
					// computed value.
					tb_calc.Name = "txtSum" + mySum.CalculationName(i).Replace(" ","");

					this.ReportFooter.Controls.Add(tb_calc);

					lblTop = lblTop + lblHeight;
				}


				this.ReportFooter.Height = lblTop;
			}
			else
			{
				this.ReportFooter.Visible=false;
			}
		}

		private void Detail_BeforePrint(object sender, System.EventArgs eArgs)
		{
			// Hides the line on the first row, so the line separates rows and does not also sit
			// over the first one.
			if (onRow == 0)
				Line1.Visible = false;
			else
				Line1.Visible = true;

			onRow = onRow + 1;
		}
		
		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{
			// Characters passed through unchanged to the expression; anything else starts a
			// bracketed field lookup or is dropped.
			string calcString="()+-/*0123456789 " + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			string char1="", Function="", txtData="";
			int openBrack=0, closeBrack=0, counter=0;
			string fieldToFind;
			string CalculationFormulaOutput;
			double computedResult;

			if (this.ReportFooter.Visible) 
			{
				for (int i=0; i < mySum.Count_Calc; i++)
				{
					counter = 0;
					CalculationFormulaOutput = "";
					Function =mySum.CalculationDefinition(i);

					if (Function == "insertsomethingsoitfails")
						continue;
				
					// The counter caps the scan at 200 steps, so a long or malformed definition
					// ends without error and is evaluated only as far as it was translated.
					while (Function != "" && counter < 200)
					{
						if (calcString.IndexOf(Function.Substring(0,1))>=0) 
						{
							CalculationFormulaOutput = CalculationFormulaOutput + Function.Substring(0,1);
							Function = Function.Substring(1);
						}
						else
						{
							openBrack = Function.IndexOf("[");
							closeBrack = Function.IndexOf("]");
							// A stray character with no valid bracket pair after it is dropped one
							// at a time.
							if (openBrack < 0 || closeBrack < openBrack)
							{
								Function = Function.Substring(1);
								counter = counter + 1;
								continue;
							}
							// Any text between the current position and the first "[" is skipped,
							// and the bracketed name is taken. For example, "([Total]-[Cost])/2",
							// with boxes showing "1,200.00" and "200.00", becomes
							// "(1200.00-200.00)/2".
							char1 = Function.Substring(openBrack+1, closeBrack - openBrack-1);
							Function = Function.Substring(closeBrack+1);

							fieldToFind = "txtSum"+ char1;

							dd.TextBox myCtrl = (dd.TextBox)this.ReportFooter.Controls[fieldToFind];

							// Uses the formatted text of the total box, so group separators are
							// stripped to leave a parseable number.
							txtData = myCtrl.Text.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator.ToString(),"");
							CalculationFormulaOutput = CalculationFormulaOutput + txtData;
						}

						counter = counter + 1;
					}

					CalculationFormulaOutput = CalculationFormulaOutput.Replace(" ","").Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator.ToString(),"");

					CalvaTia.Math.Function myFunction = new CalvaTia.Math.Function();
					myFunction.Parse(CalculationFormulaOutput);
					myFunction.Infix2Postfix();
					myFunction.EvaluatePostfix();

					computedResult = myFunction.Result;

					// The result box is found by the formula name with spaces removed, matching
					// the name given to it in GenerateLayout_ReportFooter.
					string controlFieldName = "txtSum" + mySum.CalculationName(i).Replace(" ","");
					dd.TextBox myFooter1 = (dd.TextBox)this.ReportFooter.Controls[controlFieldName];
					myFooter1.OutputFormat = this.numberFormatting;
					// Setting Value, not Text, lets OutputFormat apply to the result.
					myFooter1.Value = Convert.ToDouble(computedResult);
				}
			}
		}

		private void PageFooter_Format(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Designer layout: fixed sections, the two separator lines, style rules, and the wiring of
		/// the four event handlers that drive the dynamic build above.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomReport));
			this.Detail = new dd.Detail();
			this.ReportHeader = new dd.ReportHeader();
			this.ReportFooter = new dd.ReportFooter();
			this.PageHeader = new dd.PageHeader();
			this.PageFooter = new dd.PageFooter();
			this.Line1 = new dd.Line();
			this.Line2 = new dd.Line();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new dd.ARControl[] {
						this.Line1});
			this.Detail.Height = 0.2076389F;
			this.Detail.Name = "Detail";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new dd.ARControl[] {
						this.Line2});
			this.ReportFooter.Height = 0.05138889F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0.25F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0.09375F;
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
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0F;
			this.Line2.LineWeight = 2F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.01388889F;
			this.Line2.Width = 7.5F;
			this.Line2.X1 = 0F;
			this.Line2.X2 = 7.5F;
			this.Line2.Y1 = 0.01388889F;
			this.Line2.Y2 = 0.01388889F;
			// 
			// CustomReport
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
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.ActiveReport1_ReportStart);
			this.Detail.BeforePrint += new System.EventHandler(this.Detail_BeforePrint);
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			this.PageFooter.Format += new System.EventHandler(this.PageFooter_Format);
		}

	}
}
