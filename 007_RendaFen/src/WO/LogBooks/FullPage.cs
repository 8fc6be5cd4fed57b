/*
 * Builds a printable work-order log book from a DataSet. Row 0 of table 0 supplies the header,
 * disclaimer and signature-block text, and the "Items" table feeds one detail row per item and
 * corrective action. The constructor reads location options and rearranges sections: it can move
 * page numbers to the top, and it chooses between a header shown once and one repeated on each
 * page. ReportStart then applies margins, fonts, header text and layout options before binding the
 * items. The logo helpers pick the ReportHeader controls or their PageHeader twins by the
 * every-page flag, and the BeforePrint handlers turn the page counts into "n of m" text.
 */
namespace RendaFen.WO.LogBooks {
using System;
using System.Data;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

	public class FullPage : DataDynamics.ActiveReports.ActiveReport {
		/// <summary>
		/// Table 0 row 0 holds the header and footer fields; the "Items" table is bound as the
		/// detail data source.
		/// </summary>
		private DataSet dsInfo;
		private EBisLib.Reports.EBisReportInfo objInfo;
		private bool bHideItemNumbers;
		private bool bLessSpacingOnItems;
		/// <summary>
		/// When true, PageHeader and its "2" controls replace ReportHeader so the company header
		/// repeats on each page; every header-filling method branches on this flag.
		/// </summary>
		private bool bEveryPage;
		/// <summary>
		/// Non-empty text here replaces LogBookType in the status line.
		/// </summary>
		private string strShowCat = "";
		private EBisLib.Records.WO.Reports.LogBookCustomMargins structMargins;
		/// <summary>
		/// Read in ReportStart, so it must be set after construction and before the report runs to
		/// hide the signature and disclaimer footer.
		/// </summary>
		public bool TotallyHideFooter = false;
		/// <summary>
		/// When true, page numbers sit in the page header, and in cloned report-header controls,
		/// instead of the page footer.
		/// </summary>
		private bool ShowPageNumAtTop;
		/// <summary>
		/// Created only when ShowPageNumAtTop is true and otherwise left null; every use sits
		/// behind that same check.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtPageRH;
		private DataDynamics.ActiveReports.TextBox txtGFPagesRH;
		/// <summary>
		/// Lets a "&lt;br&gt;" inside an action text force a page break after that row.
		/// </summary>
		private bool supportPgBreaks;
		/// <summary>
		/// Point size passed into the disclaimer HTML; the large-font options raise it.
		/// </summary>
		private int disclaimerFontSize = 6;
		private DataDynamics.ActiveReports.RichTextBox txtDisclaimer;
		private int onRow;

		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.TextBox txtTopLeft;
		private DataDynamics.ActiveReports.Picture logo;
		private DataDynamics.ActiveReports.TextBox txtCompanyName;
		private DataDynamics.ActiveReports.TextBox txtCompanyInfo;
		private DataDynamics.ActiveReports.TextBox txtTopRight;
		private DataDynamics.ActiveReports.TextBox txtStatus;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.TextBox txtTopLeft2;
		private DataDynamics.ActiveReports.Picture logo2;
		private DataDynamics.ActiveReports.TextBox txtCompanyName2;
		private DataDynamics.ActiveReports.TextBox txtCompanyInfo2;
		private DataDynamics.ActiveReports.TextBox txtTopRight2;
		private DataDynamics.ActiveReports.TextBox txtStatus2;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtCAction;
		private DataDynamics.ActiveReports.TextBox txtItem;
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

