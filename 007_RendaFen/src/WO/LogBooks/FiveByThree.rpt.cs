/*
 * Builds a small printed log-book entry as an ActiveReports report, with header, footer and
 * optional signature block filled from the first row of the first table of a DataSet. The
 * constructor rearranges designer controls according to location options: an optional category
 * line at the very top, and the page counters moved from the page footer into the page and report
 * headers. FiveByThree_ReportStart then sets fonts, paper, margins and texts, picks a logo layout
 * through SetCompanyHeaderInfo, and can switch the detail band to data-bound rows with per-row
 * page breaks. The BeforePrint handlers compose the "N of M" text in whichever section holds the
 * counters, using ShowPageNumAtTop and HidePage1Of1.
 */
using System;
using System.Collections.Generic;
using System.Text;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using System.Data;
using System.Drawing.Printing;
using System.Drawing;

using LanraRel.Config;

namespace RendaFen.WO.LogBooks
{
	public class FiveByThree : ActiveReport
	{
		/// <summary>
		/// Set only by the constructor; ReportStart, SetCompanyInfo_ReportHeader and Detail_Format
		/// all read table 0 of it.
		/// </summary>
		private DataSet dsInfo;
		private EBisLib.Reports.EBisReportInfo objInfo;
		private string strPrinter;
		private bool bLandscape;
		private EBisLib.Records.WO.Reports.LogBookCustomMargins structMargins;
		private Avery5160Style enum5160;

		/// <summary>
		/// Read in ReportStart; when true and the total page count text is "1", the BeforePrint
		/// handlers blank the page text instead of printing "1 of 1".
		/// </summary>
		private bool HidePage1Of1;
		/// <summary>
		/// Public so a caller can set it between construction and running; ReportStart reads it
		/// last and hides the whole report footer with the disclaimer, date and signature lines.
		/// </summary>
		public bool TotallyHideFooter;

		/// <summary>
		/// Fixed in the constructor; it decides where txtPage and txtGFPages live, and txtPageRH
		/// and txtGFPagesRH are only created when it is true, so every handler touching them checks
		/// this flag first.
		/// </summary>
		private bool ShowPageNumAtTop;
		private TextBox txtPageRH;
		private TextBox txtGFPagesRH;

		private DataDynamics.ActiveReports.RichTextBox txtDisclaimer;
		/// <summary>
		/// Passed to MakeLine for the disclaimer; raised to 7 when the extra-large font option is
		/// on.
		/// </summary>
		private int disclaimerFontSize = 6;

		private bool supportPgBreaks = false;
		/// <summary>
		/// Row index into table 0, advanced once per Detail_Format call, so it assumes the detail
		/// band formats each row exactly once and in table order.
		/// </summary>
		private int onRow = 0;

