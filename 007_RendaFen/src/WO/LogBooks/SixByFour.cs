/*
 * Lays out and fills a work-order log book entry as an ActiveReports report, sized for a 6 by 4
 * inch label or for a 4 inch band on a full sheet. A constructor reads the page-number and
 * page-break options and calls SetInfo, which stacks category and page-number boxes into the
 * headers and stores the inputs. When the page number goes at the top, the constructor then moves
 * the page-number pair from the footer to the page header. When the report runs, ReportStart picks
 * paper and margins, then fills text from row 0 of the first table and lays out the logo and
 * company block through the Set*Logo helpers. BeforePrint handlers join the running page number
 * and the total into "n of m".
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.WO.LogBooks
{
	/// <summary>
	/// The report reads its inputs only through the fields SetInfo stores, so those must be set
	/// before ReportStart fires.
	/// </summary>
	public class SixByFour : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Only row 0 of table 0 supplies header and footer text; when page breaks are enabled, the
		/// same table also becomes the detail data source.
		/// </summary>
		private DataSet dsInfo = null;
		private EBisLib.Reports.EBisReportInfo objInfo = null;
		private string strPrinter = "";
		private bool bLandscape = false;
		private EBisLib.Records.WO.Reports.LogBookCustomMargins structMargins;
		private GenericLabelType lblType;
		/// <summary>
		/// Point size passed to the disclaimer HTML builder; the font branches in ReportStart raise
		/// it to 8 or 9 before the disclaimer is built.
		/// </summary>
		private int disclaimerFontSize = 6;
		/// <summary>
		/// When true and the total page count reads "1", the page number text is blanked instead of
		/// showing "1 of 1".
		/// </summary>
		private bool HidePage1Of1 = false;
		/// <summary>
		/// Report-header copies of the page number pair, created only when ShowPageNumAtTop is on;
		/// otherwise they stay null and ReportHeader_BeforePrint never touches them.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtPageRH;
		private DataDynamics.ActiveReports.TextBox txtGFPagesRH;
		private DataDynamics.ActiveReports.RichTextBox txtDisclaimer;
		/// <summary>
		/// Only allows ReportStart to switch to a data-bound detail; the AllItems text must also
		/// contain "&lt;br&gt;".
		/// </summary>
		private bool supportPgBreaks = false;
		/// <summary>
		/// Index of the next table row Detail_Format checks; it assumes each detail section is
		/// formatted once, in row order.
		/// </summary>
		private int onRow = 0;
		private bool ShowPageNumAtTop = false;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.TextBox txtTopLeft;
		private DataDynamics.ActiveReports.TextBox txtTopRight;
		private DataDynamics.ActiveReports.Picture logo;
		private DataDynamics.ActiveReports.TextBox txtCompanyName;
		private DataDynamics.ActiveReports.TextBox txtCompanyInfo;
		private DataDynamics.ActiveReports.TextBox txtStatus;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtAllItems;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.TextBox txtGFPages;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Label lblDate;
		private DataDynamics.ActiveReports.Label lblSigned;
		private DataDynamics.ActiveReports.Label lblWorkOrderNumber;
		private DataDynamics.ActiveReports.TextBox txtUnderSignature;
		private DataDynamics.ActiveReports.Label Label1;

		
		/// <summary>
		/// Builds the layout with GenericLabelType.None; otherwise it matches the other constructor
		/// step for step.
		/// </summary>
		public SixByFour(DataSet ds,
							EBisLib.Reports.EBisReportInfo i,
							EBisLib.Records.WO.Reports.LogBookCustomMargins c,
							bool PrintLandscape, string PrinterName, string CategoryAtTop)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Both options are read before SetInfo, because SetInfo reads ShowPageNumAtTop to
			// decide whether to add the report-header page number.
			ShowPageNumAtTop =
				LanraRel.Config.Options.WO__LogBook_ShowPageNumAtTop(i.ConnectionString, i.LocationID);
			supportPgBreaks =
				LanraRel.Config.Options.WO__LogBook_SupportPageBreaks(i.ConnectionString, i.LocationID);
			SetInfo(ds, i, c,
				PrintLandscape, PrinterName,
				GenericLabelType.None, CategoryAtTop);
			
			// Moves the page number pair into the page header and pushes every other page-header
			// control down by txtPage's height (0.125 in the designer). That includes the category
			// copy SetInfo just added. The header grows from the designer's 0 to 0.125.
			if (ShowPageNumAtTop)
			{
				this.PageFooter.Controls.Remove(this.txtPage);
				this.PageFooter.Controls.Remove(this.txtGFPages);
				this.PageHeader.Controls.Add(this.txtPage);
				this.PageHeader.Controls.Add(this.txtGFPages);
				
				this.txtPage.Top = (float)0.0;
				foreach (ARControl c2 in this.PageHeader.Controls)
				{
					if ((c2.Name != "txtPage") && (c2.Name != "txtGFPages"))
					{
						c2.Top = c2.Top + this.txtPage.Height;
					}
				}
				this.PageHeader.Height = this.PageHeader.Height + this.txtPage.Height;
			}
			
			return;
		}

		/// <summary>
		/// Same steps as the other constructor, but takes the label type, which ReportStart uses to
		/// choose between full-sheet, 4 inch tall and label paper.
		/// </summary>
		public SixByFour(DataSet ds,
							EBisLib.Reports.EBisReportInfo i,
							EBisLib.Records.WO.Reports.LogBookCustomMargins c,
							bool PrintLandscape, string PrinterName, GenericLabelType l, string CategoryAtTop)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			ShowPageNumAtTop =
				LanraRel.Config.Options.WO__LogBook_ShowPageNumAtTop(i.ConnectionString, i.LocationID);
			supportPgBreaks =
				LanraRel.Config.Options.WO__LogBook_SupportPageBreaks(i.ConnectionString, i.LocationID);
			SetInfo(ds, i, c, PrintLandscape, PrinterName, l, CategoryAtTop);
			
			if (ShowPageNumAtTop)
			{
				this.PageFooter.Controls.Remove(this.txtPage);
				this.PageFooter.Controls.Remove(this.txtGFPages);
				this.PageHeader.Controls.Add(this.txtPage);
				this.PageHeader.Controls.Add(this.txtGFPages);
				
				this.txtPage.Top = (float)0.0;
				foreach (ARControl c2 in this.PageHeader.Controls)
				{
					if ((c2.Name != "txtPage") && (c2.Name != "txtGFPages"))
					{
						c2.Top = c2.Top + this.txtPage.Height;
					}
				}
				this.PageHeader.Height = this.PageHeader.Height + this.txtPage.Height;
			}
			
			return;
		}

		private void SetInfo(DataSet ds,
								EBisLib.Reports.EBisReportInfo i,
								EBisLib.Records.WO.Reports.LogBookCustomMargins c,
								bool PrintLandscape, string PrinterName, GenericLabelType l, string CategoryAtTop)
		{
			// Either the categories option or a non-empty category turns on a title line above the
			// header.
			if (LanraRel.Config.Options.ShowLogBookCategories__Austrailia(i.ConnectionString,
				i.LocationID) || (CategoryAtTop != ""))
			{
				// needed 'offset'
				float offset = this.txtStatus.Height;
				
				// Every designer control in the report header moves down by the status box height
				// (0.1666667), leaving a band at the top for the title box added below; the report
				// header height itself is not raised here.
				this.txtTopLeft.Top = this.txtTopLeft.Top + offset;
				this.txtTopRight.Top = this.txtTopRight.Top + offset;
				this.logo.Top = this.logo.Top + offset;
				this.txtCompanyName.Top = this.txtCompanyName.Top + offset;
				this.txtCompanyInfo.Top = this.txtCompanyInfo.Top + offset;
				this.txtStatus.Top = this.txtStatus.Top + offset;
				
				// add "Loose Leaf Log book Entry" header
				TextBox tb = new TextBox();
				tb.Top = 0;
				tb.Left = this.txtStatus.Left;
				tb.Width = this.txtStatus.Width;
				tb.Height = offset;
				tb.Name = "looseleaf";
				tb.Font = this.txtStatus.Font;
				// Falls back to a fixed title when the option is on but no category is given.
				tb.Text = (CategoryAtTop != "" ? CategoryAtTop : "Loose Leaf Logbook Entry");
				this.ReportHeader.Controls.Add(tb);

				// add "Loose Leaf Log book Entry" header - 2
				TextBox tb2 = new TextBox();
				// A second copy goes into the page header so later pages show the title too; it
				// gets no Name, so the name checks below do not match it.
				tb2.Top = 0;
				tb2.Left = this.txtStatus.Left;
				tb2.Width = this.txtStatus.Width;
				tb2.Height = offset;
				tb2.Font = this.txtStatus.Font;
				tb2.Text = (CategoryAtTop != "" ? CategoryAtTop : "Loose Leaf Logbook Entry");
				this.PageHeader.Controls.Add(tb2); // little hackery
			} // done "needed"
			
			
            // -------------- Create Page "z of zz" in header ---------------
			if (ShowPageNumAtTop)
			{
				// Report-header copy of the page number, since PageHeader_Format hides the page
				// header on page 1 and the report header is what prints there.
				this.txtPageRH = new TextBox();
				this.txtPageRH.Name = "txtPageRH";
				Common.CloneGeneralControls(this.txtPage, this.txtPageRH);
				this.ReportHeader.Controls.Add(this.txtPageRH);

				this.txtGFPagesRH = new TextBox();
				this.txtGFPagesRH.Name = "txtGFPagesRH";
				Common.CloneGeneralControls(this.txtGFPages, this.txtGFPagesRH);
				this.ReportHeader.Controls.Add(this.txtGFPagesRH);
				
				float additionRH2 = 0.0f;
				// Pushes all report-header controls except the two new page-number boxes down by
				// their height. The title box's height is also added to the section height here,
				// because the category branch above moved controls without growing the section.
				foreach (ARControl c2 in this.ReportHeader.Controls)
				{
					if ((c2.Name != "txtPageRH") && (c2.Name != "txtGFPagesRH"))
					{
						c2.Top = c2.Top + this.txtPageRH.Height;
						if (c2.Name == "looseleaf")
						{
							additionRH2 = c2.Height;
						}
					}
				}
				this.ReportHeader.Height = this.ReportHeader.Height + this.txtPageRH.Height
					+ additionRH2;
			}
            // ---------------------------------------------------------
			dsInfo = ds;
			objInfo = i;
			structMargins = c;
			strPrinter = PrinterName;
			bLandscape = PrintLandscape;
			lblType = l;
			return;
		}

		private void SixByFour_ReportStart(object sender, EventArgs eArgs)
		{
			this.Document.Name = "EBis Log Book";
			
			bool A4 = LanraRel.Config.Options.IsA4Paper(objInfo.ConnectionString, objInfo.LocationID);
			// This value doubles as a mode switch: 100 logs paper sizes, 500 and 501 force a
			// custom size, and 10, 20 and 30 pick label margins.
			int ErrorHandling = LanraRel.Config.Options_All.Printer_ErrorHandleMode(objInfo.ConnectionString);
			HidePage1Of1 = LanraRel.Config.Options.WO__LogBook_HidePage1of1(this.objInfo.ConnectionString,
				this.objInfo.LocationID);
			
			// Appends one line per paper size the current printer offers, with name and kind each
			// in double quotes, to a text file on drive C.
			if (ErrorHandling == 100)
			{
				string q = "\"";
				foreach (System.Drawing.Printing.PaperSize p in
					this.Document.Printer.PrinterSettings.PaperSizes)
				{
					CalvaTia.FileIO.WriteCSV.AppendStringToFile("c:\\ebis_papersizes.txt",
						"PaperName: " + q + p.PaperName + q + ", Kind: " + q
						+ p.Kind.ToString() + q + "\r\n");
				}
			}
			
			// Only the first enabled of the three font options applies. In the largest one,
			// lblWorkOrderNumber is assigned twice and ends at 8pt, not 9pt.
			if (LanraRel.Config.Options.WO_LogBook_UseXXLFont(objInfo.ConnectionString,
				objInfo.LocationID))
			{
				Font f = new Font("Arial", 9.0f);
				this.txtAllItems.Font = f;
				this.txtDisclaimer.Font = f;
				disclaimerFontSize = 9;
				this.txtPage.Font = f;
				this.lblWorkOrderNumber.Font = f;
				
				Font f2 = new Font("Arial", 8.0f);
				this.txtTopLeft.Font = f2;
				this.txtTopRight.Font = f2;
				this.txtCompanyInfo.Font = f2;
				this.lblDate.Font = f2;
				this.lblSigned.Font = f2;
				this.lblWorkOrderNumber.Font = f2;
			}
			else if (LanraRel.Config.Options.WO_LogBook_UseExtraLargeFont(objInfo.ConnectionString,
				objInfo.LocationID))
			{
				Font f = new Font("Arial", 8.0f);
				this.txtAllItems.Font = f;
				this.txtDisclaimer.Font = f;
				disclaimerFontSize = 8;
				this.lblWorkOrderNumber.Font = f;
				this.txtPage.Font = f;
				
				Font f3 = new Font("Arial", 7.5f);
				this.txtTopLeft.Font = f3;
				this.txtTopRight.Font = f3;
				
				
				Font f2 = new Font("Arial", 7.5f);
				this.txtCompanyInfo.Font = f2;
			}
			else if (LanraRel.Config.Options.WO_LogBook_UseBiggerFont(objInfo.ConnectionString,
				objInfo.LocationID))
			{
				Font f = new Font("Arial", 7.0f);
				this.txtAllItems.Font = f;
				this.txtPage.Font = f;
			}
			
			// Paper choice goes by label type first, then ErrorHandling 500 and 501, then printer
			// name, then the 6 by 4 default; only the first matching branch runs.
			if (lblType == GenericLabelType.None)
			{
				this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				this.PageSettings.Orientation = PageOrientation.Portrait;
				
				// regardless of printer choice, print on A4 (8.3in x 11.7in) or letter sized (8.5in x 11in)
					if (A4)
					{
						PageSettings.PaperWidth = (float)8.3;
						PageSettings.PaperHeight = (float)11.7;
					}
				else // letter
				{
					this.PageSettings.PaperWidth = (float)8.5;
					this.PageSettings.PaperHeight = (float)11;
				}
				
				// The margins leave a 4 inch tall band at the top of the sheet: A4 gives 11.7 −
				// 0.2 − 7.5 = 4.0 and letter gives 11 − 0.2 − 6.8 = 4.0.
				this.PageSettings.Margins.Top = (float)0.2;
				this.PageSettings.Margins.Left = (float)0.2;
				if (A4) { this.PageSettings.Margins.Bottom = (float)(6.8 + 0.7); }
				else { this.PageSettings.Margins.Bottom = (float)6.8; }
				this.PageSettings.Margins.Right = (float)0.2;
			}
			else if (lblType == GenericLabelType.UPS_2)
			{
				// Paper height is just the 4 inch band, with 0.2 margins all round leaving 3.6
				// inches of print height.
				this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				this.PageSettings.Orientation = PageOrientation.Portrait;
				// regardless of printer choice, use the A4 (8.3in) or letter (8.5in) width
				if (A4)
				{
					this.PageSettings.PaperWidth = (float)8.3;
					this.PageSettings.PaperHeight = (float)(4);
				}
				else // letter
				{
					this.PageSettings.PaperWidth = (float)8.5;
					this.PageSettings.PaperHeight = (float)(4);
				}
				
				this.PageSettings.Margins.Top = (float)0.2;
				this.PageSettings.Margins.Left = (float)0.2;
				this.PageSettings.Margins.Bottom = (float)0.2;
				this.PageSettings.Margins.Right = (float)0.2;
			}
			// --- 500 = Custom Size, 6 inches wide, 4 inches tall
			else if (ErrorHandling == 500)
			{
				// PaperSize takes hundredths of an inch, so 600 by 400 is 6 by 4 inches; the
				// printer name is cleared and all margins set to 0.1.
				System.Drawing.Printing.PaperSize psize = new System.Drawing.Printing.PaperSize("Custom Paper Size", 600, 400);
				this.Document.Printer.PrinterName = "";
				this.Document.Printer.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				this.Document.Printer.PaperSize = psize;
				this.Document.Printer.Landscape = false;
				
				this.PageSettings.Margins.Top = (float)(0.1);
				this.PageSettings.Margins.Left = (float)(0.1);
				this.PageSettings.Margins.Bottom = (float)(0.1);
				this.PageSettings.Margins.Right = (float)(0.1);
			}
			// --- 501 = Custom Size, 4 inches wide, 6 inches tall
			else if (ErrorHandling == 501)
			{
				// 400 by 600 hundredths is 4 by 6 inches, printed landscape.
				System.Drawing.Printing.PaperSize psize = new System.Drawing.Printing.PaperSize("Custom Paper Size", 400, 600);
				this.Document.Printer.PrinterName = "";
				this.Document.Printer.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				this.Document.Printer.PaperSize = psize;
				this.Document.Printer.Landscape = true;
				
				this.PageSettings.Margins.Top = (float)(0.1);
				this.PageSettings.Margins.Left = (float)(0.1);
				this.PageSettings.Margins.Bottom = (float)(0.1);
				this.PageSettings.Margins.Right = (float)(0.1);
			}
			// ----------- 
			// --- Special thing for LabelWriter 4XL printer ---
			else if ((strPrinter.ToLower().IndexOf("labelwriter 4xl") != -1)
				|| (strPrinter.ToLower().IndexOf("labelwriter4xl") != -1))
			{
				// The report's printer is switched to the chosen name before its paper list is
				// read below.
				if (this.Document.Printer.PrinterName.ToLower() != strPrinter)
				{ this.Document.Printer.PrinterName = strPrinter; }
				
				// --- get the right paper name ---
				string sPaperName = "";
				bool paperSizeFound = false;
				// With no break, the last paper whose name contains the number, or both "4 in" and
				// "6 in", wins.
				foreach (System.Drawing.Printing.PaperSize p in
					this.Document.Printer.PrinterSettings.PaperSizes)
				{
					if ((p.PaperName == "1744907 4 in x 6 in")
						|| (p.PaperName.IndexOf("1744907") != -1)
						|| ((p.PaperName.IndexOf("4 in") != -1)
						&& (p.PaperName.IndexOf("6 in") != -1)))
					{
						sPaperName = p.PaperName;
						paperSizeFound = true;
						// no break
					}
				}
				// ------------------
				if (paperSizeFound)
				{
					// A found paper is used by name, landscape, 6 wide by 4 tall. ErrorHandling
					// 10, 20 and 30 pick alternative margins; any other value leaves 0.2 left and
					// 0 right.
					this.PageSettings.PaperName = sPaperName;
					this.PageSettings.Orientation = PageOrientation.Landscape;
					this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
					this.PageSettings.PaperHeight = 4;
					this.PageSettings.PaperWidth = 6;
					if (ErrorHandling == 10)
					{
						this.PageSettings.Margins.Top = (float)0.1;
						this.PageSettings.Margins.Bottom = (float)0.1;
						this.PageSettings.Margins.Left = (float)0.15;
						this.PageSettings.Margins.Right = (float)0.05;
					}
					else if (ErrorHandling == 20)
					{
						this.PageSettings.Margins.Top = (float)0.1;
						this.PageSettings.Margins.Bottom = (float)0.1;
						this.PageSettings.Margins.Left = (float)0.1;
						this.PageSettings.Margins.Right = (float)0.1;
					}
					else if (ErrorHandling == 30)
					{
						this.PageSettings.Margins.Top = (float)0.1;
						this.PageSettings.Margins.Bottom = (float)0.1;
						this.PageSettings.Margins.Left = (float)0.2;
						this.PageSettings.Margins.Right = (float)0.1;
					}
					else
					{
						this.PageSettings.Margins.Top = (float)0.1;
						this.PageSettings.Margins.Bottom = (float)0.1;
						this.PageSettings.Margins.Left = (float)0.2;
						this.PageSettings.Margins.Right = (float)0.0;
					}
				}
				else
				{
					// Without a matching paper, the page is declared 4 by 6 and turned landscape,
					// with no left margin.
					this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
					this.PageSettings.PaperWidth = 4;
					this.PageSettings.PaperHeight = 6;
					this.PageSettings.Orientation = PageOrientation.Landscape;
					this.PageSettings.Margins.Top = (float)0.1;
					this.PageSettings.Margins.Bottom = (float)0.1;
					this.PageSettings.Margins.Left = (float)0.0;
					this.PageSettings.Margins.Right = (float)0.1;
				}
			}
			else if (strPrinter.ToLower().IndexOf("2642") != -1)
			{
				// Looks for a paper named exactly "Label 4.00 x 6.00" and keeps its kind; the last
				// match wins.
				bool paperSizeFound = false;
				System.Drawing.Printing.PaperKind kind = System.Drawing.Printing.PaperKind.Custom;
				foreach (System.Drawing.Printing.PaperSize p in
					this.Document.Printer.PrinterSettings.PaperSizes)
				{
					if (p.PaperName == "Label 4.00 x 6.00")
					{
						paperSizeFound = true;
						kind = p.Kind;
					}
				}
				
				if (paperSizeFound)
				{
					this.PageSettings.Orientation = PageOrientation.Landscape;
					this.PageSettings.PaperKind = kind;
				}
				else
				{
					this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
					this.PageSettings.PaperWidth = 4;
					this.PageSettings.PaperHeight = 6;
					this.PageSettings.Orientation = PageOrientation.Landscape;
				}
				
				this.PageSettings.Margins.Top = (float)0.1;
				this.PageSettings.Margins.Bottom = (float)0.1;
				this.PageSettings.Margins.Left = (float)0.1;
				this.PageSettings.Margins.Right = (float)0.1;
			}
			else
			{
				// add new flexibleness
				if (this.bLandscape)
				{ this.PageSettings.Orientation = PageOrientation.Landscape; }
				else
				{ this.PageSettings.Orientation = PageOrientation.Portrait; }
				
				// from original code
				this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				// Default page is 6 wide by 4 tall, with orientation taken from the caller's
				// landscape flag.
				this.PageSettings.PaperWidth = 6;
				this.PageSettings.PaperHeight = 4;
				// When the custom margins flag is set, all four values come from the struct as
				// given, with no range checks.
				if (structMargins.CustomMargins_Use)
				{
					this.PageSettings.Margins.Top = structMargins.CustomMargins_Top;
					this.PageSettings.Margins.Bottom = structMargins.CustomMargins_Bottom;
					this.PageSettings.Margins.Left = structMargins.CustomMargins_Left;
					this.PageSettings.Margins.Right = structMargins.CustomMargins_Right;
				}
				else
				{
					this.PageSettings.Margins.Top = (float)0.2;
					this.PageSettings.Margins.Bottom = (float)6.8;
					this.PageSettings.Margins.Left = (float)0.2;
					this.PageSettings.Margins.Right = (float)2.3;
				}
			}
			
			// --- have to set footer, etc AFTER setting the values in settings ---
			// --- if you do, the reports get squished into the left side of a label or page ---
			DataRow dr = dsInfo.Tables[0].Rows[0];
			// SetCompanyHeaderInfo must follow the paper settings because it clamps the company
			// block to PageSettings.PaperWidth. Row 0 of the first table must exist, or the line
			// above throws.
			SetCompanyHeaderInfo();
			this.txtTopLeft.Text = dr["ACInfo_Left"].ToString();
			this.txtTopRight.Text = dr["ACInfo_Right"].ToString();
				txtStatus.Text = dr["LogBookType"].ToString();
			  txtAllItems.Text = dr["AllItems"].ToString();
			  
			  // Page breaks switch the detail from one static text box to one bound row per detail
			  // section. The table goes through the log-book helper, changes are accepted and the
			  // table becomes the data source, so AllItems is then read per row and Detail_Format
			  // sets the break after each row.
			  if (this.supportPgBreaks && (this.txtAllItems.Text.IndexOf("<br>") != -1))
			  	{
			  	this.Detail.Format += new EventHandler(Detail_Format);
			  	this.txtAllItems.DataField = "AllItems";
				this.txtAllItems.Text = "";
				EBisLib.Records.WO.Reports.LogBooks.SeparateDataIfPageBreaks(this.dsInfo.Tables[0]);
				this.dsInfo.AcceptChanges();
				this.DataSource = this.dsInfo.Tables[0];
			  	}
			  
			  string txtDisclaimerPlusTechs = dr["statement"].ToString();
				// The technician list goes first, with a blank line before the statement only when
				// there is one. For example, techs "A, B" and statement "S" give "Technicians Who
				// Worked On The Items Listed Above:<br>A, B<br><br>S" once line breaks are
				// converted.
				if (Convert.ToBoolean(dr["ListTechnicians_Show"])
						&& (dr["ListTechnicians"].ToString() != ""))
				{
					txtDisclaimerPlusTechs =
						"Technicians Who Worked On The Items Listed Above:\r\n" +
						dr["ListTechnicians"].ToString()
						+ (txtDisclaimerPlusTechs == "" ? "" :
						"\r\n\r\n" + txtDisclaimerPlusTechs);
				}
				txtDisclaimerPlusTechs = txtDisclaimerPlusTechs.Replace("\r\n", "<br>");
				// disclaimerFontSize must already be final, so this stays after the font branches.
				this.txtDisclaimer.Html = RendaFen.Labels.RichLines.MakeLine(txtDisclaimerPlusTechs,
						disclaimerFontSize, false, "", false, "pt");
			  
			  lblDate.Text = "DATE: " + dr["Display_Date"].ToString();
			  lblWorkOrderNumber.Text = dr["WorkOrder_WordsAndNum"].ToString();
			  txtUnderSignature.Text = dr["InfoUnderSignature"].ToString();
		}
		
		/// <summary>
		/// Runs during ReportStart after the paper settings; positions the logo and company block,
		/// fills their text, then applies the horizontal nudge.
		/// </summary>
		private void SetCompanyHeaderInfo()
		{
			// A logo type matching none of these branches leaves the designer layout and logo as
			// they are.
			if ((objInfo.logoPrefs.DoNotUseIfPossible)
					|| (objInfo.logoPrefs.logoType ==
					LanraRel.Config.Logo_Type.No_Logo))
			{
				this.SetNoLogo();
			}
			else if (objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Long_Logo)
			{
				this.SetLongLogo();
			}
			else if (objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo)
			{
				this.SetSuperLongLogo();
			}
			else if (objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Square_Logo)
			{
				this.SetSquareLogo();
			}

			if (objInfo.logoPrefs.HideCompanyName)
			{
				this.txtCompanyName.Visible = false;
				// Company info moves up to the name's top so no gap is left.
				this.txtCompanyInfo.Top = this.txtCompanyName.Top;
			}

			this.SetCompanyInfo_ReportHeader();

			// Only the first nudge value is used; it moves the logo, name and info right and
			// widens the top-left box by the same amount.
			float[] lineWidths = LanraRel.Config.Options.WO_LogBook_Nudges(objInfo.ConnectionString,objInfo.LocationID);
			float xtraWidth = lineWidths[0];
			
			if (this.logo.Visible == true)
				{ this.logo.Left = this.logo.Left + xtraWidth; }
			this.txtCompanyInfo.Left = this.txtCompanyInfo.Left + xtraWidth;
			this.txtCompanyName.Left = this.txtCompanyName.Left + xtraWidth;
			
			// correct for BAD settings
				if (this.PageSettings.PaperWidth
					< (this.txtCompanyInfo.Left + this.txtCompanyInfo.Width))
				{
					// Shrinks info and name so their right edge meets the paper edge; for example,
					// left 1.958 + 0.5 nudge = 2.458 on 4 inch paper gives a width of 4 − 2.458 =
					// 1.542.
					this.txtCompanyInfo.Width =
						this.PageSettings.PaperWidth - this.txtCompanyInfo.Left;
					  this.txtCompanyName.Width = this.txtCompanyInfo.Width;
				}
			
			this.txtTopLeft.Width = this.txtTopLeft.Width + xtraWidth;
		}
		
		/// <summary>
		/// Company info text comes from the shared header builder; the repair station flag is the
		/// only value read from the row.
		/// </summary>
		private void SetCompanyInfo_ReportHeader()
		{
			DataRow dr = dsInfo.Tables[0].Rows[0];
			
			this.txtCompanyName.Text = objInfo.CompanyName;

			string str = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(objInfo.ConnectionString,
					objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID,
					true, false, Convert.ToBoolean(dr["NoRepairStationNumber"]), true, true, false);
			this.txtCompanyInfo.Text = str;
		}
		
		/// <summary>
		/// Name and info take the logo's left edge and add its width; with the designer logo (left
		/// 1.166667, width 0.5) they become 3.416667 wide, starting at 1.166667.
		/// </summary>
		private void SetNoLogo()
		{
			this.logo.Visible = false;
			this.txtCompanyInfo.Left = this.logo.Left;
			this.txtCompanyInfo.Width = this.txtCompanyInfo.Width + this.logo.Width;
			this.txtCompanyName.Left = this.logo.Left;
			this.txtCompanyName.Width = this.txtCompanyName.Width + this.logo.Width;
			return;
		}

		/// <summary>
		/// The logo is widened to 0.75 before loading, so a failed load hands SetNoLogo 0.75 and
		/// the text widens by that amount instead of 0.5.
		/// </summary>
		private void SetLongLogo()
		{
			this.logo.Visible = true;
			this.logo.Width = (float)(3.0 / 4.0);
			if (SetActualLogo())
			{
				this.txtCompanyName.Left = (float)1.958;
				this.txtCompanyName.Width = (float)2.667;
				this.txtCompanyInfo.Left = this.txtCompanyName.Left;
				this.txtCompanyInfo.Width = this.txtCompanyName.Width;
			}
			else
			{
				this.SetNoLogo();
			}
			return;
		}

		/// <summary>
		/// The logo is 1.5 wide; name and info start 0.75 further right (2.708) and lose the same
		/// width (1.917), keeping their right edge at 4.625.
		/// </summary>
		private void SetSuperLongLogo()
		{
			float extraCrazyLogoWidth = (float)(3.0 / 4.0);
			
			this.logo.Visible = true;
			this.logo.Width = (float)(3.0 / 4.0) + extraCrazyLogoWidth;
			if (SetActualLogo())
			{
				this.txtCompanyName.Left = (float)1.958
					+ extraCrazyLogoWidth;
				this.txtCompanyName.Width = (float)2.667
					- extraCrazyLogoWidth;
				this.txtCompanyInfo.Left = this.txtCompanyName.Left;
				this.txtCompanyInfo.Width = this.txtCompanyName.Width;
			}
			else
			{
				this.SetNoLogo();
			}
			return;
		}

		/// <summary>
		/// Square keeps the designer size and text positions; only a failed load changes the
		/// layout.
		/// </summary>
		private void SetSquareLogo()
		{
			this.logo.Visible = true;
			if (SetActualLogo())
			{
				// do nothing, if there IS a logo...
			}
			else
			{
				this.SetNoLogo();
			}
			return;
		}
		
		/// <summary>
		/// Returns true only when the file loads as a bitmap; any failure, including a missing
		/// file, returns false and the caller falls back to no logo.
		/// </summary>
		private bool SetActualLogo()
		{
			// --- Set up variables
			bool FoundIt = false;
			SizeModes SizeMode = DataDynamics.ActiveReports.SizeModes.Clip;
			PictureAlignment AlignMode = DataDynamics.ActiveReports.PictureAlignment.TopLeft;

			// --- Keep this as an option so people can deviate if they want to...
			switch (objInfo.logoPrefs.logoSizing)
			{
				case LanraRel.Config.Logo_Sizing.Clip:
					SizeMode = DataDynamics.ActiveReports.SizeModes.Clip;
					break;
				case LanraRel.Config.Logo_Sizing.Stretch:
					SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
					break;
				default:
					SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
					break;
			}
			switch (objInfo.logoPrefs.logoAlign)
			{
				case LanraRel.Config.Logo_Alignment.Bottom_Left:
					AlignMode = DataDynamics.ActiveReports.PictureAlignment.BottomLeft;
					break;
				case LanraRel.Config.Logo_Alignment.Bottom_Right:
					AlignMode = DataDynamics.ActiveReports.PictureAlignment.BottomRight;
					break;
				case LanraRel.Config.Logo_Alignment.Center:
					AlignMode = DataDynamics.ActiveReports.PictureAlignment.Center;
					break;
				case LanraRel.Config.Logo_Alignment.Top_Right:
					AlignMode = DataDynamics.ActiveReports.PictureAlignment.TopRight;
					break;
				default:
					AlignMode = DataDynamics.ActiveReports.PictureAlignment.TopLeft;
					break;
			}
			// -------------------------
			try
			{
					// The bitmap is made from an in-memory copy of the file's bytes, so the stream
					// it keeps does not hold the file open.
					Bitmap myimage = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(objInfo.logoPrefs.FileName)));
					this.logo.Image = myimage;
					this.logo.SizeMode = SizeMode;
					this.logo.PictureAlignment = AlignMode;
					FoundIt = true;
			}
			catch (System.Exception) // Bitmap file not found...
			{
			}

			return FoundIt;
		}

		/// <summary>
		/// Sets the break for the row about to print from its "pg_brk_after" column. A missing
		/// column, a null or an out-of-range row is swallowed and the previous setting stays; onRow
		/// advances either way.
		/// </summary>
		private void Detail_Format(object sender, EventArgs e)
		{
			try
			{
				if (Convert.ToBoolean(this.dsInfo.Tables[0].Rows[this.onRow]["pg_brk_after"]))
				{
					this.Detail.NewPage = NewPage.After;
				}
				else { this.Detail.NewPage = NewPage.None; }
			}
			catch (System.Exception) { }
			
			this.onRow++;
		}

		private void PageFooter_Format(object sender, EventArgs eArgs)
		{
		}
		
		/// <summary>
		/// Hidden on page 1, where the report header carries its own title and page number.
		/// </summary>
		private void PageHeader_Format(object sender, EventArgs eArgs)
		{
			if (this.PageNumber == 1) { this.PageHeader.Visible = false; }
			else { this.PageHeader.Visible = true; }
		}
		#region Designer Generated Code
		/// <summary>
		/// Designer layout in inches. It wires ReportStart, the three BeforePrint handlers and the
		/// section Format handlers; txtPage and txtGFPages use page-count summaries, with the first
		/// running per page.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(SixByFour));
			this.Detail=new DataDynamics.ActiveReports.Detail();
			this.txtAllItems=new DataDynamics.ActiveReports.TextBox();
			this.ReportHeader=new DataDynamics.ActiveReports.ReportHeader();
			this.txtTopLeft=new DataDynamics.ActiveReports.TextBox();
			this.txtTopRight=new DataDynamics.ActiveReports.TextBox();
			this.logo=new DataDynamics.ActiveReports.Picture();
			this.txtCompanyName=new DataDynamics.ActiveReports.TextBox();
			this.txtCompanyInfo=new DataDynamics.ActiveReports.TextBox();
			this.txtStatus=new DataDynamics.ActiveReports.TextBox();
			this.ReportFooter=new DataDynamics.ActiveReports.ReportFooter();
			this.Line1=new DataDynamics.ActiveReports.Line();
			this.Line2=new DataDynamics.ActiveReports.Line();
			this.lblDate=new DataDynamics.ActiveReports.Label();
			this.lblSigned=new DataDynamics.ActiveReports.Label();
			this.lblWorkOrderNumber=new DataDynamics.ActiveReports.Label();
			this.txtUnderSignature=new DataDynamics.ActiveReports.TextBox();
			this.Label1=new DataDynamics.ActiveReports.Label();
			this.PageHeader=new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter=new DataDynamics.ActiveReports.PageFooter();
			this.txtPage=new DataDynamics.ActiveReports.TextBox();
			this.txtGFPages=new DataDynamics.ActiveReports.TextBox();
			this.txtDisclaimer=new DataDynamics.ActiveReports.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtAllItems)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSigned)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWorkOrderNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnderSignature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGFPages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.txtAllItems});
			this.Detail.Height = 0.1875F;
			this.Detail.Name = "Detail";
			// 
			// txtAllItems
			// 
			this.txtAllItems.Height = 0.1666667F;
			this.txtAllItems.Left = 0.042F;
			this.txtAllItems.Name = "txtAllItems";
			this.txtAllItems.Style = "font-size: 6pt";
			this.txtAllItems.Text = "txtAllItems";
			this.txtAllItems.Top = 0.01F;
			this.txtAllItems.Width = 5.708333F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.txtTopLeft,
			this.txtTopRight,
			this.logo,
			this.txtCompanyName,
			this.txtCompanyInfo,
			this.txtStatus});
			this.ReportHeader.Height = 0.75F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.BeforePrint += new System.EventHandler(this.ReportHeader_BeforePrint);
			// 
			// txtTopLeft
			// 
			this.txtTopLeft.Height = 0.5F;
			this.txtTopLeft.Left = 0.04166667F;
			this.txtTopLeft.Name = "txtTopLeft";
			this.txtTopLeft.Style = "font-size: 6pt";
			this.txtTopLeft.Text = "txtTopLeft";
			this.txtTopLeft.Top = 0.04166667F;
			this.txtTopLeft.Width = 1.083333F;
			// 
			// txtTopRight
			// 
			this.txtTopRight.Height = 0.5F;
			this.txtTopRight.Left = 4.666667F;
			this.txtTopRight.Name = "txtTopRight";
			this.txtTopRight.Style = "font-size: 6pt; text-align: right";
			this.txtTopRight.Text = "txtTopRight";
			this.txtTopRight.Top = 0.04166667F;
			this.txtTopRight.Width = 1.083333F;
			// 
			// logo
			// 
			this.logo.Height = 0.5F;
			this.logo.ImageData = null;
			this.logo.Left = 1.166667F;
			this.logo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.logo.Name = "logo";
			this.logo.Top = 0.04166667F;
			this.logo.Width = 0.5000001F;
			// 
			// txtCompanyName
			// 
			this.txtCompanyName.CanGrow = false;
			this.txtCompanyName.Height = 0.1666667F;
			this.txtCompanyName.Left = 1.708333F;
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Style = "font-size: 8.5pt; font-weight: bold";
			this.txtCompanyName.Text = "txtCompanyName";
			this.txtCompanyName.Top = 0.04166667F;
			this.txtCompanyName.Width = 2.916667F;
			// 
			// txtCompanyInfo
			// 
			this.txtCompanyInfo.Height = 0.3126666F;
			this.txtCompanyInfo.Left = 1.708333F;
			this.txtCompanyInfo.Name = "txtCompanyInfo";
			this.txtCompanyInfo.Style = "font-size: 6pt; text-align: left";
			this.txtCompanyInfo.Text = "txtCompanyInfo";
			this.txtCompanyInfo.Top = 0.229F;
			this.txtCompanyInfo.Width = 2.916667F;
			// 
			// txtStatus
			// 
			this.txtStatus.Height = 0.1666667F;
			this.txtStatus.Left = 0.042F;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Style = "font-size: 8pt; font-weight: bold";
			this.txtStatus.Text = "txtStatus";
			this.txtStatus.Top = 0.573F;
			this.txtStatus.Width = 5.708333F;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.Line1,
			this.Line2,
			this.lblDate,
			this.lblSigned,
			this.lblWorkOrderNumber,
			this.txtUnderSignature,
			this.Label1,
			this.txtDisclaimer});
			this.ReportFooter.Height = 0.6861112F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0.04166667F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.04861111F;
			this.Line1.Width = 5.708333F;
			this.Line1.X1 = 0.04166667F;
			this.Line1.X2 = 5.75F;
			this.Line1.Y1 = 0.04861111F;
			this.Line1.Y2 = 0.04861111F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.04166667F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.4652778F;
			this.Line2.Width = 5.708333F;
			this.Line2.X1 = 0.04166667F;
			this.Line2.X2 = 5.75F;
			this.Line2.Y1 = 0.4652778F;
			this.Line2.Y2 = 0.4652778F;
			// 
			// lblDate
			// 
			this.lblDate.Height = 0.1316667F;
			this.lblDate.HyperLink = null;
			this.lblDate.Left = 0.042F;
			this.lblDate.Name = "lblDate";
			this.lblDate.Style = "font-size: 7pt";
			this.lblDate.Text = "DATE:";
			this.lblDate.Top = 0.323F;
			this.lblDate.Width = 1.333333F;
			// 
			// lblSigned
			// 
			this.lblSigned.Height = 0.132F;
			this.lblSigned.HyperLink = null;
			this.lblSigned.Left = 1.437F;
			this.lblSigned.Name = "lblSigned";
			this.lblSigned.Style = "font-size: 7pt";
			this.lblSigned.Text = "SIGNED:";
			this.lblSigned.Top = 0.323F;
			this.lblSigned.Width = 0.5000001F;
			// 
			// lblWorkOrderNumber
			// 
			this.lblWorkOrderNumber.Height = 0.1316667F;
			this.lblWorkOrderNumber.HyperLink = null;
			this.lblWorkOrderNumber.Left = 3.375F;
			this.lblWorkOrderNumber.Name = "lblWorkOrderNumber";
			this.lblWorkOrderNumber.Style = "font-size: 7pt; text-align: right";
			this.lblWorkOrderNumber.Text = "lblWorkOrderNumber";
			this.lblWorkOrderNumber.Top = 0.323F;
			this.lblWorkOrderNumber.Width = 2.375F;
			// 
			// txtUnderSignature
			// 
			this.txtUnderSignature.Height = 0.1666667F;
			this.txtUnderSignature.Left = 1.4375F;
			this.txtUnderSignature.Name = "txtUnderSignature";
			this.txtUnderSignature.Style = "font-size: 6pt; text-align: left";
			this.txtUnderSignature.Text = "txtUnderSignature";
			this.txtUnderSignature.Top = 0.5F;
			this.txtUnderSignature.Width = 2.6255F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.1666667F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 4.125F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 7pt; text-align: right";
			this.Label1.Text = "Printed by EBis 3 (vendor.example)";
			this.Label1.Top = 0.5F;
			this.Label1.Width = 1.625F;
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.txtPage,
			this.txtGFPages});
			this.PageFooter.Height = 0.1770834F;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.Format += new System.EventHandler(this.PageFooter_Format);
			this.PageFooter.BeforePrint += new System.EventHandler(this.PageFooter_BeforePrint);
			// 
			// txtPage
			// 
			this.txtPage.Height = 0.125F;
			this.txtPage.Left = 1.125F;
			this.txtPage.Name = "txtPage";
			this.txtPage.Style = "font-size: 6pt; text-align: center; ddo-char-set: 1";
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Page;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = "#";
			this.txtPage.Top = 0F;
			this.txtPage.Width = 3.521F;
			// 
			// txtGFPages
			// 
			this.txtGFPages.Height = 0.1666667F;
			this.txtGFPages.Left = 0F;
			this.txtGFPages.Name = "txtGFPages";
			this.txtGFPages.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtGFPages.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtGFPages.Text = "##";
			this.txtGFPages.Top = 0F;
			this.txtGFPages.Visible = false;
			this.txtGFPages.Width = 1.083333F;
			// 
			// txtDisclaimer
			// 
			this.txtDisclaimer.AutoReplaceFields = true;
			this.txtDisclaimer.Font = new System.Drawing.Font("Arial", 10F);
			this.txtDisclaimer.Height = 0.125F;
			this.txtDisclaimer.Left = 0.03099999F;
			this.txtDisclaimer.Name = "txtDisclaimer";
			this.txtDisclaimer.RTF = resources.GetString("txtDisclaimer.RTF");
			this.txtDisclaimer.Top = 0.094F;
			this.txtDisclaimer.Width = 5.719F;
			// 
			// SixByFour
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 5.8F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
			"ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.SixByFour_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtAllItems)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSigned)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWorkOrderNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnderSignature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGFPages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		/// <summary>
		/// Footer text is "n of m", built from the running count and the hidden total (for example
		/// "2 of 3"); it is blanked when HidePage1Of1 is on and the total is "1".
		/// </summary>
		private void PageFooter_BeforePrint(object sender, EventArgs eArgs)
		{
			if (! ShowPageNumAtTop)
			{
				if (this.HidePage1Of1 && (this.txtGFPages.Text == "1"))
				{
					this.txtPage.Text = "";
				}
				else
					{ this.txtPage.Text = this.txtPage.Text + " of " + this.txtGFPages.Text; }
			}
		}

		/// <summary>
		/// Same join for the page header when the pair was moved there.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, EventArgs e)
		{
			if (ShowPageNumAtTop)
			{
				if (this.HidePage1Of1 && (this.txtGFPages.Text == "1"))
				{
					this.txtPage.Text = "";
				}
				else
				{ this.txtPage.Text = this.txtPage.Text + " of " + this.txtGFPages.Text; }
			}
		}

		/// <summary>
		/// The report header prints only on page 1, so the page number is fixed at "1".
		/// </summary>
		private void ReportHeader_BeforePrint(object sender, EventArgs e)
		{
			if (ShowPageNumAtTop)
			{
				if (this.HidePage1Of1 && (this.txtGFPagesRH.Text == "1"))
				{
					this.txtPageRH.Text = "";
				}
				else
				{ this.txtPageRH.Text = "1 of " + this.txtGFPagesRH.Text; }
			}
		}
	}
}