		public FullPage(DataSet ds, EBisLib.Reports.EBisReportInfo i, bool HideItemNumbers, bool LessSpacingOnItems,
			EBisLib.Records.WO.Reports.LogBookCustomMargins c, string showcategoryAtTop) {

			// Must run first, because everything below moves or clones controls it creates.
			this.InitializeComponent();

			this.ShowPageNumAtTop = LanraRel.Config.Options.WO__LogBook_ShowPageNumAtTop(i.ConnectionString, i.LocationID);
			this.supportPgBreaks = LanraRel.Config.Options.WO__LogBook_SupportPageBreaks(i.ConnectionString, i.LocationID);

			this.strShowCat = showcategoryAtTop;

			#region PAGE NUM AT TOP
			// Moved controls keep their Left, and only txtPage's Top is reset. Every other header
			// control shifts down by txtPage's height (0.125 in as designed), and the section
			// grows by the same amount, so txtStatus2 goes from about 0.604 to 0.729.
			if (this.ShowPageNumAtTop==true) {
				//Remove it from footer
				this.PageFooter.Controls.Remove(this.txtPage);
				this.PageFooter.Controls.Remove(this.txtGFPages);
				//Add it to the top
				this.PageHeader.Controls.Add(this.txtPage);
				this.PageHeader.Controls.Add(this.txtGFPages);
				this.txtPage.Top = 0;//confirmed: 0 is very top of section
				//add height to page header to make room and shift existing items down
				foreach (ARControl ctrl in this.PageHeader.Controls) {
					// Matched by Name, so the two moved boxes keep their own tops.
					if (ctrl.Name!="txtPage" && ctrl.Name!="txtGFPages") {
						ctrl.Top += this.txtPage.Height;
					}
				}//next
				this.PageHeader.Height += this.txtPage.Height;//make room
			}//endif

			if (this.ShowPageNumAtTop==true) {
				#region ADD RH PAGE # STUFF
				this.txtPageRH = new TextBox();
				this.txtPageRH.Name = "txtPageRH";
				// The report header gets its own copies because a control sits in one section's
				// collection; ReportHeader_BeforePrint fills them.
				Common.CloneGeneralControls(this.txtPage, txtPageRH);
				this.ReportHeader.Controls.Add(txtPageRH);

				this.txtGFPagesRH = new TextBox();
				this.txtGFPagesRH.Name = "txtGFPagesRH";
				Common.CloneGeneralControls(this.txtGFPages, txtGFPagesRH);
				this.ReportHeader.Controls.Add(txtGFPagesRH);

				//MAKE ROOM IN RH	(move all controls except these two & looseleaf ones down)
				float topCorrection = 0F;
				foreach (ARControl ctrl in this.ReportHeader.Controls) {
					if (ctrl.Name!="txtPageRH" && ctrl.Name!="txtGFPagesRH") {
						ctrl.Top += this.txtPageRH.Height;
						// If the section holds a control named looseleaf, its height is added to
						// the section growth on top of the shift applied to it.
						if (ctrl.Name=="looseleaf") {
							topCorrection = (float) ctrl.Height;
						}
					}
				}//next

				this.ReportHeader.Height += (this.txtPageRH.Height + topCorrection);//make room
				#endregion
			}
			#endregion


			this.dsInfo = ds;
			this.objInfo = i;
			this.structMargins = c;
			this.bHideItemNumbers = HideItemNumbers;
			this.bLessSpacingOnItems = LessSpacingOnItems;

			// When on, ReportHeader hides and PageHeader shows, so ReportStart writes into the "2"
			// controls.
			this.bEveryPage = LanraRel.Config.Options_All.LogBook__FullPage_AlwaysShowHeader(i.ConnectionString);
			if (this.bEveryPage==true) {
				this.ReportHeader.Visible = false;
				this.PageHeader.Visible = true;
			}
			return;
		}