		public FiveByThree(DataSet ds, EBisLib.Reports.EBisReportInfo i, EBisLib.Records.WO.Reports.LogBookCustomMargins c, bool PrintLandscape, string PrinterName, Avery5160Style s, string CategoryAtTop)
		{
			this.InitializeComponent();
			this.ShowPageNumAtTop = LanraRel.Config.Options.WO__LogBook_ShowPageNumAtTop(i.ConnectionString, i.LocationID);
			this.supportPgBreaks = LanraRel.Config.Options.WO__LogBook_SupportPageBreaks(i.ConnectionString, i.LocationID);
			#region-----Support New Fad For Category At Top-----
			// Either the location option or a non-empty CategoryAtTop adds a line at Top 0 in both
			// headers; header controls move down by txtStatus height, so with the designer values
			// txtStatus goes from 0.573 to 0.698.
			if (LanraRel.Config.Options.ShowLogBookCategories__Austrailia(i.ConnectionString, i.LocationID) || CategoryAtTop != "")
			{
				float pct1 = this.txtStatus.Height;
				this.txtTopLeft.Top += pct1;
				this.txtTopRight.Top += pct1;
				this.logo.Top += pct1;
				this.txtCompanyName.Top += pct1;
				this.txtCompanyInfo.Top += pct1;
				this.txtStatus.Top += pct1;

				TextBox txtLL_RH = new TextBox();
				txtLL_RH.Top = 0;
				txtLL_RH.Left = this.txtStatus.Left;
				txtLL_RH.Width = this.txtStatus.Width;
				txtLL_RH.Height = pct1;
				// This name lets the ShowPageNumAtTop loop below find the line and add its height
				// to the report header; the page header copy gets no name.
				txtLL_RH.Name = "looseleaf";
				txtLL_RH.Font = txtStatus.Font;
				txtLL_RH.Text = (CategoryAtTop != "") ? CategoryAtTop : "Loose Leaf Logbook Entry";
				this.ReportHeader.Controls.Add(txtLL_RH);
				
				TextBox txtLL_PH = new TextBox();
				txtLL_PH.Top = 0;
				txtLL_PH.Left = this.txtStatus.Left;
				txtLL_PH.Width = this.txtStatus.Width;
				txtLL_PH.Height = pct1;
				txtLL_PH.Font = txtStatus.Font;
				txtLL_PH.Text = (CategoryAtTop != "") ? CategoryAtTop : "Loose Leaf Logbook Entry";
				this.PageHeader.Controls.Add(txtLL_PH);
			}
			#endregion
			#region-----Support New Fad For Move Page To BEGIN (Page X Of X moved to top)-----
			// The counters move out of the footer; every other page header control, including a
			// category line added above, shifts down by txtPage height, and the page header grows
			// from its designer height of 0 to fit.
			if (this.ShowPageNumAtTop)
			{
				this.PageFooter.Controls.Remove(this.txtPage);
				this.PageFooter.Controls.Remove(this.txtGFPages);
				this.PageHeader.Controls.Add(this.txtPage);
				this.PageHeader.Controls.Add(this.txtGFPages);
				this.txtPage.Top = 0;
				foreach (ARControl ctrl in this.PageHeader.Controls)
				{
					if ((ctrl.Name != "txtPage") && (ctrl.Name != "txtGFPages"))
					{
						ctrl.Top += this.txtPage.Height;
					}
				}
				this.PageHeader.Height += this.txtPage.Height;
			}
			#endregion
			#region-----Page X Of X must be on ReportHeader as well as PageHeader-----
			if (this.ShowPageNumAtTop)
			{
				this.txtPageRH = new TextBox();

				// The loop below tells the copies apart from other controls only by Name.
				this.txtPageRH.Name = "txtPageRH";			//	THIS MUST BE *NOT* NULL
				Common.CloneGeneralControls(this.txtPage, this.txtPageRH);

				this.ReportHeader.Controls.Add(this.txtPageRH);

				this.txtGFPagesRH = new TextBox();

				this.txtGFPagesRH.Name = "txtGFPagesRH";		//	THIS MUST BE *NOT* NULL
				Common.CloneGeneralControls(this.txtGFPages, this.txtGFPagesRH);

				this.ReportHeader.Controls.Add(this.txtGFPagesRH);

				// The report header grows by the copied page line's height plus the category
				// line's height when one was added, and by the page line alone otherwise.
				float stat_h = 0;
				foreach (ARControl ctrl in this.ReportHeader.Controls)
				{
					if ((ctrl.Name != "txtPageRH") && (ctrl.Name != "txtGFPagesRH"))
					{
						ctrl.Top += this.txtPageRH.Height;

						if (ctrl.Name == "looseleaf")
						{
							stat_h = ctrl.Height;
						}
					}
				}
				this.ReportHeader.Height += this.txtPageRH.Height + stat_h;
			}
			#endregion

			// Stored after all layout work; nothing in the constructor reads them, but ReportStart
			// does, so the report must be constructed before it runs.
			this.dsInfo = ds;
			this.objInfo = i;
			this.structMargins = c;
			this.strPrinter = PrinterName;
			this.bLandscape = PrintLandscape;
			this.enum5160 = s;
		}

