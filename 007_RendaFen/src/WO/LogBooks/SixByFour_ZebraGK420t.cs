/*
 * Lays out and prints a small landscape log-book label with ActiveReports: a report header with
 * company details, logo and status, a body of item text, and a footer with statement, date and
 * signature lines. The constructor reads location options and moves header controls to make room
 * for a category line and for page numbers at the top. ReportStart then applies fonts, the custom
 * 4x6 page, logo placement and data from the first row of the first table. When page breaks are
 * enabled and the text holds "<br>", the body binds to the table's rows and Detail_Format decides
 * a break after each row. The BeforePrint handlers turn the running and total page counts into "n
 * of N" text, and PrintToZebra sends already generated pages to a named printer.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Data;
using System.Collections.Generic;
using EBisLib;
using LanraRel.Config;
using EBisLib.Reports;
using System.Drawing.Printing;
using DataDynamics.ActiveReports.Interop;

namespace RendaFen.WO.LogBooks
{
	public class SixByFour_ZebraGK420t : DataDynamics.ActiveReports.ActiveReport
    {
    	/// <summary>
    	/// Only row 0 of table 0 feeds the header and footer; in page-break mode the same table
    	/// also becomes the DataSource, one Detail per row.
    	/// </summary>
    	private System.Data.DataSet dsInfo;
        private EBisLib.Reports.EBisReportInfo objInfo;
        private string strPrinter;
        /// <summary>
        /// Loaded in ReportStart, before any BeforePrint handler reads it; when set and the total
        /// is "1", page text is blanked instead of reading "1 of 1".
        /// </summary>
        private bool HidePage1Of1 = false;
        /// <summary>
        /// Created only when ShowPageNumAtTop is set; it stays null otherwise, and
        /// ReportHeader_BeforePrint touches it only under the same flag.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtPageRH;
        private DataDynamics.ActiveReports.TextBox txtGFPagesRH;
        private DataDynamics.ActiveReports.RichTextBox txtDisclaimer;
        /// <summary>
        /// Passed to MakeLine for the statement HTML, so it must be set by the font branch in
        /// ReportStart before that call.
        /// </summary>
        private int disclaimerFontSize = 6;
        /// <summary>
        /// Read from Printer_ErrorHandleMode at the end of the constructor.
        /// </summary>
        public int PrinterMode = 0;

		/// <summary>
		/// Both flags come from location options in the constructor and govern layout there and in
		/// the handlers.
		/// </summary>
		private bool supportPgBreaks = false;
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
        /// CategoryAtTop, when not empty, both triggers the extra top line and supplies its text;
        /// an empty string falls back to the location option and a fixed caption.
        /// </summary>
        public SixByFour_ZebraGK420t(System.Data.DataSet ds, EBisLib.Reports.EBisReportInfo i, string PrinterName, string CategoryAtTop)
        {
            InitializeComponent();

			// These options are read before the layout blocks below, which depend on them.
			this.ShowPageNumAtTop = LanraRel.Config.Options.WO__LogBook_ShowPageNumAtTop(i.ConnectionString, i.LocationID);
			this.supportPgBreaks = LanraRel.Config.Options.WO__LogBook_SupportPageBreaks(i.ConnectionString, i.LocationID);

            if (LanraRel.Config.Options.ShowLogBookCategories__Austrailia(i.ConnectionString, i.LocationID) ||
                CategoryAtTop != "")
            {
                // Every header control moves down by one status-line height (0.1667 in the
                // designer), freeing a band at Top 0 for the new line.
                float pushSouth = txtStatus.Height;
                txtTopLeft.Top += pushSouth;
                txtTopRight.Top += pushSouth;
                logo.Top += pushSouth;
                txtCompanyName.Top += pushSouth;
                txtCompanyInfo.Top += pushSouth;
                txtStatus.Top += pushSouth;

                // One copy goes in the report header for page 1 and another in the page header for
                // later pages; the name "looseleaf" is matched by the loop further down.
                TextBox looseleaf = new TextBox();
                looseleaf.Top = 0;
                looseleaf.Left = txtStatus.Left;
                looseleaf.Width = txtStatus.Width;
                looseleaf.Name = "looseleaf";
                looseleaf.Height = pushSouth;
                looseleaf.Font = txtStatus.Font;
                looseleaf.Text = (CategoryAtTop != "" ? CategoryAtTop : "Loose Leaf Logbook Entry");
                this.ReportHeader.Controls.Add(looseleaf);

                TextBox looseleaf_page = new TextBox();
                looseleaf_page.Top = 0;
                looseleaf_page.Left = txtStatus.Left;
                looseleaf_page.Width = txtStatus.Width;
                looseleaf_page.Height = pushSouth;
                looseleaf_page.Font = txtStatus.Font;
                looseleaf_page.Text = (CategoryAtTop != "" ? CategoryAtTop : "Loose Leaf Logbook Entry");
                this.PageHeader.Controls.Add(looseleaf_page);
            }

			// Moves the page number pair from footer to page header, so the footer handler no
			// longer fills them and PageHeader_BeforePrint does.
			if (this.ShowPageNumAtTop)
			{
				this.PageFooter.Controls.Remove(this.txtPage);
				this.PageFooter.Controls.Remove(this.txtGFPages);

                this.PageHeader.Controls.Add(this.txtPage);
                this.PageHeader.Controls.Add(this.txtGFPages);

				this.txtPage.Top = 0.0f;

				// Controls already in the page header (such as the category line at Top 0) drop by
				// the page number height, e.g. 0 to 0.125, so the number sits above them.
				foreach (ARControl cnt in this.PageHeader.Controls)
				{
					if (cnt.Name != "txtPage" && cnt.Name != "txtGFPages")
						cnt.Top += this.txtPage.Height;
				}

				this.PageHeader.Height += this.txtPage.Height;
			}
			
			// The page header is hidden on page 1, so the report header gets its own copies of the
			// page fields to show the number there.
			if (this.ShowPageNumAtTop)
			{
				txtPageRH = new TextBox();
				txtPageRH.Name = "txtPageRH";
				Common.CloneGeneralControls(txtPage, txtPageRH);
				this.ReportHeader.Controls.Add(txtPageRH);

                txtGFPagesRH = new TextBox();
                txtGFPagesRH.Name = "txtGFPagesRH";
                Common.CloneGeneralControls(txtGFPages, txtGFPagesRH);
                this.ReportHeader.Controls.Add(txtGFPagesRH);

                //move the Report Header contents down to make room of the inserted fields
                float looseLeafOffset = 0.0f;

                // Shifts all other header controls down by the page field height; the category
                // line's height is also recorded so it is added to the section height.
                foreach (ARControl cnt in this.ReportHeader.Controls)
                {
                    if (cnt.Name != "txtPageRH" && cnt.Name != "txtGFPagesRH")
                    {
                        cnt.Top += txtPageRH.Height;
                        if (cnt.Name == "looseleaf")
                        {
                            looseLeafOffset = cnt.Height;
                        }
                    }
                }

                // Example: page field height h and a 0.1667 category line grow the header by h +
                // 0.1667.
                this.ReportHeader.Height += (txtPageRH.Height + looseLeafOffset);
            }

            dsInfo = ds;
            objInfo = i;
            strPrinter = PrinterName;

            // The options above use the i argument directly because these fields are set only
            // here, after the layout work.
            PrinterMode = LanraRel.Config.Options_All.Printer_ErrorHandleMode(objInfo.ConnectionString);
		}

        private void SixByFour_ReportStart(object sender, EventArgs eArgs)
        {
            this.Document.Name = "EBis Log Book";
            bool isA4 = LanraRel.Config.Options.IsA4Paper(objInfo.ConnectionString, objInfo.LocationID);
            HidePage1Of1 = LanraRel.Config.Options.WO__LogBook_HidePage1of1(objInfo.ConnectionString, objInfo.LocationID);

            // Only the first matching font option applies; XXL wins over extra-large, which wins
            // over bigger, and none keeps the designer fonts.
            if (LanraRel.Config.Options.WO_LogBook_UseXXLFont(objInfo.ConnectionString, objInfo.LocationID))
            {
                Font NormalFont = new Font("Arial", 9);
                txtAllItems.Font = NormalFont;
                txtDisclaimer.Font = NormalFont;
                disclaimerFontSize = 9;
                txtPage.Font = NormalFont;
                lblWorkOrderNumber.Font = NormalFont;

                Font SmallerFont = new Font("Arial", 8);
                txtTopLeft.Font = SmallerFont;
                txtTopRight.Font = SmallerFont;
                txtCompanyInfo.Font = SmallerFont;
                lblDate.Font = SmallerFont;
                lblSigned.Font = SmallerFont;
                lblWorkOrderNumber.Font = SmallerFont;
            }
            else if (LanraRel.Config.Options.WO_LogBook_UseExtraLargeFont(objInfo.ConnectionString, objInfo.LocationID))
            {
                Font NormalFont = new Font("Arial", 8);
                txtAllItems.Font = NormalFont;
                txtDisclaimer.Font = NormalFont;
                disclaimerFontSize = 8;
                lblWorkOrderNumber.Font = NormalFont;
                txtPage.Font = NormalFont;

                Font SmallerFont = new Font("Arial", 7.5f);
                txtTopLeft.Font = SmallerFont;
                txtTopRight.Font = SmallerFont;
                Font SmallerFont2 = new Font("Arial", 7.5f);
                txtCompanyInfo.Font = SmallerFont2;
            }
            else if (LanraRel.Config.Options.WO_LogBook_UseBiggerFont(objInfo.ConnectionString, objInfo.LocationID))
            {
                Font NormalFont = new Font("Arial", 7);
                txtAllItems.Font = NormalFont;
                txtPage.Font = NormalFont;
            }
            
            // Sets a custom 4x6 inch landscape page with 0.1 inch top and bottom margins and none
            // at the sides.
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.PageSettings.Orientation = PageOrientation.Landscape;
            this.PageSettings.PaperName = "4.00\" x 6.00\" - (10.16cm x 15.24cm)";
            this.PageSettings.Margins.Top = .1f;
            this.PageSettings.Margins.Bottom = .1f;
            this.PageSettings.Margins.Left = 0;
            this.PageSettings.Margins.Right = 0;

            // Throws if the first table has no rows; every field below must exist as a column in
            // that row.
            System.Data.DataRow dr = dsInfo.Tables[0].Rows[0];
            
            // Runs before the texts are filled so logo choice and nudges have already fixed
            // positions and widths.
            SetCompanyHeaderInfo();
            txtTopLeft.Text = dr["ACInfo_Left"].ToString();
            txtTopRight.Text = dr["ACInfo_Right"].ToString();
            txtStatus.Text = dr["LogBookType"].ToString();

            txtAllItems.Text = dr["AllItems"].ToString();

			// The body only switches to bound, row-by-row mode when the option is on and the text
			// actually contains a break marker.
			if (this.supportPgBreaks && txtAllItems.Text.IndexOf("<br>") != -1) //so in theory, there was a page break somewhere
			{
				// Text is cleared and DataField set so each Detail prints its own row's AllItems
				// instead of the whole block.
				this.Detail.Format += new EventHandler(Detail_Format);

				this.txtAllItems.DataField = "AllItems";
                this.txtAllItems.Text = "";

				EBisLib.Records.WO.Reports.LogBooks.SeparateDataIfPageBreaks(dsInfo.Tables[0]);
                
				// The rows are committed after SeparateDataIfPageBreaks changes the table and
				// before it becomes the DataSource.
				dsInfo.AcceptChanges();
                
				this.DataSource = dsInfo.Tables[0];
			}
            String statement = dr["statement"].ToString();
            
            // The technician list goes first; a blank line separates it from the statement only
            // when the statement is not empty.
            if (Convert.ToBoolean(dr["ListTechnicians_Show"]) && dr["ListTechnicians"].ToString() != "")
            {
                statement = "Technicians Who Worked On The Items Listed Above:\r\n" + dr["ListTechnicians"].ToString() + (statement == "" ? "" : "\r\n\r\n" + statement);
            }
            // Line breaks become "<br>" because the text is rendered as HTML by MakeLine into the
            // rich text box.
            statement = statement.Replace("\r\n", "<br>");
            txtDisclaimer.Html = Labels.RichLines.MakeLine(statement, disclaimerFontSize, false, "", false, "pt");
            
            lblDate.Text = "DATE: " + dr["Display_Date"].ToString();
            lblWorkOrderNumber.Text = dr["WorkOrder_WordsAndNum"].ToString();
            txtUnderSignature.Text = dr["InfoUnderSignature"].ToString();
        }

        private void SetCompanyHeaderInfo()
        {
            // DoNotUseIfPossible overrides any logo type and falls back to the no-logo layout.
            var LP = objInfo.logoPrefs;

            if (LP.DoNotUseIfPossible || LP.logoType == Logo_Type.No_Logo)
            {
                SetNoLogo();
            }
            else if (LP.logoType == Logo_Type.Long_Logo)
            {
                SetLongLogo();
            }
            else if (LP.logoType == Logo_Type.Super_Long_Logo)
            {
                SetSuperLongLogo();
            }
            else if (LP.logoType == Logo_Type.Square_Logo)
            {
                SetSquareLogo();
            }

            // With the name hidden, the info block moves up into the name's slot.
            if (LP.HideCompanyName)
            {
                this.txtCompanyName.Visible = false;
                this.txtCompanyInfo.Top = this.txtCompanyName.Top;
            }

            SetCompanyInfo_ReportHeader();

            //nudge address and logo based on loc
            float[] nudges = LanraRel.Config.Options.WO_LogBook_Nudges(objInfo.ConnectionString, objInfo.LocationID);
            float nudge = nudges[0];

            if (this.logo.Visible)
            {
                this.logo.Left += nudge;
            }
            this.txtCompanyInfo.Left += nudge;
            this.txtCompanyName.Left += nudge;

            // Clamps the text to the paper width in effect; example: Left 1.958 + Width 2.667 =
            // 4.625 fits an 8.5 width and is left alone.
            if (this.PageSettings.PaperWidth < (txtCompanyInfo.Left + txtCompanyInfo.Width))
            {
                txtCompanyInfo.Width = this.PageSettings.PaperWidth - txtCompanyInfo.Left;
                txtCompanyName.Width = txtCompanyInfo.Width;
            }

            //give them more space to talk
            this.txtTopLeft.Width += nudge;
        }

        private void SetCompanyInfo_ReportHeader()
        {
            System.Data.DataRow dr = dsInfo.Tables[0].Rows[0];

            txtCompanyName.Text = objInfo.CompanyName;

            // Builds the multi-line contact text from the location settings; the row's
            // NoRepairStationNumber flag is passed through unchanged.
            string contactInfo = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(objInfo.ConnectionString,
                    objInfo.CompanyName,
                    objInfo.glb_loctype,
                    objInfo.LocationID,
                    true,
                    false,
                    Convert.ToBoolean(dr["NoRepairStationNumber"]),
                    true,
                    true,
                    false);

            txtCompanyInfo.Text = contactInfo;
        }

        /// <summary>
        /// Text moves to the logo's left edge and widens by the logo's current width; with designer
        /// values info goes from 1.708/2.625 to 1.167/3.125.
        /// </summary>
        private void SetNoLogo()
        {
            logo.Visible = false;
            txtCompanyInfo.Left = this.logo.Left;
            txtCompanyInfo.Width += this.logo.Width;
            txtCompanyName.Left = this.logo.Left;
            txtCompanyName.Width += this.logo.Width;
        }
        private void SetLongLogo()
        {
            this.logo.Visible = true;
            // Widens the logo from the designer 0.5 to 0.75 and places the text at fixed positions
            // beside it.
            logo.Width = 0.75f;

            if (SetActualLogo())
            {
                this.txtCompanyName.Left = 1.958f;
                this.txtCompanyName.Width = 2.667f;

                this.txtCompanyInfo.Left = this.txtCompanyName.Left;
                this.txtCompanyInfo.Width = this.txtCompanyName.Width;
            }
            else
            {
                // On failure the widened 0.75 logo width is what SetNoLogo gives back to the text.
                SetNoLogo();
            }
        }
        private void SetSuperLongLogo()
        {
            // Adds another 0.75 to the long layout: logo 1.5 wide, text at Left 2.708 and Width
            // 1.917.
            float oldIncrease = 0.75f;
            this.logo.Visible = true;
            logo.Width = 0.75f + oldIncrease;

            if (SetActualLogo())
            {
                this.txtCompanyName.Left = 1.958f + oldIncrease;
                this.txtCompanyName.Width = 2.667f - oldIncrease;

                this.txtCompanyInfo.Left = this.txtCompanyName.Left;
                this.txtCompanyInfo.Width = this.txtCompanyName.Width;
            }
            else
            {
                SetNoLogo();
            }
        }
        /// <summary>
        /// Keeps the designer logo size and text positions; only a failed load changes the layout.
        /// </summary>
        private void SetSquareLogo()
        {
            this.logo.Visible = true;

            if (SetActualLogo())
            {
            }
            else
            {
                SetNoLogo();
            }
        }
        /// <summary>
        /// Returns true only when the image file loaded; sizing and alignment settings are applied
        /// only then.
        /// </summary>
        private bool SetActualLogo()
        {
            bool success = false;

            SizeModes SizeMode = SizeModes.Clip;
            // Clip and Stretch map directly; any other sizing value becomes Zoom.
            switch (objInfo.logoPrefs.logoSizing)
            {
                case Logo_Sizing.Clip:
                    SizeMode = SizeModes.Clip;
                    break;
                case Logo_Sizing.Stretch:
                    SizeMode = SizeModes.Stretch;
                    break;
                default:
                    SizeMode = SizeModes.Zoom;
                    break;
            }

            PictureAlignment Align = PictureAlignment.TopLeft;
            switch (objInfo.logoPrefs.logoAlign)
            {
                case Logo_Alignment.Top_Left:
                    Align = PictureAlignment.TopLeft;
                    break;
                case Logo_Alignment.Top_Right:
                    Align = PictureAlignment.TopRight;
                    break;
                case Logo_Alignment.Center:
                    Align = PictureAlignment.Center;
                    break;
                case Logo_Alignment.Bottom_Left:
                    Align = PictureAlignment.BottomLeft;
                    break;
                case Logo_Alignment.Bottom_Right:
                    Align = PictureAlignment.BottomRight;
                    break;
                default:
                    Align = PictureAlignment.TopLeft;
                    break;
            }

            DataDynamics.ActiveReports.Picture p = new DataDynamics.ActiveReports.Picture();

            try
            {
                // The Bitmap is built from an in-memory copy of the file's bytes rather than from
                // the file path.
                Bitmap bmp = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(objInfo.logoPrefs.FileName)));

                this.logo.Image = bmp;
                this.logo.SizeMode = SizeMode;
                this.logo.PictureAlignment = Align;

                success = true;
            }
            catch (Exception)
            {
            }

            return success;
        }

        /// <summary>
        /// Runs once per Detail in row order; onRow is the index into the same table the report is
        /// bound to.
        /// </summary>
        private void Detail_Format(object sender, EventArgs e)
        {
			try
			{
				// A break after this Detail is set only when the row's pg_brk_after is true; a
				// missing column, DBNull or out-of-range row throws and leaves NewPage as it was.
				if (Convert.ToBoolean(dsInfo.Tables[0].Rows[onRow]["pg_brk_after"]))
					this.Detail.NewPage = NewPage.After;
				else
					this.Detail.NewPage = NewPage.None;
			}
			catch (Exception)
			{
			}
			
			// Incremented even after a failure so the counter stays in step with the rows.
			onRow++;
        }
        /// <summary>
        /// Starts at 0 and is advanced only by Detail_Format.
        /// </summary>
        private int onRow = 0;

        private void PageFooter_Format(object sender, EventArgs eArgs)
        {
        }

        /// <summary>
        /// Page 1 shows its title and page number through the report header, so the page header is
        /// shown only from page 2 on.
        /// </summary>
        private void PageHeader_Format(object sender, EventArgs eArgs)
        {
            if (PageNumber == 1)
                this.PageHeader.Visible = false;
            else
                this.PageHeader.Visible = true;
        }

        #region ActiveReports Designer generated code
        public void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SixByFour_ZebraGK420t));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtAllItems = new DataDynamics.ActiveReports.TextBox();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.txtTopLeft = new DataDynamics.ActiveReports.TextBox();
			this.txtTopRight = new DataDynamics.ActiveReports.TextBox();
			this.logo = new DataDynamics.ActiveReports.Picture();
			this.txtCompanyName = new DataDynamics.ActiveReports.TextBox();
			this.txtCompanyInfo = new DataDynamics.ActiveReports.TextBox();
			this.txtStatus = new DataDynamics.ActiveReports.TextBox();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.lblDate = new DataDynamics.ActiveReports.Label();
			this.lblSigned = new DataDynamics.ActiveReports.Label();
			this.lblWorkOrderNumber = new DataDynamics.ActiveReports.Label();
			this.txtUnderSignature = new DataDynamics.ActiveReports.TextBox();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.txtDisclaimer = new DataDynamics.ActiveReports.RichTextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.txtGFPages = new DataDynamics.ActiveReports.TextBox();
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
			this.txtAllItems.Width = 5.333001F;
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
			this.ReportHeader.Height = 0.7396667F;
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
			this.txtTopRight.Left = 4.375F;
			this.txtTopRight.Name = "txtTopRight";
			this.txtTopRight.Style = "font-size: 6pt; text-align: right";
			this.txtTopRight.Text = "txtTopRight";
			this.txtTopRight.Top = 0.042F;
			this.txtTopRight.Width = 1F;
			// 
			// logo
			// 
			this.logo.Height = 0.5F;
			this.logo.ImageData = null;
			this.logo.Left = 1.166667F;
			this.logo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
			this.txtCompanyName.Width = 2.624667F;
			// 
			// txtCompanyInfo
			// 
			this.txtCompanyInfo.Height = 0.3126666F;
			this.txtCompanyInfo.Left = 1.708333F;
			this.txtCompanyInfo.Name = "txtCompanyInfo";
			this.txtCompanyInfo.Style = "font-size: 6pt; text-align: left";
			this.txtCompanyInfo.Text = "txtCompanyInfo";
			this.txtCompanyInfo.Top = 0.229F;
			this.txtCompanyInfo.Width = 2.624667F;
			// 
			// txtStatus
			// 
			this.txtStatus.Height = 0.1666667F;
			this.txtStatus.Left = 0.042F;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Style = "font-size: 8pt; font-weight: bold";
			this.txtStatus.Text = "txtStatus";
			this.txtStatus.Top = 0.573F;
			this.txtStatus.Width = 5.333001F;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label1,
            this.Line1,
            this.Line2,
            this.lblDate,
            this.lblSigned,
            this.txtUnderSignature,
            this.txtDisclaimer,
            this.lblWorkOrderNumber});
			this.ReportFooter.Height = 0.6861112F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// Line1
			// 
			this.Line1.Height = 0.0003888905F;
			this.Line1.Left = 0.04166667F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.04861111F;
			this.Line1.Width = 5.333334F;
			this.Line1.X1 = 0.04166667F;
			this.Line1.X2 = 5.375F;
			this.Line1.Y1 = 0.04861111F;
			this.Line1.Y2 = 0.049F;
			// 
			// Line2
			// 
			this.Line2.Height = 0.0002777874F;
			this.Line2.Left = 0.04166667F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.465F;
			this.Line2.Width = 5.333334F;
			this.Line2.X1 = 0.04166667F;
			this.Line2.X2 = 5.375F;
			this.Line2.Y1 = 0.4652778F;
			this.Line2.Y2 = 0.465F;
			// 
			// lblDate
			// 
			this.lblDate.Height = 0.1216667F;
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
			this.lblSigned.Height = 0.1316667F;
			this.lblSigned.HyperLink = null;
			this.lblSigned.Left = 1.437F;
			this.lblSigned.Name = "lblSigned";
			this.lblSigned.Style = "font-size: 7pt";
			this.lblSigned.Text = "SIGNED:";
			this.lblSigned.Top = 0.323F;
			this.lblSigned.Width = 0.4900001F;
			// 
			// lblWorkOrderNumber
			// 
			this.lblWorkOrderNumber.Height = 0.1216667F;
			this.lblWorkOrderNumber.HyperLink = null;
			this.lblWorkOrderNumber.Left = 3.375F;
			this.lblWorkOrderNumber.Name = "lblWorkOrderNumber";
			this.lblWorkOrderNumber.Style = "font-size: 7pt; text-align: right";
			this.lblWorkOrderNumber.Text = "lblWorkOrderNumber";
			this.lblWorkOrderNumber.Top = 0.323F;
			this.lblWorkOrderNumber.Width = 2F;
			// 
			// txtUnderSignature
			// 
			this.txtUnderSignature.Height = 0.1666667F;
			this.txtUnderSignature.Left = 1.4375F;
			this.txtUnderSignature.Name = "txtUnderSignature";
			this.txtUnderSignature.Style = "font-size: 6pt; text-align: left";
			this.txtUnderSignature.Text = "txtUnderSignature";
			this.txtUnderSignature.Top = 0.5F;
			this.txtUnderSignature.Width = 2.5625F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.1666667F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 3.75F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 7pt; text-align: right";
			this.Label1.Text = "Printed by EBis 3 (sellaren.example)";
			this.Label1.Top = 0.5F;
			this.Label1.Width = 1.625F;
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
			this.txtDisclaimer.Width = 5.333001F;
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
			this.PageFooter.Height = 0.1875F;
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
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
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
			// SixByFour_ZebraGK420t
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 5.404167F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: b" +
						"old; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
						"t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: b" +
						"old; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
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
		/// Needs a generated Document; with no pages the job starts and ends empty, and each page
		/// is redrawn at 6x4 inches landscape on the given printer.
		/// </summary>
		public void PrintToZebra(string printerName, string ReportName, short Copies)
		{
			DataDynamics.ActiveReports.Document.Page p = new DataDynamics.ActiveReports.Document.Page();
			DataDynamics.ActiveReports.Interop.SystemPrinter s = new SystemPrinter();

			s.PrinterName = printerName;
			s.Landscape = true;
			s.Copies = Copies;
			s.Collate = true;

			s.StartJob(ReportName);

			// Each page's size, margins and orientation are forced before drawing, whatever the
			// report's PageSettings say.
			int iPages = this.Document.Pages.Count;
			for (int i = 0; i < iPages; i++)
			{
				s.StartPage();

				p = this.Document.Pages[i];

				p.Units = DataDynamics.ActiveReports.Document.Units.Inches;
				p.Margins.Bottom = 0.1f;
				p.Margins.Top = 0.1f;
				p.Margins.Left = 0.0f;
				p.Margins.Right = 0.1f;
				p.Height = 4.0f;
				p.Width = 6.0f;
				p.Orientation = PageOrientation.Landscape;
				s.Graphics.PageUnit = GraphicsUnit.Pixel;

				RectangleF r = new RectangleF();
				r.Width = p.Width;
				r.Height = p.Height;

				p.Draw(s.Graphics, r);
				s.EndPage();
			}

			s.EndJob();
		}

		/// <summary>
		/// The report header prints only on the first page, so its text is always "1 of N"; with
		/// the hide option and a total of "1" it is blank.
		/// </summary>
		private void ReportHeader_BeforePrint(object sender, EventArgs e)
		{
			if (this.ShowPageNumAtTop)
			{
				if (this.HidePage1Of1 && this.txtGFPagesRH.Text == "1")
				{
					this.txtPageRH.Text = "";
				}
				else
				{
						this.txtPageRH.Text = ("1 of " + this.txtGFPagesRH.Text);
				}
			}
		}

		private void PageHeader_BeforePrint(object sender, EventArgs e)
		{
			if (this.ShowPageNumAtTop)
			{
				// txtGFPages holds the total page count; example: total "1" with HidePage1Of1
				// gives an empty page field.
				if (this.HidePage1Of1 && this.txtGFPages.Text == "1")
				{
					this.txtPage.Text = "";
				}
				else
				{
					// txtPage holds the running page count, so page 3 of 5 reads "3 of 5".
					this.txtPage.Text = (this.txtPage.Text + " of " + this.txtGFPages.Text);
				}
			}
		}

		private void PageFooter_BeforePrint(object sender, EventArgs eArgs)
		{
			// Fills the footer only when page numbers stayed at the bottom, mirroring
			// PageHeader_BeforePrint.
			if (!this.ShowPageNumAtTop)
			{
				if (this.HidePage1Of1 && this.txtGFPages.Text == "1")
				{
					this.txtPage.Text = "";
				}
				else
				{
					this.txtPage.Text = (this.txtPage.Text + " of " + this.txtGFPages.Text);
				}
			}
		}
    }
}