		private void FullPage_ReportStart(object sender, System.EventArgs eArgs) {
			this.Document.Name = "EBis Log Book";

			// Custom margins replace top, bottom and left, while right is fixed at 0.2.
			if (this.structMargins.CustomMargins_Use) {
				this.PageSettings.Margins.Top = this.structMargins.CustomMargins_Top;
				this.PageSettings.Margins.Bottom = this.structMargins.CustomMargins_Bottom;
				this.PageSettings.Margins.Left = this.structMargins.CustomMargins_Left;
				this.PageSettings.Margins.Right = 0.2F; //default...
			}
			else {
				//std.
				Common.SetReportMargins(this, this.objInfo.ConnectionString, this.objInfo.LocationID);
			}

			// Every field read below comes from this single row; an empty table 0 throws here.
			DataRow dr = this.dsInfo.Tables[0].Rows[0];

			// XXL takes precedence over extra large. With neither, the designed sizes stay, and
			// the disclaimer HTML uses 6 pt.
			if (LanraRel.Config.Options.WO_LogBook_UseXXLFont(this.objInfo.ConnectionString, this.objInfo.LocationID)==true) {
				//super large fonts...
				Font fDetail = new Font("Arial", 9);
				this.txtItem.Font = fDetail;
				this.txtCAction.Font = fDetail;
				this.txtDisclaimer.Font = fDetail;
				// Has to follow the font, since the HTML built below carries its own size.
				this.disclaimerFontSize = 9;
				this.lblWorkOrderNumber.Font = fDetail;
				this.txtPage.Font = fDetail;

				Font f2 = new Font("Arial", 8);
				this.txtTopLeft.Font = f2;
				this.txtTopLeft2.Font = f2;
				this.txtTopRight.Font = f2;
				this.txtTopRight2.Font = f2;
				this.lblDate.Font = f2;
				this.lblSigned.Font = f2;
				this.lblWorkOrderNumber.Font = f2;
				this.txtCompanyInfo.Font = f2;
				this.txtCompanyInfo2.Font = f2;
			}
			else {
				if (LanraRel.Config.Options.WO_LogBook_UseExtraLargeFont(this.objInfo.ConnectionString, this.objInfo.LocationID) == true) {
					Font fDetail = new Font("Arial", 8);
					this.txtItem.Font = fDetail;
					this.txtCAction.Font = fDetail;
					this.txtDisclaimer.Font = fDetail;
					this.lblWorkOrderNumber.Font = fDetail;
					this.txtPage.Font = fDetail;
					this.disclaimerFontSize = 8;

					Font f2 = new Font("Arial", 7);
					this.txtTopLeft.Font = f2;
					this.txtTopLeft2.Font = f2;
					this.txtTopRight.Font = f2;
					this.txtTopRight2.Font = f2;
					Font f3 = new Font("Arial", 7);
					this.txtCompanyInfo.Font = f3;
					this.txtCompanyInfo2.Font = f3;
				}
			}

			// Both branches call SetCompanyHeaderInfo and differ only in which set of header boxes
			// receives the text.
			if (this.bEveryPage==false) {
				this.SetCompanyHeaderInfo();
				this.txtTopLeft.Text = dr["ACInfo_Left"].ToString();
				this.txtTopRight.Text = dr["ACInfo_Right"].ToString();
				this.txtStatus.Text = this.strShowCat!="" ? this.strShowCat : dr["LogBookType"].ToString();
			}
			else {
				this.SetCompanyHeaderInfo();
				this.txtTopLeft2.Text = dr["ACInfo_Left"].ToString();
				this.txtTopRight2.Text = dr["ACInfo_Right"].ToString();
				this.txtStatus2.Text = this.strShowCat!="" ? this.strShowCat : dr["LogBookType"].ToString();
			}

			// Bound after the header setup; the detail boxes read item_num and caction from this
			// table.
			this.DataSource = this.dsInfo.Tables["Items"];

			//DISCLAIMER
			string strDisc = dr["statement"].ToString();
			// The technician list is prepended only when the flag is true and the list is
			// non-empty, and the blank-line separator only when a statement exists. For example,
			// list "A, B" with statement "X" gives the heading line, "A, B", a blank line, then
			// "X".
			if (System.Convert.ToBoolean(dr["ListTechnicians_Show"])==true && dr["ListTechnicians"].ToString()!="") {
				strDisc = "Technicians Who Worked On The Items Listed Above:\r\n" + dr["ListTechnicians"].ToString() + (strDisc == "" ? "" : "\r\n\r\n" + strDisc);
			}
			// Line breaks become <br> because the text goes into the rich box as HTML.
			strDisc = strDisc.Replace("\r\n", "<br>");
			this.txtDisclaimer.Html = RendaFen.Labels.RichLines.MakeLine(strDisc, this.disclaimerFontSize, false, "", false, "pt");

			this.lblDate.Text = "DATE: " + dr["Display_Date"].ToString();
			this.lblWorkOrderNumber.Text = dr["WorkOrder_WordsAndNum"].ToString();

			this.txtUnderSignature.Text = dr["InfoUnderSignature"].ToString();

	#region OPTIONS

			// 0.042 + 7.208 = 7.25, the same right edge as the designed action box (0.4167 +
			// 6.8333), so the action text takes over the item column's space.
			if (this.bHideItemNumbers==true) {
				this.txtItem.Visible = false;
				this.txtCAction.Left = (float)0.042;
				this.txtCAction.Width = (float)7.208;
			}
			// Drops the 0.042 top padding and shrinks the row from about 0.208 to 0.166, roughly
			// the text box height.
			if (this.bLessSpacingOnItems==true) {
				this.txtItem.Top = 0;
				this.txtCAction.Top = 0;
				this.Detail.Height = (float)0.166;
			}
			if (this.TotallyHideFooter==true) {
				this.ReportFooter.Visible = false;
			}

			#endregion

		}