		#region - FiveByThree_ReportStart -
		private void FiveByThree_ReportStart(object sender, EventArgs eArgs)
		{
			#region setup...
			this.Document.Name = "EBis Log Book";

			// Only a non-empty name overrides the printer chosen by ActiveReports.
			if (this.strPrinter != "")
			{
				this.Document.Printer.PrinterName = this.strPrinter;
			}

			// The extra-large option wins over the bigger one; the bigger one changes only the
			// items text and page number.
			if (LanraRel.Config.Options.WO_LogBook_UseExtraLargeFont(objInfo.ConnectionString, objInfo.LocationID))
			{
				Font f7 = new Font("Arial", 7);
				txtAllItems.Font = f7;
				this.txtDisclaimer.Font = f7;				
				lblWorkOrderNumber.Font = f7;
				this.txtPage.Font = f7;

				this.disclaimerFontSize = 7;

				Font f6 = new Font("Arial", 6);
				txtTopLeft.Font = f6;
				txtTopRight.Font = f6;
				txtCompanyInfo.Font = f6;
			}
			else if (LanraRel.Config.Options.WO_LogBook_UseBiggerFont(objInfo.ConnectionString, objInfo.LocationID))
			{
				Font f7 = new Font("Arial", 7);
				txtAllItems.Font = f7;
				this.txtPage.Font = f7;
			}

			// Both styles use landscape Letter with one large margin; with its 8.5 inch height,
			// Top leaves 8.5 - 0.6 - 4.58 = 3.32 inches and Bottom leaves 8.5 - 4.55 - 0.5 = 3.45
			// inches of printable height.
			if (this.enum5160 == Avery5160Style.Top)
			{
				this.PageSettings.PaperKind = PaperKind.Letter;
				this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
				this.PageSettings.Margins.Top = 0.6f;
				this.PageSettings.Margins.Bottom = 4.58f;
				this.PageSettings.Margins.Left = 0.51f;
				this.PageSettings.Margins.Right = 0.5f;
			}
			else if (this.enum5160 == Avery5160Style.Bottom)
			{
				this.PageSettings.PaperKind = PaperKind.Letter;
				this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
				this.PageSettings.Margins.Top = 4.55f;
				this.PageSettings.Margins.Bottom = 0.5f;
				this.PageSettings.Margins.Left = 0.51f;
				this.PageSettings.Margins.Right = 0.5f;
			}
			else
			{
				if (this.bLandscape)
				{
					this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
				}
				else
				{
					this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
				}
				// Custom 6 by 4 inch paper; with the default 0.2 margins the usable width is 5.6
				// inches, wider than the 4.8 inch PrintWidth set at design time.
				this.PageSettings.PaperKind = PaperKind.Custom;
				this.PageSettings.PaperWidth = 6;
				this.PageSettings.PaperHeight = 4;

				if (this.structMargins.CustomMargins_Use)
				{
					this.PageSettings.Margins.Top = this.structMargins.CustomMargins_Top;
					this.PageSettings.Margins.Bottom = this.structMargins.CustomMargins_Bottom;
					this.PageSettings.Margins.Left = this.structMargins.CustomMargins_Left;
					this.PageSettings.Margins.Right = this.structMargins.CustomMargins_Right;
				}
				else
				{
					this.PageSettings.Margins.Top = 0.2f;
					this.PageSettings.Margins.Bottom = 0.2f;
					this.PageSettings.Margins.Left = 0.2f;
					this.PageSettings.Margins.Right = 0.2f;
				}
			}
			#endregion

			// Requires at least one row in table 0; every header and footer value below comes from
			// this row only.
			DataRow r = this.dsInfo.Tables[0].Rows[0];

			this.HidePage1Of1 = LanraRel.Config.Options.WO__LogBook_HidePage1of1(objInfo.ConnectionString, objInfo.LocationID);

			// Must follow the paper setup above, because SetCompanyHeaderInfo clamps text widths
			// against PageSettings.PaperWidth.
			this.SetCompanyHeaderInfo();

			this.txtTopLeft.Text = r["ACInfo_Left"].ToString();
			this.txtTopRight.Text = r["ACInfo_Right"].ToString();
			txtStatus.Text = r["LogBookType"].ToString();
			txtAllItems.Text = r["AllItems"].ToString();

			// Only when the option is on and the items text holds a "<br>" does the detail switch
			// from one static text to a data-bound field over the rows of table 0, with
			// Detail_Format deciding breaks per row.
			if (this.supportPgBreaks && (txtAllItems.Text.IndexOf("<br>") != -1))
			{
				this.Detail.Format += new System.EventHandler(this.Detail_Format);

				this.txtAllItems.DataField = "AllItems";
				this.txtAllItems.Text = "";

				// Detail_Format later reads the pg_brk_after column of each resulting row by
				// position.
				EBisLib.Records.WO.Reports.LogBooks.SeparateDataIfPageBreaks(this.dsInfo.Tables[0]);

				this.dsInfo.AcceptChanges();

				this.DataSource = this.dsInfo.Tables[0];
			}

			string disclaimer = r["statement"].ToString();

			// The technician list goes first; for example statement "S" and technicians "A, B"
			// give "Technicians...:\r\nA, B\r\n\r\nS", and an empty statement gets no blank
			// separator lines.
			if (Convert.ToBoolean(r["ListTechnicians_Show"]) && (r["ListTechnicians"].ToString() != ""))
			{
				disclaimer = "Technicians Who Worked On The Items Listed Above:\r\n" +
					r["ListTechnicians"].ToString() + ((disclaimer == "") ? "" : "\r\n\r\n" + disclaimer);
			}

			// Line breaks become "<br>" because the disclaimer is rendered from HTML built by
			// MakeLine.
			disclaimer = disclaimer.Replace("\r\n", "<br>");

			this.txtDisclaimer.Html = RendaFen.Labels.RichLines.MakeLine(disclaimer, this.disclaimerFontSize, false, "", false, "pt");

			lblDate.Text = "DATE: " + r["Display_Date"].ToString();
			lblWorkOrderNumber.Text = r["WorkOrder_WordsAndNum"].ToString();
			txtUnderSignature.Text = r["InfoUnderSignature"].ToString();

			if (this.TotallyHideFooter)
			{
				this.ReportFooter.Visible = false;
			}
		}
		#endregion

