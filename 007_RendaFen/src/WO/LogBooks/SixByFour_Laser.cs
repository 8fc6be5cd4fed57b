/*
 * Builds a laser-printed work order log book entry as an ActiveReports report on letter paper,
 * with the margins leaving a printable band four inches tall. The constructor reads location
 * options and calls SetInfo, which adds optional category and page-number controls and shifts the
 * header layout to fit them. ReportStart then applies fonts, margins, the logo and company header,
 * and fills the text from the first row of the data set's first table. When page breaks are
 * supported and the items text contains "<br>", the report binds to that table instead, and
 * Detail_Format sets a page break after each flagged row. BeforePrint handlers turn the page
 * counters into "n of m" text.
 */
namespace RendaFen.WO.LogBooks
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Text;
	using System.Drawing.Printing;
	using System.Data.OleDb;
	using System.IO;
	using DataDynamics.ActiveReports;
	
	using LanraRel.Config;
	using EBisLib.Reports;
	using EBisLib.Records.WO.Reports;

	public class SixByFour_Laser : ActiveReport
	{
		private DataSet dsInfo;
		private EBisReportInfo objInfo;
		private string strPrinter;
		private EBisLib.Records.WO.Reports.LogBookCustomMargins structMargins;
		private GenericLabelType lblType;
		/// <summary>
		/// Read in ReportStart; when set, a total page count of "1" blanks the page text instead of
		/// printing "1 of 1".
		/// </summary>
		private bool HidePage1Of1;
		private bool ShowPageNumAtTop;
		private TextBox txtPageRH;
		private TextBox txtGFPagesRH;
		private RichTextBox txtDisclaimer;
		/// <summary>
		/// Set in the constructor; the page-break path in ReportStart is taken only when this is
		/// true.
		/// </summary>
		private bool supportPgBreaks;
		/// <summary>
		/// Index of the next data row for Detail_Format; it starts at 0 and goes up by one on each
		/// Detail format, so it assumes one Detail per row in table order.
		/// </summary>
		private int onRow;


		public SixByFour_Laser(DataSet ds, EBisReportInfo i, EBisLib.Records.WO.Reports.LogBookCustomMargins c, string PrinterName, string CategoryAtTop) 
		{
			InitializeComponent();

			//'Check to see if they want to show "page 1 of # of #" at the top
			//'Check to see if the page break format is supported

			ShowPageNumAtTop = LanraRel.Config.Options.WO__LogBook_ShowPageNumAtTop(i.ConnectionString, i.LocationID);
			// Both options must be read before SetInfo, because SetInfo checks ShowPageNumAtTop
			// when deciding whether to build the report header page controls.
			supportPgBreaks = LanraRel.Config.Options.WO__LogBook_SupportPageBreaks(i.ConnectionString, i.LocationID);

			SetInfo(ds, i, c, PrinterName, CategoryAtTop);

			//'If they want to show "page 1 of # of #" at the top, set that up
			if(ShowPageNumAtTop)
			{

				//'remove page footer controls that already exist.
				this.PageFooter.Controls.Remove(txtPage);
				// The page number and total count move from the footer into the page header, so
				// PageFooter_BeforePrint skips them while this option is on.
				this.PageFooter.Controls.Remove(txtGFPages);

				this.PageHeader.Controls.Add(txtPage);
				this.PageHeader.Controls.Add(txtGFPages);

				txtPage.Top = 0;

				foreach (ARControl ctl in PageHeader.Controls)
				{
					if(ctl.Name != "txtPage" && ctl.Name != "txtGFPages")
					{
						// Every other page header control moves down by the page text height
						// (0.125 at design), so a category label at Top 0 ends up at 0.125, below
						// the page number.
						ctl.Top = ctl.Top + txtPage.Height;
					}
				}
				PageHeader.Height = PageHeader.Height + txtPage.Height;
				
			}
		}

		private void SetInfo(DataSet ds, EBisReportInfo i, EBisLib.Records.WO.Reports.LogBookCustomMargins c, string PrinterName, string CategoryAtTop)
		{
		
			// A category banner is added when the Australia categories option is on or a category
			// is passed in; it is placed above everything else by shifting the header controls
			// down by txtStatus's height (0.1667 at design).
			if(LanraRel.Config.Options.ShowLogBookCategories__Austrailia(i.ConnectionString, i.LocationID) || CategoryAtTop != "")
			{
				float addToTop = this.txtStatus.Height;
					
				this.txtTopLeft.Top = this.txtTopLeft.Top + addToTop;
				this.txtTopRight.Top = this.txtTopRight.Top + addToTop;
				this.logo.Top = this.logo.Top + addToTop;
				this.txtCompanyName.Top = this.txtCompanyName.Top + addToTop;
				this.txtCompanyInfo.Top = this.txtCompanyInfo.Top + addToTop;
				this.txtStatus.Top = this.txtStatus.Top + addToTop;

				TextBox t_a = new TextBox();
				t_a.Top = 0;
				t_a.Left = this.txtStatus.Left;
				t_a.Width = this.txtStatus.Width;
				// This name lets the page-number branch below find the label and add its height
				// when it grows the report header.
				t_a.Name = "looseleaf";

				t_a.Height = addToTop;
				t_a.Font = txtStatus.Font;


				t_a.Text = CategoryAtTop != "" ? CategoryAtTop: "Loose Leaf Logbook Entry";

				ReportHeader.Controls.Add(t_a);

				TextBox t_b = new TextBox();
				t_b.Top = 0;
				t_b.Left = this.txtStatus.Left;
				t_b.Width = this.txtStatus.Width;
				t_b.Height = addToTop;
				t_b.Font = txtStatus.Font;
				t_b.Text = CategoryAtTop != "" ? CategoryAtTop: "Loose Leaf Logbook Entry";

				// A second copy goes in the page header so the banner also shows on pages after
				// the first, where the report header does not print.
				PageHeader.Controls.Add(t_b);

			}
			

			if(ShowPageNumAtTop)
			{
				txtPageRH = new TextBox();
				txtPageRH.Name = "txtPageRH";
				// The report header gets its own copies of the page controls, set up from the
				// footer ones, because PageHeader_Format hides the page header on page 1.
				Common.CloneGeneralControls(this.txtPage, txtPageRH);

				this.ReportHeader.Controls.Add(txtPageRH);

				txtGFPagesRH = new TextBox();
				txtGFPagesRH.Name = "txtGFPagesRH";
				Common.CloneGeneralControls(this.txtGFPages, txtGFPagesRH);
				this.ReportHeader.Controls.Add(txtGFPagesRH);

				float looseleaf = 0;

				foreach (ARControl ctl in ReportHeader.Controls)
				{
					if(ctl.Name != "txtPageRH" && ctl.Name != "txtGFPagesRH")
					{
						ctl.Top = ctl.Top + txtPageRH.Height;
					
						if(ctl.Name == "looseleaf")
						{
							looseleaf = ctl.Height;
						}
					}
				}
				// The header grows by the copy's height plus the banner's height when a banner was
				// added above.
				this.ReportHeader.Height = this.ReportHeader.Height + (txtPageRH.Height + looseleaf);
				
			}

			this.dsInfo = ds;
			this.objInfo = i;
			this.structMargins = c;
			this.strPrinter = PrinterName;
		}


		private void SixByFour_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "EBis Log Book";

			// The result of this call is not used here; the page is always set to Letter below.
			LanraRel.Config.Options.IsA4Paper(objInfo.ConnectionString, objInfo.LocationID);

			HidePage1Of1 = LanraRel.Config.Options.WO__LogBook_HidePage1of1(objInfo.ConnectionString, objInfo.LocationID);

			//'Bump Font if Needed
			if(LanraRel.Config.Options.WO_LogBook_UseXXLFont(objInfo.ConnectionString, objInfo.LocationID) == true)
			{
				
				Font f = new Font("Arial", 9);
				this.txtAllItems.Font = f;
				this.txtDisclaimer.Font = f;
				disclaimerFontSize = 9;
				this.txtPage.Font = f;
				this.lblWorkOrderNumber.Font = f;
				Font f2 = new Font("Arial", 8);
				this.txtTopLeft.Font = f2;
				this.txtTopRight.Font = f2;
				this.txtCompanyInfo.Font = f2;
				this.lblDate.Font = f2;
				this.lblSigned.Font = f2;
				this.lblWorkOrderNumber.Font = f2;
			}
			else if(LanraRel.Config.Options.WO_LogBook_UseExtraLargeFont(objInfo.ConnectionString, objInfo.LocationID) == true)
			{
				Font f = new Font("Arial", 8);
				this.txtAllItems.Font = f;
				this.txtDisclaimer.Font = f;
				disclaimerFontSize = 8;
				this.txtPage.Font = f;
				this.lblWorkOrderNumber.Font = f;
				Font f2 = new Font("Arial", 7.5f);
				this.txtTopLeft.Font = f2;
				this.txtTopRight.Font = f2;
				Font f3 = new Font("Arial", 7.5f);
				this.txtCompanyInfo.Font = f3;
				
			}
			else if(LanraRel.Config.Options.WO_LogBook_UseBiggerFont(objInfo.ConnectionString, objInfo.LocationID) == true)
			{
				Font f = new Font("Arial", 7);
				this.txtAllItems.Font = f;
				this.txtPage.Font = f;

			}


			//'Set Orientation and Paper size
			this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;

			if(structMargins.CustomMargins_Use)
			{
				this.PageSettings.Margins.Top = structMargins.CustomMargins_Top;
				// Bottom is chosen so the printable band stays 4 inches tall on the 11-inch page:
				// with a custom top of 0.5 the bottom is 11 - 0.5 - 4 = 6.5.
				this.PageSettings.Margins.Bottom = Convert.ToSingle(11) - structMargins.CustomMargins_Top - Convert.ToSingle(4);
								
				this.PageSettings.Margins.Left = structMargins.CustomMargins_Left;

				this.PageSettings.Margins.Right = (float)0.5; 
			}
			else
			{
				this.PageSettings.Margins.Top = (float)0.2; 
				// Default top 0.2 gives a bottom of 11 - 0.2 - 4 = 6.8.
				this.PageSettings.Margins.Bottom = Convert.ToSingle(11) - Convert.ToSingle(.2) - Convert.ToSingle(4);
				this.PageSettings.Margins.Left = Convert.ToSingle(.2);
				this.PageSettings.Margins.Right = (float)0.2; 
			}

			
			
			
			DataRow dr = dsInfo.Tables[0].Rows[0];

			// The logo and company layout must be set before the top text is filled, because it
			// moves and widens txtTopLeft by the nudge.
			SetCompanyHeaderInfo();

			this.txtTopLeft.Text = dr["ACInfo_Left"].ToString();
			this.txtTopRight.Text = dr["ACInfo_Right"].ToString();
			this.txtStatus.Text = dr["LogBookType"].ToString();
			this.txtAllItems.Text = dr["AllItems"].ToString(); 

		
			//'If we are split on page breaks
			//'point back to the ds
			if(supportPgBreaks && txtAllItems.Text.IndexOf("<br>") != -1)
			{
				this.Detail.Format += new EventHandler(Detail_Format);
				this.txtAllItems.DataField = "AllItems";
				this.txtAllItems.Text = "";

				EBisLib.Records.WO.Reports.LogBooks.SeparateDataIfPageBreaks(dsInfo.Tables[0]);
				dsInfo.AcceptChanges();
				
				this.DataSource = dsInfo.Tables[0];
			}


			string disclaimer = dr["statement"].ToString();
            if (Convert.ToBoolean(dr["ListTechnicians_Show"]) && dr["ListTechnicians"].ToString() != "")
            {
                // The technician list goes above the statement, with a blank line between the two
                // only when the statement is not empty.
                disclaimer = "Technicians Who Worked On The Items Listed Above:" + "\r\n" + dr["ListTechnicians"].ToString() + (disclaimer == "" ? "" : "\r\n\r\n" + disclaimer);
            }
			// Line breaks become "<br>" before the text goes to MakeLine, which builds the HTML
			// for the rich text box at disclaimerFontSize points.
			disclaimer = disclaimer.Replace("\r\n", "<br>");

			this.txtDisclaimer.Html = RendaFen.Labels.RichLines.MakeLine(disclaimer, disclaimerFontSize, false, "", false, "pt");

			this.lblDate.Text = "DATE: " + dr["Display_Date"].ToString();
			this.lblWorkOrderNumber.Text = dr["WorkOrder_WordsAndNum"].ToString();
			
			this.txtUnderSignature.Text = dr["InfoUnderSignature"].ToString();

		}

		private void Detail_Format(object sender, EventArgs e)
		{
			try
			{
				// Any exception here, such as a missing pg_brk_after column or onRow past the last
				// row, leaves NewPage as it was, and the row index still advances.
				if(Convert.ToBoolean(dsInfo.Tables[0].Rows[onRow]["pg_brk_after"]))
				{
					this.Detail.NewPage = NewPage.After;
				}
				else
				{
					this.Detail.NewPage = NewPage.None;
				}
			}
			catch(Exception)
			{
			}
			onRow = onRow + 1;
		}
		
		private void SetCompanyHeaderInfo()
		{
			// DoNotUseIfPossible overrides the chosen logo type; a logo type that matches none of
			// these cases leaves the designer layout as it is.
			if(objInfo.logoPrefs.DoNotUseIfPossible || objInfo.logoPrefs.logoType == Logo_Type.No_Logo)
			{
				SetNoLogo();
			}
			else if(objInfo.logoPrefs.logoType == Logo_Type.Long_Logo)
			{
				SetLongLogo();
			}
			else if(objInfo.logoPrefs.logoType == Logo_Type.Super_Long_Logo)
			{
				SetSuperLongLogo();
			}
			else if(objInfo.logoPrefs.logoType == Logo_Type.Square_Logo)
			{
				SetSquareLogo();
			}
			

			if(objInfo.logoPrefs.HideCompanyName)
			{
				txtCompanyName.Visible = false;
				txtCompanyInfo.Top = txtCompanyName.Top;
			}
			
			SetCompanyInfo_ReportHeader();

			// Only the first nudge value is used; it shifts the logo (when visible), the company
			// name and the company info right, and widens txtTopLeft by the same amount.
			float nudgeForLogBook = LanraRel.Config.Options.WO_LogBook_Nudges(objInfo.ConnectionString, objInfo.LocationID)[0];
			
			if(logo.Visible) {logo.Left = logo.Left + nudgeForLogBook;}
			txtCompanyInfo.Left = txtCompanyInfo.Left + nudgeForLogBook;
			txtCompanyName.Left = txtCompanyName.Left + nudgeForLogBook;
			
			//Gotta check for width to not exceed (superdangerbonuslong logo).

			if(this.PageSettings.PaperWidth < (this.txtCompanyInfo.Left + this.txtCompanyInfo.Width))
			{
				// The company text is trimmed to end at the paper's right edge (8.5 inches), and
				// the name gets the same width as the info.
				this.txtCompanyInfo.Width = this.PageSettings.PaperWidth - (this.txtCompanyInfo.Left);
				this.txtCompanyName.Width = this.txtCompanyInfo.Width;
			}

			this.txtTopLeft.Width = this.txtTopLeft.Width + nudgeForLogBook;

		}

		private void SetCompanyInfo_ReportHeader()
		{
			
			DataRow dr = this.dsInfo.Tables[0].Rows[0];

			this.txtCompanyName.Text = objInfo.CompanyName;
			string CompanyInfo = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(objInfo.ConnectionString, 
				objInfo.CompanyName, 
				objInfo.glb_loctype,
				objInfo.LocationID, 
				true, 
				false, 
				Convert.ToBoolean(dr["NoRepairStationNumber"]), 
				true, 
				true,
				false);
			this.txtCompanyInfo.Text = CompanyInfo;
		}

		private void SetNoLogo()
		{
			logo.Visible = false;

			// The company text takes over the logo's space: with the designer values, info left
			// 1.708 width 2.917 becomes left 1.156 width 3.417. The width added is the logo's
			// current width, so after a failed long logo it is 0.75.
			txtCompanyInfo.Left = logo.Left;
			txtCompanyInfo.Width = txtCompanyInfo.Width + logo.Width;

			txtCompanyName.Left = logo.Left;
			txtCompanyName.Width = txtCompanyName.Width + logo.Width;
		}

		private void SetLongLogo()
		{
			logo.Visible = true;
			logo.Width = (float)0.75;
			if(SetActualLogo()==false)
			{
				SetNoLogo();
				return;
			}

			// The text starts after the 0.75 logo and ends at 1.958 + 2.667 = 4.625.
			txtCompanyName.Left = (float)1.958;
			txtCompanyName.Width = (float)2.667;
			txtCompanyInfo.Left = txtCompanyName.Left;
			txtCompanyInfo.Width = txtCompanyName.Width;
		}

		private void SetSuperLongLogo()
		{
			float LongerLogoIncrement = (float)0.75;
			logo.Visible = true;
			logo.Width = (float)0.75 + LongerLogoIncrement;
			if(SetActualLogo()==false)
			{
				SetNoLogo();
				return;
			}

			// The logo grows to 1.5 and the text moves right by 0.75 and narrows by the same
			// amount, so its right edge stays at 4.625.
			txtCompanyName.Left = (float)1.958 + LongerLogoIncrement;
			txtCompanyName.Width = (float)2.667 - LongerLogoIncrement;
			txtCompanyInfo.Left = txtCompanyName.Left;
			txtCompanyInfo.Width = txtCompanyName.Width;
		}

		private void SetSquareLogo()
		{
			logo.Visible = true;
			if(SetActualLogo()==false)
			{
				SetNoLogo();
				return;
			}
		}

		private bool SetActualLogo()
		{
			bool OK = false;
			//'Figure out the SizeMode
			SizeModes mode = new SizeModes();
			// Any sizing choice other than Clip or Stretch falls back to Zoom, and any alignment
			// not listed below falls back to Center.
			switch (objInfo.logoPrefs.logoSizing)
			{
				case LanraRel.Config.Logo_Sizing.Clip:
					mode = SizeModes.Clip;
					break;
				case LanraRel.Config.Logo_Sizing.Stretch: 
					mode = SizeModes.Stretch; 
					break;
				default: 
					mode = SizeModes.Zoom; 
					break;
			}

			//'Figure out the PictureAlignment
			PictureAlignment align = new PictureAlignment();
			switch (objInfo.logoPrefs.logoAlign)
			{
				case LanraRel.Config.Logo_Alignment.Top_Left:
					align = PictureAlignment.TopLeft;
					break;				
				case LanraRel.Config.Logo_Alignment.Top_Right: 
					align = PictureAlignment.TopRight; 
					break;
				case LanraRel.Config.Logo_Alignment.Bottom_Left: 
					align = PictureAlignment.BottomLeft; 
					break;
				case LanraRel.Config.Logo_Alignment.Bottom_Right: 
					align = PictureAlignment.BottomRight; 
					break;
				default: 
					align = PictureAlignment.Center; 
					break;
			}
			
			try
			{
				// The file is read fully into memory before the bitmap is made; any failure leaves
				// OK false, so the caller falls back to the no-logo layout.
				System.Drawing.Bitmap _bitmap = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(objInfo.logoPrefs.FileName)));
				this.logo.Image = _bitmap;
				this.logo.SizeMode = mode;
				this.logo.PictureAlignment = align;
				OK = true;
			}
			catch (Exception)
			{
				//'Bad filename, not an image, or something
			}

			return OK;
		}


		private void PageFooter_Format(object sender, System.EventArgs eArgs)
		{
		}

		

		/// <summary>
		/// Point size passed to MakeLine for the disclaimer; stays 6 unless an XXL or extra large
		/// font option changes it.
		/// </summary>
		private int disclaimerFontSize = 6;

		private void PageHeader_BeforePrint(object sender, System.EventArgs e)
		{

			if(ShowPageNumAtTop)
			{
				if(this.HidePage1Of1 && this.txtGFPages.Text == "1")
				{
					this.txtPage.Text = "";
					return;
				}
				// txtPage holds the running page count and txtGFPages the total count, so page 3
				// of 7 prints "3 of 7".
				this.txtPage.Text = this.txtPage.Text + " of " + this.txtGFPages.Text;
			}
		}

		private void ReportHeader_BeforePrint(object sender, System.EventArgs e)
		{
		
			if(ShowPageNumAtTop)
			{
				if(this.HidePage1Of1 && this.txtGFPagesRH.Text == "1")
				{
					this.txtPageRH.Text = "";
					return;
				}
				// The report header prints only on the first page, so its page number is always
				// "1".
				this.txtPageRH.Text = "1" + " of " + this.txtGFPagesRH.Text;
			}
		}

		private void PageFooter_BeforePrint(object sender, System.EventArgs eArgs)
		{
			if(ShowPageNumAtTop==false)
			{
				if(this.HidePage1Of1 && this.txtGFPages.Text == "1")
				{
					this.txtPage.Text = "";
					return;
				}
				this.txtPage.Text = this.txtPage.Text + " of " + this.txtGFPages.Text;
			}
			
		}

		private void PageHeader_Format(object sender, System.EventArgs eArgs)
		{
			if(this.PageNumber == 1)
			{				
				// On page 1 the report header shows the banner and page text, so the page header
				// is hidden to avoid printing them twice.
				this.PageHeader.Visible = false;
			}
			else
			{
				this.PageHeader.Visible = true;
			}
		}

		#region ActiveReports Designer generated code
		private Detail Detail;
		private TextBox txtAllItems;
		private ReportHeader ReportHeader;
		private TextBox txtTopLeft;
		private TextBox txtTopRight;
		private Picture logo;
		private TextBox txtCompanyName;
		private TextBox txtCompanyInfo;
		private TextBox txtStatus;
		private PageHeader PageHeader;
		private PageFooter PageFooter;
		private TextBox txtPage;
		private TextBox txtGFPages;
		private ReportFooter ReportFooter;
		private Line Line1;
		private Line Line2;
		private Label lblDate;
		private Label lblSigned;
		private Label lblWorkOrderNumber;
		private TextBox txtUnderSignature;
		private Label Label1;

		/// <summary>
		/// Designer layout: the report header, page header, detail, page footer and report footer
		/// sections are added in that order, with a 5.8-inch print width on 8.5 by 11 paper;
		/// ReportStart is wired last.
		/// </summary>
		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SixByFour_Laser));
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
			this.Detail.Height = 0.2288333F;
			this.Detail.Name = "Detail";
			// 
			// txtAllItems
			// 
			this.txtAllItems.Height = 0.188F;
			this.txtAllItems.Left = 0.042F;
			this.txtAllItems.Name = "txtAllItems";
			this.txtAllItems.Style = "font-size: 6pt";
			this.txtAllItems.Text = "txtAllItemshgyi,p";
			this.txtAllItems.Top = 0.02F;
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
			this.ReportHeader.Height = 0.7708333F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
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
			this.logo.ImageData = ((System.IO.Stream)(null));
			this.logo.Left = 1.156F;
			this.logo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.logo.Name = "logo";
			this.logo.Top = 0.062F;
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
			this.txtStatus.Left = 0.04166667F;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Style = "font-size: 8pt; font-weight: bold";
			this.txtStatus.Text = "txtStatus";
			this.txtStatus.Top = 0.5833333F;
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
			this.ReportFooter.Height = 0.625F;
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
			this.Line2.Left = 0.042F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.476F;
			this.Line2.Width = 5.708333F;
			this.Line2.X1 = 0.042F;
			this.Line2.X2 = 5.750333F;
			this.Line2.Y1 = 0.476F;
			this.Line2.Y2 = 0.476F;
			// 
			// lblDate
			// 
			this.lblDate.Height = 0.1106667F;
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
			this.lblSigned.Height = 0.1106667F;
			this.lblSigned.HyperLink = null;
			this.lblSigned.Left = 1.458F;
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
			this.txtUnderSignature.Height = 0.125F;
			this.txtUnderSignature.Left = 1.4375F;
			this.txtUnderSignature.Name = "txtUnderSignature";
			this.txtUnderSignature.Style = "font-size: 6pt; text-align: left";
			this.txtUnderSignature.Text = "txtUnderSignature";
			this.txtUnderSignature.Top = 0.5F;
			this.txtUnderSignature.Width = 2.6355F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.125F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 4.104F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 7pt; text-align: right";
			this.Label1.Text = "Printed by EBis 3 (reportvendor.example)";
			this.Label1.Top = 0.5F;
			this.Label1.Width = 1.646F;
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
			this.txtDisclaimer.Width = 5.708001F;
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
			this.PageFooter.Height = 0.198F;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.Format += new System.EventHandler(this.PageFooter_Format);
			this.PageFooter.BeforePrint += new System.EventHandler(this.PageFooter_BeforePrint);
			// 
			// txtPage
			// 
			this.txtPage.Height = 0.125F;
			this.txtPage.Left = 1.187F;
			this.txtPage.Name = "txtPage";
			this.txtPage.Style = "font-size: 6pt; text-align: center; ddo-char-set: 1";
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = "#";
			this.txtPage.Top = 0.01F;
			this.txtPage.Width = 3.438F;
			// 
			// txtGFPages
			// 
			this.txtGFPages.Height = 0.1666667F;
			this.txtGFPages.Left = 0F;
			this.txtGFPages.Name = "txtGFPages";
			this.txtGFPages.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtGFPages.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtGFPages.Text = "##";
			this.txtGFPages.Top = 0.01F;
			this.txtGFPages.Visible = false;
			this.txtGFPages.Width = 1.083333F;
			// 
			// SixByFour_Laser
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight" +
				": bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
				"eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight" +
				": bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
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
			this.ReportStart += new System.EventHandler(this.SixByFour_ReportStart);

		}
		#endregion

		/// <summary>
		/// Wired to ReportHeader.Format in the designer code; it does nothing.
		/// </summary>
		private void ReportHeader_Format(object sender, EventArgs e)
		{
		
		}
	}
}