		private void SetCompanyHeaderInfo() {
			// DoNotUseIfPossible overrides any logo type. A type not listed in the switch leaves
			// the logo as designed.
			if (this.objInfo.logoPrefs.DoNotUseIfPossible==true || this.objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.No_Logo) {
				this.SetNoLogo();
			}
			else {
				switch (this.objInfo.logoPrefs.logoType) {
					case LanraRel.Config.Logo_Type.Long_Logo:
						this.SetLongLogo();
						break;
					case LanraRel.Config.Logo_Type.Super_Long_Logo:
						this.SetSuperLongLogo();
						break;
					case LanraRel.Config.Logo_Type.Square_Logo:
						this.SetSquareLogo();
						break;
				}//end switch
			}//endif

			// Changes only txtCompanyName and txtCompanyInfo, not their page-header twins.
			if (this.objInfo.logoPrefs.HideCompanyName == true) {
				this.txtCompanyName.Visible = false;
				//shift up info
				this.txtCompanyInfo.Top = this.txtCompanyName.Top;
			}//endif

			// Runs after the logo layout, so the nudge below adds to the positions set there.
			this.SetCompanyInfo_ReportHeader();
		}

		private void SetCompanyInfo_ReportHeader() {
			DataRow dr = this.dsInfo.Tables[0].Rows[0];
			// Only NoRepairStationNumber comes from the data; the other flags are fixed.
			string strAddWords = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo
			(this.objInfo.ConnectionString, this.objInfo.CompanyName, this.objInfo.glb_loctype, this.objInfo.LocationID, true, false, System.Convert.ToBoolean(dr["NoRepairStationNumber"]), true, true, false);
			if (this.bEveryPage==false) {
				this.txtCompanyName.Text = this.objInfo.CompanyName;
				this.txtCompanyInfo.Text = strAddWords;
			}
			else {
				this.txtCompanyName2.Text = this.objInfo.CompanyName;
				this.txtCompanyInfo2.Text = strAddWords;
			}

			// Element 2 of the nudge array is a horizontal offset. It moves the logo, name and
			// info right by xLeft and widens txtTopLeft by the same amount, on the report-header
			// controls.
			float xLeft = LanraRel.Config.Options.WO_LogBook_Nudges(this.objInfo.ConnectionString, this.objInfo.LocationID)[2];
			if (this.logo.Visible == true) {
				this.logo.Left += xLeft;
			}
			this.txtCompanyInfo.Left += xLeft;
			this.txtCompanyName.Left += xLeft;

			// Keeps the info box inside the paper width. For example, with Left 5.0 and width
			// 3.9167 on 8.5 paper, the width becomes 3.5, and the name box takes the same width.
			if (this.PageSettings.PaperWidth<this.txtCompanyInfo.Left + this.txtCompanyInfo.Width) {
				this.txtCompanyInfo.Width = this.PageSettings.PaperWidth - this.txtCompanyInfo.Left;
				this.txtCompanyName.Width = this.txtCompanyInfo.Width;
			}
			this.txtTopLeft.Width += xLeft;
		}

		#region LOGOS
		/// <summary>
		/// Hides the logo and stretches the name and info boxes left over its area. As designed,
		/// info Left goes from 1.9583 to 1.4167 and width from 3.9167 to 4.4167. The logo setters
		/// also call this when the image fails to load, after changing the logo width, so the
		/// widening uses that new width.
		/// </summary>
		private void SetNoLogo() {
			if (this.bEveryPage==false) {
				this.logo.Visible = false;

				this.txtCompanyInfo.Left = this.logo.Left;
				this.txtCompanyInfo.Width += this.logo.Width;

				this.txtCompanyName.Left = this.logo.Left;
				this.txtCompanyName.Width += this.logo.Width;
			}
			else {
				this.logo2.Visible = false;

				this.txtCompanyInfo2.Left = this.logo2.Left;
				this.txtCompanyInfo2.Width += this.logo2.Width;

				this.txtCompanyName2.Left = this.logo2.Left;
				this.txtCompanyName2.Width += this.logo2.Width;
			}
		}