		#region - Support Pg Breaks -
		/// <summary>
		/// Sets NewPage on the detail band for the row being formatted; a true pg_brk_after breaks
		/// the page after that row. Any error, such as a missing column, an out-of-range index or a
		/// value Convert cannot read, is swallowed and leaves the previous NewPage value in place,
		/// while onRow still advances.
		/// </summary>
		private void Detail_Format(object sender, EventArgs e)
		{
			try
			{
				if (Convert.ToBoolean(this.dsInfo.Tables[0].Rows[this.onRow]["pg_brk_after"]))
				{
					Detail.NewPage = NewPage.After;
				}
				else
				{
					Detail.NewPage = NewPage.None;
				}
			}
			catch (Exception)
			{ }

			this.onRow++;
		}
		#endregion

		#region - SetCompanyHeaderInfo -
		private void SetCompanyHeaderInfo()
		{
			// DoNotUseIfPossible overrides any logo type; a type matched by none of these branches
			// keeps the designer layout with the logo visible.
			if ((this.objInfo.logoPrefs.DoNotUseIfPossible) || (this.objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.No_Logo))
			{
				this.SetNoLogo();
			}
			else if (this.objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Long_Logo)
			{
				this.SetLongLogo();
			}
			else if (this.objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo)
			{
				this.SetSuperLongLogo();
			}
			else if (this.objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Square_Logo)
			{
				this.SetSquareLogo();
			}

			// With the name hidden, the info block moves up to the name's Top so no empty line is
			// left.
			if (this.objInfo.logoPrefs.HideCompanyName)
			{
				this.txtCompanyName.Visible = false;
				this.txtCompanyInfo.Top = this.txtCompanyName.Top;
			}

			this.SetCompanyInfo_ReportHeader();

			if (this.objInfo.logoPrefs.HideCompanyName)
			{
				this.txtCompanyName.Visible = false;
				this.txtCompanyInfo.Top = this.txtCompanyName.Top;
			}

			// The element at index 1 of the nudges array moves the logo, name and info
			// horizontally by the same amount.
			float headerdata_move = LanraRel.Config.Options.WO_LogBook_Nudges(objInfo.ConnectionString, objInfo.LocationID)[1];

			if (this.logo.Visible)
			{
				this.logo.Left += headerdata_move;
			}
			this.txtCompanyInfo.Left += headerdata_move;
			this.txtCompanyName.Left += headerdata_move;

			// Keeps the info block inside the paper; for example with Left nudged to 4.5 and width
			// 2.333 on 6 inch paper, the right edge 6.833 exceeds 6 and both widths become 1.5.
			if (this.PageSettings.PaperWidth < (this.txtCompanyInfo.Left + this.txtCompanyInfo.Width))
			{
				this.txtCompanyInfo.Width = this.PageSettings.PaperWidth - this.txtCompanyInfo.Left;
				this.txtCompanyName.Width = this.txtCompanyInfo.Width;
			}
		}
		private void SetCompanyInfo_ReportHeader()
		{
			DataRow datarow = this.dsInfo.Tables[0].Rows[0];
			this.txtCompanyName.Text = this.objInfo.CompanyName;

			// The row must carry a NoRepairStationNumber value that Convert.ToBoolean accepts.
			string strCompany = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID,
				true, false, Convert.ToBoolean(datarow["NoRepairStationNumber"]), true, true, false
				);

			this.txtCompanyInfo.Text = strCompany;
		}
		/// <summary>
		/// The text blocks take over the logo's space: Left becomes the logo's 0.958 and a 2.333
		/// width grows by the logo width, to 2.833 with the designer logo.
		/// </summary>
		private void SetNoLogo()
		{
			this.logo.Visible = false;

			this.txtCompanyInfo.Left = this.logo.Left;
			this.txtCompanyInfo.Width += this.logo.Width;
			this.txtCompanyName.Left = this.logo.Left;
			this.txtCompanyName.Width += this.logo.Width;
		}
		/// <summary>
		/// A 0.75 wide logo spans 0.958 to about 1.708, and the text starts at 1.75 with width
		/// 2.083, so it still ends near 3.833. If the image fails, SetNoLogo widens the text by the
		/// new 0.75 width.
		/// </summary>
		private void SetLongLogo()
		{
			this.logo.Visible = true;
			this.logo.Width = 0.75f;

			if (this.SetActualLogo())
			{
				this.txtCompanyName.Left = 1.75f;
				this.txtCompanyName.Width = 2.083f;
				try
				{
					Font f = new Font("Arial", 6.25f, System.Drawing.FontStyle.Bold);
					this.txtCompanyName.Font = f;
					this.txtCompanyInfo.Top = this.txtCompanyInfo.Top - 0.04f;
				}
				catch (Exception)
				{ }
				this.txtCompanyInfo.Left = this.txtCompanyName.Left;
				this.txtCompanyInfo.Width = this.txtCompanyName.Width;
			}
			else
			{
				this.SetNoLogo();
			}
		}
		/// <summary>
		/// Same layout as SetLongLogo shifted by pct: the logo is 1.25 wide, the text starts at
		/// 2.25 with width 1.583, and the right edge stays at about 3.833.
		/// </summary>
		private void SetSuperLongLogo()
		{
			float pct = 0.5f;

			this.logo.Visible = true;
			this.logo.Width = 0.75f + pct;

			if (this.SetActualLogo())
			{
				this.txtCompanyName.Left = 1.75f + pct;
				this.txtCompanyName.Width = 2.083f - pct;
				try
				{
					Font f = new Font("Arial", 6.25f, System.Drawing.FontStyle.Bold);
					this.txtCompanyName.Font = f;
					this.txtCompanyInfo.Top = this.txtCompanyInfo.Top - 0.04f;
				}
				catch (Exception)
				{ }
				this.txtCompanyInfo.Left = this.txtCompanyName.Left;
				this.txtCompanyInfo.Width = this.txtCompanyName.Width;
			}
			else
			{
				this.SetNoLogo();
			}
		}
		/// <summary>
		/// Keeps the designer's 0.5 by 0.5 logo box and text positions.
		/// </summary>
		private void SetSquareLogo()
		{
			this.logo.Visible = true;

			if (!this.SetActualLogo())
			{
				this.SetNoLogo();
			}
		}