		/// <summary>
		/// Widens the logo to 0.75. Only when the image loads does it place the name and info at
		/// 2.208 with width 3.667, keeping the designed right edge of 5.875 (1.9583 + 3.9167).
		/// </summary>
		private void SetLongLogo() {
			if (this.bEveryPage==false) {
				this.logo.Visible = true;
				this.logo.Width = (float)(.5 + .25);
				if (this.SetActualLogo()==true) {
					this.txtCompanyName.Left = (float)2.208;
					this.txtCompanyName.Width = (float)3.667;

					this.txtCompanyInfo.Left = this.txtCompanyName.Left;
					this.txtCompanyInfo.Width = this.txtCompanyName.Width;
				}
				else {
					this.SetNoLogo();
				}
			}
			else {
				this.logo2.Visible = true;
				this.logo2.Width = (float)(.5 + .25);
				if (this.SetActualLogo()==true) {
					this.txtCompanyName2.Left = (float)2.208;
					this.txtCompanyName2.Width = (float)3.667;

					this.txtCompanyInfo2.Left = this.txtCompanyName2.Left;
					this.txtCompanyInfo2.Width = this.txtCompanyName2.Width;
				}
				else {
					this.SetNoLogo();
				}
			}
		}

		/// <summary>
		/// Long-logo layout plus 0.75: the logo is 1.5 wide and the text starts at 2.958 with width
		/// 2.917, so the right edge stays at 5.875.
		/// </summary>
		private void SetSuperLongLogo() {
			float logo_add = (float).75;

			if (this.bEveryPage==false) {
				this.logo.Visible = true;
				this.logo.Width = (float)(.5 + .25 + logo_add);
				if (this.SetActualLogo()==true) {
					this.txtCompanyName.Left = (float)2.208 + logo_add;
					this.txtCompanyName.Width = (float)3.667 - logo_add;

					this.txtCompanyInfo.Left = this.txtCompanyName.Left;
					this.txtCompanyInfo.Width = this.txtCompanyName.Width;
				}
				else {
					this.SetNoLogo();
				}
			}
			else {
				this.logo2.Visible = true;
				this.logo2.Width = (float)(.5 + .25 + logo_add);
				if (this.SetActualLogo()==true) {
					this.txtCompanyName2.Left = (float)2.208 + logo_add;
					this.txtCompanyName2.Width = (float)3.667 - logo_add;

					this.txtCompanyInfo2.Left = this.txtCompanyName2.Left;
					this.txtCompanyInfo2.Width = this.txtCompanyName2.Width;
				}
				else {
					this.SetNoLogo();
				}
			}
		}

		/// <summary>
		/// Keeps the designed 0.5 logo size and text positions; it only loads the image or falls
		/// back to the no-logo layout.
		/// </summary>
		private void SetSquareLogo() {
			if (this.bEveryPage==false) {
				this.logo.Visible = true;

				if (this.SetActualLogo()==false) {
					this.SetNoLogo();
				}
			}
			else {
				this.logo2.Visible = true;

				if (this.SetActualLogo()==false) {
					this.SetNoLogo();
				}
			}
		}