		/// <summary>
		/// Maps the sizing and alignment preferences, where any other sizing value gives Zoom and
		/// any other alignment gives TopLeft, then loads the file. Returns false when reading or
		/// decoding the file throws, leaving the logo without an image, so callers fall back to
		/// SetNoLogo.
		/// </summary>
		private bool SetActualLogo()
		{
			bool bitmapped = false;

			SizeModes sizeMode = SizeModes.Clip;
			switch (this.objInfo.logoPrefs.logoSizing)
			{
				case LanraRel.Config.Logo_Sizing.Clip:
					sizeMode = SizeModes.Clip;
					break;
				case LanraRel.Config.Logo_Sizing.Stretch:
					sizeMode = SizeModes.Stretch;
					break;
				default:
					sizeMode = SizeModes.Zoom;
					break;
			}
			PictureAlignment pictureAlignment = PictureAlignment.TopLeft;
			switch (this.objInfo.logoPrefs.logoAlign)
			{
				case LanraRel.Config.Logo_Alignment.Top_Right:
					pictureAlignment = PictureAlignment.TopRight;
					break;
				case LanraRel.Config.Logo_Alignment.Bottom_Right:
					pictureAlignment = PictureAlignment.BottomRight;
					break;
				case LanraRel.Config.Logo_Alignment.Bottom_Left:
					pictureAlignment = PictureAlignment.BottomLeft;
					break;
				case LanraRel.Config.Logo_Alignment.Center:
					pictureAlignment = PictureAlignment.Center;
					break;
				default:
					pictureAlignment = PictureAlignment.TopLeft;
					break;
			}

			Picture pic1 = new Picture();

			try
			{
				// The bitmap is built from an in-memory copy of the file's bytes rather than from
				// the path.
				Bitmap b = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(this.objInfo.logoPrefs.FileName)));

				this.logo.Image = b;
				this.logo.SizeMode = sizeMode;
				this.logo.PictureAlignment = pictureAlignment;
				bitmapped = true;
			}
			catch (Exception)
			{ }

			return bitmapped;
		}
		#endregion

		private void ReportHeader_Format(object sender, EventArgs eArgs)
		{

		}

		#region - PageFooter_BeforePrint -
		/// <summary>
		/// txtPage holds a running page count, so it shows the current page, while txtGFPages holds
		/// the total; for page 2 of 3 this yields "2 of 3". It acts only when the counters stay in
		/// the footer.
		/// </summary>
		private void PageFooter_BeforePrint(object sender, EventArgs eArgs)
		{
			if (!this.ShowPageNumAtTop)
			{
				if (this.HidePage1Of1 && (this.txtGFPages.Text == "1"))
				{
					this.txtPage.Text = "";
				}
				else
				{
					this.txtPage.Text = this.txtPage.Text + " of " + this.txtGFPages.Text;
				}
			}
		}
		#endregion
		#region - PageHeader_Format -
		/// <summary>
		/// The report header already carries the page line and category line on page 1, so the page
		/// header shows only from page 2 on.
		/// </summary>
		private void PageHeader_Format(object sender, EventArgs eArgs)
		{
			if (this.PageNumber == 1)
			{
				this.PageHeader.Visible = false;
			}
			else
			{
				this.PageHeader.Visible = true;
			}
		}
		#endregion

		#region Active Reports Designer generated code
        /// <summary>
        /// Created in InitializeComponent; the constructor moves and clones these after that call,
        /// so it must stay first in the constructor.
        /// </summary>
        private DataDynamics.ActiveReports.ReportHeader ReportHeader = null;
        private DataDynamics.ActiveReports.TextBox txtTopRight = null;
        private DataDynamics.ActiveReports.TextBox txtCompanyName = null;
        private DataDynamics.ActiveReports.TextBox txtCompanyInfo = null;
        private DataDynamics.ActiveReports.Picture logo = null;
        private DataDynamics.ActiveReports.TextBox txtTopLeft = null;
        private DataDynamics.ActiveReports.TextBox txtStatus = null;
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.TextBox txtAllItems = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
        private DataDynamics.ActiveReports.TextBox txtPage = null;
        private DataDynamics.ActiveReports.TextBox txtGFPages = null;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter = null;
        private DataDynamics.ActiveReports.Line Line2 = null;
        private DataDynamics.ActiveReports.Label lblDate = null;
        private DataDynamics.ActiveReports.Label lblSigned = null;
        private DataDynamics.ActiveReports.Label lblWorkOrderNumber = null;
        private DataDynamics.ActiveReports.TextBox txtUnderSignature = null;
        private DataDynamics.ActiveReports.Label Label1 = null;
        private DataDynamics.ActiveReports.Line Line1 = null;
		/// <summary>
		/// Positions and sizes below are in inches; txtGFPages is hidden and serves only as the
		/// source of the total page count.
		/// </summary>
		public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiveByThree));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtAllItems = new DataDynamics.ActiveReports.TextBox();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.txtTopRight = new DataDynamics.ActiveReports.TextBox();
            this.txtCompanyName = new DataDynamics.ActiveReports.TextBox();
            this.txtCompanyInfo = new DataDynamics.ActiveReports.TextBox();
            this.logo = new DataDynamics.ActiveReports.Picture();
            this.txtTopLeft = new DataDynamics.ActiveReports.TextBox();
            this.txtStatus = new DataDynamics.ActiveReports.TextBox();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.lblDate = new DataDynamics.ActiveReports.Label();
            this.lblSigned = new DataDynamics.ActiveReports.Label();
            this.lblWorkOrderNumber = new DataDynamics.ActiveReports.Label();
            this.txtUnderSignature = new DataDynamics.ActiveReports.TextBox();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.txtGFPages = new DataDynamics.ActiveReports.TextBox();
            this.txtDisclaimer = new DataDynamics.ActiveReports.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopLeft)).BeginInit();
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
            this.txtAllItems.Width = 4.708333F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTopRight,
            this.txtCompanyName,
            this.txtCompanyInfo,
            this.logo,
            this.txtTopLeft,
            this.txtStatus});
            this.ReportHeader.Height = 0.7069445F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
            this.ReportHeader.BeforePrint += new System.EventHandler(this.ReportHeader_BeforePrint);
            // 
            // txtTopRight
            // 
            this.txtTopRight.Height = 0.5F;
            this.txtTopRight.Left = 3.875F;
            this.txtTopRight.Name = "txtTopRight";
            this.txtTopRight.Style = "font-size: 5pt; text-align: right";
            this.txtTopRight.Text = "txtTopRight";
            this.txtTopRight.Top = 0.04166667F;
            this.txtTopRight.Width = 0.875F;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.CanGrow = false;
            this.txtCompanyName.Height = 0.1666667F;
            this.txtCompanyName.Left = 1.5F;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Style = "font-size: 7.5pt; font-weight: bold";
            this.txtCompanyName.Text = "txtCompanyName";
            this.txtCompanyName.Top = 0.04166667F;
            this.txtCompanyName.Width = 2.333333F;
            // 
            // txtCompanyInfo
            // 
            this.txtCompanyInfo.Height = 0.3126666F;
            this.txtCompanyInfo.Left = 1.5F;
            this.txtCompanyInfo.Name = "txtCompanyInfo";
            this.txtCompanyInfo.Style = "font-size: 5pt; text-align: left";
            this.txtCompanyInfo.Text = "txtCompanyInfo";
            this.txtCompanyInfo.Top = 0.229F;
            this.txtCompanyInfo.Width = 2.333333F;
            // 
            // logo
            // 
            this.logo.Height = 0.5F;
            this.logo.ImageData = null;
            this.logo.Left = 0.9583333F;
            this.logo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.logo.Name = "logo";
            this.logo.Top = 0.04166667F;
            this.logo.Width = 0.5F;
            // 
            // txtTopLeft
            // 
            this.txtTopLeft.Height = 0.5F;
            this.txtTopLeft.Left = 0.04166667F;
            this.txtTopLeft.Name = "txtTopLeft";
            this.txtTopLeft.Style = "font-size: 5pt";
            this.txtTopLeft.Text = "txtTopLeft";
            this.txtTopLeft.Top = 0.04166668F;
            this.txtTopLeft.Width = 0.875F;
            // 
            // txtStatus
            // 
            this.txtStatus.Height = 0.1250001F;
            this.txtStatus.Left = 0.042F;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Style = "font-size: 7pt; font-weight: bold";
            this.txtStatus.Text = "txtStatus";
            this.txtStatus.Top = 0.573F;
            this.txtStatus.Width = 4.708333F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtDisclaimer,
            this.Line2,
            this.lblDate,
            this.lblSigned,
            this.lblWorkOrderNumber,
            this.txtUnderSignature,
            this.Label1,
            this.Line1});
            this.ReportFooter.Height = 0.6666667F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.04166667F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.4652778F;
            this.Line2.Width = 4.708333F;
            this.Line2.X1 = 0.04166667F;
            this.Line2.X2 = 4.75F;
            this.Line2.Y1 = 0.4652778F;
            this.Line2.Y2 = 0.4652778F;
            // 
            // lblDate
            // 
            this.lblDate.Height = 0.1146667F;
            this.lblDate.HyperLink = null;
            this.lblDate.Left = 0.04166667F;
            this.lblDate.Name = "lblDate";
            this.lblDate.Style = "font-size: 6pt";
            this.lblDate.Text = "DATE:";
            this.lblDate.Top = 0.3333333F;
            this.lblDate.Width = 1.145833F;
            // 
            // lblSigned
            // 
            this.lblSigned.Height = 0.1006667F;
            this.lblSigned.HyperLink = null;
            this.lblSigned.Left = 1.25F;
            this.lblSigned.Name = "lblSigned";
            this.lblSigned.Style = "font-size: 6pt";
            this.lblSigned.Text = "SIGNED:";
            this.lblSigned.Top = 0.3333333F;
            this.lblSigned.Width = 0.5000001F;
            // 
            // lblWorkOrderNumber
            // 
            this.lblWorkOrderNumber.Height = 0.1146667F;
            this.lblWorkOrderNumber.HyperLink = null;
            this.lblWorkOrderNumber.Left = 2.375F;
            this.lblWorkOrderNumber.Name = "lblWorkOrderNumber";
            this.lblWorkOrderNumber.Style = "font-size: 6pt; text-align: right";
            this.lblWorkOrderNumber.Text = "lblWorkOrderNumberg";
            this.lblWorkOrderNumber.Top = 0.3333333F;
            this.lblWorkOrderNumber.Width = 2.375F;
            // 
            // txtUnderSignature
            // 
            this.txtUnderSignature.Height = 0.1666667F;
            this.txtUnderSignature.Left = 1.25F;
            this.txtUnderSignature.Name = "txtUnderSignature";
            this.txtUnderSignature.Style = "font-size: 6pt; text-align: left";
            this.txtUnderSignature.Text = "txtUnderSignature";
            this.txtUnderSignature.Top = 0.5F;
            this.txtUnderSignature.Width = 2.041667F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.1666667F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 3.375F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-size: 6pt; text-align: right";
            this.Label1.Text = "Printed by EBis 3 (reportvendor.example)";
            this.Label1.Top = 0.5F;
            this.Label1.Width = 1.375F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.04166667F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.04861111F;
            this.Line1.Width = 4.708333F;
            this.Line1.X1 = 0.04166667F;
            this.Line1.X2 = 4.75F;
            this.Line1.Y1 = 0.04861111F;
            this.Line1.Y2 = 0.04861111F;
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
            this.txtPage.Left = 1.157F;
            this.txtPage.Name = "txtPage";
            this.txtPage.Style = "font-size: 6pt; text-align: center; ddo-char-set: 1";
            this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPage.Text = "#";
            this.txtPage.Top = 0F;
            this.txtPage.Width = 2.52F;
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
            this.txtDisclaimer.Left = 0.042F;
            this.txtDisclaimer.Name = "txtDisclaimer";
            this.txtDisclaimer.RTF = resources.GetString("txtDisclaimer.RTF");
            this.txtDisclaimer.Top = 0.083F;
            this.txtDisclaimer.Width = 4.708F;
            // 
            // FiveByThree
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 4.8F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight:" +
                        " bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.FiveByThree_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtAllItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopLeft)).EndInit();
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

		private void PageFooter_Format(object sender, System.EventArgs e)
		{

		}
		
		#region - ReportHeader_BeforePrint -
		/// <summary>
		/// The report header prints only on the first page, so the page number is the literal 1 and
		/// only the total comes from the cloned counter.
		/// </summary>
		private void ReportHeader_BeforePrint(object sender, System.EventArgs e)
		{
			if (this.ShowPageNumAtTop)
			{
				if (this.HidePage1Of1 && (this.txtGFPagesRH.Text == "1"))
				{
					this.txtPageRH.Text = "";
				}
				else
				{
					this.txtPageRH.Text = "1 of " + this.txtGFPagesRH.Text;
				}
			}
		}
		#endregion
		#region - PageHeader_BeforePrint -
		/// <summary>
		/// Same rule as PageFooter_BeforePrint, for when the counters were moved into the page
		/// header.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, System.EventArgs e)
		{
			if (this.ShowPageNumAtTop)
			{
				if (this.HidePage1Of1 && (this.txtGFPages.Text == "1"))
				{
					this.txtPage.Text = "";
				}
				else
				{
					this.txtPage.Text = this.txtPage.Text + " of " + this.txtGFPages.Text;
				}
			}
		}
		#endregion
		#endregion
	}
}