		/// <summary>
		/// Maps the sizing and alignment preferences to ActiveReports modes; unlisted sizing
		/// becomes Zoom and unlisted alignment TopLeft. It reads the file's bytes into a Bitmap and
		/// assigns it to the logo of the visible header. Any exception while loading returns false,
		/// which callers turn into the no-logo layout.
		/// </summary>
		private bool SetActualLogo() {
			bool bRetVal = false;

			SizeModes mode;
			PictureAlignment align;

			switch (this.objInfo.logoPrefs.logoSizing) {
				case LanraRel.Config.Logo_Sizing.Stretch:
					mode = SizeModes.Stretch;
					break;
				case LanraRel.Config.Logo_Sizing.Clip:
					mode = SizeModes.Clip;
					break;
				default:
					mode = SizeModes.Zoom;
					break;
			}
			switch (this.objInfo.logoPrefs.logoAlign) {
				case LanraRel.Config.Logo_Alignment.Bottom_Left:
					align = PictureAlignment.BottomLeft;
					break;
				case LanraRel.Config.Logo_Alignment.Bottom_Right:
					align = PictureAlignment.BottomRight;
					break;
				case LanraRel.Config.Logo_Alignment.Center:
					align = PictureAlignment.Center;
					break;
				case LanraRel.Config.Logo_Alignment.Top_Right:
					align = PictureAlignment.TopRight;
					break;
				default:
					align = PictureAlignment.TopLeft;
					break;
			}
				Picture p = new Picture();
				try {
					Bitmap b = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(this.objInfo.logoPrefs.FileName)));
					if (this.bEveryPage==false) {
						this.logo.Image = b;
						this.logo.SizeMode = mode;
						this.logo.PictureAlignment = align;
					}
					else {
						this.logo2.Image = b;
						this.logo2.SizeMode = mode;
						this.logo2.PictureAlignment = align;
					}
					bRetVal = true;
				}
				catch (Exception) {
					//no logo, no problem
				}
			return bRetVal;
		} //end function

		#endregion //END LOGO CODE

		/// <summary>
		/// Runs for each row before layout. When page breaks are supported and the text contains
		/// "&lt;br&gt;", every marker is removed and a page break follows this row. Otherwise
		/// NewPage is reset to None, because the one Detail section is reused for all rows and the
		/// setting would carry over.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs e) {
			try {
				if (this.supportPgBreaks==true && this.txtCAction.Text.IndexOf("<br>") != -1) {
					this.txtCAction.Text = this.txtCAction.Text.Replace("<br>", "");
					this.Detail.NewPage = NewPage.After;
				}
				else {
					this.Detail.NewPage = NewPage.None;
				}
			}
			catch (Exception) { }
			this.onRow++;
		}

		/// <summary>
		/// txtPage holds the running page count and the hidden txtGFPages the page count. A count
		/// text of "1" blanks the number; otherwise the result reads like "2 of 3".
		/// </summary>
		private void PageFooter_BeforePrint(object sender, System.EventArgs eArgs) {
			if (this.ShowPageNumAtTop==false) {
				if (this.txtGFPages.Text == "1") {
					this.txtPage.Text = "";
				}
				else {
					this.txtPage.Text = this.txtPage.Text + " of " + this.txtGFPages.Text;
				}
			}
		}

		private void ReportHeader_Format(object sender, System.EventArgs eArgs) {
		}

		private void PageFooter_Format(object sender, System.EventArgs e) {
		}

		private void PageHeader_Format(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Same formatting as the footer, used when the numbers sit at the top.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, System.EventArgs e) {
			if (this.ShowPageNumAtTop==true) {
				if (this.txtGFPages.Text == "1") {
					this.txtPage.Text = "";
				}
				else {
					this.txtPage.Text = this.txtPage.Text + " of " + this.txtGFPages.Text;
				}
			}
		}

		/// <summary>
		/// The report header prints on the first page, so the text is a fixed "1 of" plus the
		/// total.
		/// </summary>
		private void ReportHeader_BeforePrint(object sender, System.EventArgs e) {
			if (this.ShowPageNumAtTop==true) {
				if (this.txtGFPagesRH.Text == "1") {
					this.txtPageRH.Text = "";
				}
				else {
					this.txtPageRH.Text = "1 of " + this.txtGFPagesRH.Text;
				}
			}
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Creates the controls and sections with their designed positions in inches and wires the
		/// event handlers. Sections are added in this order: report header, page header, detail,
		/// page footer, report footer. PageHeader starts hidden, txtGFPages is hidden and only
		/// feeds the page text, and ReportFooter KeepTogether holds the signature block on one
		/// page. Paper is 8.5 by 11 with a print width of 7.3.
		/// </summary>
		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FullPage));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtCAction = new DataDynamics.ActiveReports.TextBox();
			this.txtItem = new DataDynamics.ActiveReports.TextBox();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.txtTopLeft = new DataDynamics.ActiveReports.TextBox();
			this.logo = new DataDynamics.ActiveReports.Picture();
			this.txtCompanyName = new DataDynamics.ActiveReports.TextBox();
			this.txtCompanyInfo = new DataDynamics.ActiveReports.TextBox();
			this.txtTopRight = new DataDynamics.ActiveReports.TextBox();
			this.txtStatus = new DataDynamics.ActiveReports.TextBox();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.lblDate = new DataDynamics.ActiveReports.Label();
			this.lblSigned = new DataDynamics.ActiveReports.Label();
			this.lblWorkOrderNumber = new DataDynamics.ActiveReports.Label();
			this.txtUnderSignature = new DataDynamics.ActiveReports.TextBox();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.txtTopLeft2 = new DataDynamics.ActiveReports.TextBox();
			this.logo2 = new DataDynamics.ActiveReports.Picture();
			this.txtCompanyName2 = new DataDynamics.ActiveReports.TextBox();
			this.txtCompanyInfo2 = new DataDynamics.ActiveReports.TextBox();
			this.txtTopRight2 = new DataDynamics.ActiveReports.TextBox();
			this.txtStatus2 = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.txtGFPages = new DataDynamics.ActiveReports.TextBox();
			this.txtDisclaimer = new DataDynamics.ActiveReports.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtCAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSigned)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWorkOrderNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnderSignature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopLeft2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyInfo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopRight2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGFPages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.txtCAction,
				this.txtItem});
			this.Detail.Height = 0.2076389F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// txtCAction
			// 
			this.txtCAction.DataField = "caction";
			this.txtCAction.Height = 0.1666667F;
			this.txtCAction.Left = 0.4166667F;
			this.txtCAction.Name = "txtCAction";
			this.txtCAction.Style = "font-size: 7pt";
			this.txtCAction.Text = "caction";
			this.txtCAction.Top = 0.04166667F;
			this.txtCAction.Width = 6.833333F;
			// 
			// txtItem
			// 
			this.txtItem.DataField = "item_num";
			this.txtItem.Height = 0.1666667F;
			this.txtItem.Left = 0.04166667F;
			this.txtItem.Name = "txtItem";
			this.txtItem.Style = "font-size: 7pt";
			this.txtItem.Text = "item_num";
			this.txtItem.Top = 0.04166667F;
			this.txtItem.Width = 0.3333333F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.txtTopLeft,
				this.logo,
				this.txtCompanyName,
				this.txtCompanyInfo,
				this.txtTopRight,
				this.txtStatus});
			this.ReportHeader.Height = 0.75F;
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
			this.txtTopLeft.Width = 1.333333F;
			// 
			// logo
			// 
			this.logo.Height = 0.5F;
			this.logo.ImageData = null;
			this.logo.Left = 1.416667F;
			this.logo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.logo.Name = "logo";
			this.logo.Top = 0.04166667F;
			this.logo.Width = 0.5F;
			// 
			// txtCompanyName
			// 
			this.txtCompanyName.CanGrow = false;
			this.txtCompanyName.Height = 0.1666667F;
			this.txtCompanyName.Left = 1.958333F;
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Style = "font-size: 8.5pt; font-weight: bold";
			this.txtCompanyName.Text = "txtCompanyName";
			this.txtCompanyName.Top = 0.04166667F;
			this.txtCompanyName.Width = 3.916667F;
			// 
			// txtCompanyInfo
			// 
			this.txtCompanyInfo.Height = 0.3126666F;
			this.txtCompanyInfo.Left = 1.958333F;
			this.txtCompanyInfo.Name = "txtCompanyInfo";
			this.txtCompanyInfo.Style = "font-size: 6pt; text-align: left";
			this.txtCompanyInfo.Text = "txtCompanyInfo";
			this.txtCompanyInfo.Top = 0.229F;
			this.txtCompanyInfo.Width = 3.916666F;
			// 
			// txtTopRight
			// 
			this.txtTopRight.Height = 0.5F;
			this.txtTopRight.Left = 5.916667F;
			this.txtTopRight.Name = "txtTopRight";
			this.txtTopRight.Style = "font-size: 6pt; text-align: right";
			this.txtTopRight.Text = "txtTopRight";
			this.txtTopRight.Top = 0.04166668F;
			this.txtTopRight.Width = 1.333333F;
			// 
			// txtStatus
			// 
			this.txtStatus.Height = 0.1666667F;
			this.txtStatus.Left = 0.04166667F;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Style = "font-size: 8pt; font-weight: bold";
			this.txtStatus.Text = "txtStatus";
			this.txtStatus.Top = 0.5833334F;
			this.txtStatus.Width = 7.208333F;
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
			this.ReportFooter.Height = 0.6770834F;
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
			this.Line1.Width = 7.208333F;
			this.Line1.X1 = 0.04166667F;
			this.Line1.X2 = 7.25F;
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
			this.Line2.Width = 7.208333F;
			this.Line2.X1 = 0.04166667F;
			this.Line2.X2 = 7.25F;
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
			this.lblDate.Width = 1.645833F;
			// 
			// lblSigned
			// 
			this.lblSigned.Height = 0.132F;
			this.lblSigned.HyperLink = null;
			this.lblSigned.Left = 1.781F;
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
			this.lblWorkOrderNumber.Left = 4.875F;
			this.lblWorkOrderNumber.Name = "lblWorkOrderNumber";
			this.lblWorkOrderNumber.Style = "font-size: 7pt; text-align: right";
			this.lblWorkOrderNumber.Text = "lblWorkOrderNumber";
			this.lblWorkOrderNumber.Top = 0.323F;
			this.lblWorkOrderNumber.Width = 2.375F;
			// 
			// txtUnderSignature
			// 
			this.txtUnderSignature.Height = 0.1666667F;
			this.txtUnderSignature.Left = 1.783F;
			this.txtUnderSignature.Name = "txtUnderSignature";
			this.txtUnderSignature.Style = "font-size: 6pt; text-align: left";
			this.txtUnderSignature.Text = "txtUnderSignature";
			this.txtUnderSignature.Top = 0.5F;
			this.txtUnderSignature.Width = 2.958333F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.1666667F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 5.541667F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 7pt; text-align: right";
			this.Label1.Text = "Printed by EBis 3 (reports.example)";
			this.Label1.Top = 0.5F;
			this.Label1.Width = 1.708333F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.txtTopLeft2,
				this.logo2,
				this.txtCompanyName2,
				this.txtCompanyInfo2,
				this.txtTopRight2,
				this.txtStatus2});
			this.PageHeader.Height = 0.7694445F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Visible = false;
			this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// txtTopLeft2
			// 
			this.txtTopLeft2.Height = 0.5F;
			this.txtTopLeft2.Left = 0.0625F;
			this.txtTopLeft2.Name = "txtTopLeft2";
			this.txtTopLeft2.Style = "font-size: 6pt";
			this.txtTopLeft2.Text = "txtTopLeft";
			this.txtTopLeft2.Top = 0.0625F;
			this.txtTopLeft2.Width = 1.333333F;
			// 
			// logo2
			// 
			this.logo2.Height = 0.5F;
			this.logo2.ImageData = null;
			this.logo2.Left = 1.4375F;
			this.logo2.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.logo2.Name = "logo2";
			this.logo2.Top = 0.0625F;
			this.logo2.Width = 0.5F;
			// 
			// txtCompanyName2
			// 
			this.txtCompanyName2.CanGrow = false;
			this.txtCompanyName2.Height = 0.1666667F;
			this.txtCompanyName2.Left = 1.979167F;
			this.txtCompanyName2.Name = "txtCompanyName2";
			this.txtCompanyName2.Style = "font-size: 8.5pt; font-weight: bold";
			this.txtCompanyName2.Text = "txtCompanyName";
			this.txtCompanyName2.Top = 0.0625F;
			this.txtCompanyName2.Width = 3.916667F;
			// 
			// txtCompanyInfo2
			// 
			this.txtCompanyInfo2.Height = 0.3125F;
			this.txtCompanyInfo2.Left = 1.979167F;
			this.txtCompanyInfo2.Name = "txtCompanyInfo2";
			this.txtCompanyInfo2.Style = "font-size: 6pt; text-align: left";
			this.txtCompanyInfo2.Text = "txtCompanyInfo";
			this.txtCompanyInfo2.Top = 0.25F;
			this.txtCompanyInfo2.Width = 3.916666F;
			// 
			// txtTopRight2
			// 
			this.txtTopRight2.Height = 0.5F;
			this.txtTopRight2.Left = 5.9375F;
			this.txtTopRight2.Name = "txtTopRight2";
			this.txtTopRight2.Style = "font-size: 6pt; text-align: right";
			this.txtTopRight2.Text = "txtTopRight";
			this.txtTopRight2.Top = 0.06250001F;
			this.txtTopRight2.Width = 1.333333F;
			// 
			// txtStatus2
			// 
			this.txtStatus2.Height = 0.1666667F;
			this.txtStatus2.Left = 0.0625F;
			this.txtStatus2.Name = "txtStatus2";
			this.txtStatus2.Style = "font-size: 8pt; font-weight: bold";
			this.txtStatus2.Text = "txtStatus";
			this.txtStatus2.Top = 0.6041667F;
			this.txtStatus2.Width = 7.208333F;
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
			this.txtPage.Style = "font-size: 7pt; text-align: center";
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = "#";
			this.txtPage.Top = 0F;
			this.txtPage.Width = 5.125F;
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
			this.txtDisclaimer.Width = 7.208001F;
			// 
			// FullPage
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
			this.ReportStart += new System.EventHandler(this.FullPage_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtCAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSigned)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWorkOrderNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnderSignature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopLeft2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyInfo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopRight2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGFPages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
