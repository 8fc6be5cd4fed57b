/*
 * Fills a report header once from a single data row and a shared report-info object, then adjusts
 * the layout just before the section prints. The constructor only stores its inputs, and all
 * filling happens in ReportStart in a fixed order: addresses and date, title lines, company text,
 * logo layout, company-text height, the optional balance box, and finally translation. The logo
 * methods share the company name and info textboxes, placing them beside or below the image, and
 * each falls back to SetNoLogo when the image cannot be loaded. BeforePrint then pushes the
 * balance box down if the grown customer-info box would overlap it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using LanraRel.Config;

namespace RendaFen.WO
{
	/// <summary>
	/// Built as a subreport (MasterReport is false) whose content sits only in reportHeader1,
	/// because the detail and footer sections have zero height.
	/// </summary>
	public class Invoice_Header : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.ReportHeader reportHeader1;
		private DataDynamics.ActiveReports.ReportFooter reportFooter1;
		private DataDynamics.ActiveReports.Shape boxTopBal02;
		private DataDynamics.ActiveReports.TextBox txtInvoiceWording;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompName;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo;
		private DataDynamics.ActiveReports.Picture logo;
		private DataDynamics.ActiveReports.TextBox txtCustInfo;
		private DataDynamics.ActiveReports.TextBox txtWOWording;
		private DataDynamics.ActiveReports.TextBox txtTopBal01;
		private DataDynamics.ActiveReports.TextBox txtTopBalAmount;
		private DataDynamics.ActiveReports.TextBox txtTopBal03;
		private DataDynamics.ActiveReports.Shape customerInfoBox;
		private DataDynamics.ActiveReports.TextBox txtCustMailTo;
		private DataDynamics.ActiveReports.Shape shape1;
		/// <summary>
		/// Supplies every field shown; the columns read are the envelope texts, date_to_show,
		/// report_name, is_warranty, number, number_wording, show_total_at_top and
		/// amount_due_after_deposit.
		/// </summary>
		private DataRow dr;
		private bool bIsProgressive;
		/// <summary>
		/// Supplies the connection string, company name, location and logo preferences used while
		/// filling the header.
		/// </summary>
		private EBisLib.Reports.EBisReportInfo objInfo;
		private bool bShowDraft;
		private TranslateLanguage myTranslate;
		private bool bAlwaysHideDate;
        private bool bHideAmounts;

		protected override void Dispose(bool disposing)
		{
			base.Dispose (disposing);
		}


		#region ActiveReport Designer generated code
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Invoice_Header));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
			this.boxTopBal02 = new DataDynamics.ActiveReports.Shape();
			this.txtInvoiceWording = new DataDynamics.ActiveReports.TextBox();
			this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
			this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
			this.logo = new DataDynamics.ActiveReports.Picture();
			this.txtCustInfo = new DataDynamics.ActiveReports.TextBox();
			this.txtWOWording = new DataDynamics.ActiveReports.TextBox();
			this.txtTopBal01 = new DataDynamics.ActiveReports.TextBox();
			this.txtTopBalAmount = new DataDynamics.ActiveReports.TextBox();
			this.txtTopBal03 = new DataDynamics.ActiveReports.TextBox();
			this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
			this.txtCustMailTo = new DataDynamics.ActiveReports.TextBox();
			this.customerInfoBox = new DataDynamics.ActiveReports.Shape();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWOWording)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopBal01)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopBalAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopBal03)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustMailTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Height = 0F;
			this.detail.Name = "detail";
			// 
			// reportHeader1
			// 
			this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								 this.boxTopBal02,
																								 this.customerInfoBox,
																								 this.txtRptHead_CompName,
																								 this.txtRptHead_CompInfo,
																								 this.logo,
																								 this.txtCustInfo,
																								 this.txtWOWording,
																								 this.txtTopBal01,
																								 this.txtTopBalAmount,
																								 this.txtTopBal03,
																								 this.txtCustMailTo,
																								 this.txtInvoiceWording,
																								 this.shape1});
			this.reportHeader1.Height = 3.024333F;
			this.reportHeader1.Name = "reportHeader1";
			this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
			this.reportHeader1.BeforePrint += new System.EventHandler(this.reportHeader1_BeforePrint);
			// 
			// boxTopBal02
			// 
			this.boxTopBal02.Height = 0.646F;
			this.boxTopBal02.Left = 4.303F;
			this.boxTopBal02.LineWeight = 3F;
			this.boxTopBal02.Name = "boxTopBal02";
			this.boxTopBal02.RoundingRadius = 9.999999F;
			this.boxTopBal02.Top = 1.918F;
			this.boxTopBal02.Width = 2.958667F;
			// 
			// txtInvoiceWording
			// 
			this.txtInvoiceWording.Height = 0.25F;
			this.txtInvoiceWording.Left = 4.352F;
			this.txtInvoiceWording.MultiLine = false;
			this.txtInvoiceWording.Name = "txtInvoiceWording";
			this.txtInvoiceWording.Style = "font-size: 11pt; font-weight: bold; text-align: center; text-decoration: underline" +
				"";
			this.txtInvoiceWording.Text = "CUSTOMER INVOICE";
			this.txtInvoiceWording.Top = 0.04199999F;
			this.txtInvoiceWording.Width = 2.868333F;
			// 
			// txtRptHead_CompName
			// 
			this.txtRptHead_CompName.CanGrow = false;
			this.txtRptHead_CompName.Height = 0.2F;
			this.txtRptHead_CompName.Left = 1.542F;
			this.txtRptHead_CompName.Name = "txtRptHead_CompName";
			this.txtRptHead_CompName.Style = "font-size: 10pt; font-style: italic; font-weight: bold";
			this.txtRptHead_CompName.Text = "txtRptHead_CompName";
			this.txtRptHead_CompName.Top = 0F;
			this.txtRptHead_CompName.Width = 2.677001F;
			// 
			// txtRptHead_CompInfo
			// 
			this.txtRptHead_CompInfo.Height = 1.602667F;
			this.txtRptHead_CompInfo.Left = 1.542F;
			this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Style = "font-size: 8pt";
			this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Top = 0.2093333F;
			this.txtRptHead_CompInfo.Width = 2.677F;
			// 
			// logo
			// 
			this.logo.Height = 0.688F;
			this.logo.HyperLink = null;
			this.logo.ImageData = null;
			this.logo.Left = 0.013F;
			this.logo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.logo.Name = "logo";
			this.logo.Top = -1.862645E-09F;
			this.logo.Width = 1.5F;
			// 
			// txtCustInfo
			// 
			this.txtCustInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtCustInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtCustInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtCustInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtCustInfo.CanShrink = true;
			this.txtCustInfo.Height = 1.335F;
			this.txtCustInfo.Left = 4.304F;
			this.txtCustInfo.Name = "txtCustInfo";
			this.txtCustInfo.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 3, 3, 3);
			this.txtCustInfo.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtCustInfo.Text = "txtCustInfo";
			this.txtCustInfo.Top = 0.55F;
			this.txtCustInfo.Width = 2.958F;
			// 
			// txtWOWording
			// 
			this.txtWOWording.Height = 0.2083334F;
			this.txtWOWording.Left = 4.352F;
			this.txtWOWording.Name = "txtWOWording";
			this.txtWOWording.Style = "font-size: 11pt; font-weight: bold; text-align: center";
			this.txtWOWording.Text = "txtWOWording";
			this.txtWOWording.Top = 0.2420001F;
			this.txtWOWording.Width = 2.867666F;
			// 
			// txtTopBal01
			// 
			this.txtTopBal01.Height = 0.25F;
			this.txtTopBal01.Left = 4.409F;
			this.txtTopBal01.MultiLine = false;
			this.txtTopBal01.Name = "txtTopBal01";
			this.txtTopBal01.Style = "font-size: 10pt; font-weight: bold; text-align: center; text-decoration: none";
			this.txtTopBal01.Text = "Total Balance Due:";
			this.txtTopBal01.Top = 1.956F;
			this.txtTopBal01.Width = 2.758F;
			// 
			// txtTopBalAmount
			// 
			this.txtTopBalAmount.Height = 0.25F;
			this.txtTopBalAmount.Left = 4.409F;
			this.txtTopBalAmount.MultiLine = false;
			this.txtTopBalAmount.Name = "txtTopBalAmount";
			this.txtTopBalAmount.Style = "font-size: 13pt; font-weight: bold; text-align: center; text-decoration: underline" +
				"; ddo-char-set: 1";
			this.txtTopBalAmount.Text = "$999,999.99";
			this.txtTopBalAmount.Top = 2.116F;
			this.txtTopBalAmount.Width = 2.758F;
			// 
			// txtTopBal03
			// 
			this.txtTopBal03.Height = 0.177F;
			this.txtTopBal03.Left = 4.409F;
			this.txtTopBal03.MultiLine = false;
			this.txtTopBal03.Name = "txtTopBal03";
			this.txtTopBal03.Style = "font-size: 9pt; font-weight: normal; text-align: center; text-decoration: none";
			this.txtTopBal03.Text = "(See Below For Cost Detail)";
			this.txtTopBal03.Top = 2.358F;
			this.txtTopBal03.Width = 2.758F;
			// 
			// reportFooter1
			// 
			this.reportFooter1.Height = 0F;
			this.reportFooter1.Name = "reportFooter1";
			// 
			// txtCustMailTo
			// 
			this.txtCustMailTo.Height = 0.6050001F;
			this.txtCustMailTo.Left = 0.013F;
			this.txtCustMailTo.Name = "txtCustMailTo";
			this.txtCustMailTo.Style = "font-size: 9.5pt; font-weight: normal";
			this.txtCustMailTo.Text = "txtCustMailTo";
			this.txtCustMailTo.Top = 1.873F;
			this.txtCustMailTo.Width = 4.25F;
			// 
			// customerInfoBox
			// 
			this.customerInfoBox.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.customerInfoBox.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.customerInfoBox.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.customerInfoBox.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.customerInfoBox.Height = 0.502F;
			this.customerInfoBox.Left = 4.304F;
			this.customerInfoBox.Name = "customerInfoBox";
			this.customerInfoBox.RoundingRadius = 9.999999F;
			this.customerInfoBox.Top = 0F;
			this.customerInfoBox.Width = 2.958F;
			// 
			// shape1
			// 
			this.shape1.Height = 0.291F;
			this.shape1.Left = 0.01300001F;
			this.shape1.LineStyle = DataDynamics.ActiveReports.LineStyle.None;
			this.shape1.LineWeight = 0F;
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = 10F;
			this.shape1.Top = 1.521F;
			this.shape1.Width = 1F;
			// 
			// Invoice_Header
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.reportFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
				"l; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
				"talic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Invoice_Header_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWOWording)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopBal01)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopBalAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopBal03)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustMailTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion


		/// <summary>
		/// Only stores its arguments, so nothing is read from the row or the database until
		/// ReportStart fires.
		/// </summary>
		public Invoice_Header(EBisLib.Reports.EBisReportInfo inf,DataRow r, TranslateLanguage l, bool IsProgressive
			, bool IsDraft, bool AlwaysHideDate, bool HideAmounts)
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			this.objInfo = inf;
			this.dr = r;
			this.bShowDraft = IsDraft;
			this.bAlwaysHideDate = AlwaysHideDate;
			this.bIsProgressive = IsProgressive;
			this.myTranslate = l;
            this.bHideAmounts = HideAmounts;
		}

		#region Background Report Loading
		private void Invoice_Header_ReportStart(object sender, System.EventArgs e)
		{
			this.txtCustMailTo.Text = dr["envelope_address"].ToString();
			this.txtCustInfo.Text = dr["envelope_topright"].ToString();


			if(!this.bAlwaysHideDate)
			{
				// The date goes on its own first line, for example "date" + CRLF + the envelope
				// text, and is skipped entirely when bAlwaysHideDate is set.
				this.txtCustInfo.Text = dr["date_to_show"].ToString() + "\r\n" + this.txtCustInfo.Text;
			}


			if(this.bIsProgressive == true)
			{
				this.txtInvoiceWording.Text = "Progressive Invoice";
			}
			else
			{
				this.txtInvoiceWording.Text = this.dr["report_name"].ToString();
			}

			// Warranty jobs look up a separate rename setting, so each kind can carry its own
			// title.
			string sideCol = (System.Convert.ToBoolean(dr["is_warranty"])) ? "wo_invoice_warr" : "wo_invoice";

			string rename = LanraRel.Config.Options_All.Get_ReportRename(this.objInfo.ConnectionString, sideCol);
			// A non-empty rename replaces both the progressive title and report_name, and the
			// prefix is then re-added: with rename "Service Bill", progressive and draft set, the
			// result is "Progressive Service Bill (DRAFT)".
			if(rename != "")
			{
				this.txtInvoiceWording.Text = rename;
				if(this.bIsProgressive == true)
				{
					this.txtInvoiceWording.Text =
						"Progressive " + this.txtInvoiceWording.Text;
				}
			}

			if(this.bShowDraft == true)
			{
				this.txtInvoiceWording.Text += " (DRAFT)";
			}

			sideCol = (System.Convert.ToBoolean(dr["is_warranty"])) ? "wo_invoice_warr_line2" : "wo_invoice_line2";

			rename = LanraRel.Config.Options_All.Get_ReportRename(this.objInfo.ConnectionString, sideCol);
			// With a rename such as "Job" and number 42 this shows "Job 42"; otherwise the row's
			// prebuilt number_wording is used as is.
			if(rename != "")
			{
				this.txtWOWording.Text = rename + " " +
					this.dr["number"].ToString();
			}
			else
			{
				this.txtWOWording.Text = this.dr["number_wording"].ToString();
			}


			// Must run before FixHeaderFormattingAtTop, which counts the line breaks in the text
			// set here.
			this.SetCompanyInfo_ReportHeader();

			//-----------------------------------------------------
			// SET LOGO

			if(this.objInfo.logoPrefs.DoNotUseIfPossible ||
				this.objInfo.logoPrefs.logoType == Logo_Type.No_Logo)
			{
				// DoNotUseIfPossible overrides any logo type; an unrecognised type leaves the
				// designer layout unchanged.
				this.SetNoLogo();
			}
			else if(this.objInfo.logoPrefs.logoType == Logo_Type.Long_Logo)
			{
				this.SetLongLogo();
			}
			else if(this.objInfo.logoPrefs.logoType == Logo_Type.Super_Long_Logo)
			{
				this.SetSuperLongLogo();
			}
			else if(this.objInfo.logoPrefs.logoType == Logo_Type.Square_Logo)
			{
				this.SetSquareLogo();
			}

			if(this.objInfo.logoPrefs.HideCompanyName)
			{
				this.txtRptHead_CompName.Visible = false;
				// Moves the company details up into the space the hidden name used.
				this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top;
			}

			// Runs after the logo and company text are set so it sees the final text and logo
			// type.
			this.FixHeaderFormattingAtTop();


			if(System.Convert.ToBoolean(dr["show_total_at_top"]) == false ||
                this.bHideAmounts)
			{
				this.txtTopBal03.Visible = false;
				this.boxTopBal02.Visible = false;
				this.txtTopBalAmount.Visible = false;
				this.txtTopBal01.Visible = false;
			}
			else
			{
				this.txtTopBalAmount.OutputFormat = "c";
				// The unboxing cast requires the column to hold a double, and the "c" format shows
				// it as currency.
				this.txtTopBalAmount.Value = (double)this.dr["amount_due_after_deposit"];
			}

			// Section labels are translated first; the textboxes below hold data-built text and
			// are translated one by one.
			this.myTranslate.LabelsInSection(this.reportHeader1.Controls);

			//----------------------------------------------------
			//TRANSLATE INDIVIDUAL TEXTBOXES 
			// Ones in the sections are translated there


			this.myTranslate.IndividualTextBox(this.txtCustInfo);
			this.myTranslate.IndividualTextBox(this.txtRptHead_CompInfo);
			this.myTranslate.IndividualTextBox(this.txtWOWording);
			this.myTranslate.IndividualTextBox(this.txtInvoiceWording);
			this.myTranslate.IndividualTextBox(this.txtTopBal01);
			this.myTranslate.IndividualTextBox(this.txtTopBal03);

		}

		/// <summary>
		/// Writes the balance as currency text in the current culture, for example 1234.5 becomes
		/// "$1,234.50" under en-US.
		/// </summary>
		private void ARFix_ReportHeader()
		{
			this.txtTopBalAmount.Text = System.Convert.ToDouble(
				this.txtTopBalAmount.Value).ToString("C",
				System.Globalization.CultureInfo.CurrentCulture);
		}

		private void FixHeaderFormattingAtTop()
		{
			//check for need to move some things down
			//we never need to move for co address problem on superlong logo

			int cntCompInfoRows = CalvaTia.Text.TextFuncs.PatternCount(this.txtRptHead_CompInfo.Text, "\r\n");

				if(this.objInfo.logoPrefs.logoType != Logo_Type.Super_Long_Logo)
				{
					int iAbove7 = cntCompInfoRows - 7;

					float offset = 0.2f;
					// Each line beyond seven adds 0.2 inch: with 8 breaks the height grows by (8 +
					// 1 - 7) * 0.2 = 0.4, with 7 breaks by 0.2, and with fewer it stays as
					// designed.
					if(iAbove7 >= 0 )
					{
						this.txtRptHead_CompInfo.Height += (System.Convert.ToSingle(cntCompInfoRows) + 1 - 7) * offset;
					}
				}
		}


		/// <summary>
		/// Shows or hides the four balance-box controls together and, when shown, places the texts
		/// relative to the current box top.
		/// </summary>
		private void ShowTopSpentBox(bool show)
		{
			this.boxTopBal02.Visible = show;
			this.txtTopBal01.Visible = show;
			this.txtTopBalAmount.Visible = show;
			this.txtTopBal03.Visible = show;
			if(show)
			{
				this.txtTopBal01.Top = this.boxTopBal02.Top + 0.125f;
				this.txtTopBalAmount.Top = this.boxTopBal02.Top + 0.110f;
				this.txtTopBal03.Top = this.boxTopBal02.Top + 0.125f;
			}
			
		}

		private void SetCompanyInfo_ReportHeader()
		{
			this.txtRptHead_CompName.Text = this.objInfo.CompanyName;

			// Builds the multi-line company details from the database for the given company and
			// location.
			string csCompanyInfo = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(
				this.objInfo.ConnectionString, this.objInfo.CompanyName,
				this.objInfo.glb_loctype, this.objInfo.LocationID);

			this.txtRptHead_CompInfo.Text = csCompanyInfo;
		}


		private void SetNoLogo()
		{
			this.logo.Visible = false;
			// Without a logo the company text starts at the left edge and takes the logo's width
			// as well.
			this.txtRptHead_CompName.Left = 0;
			this.txtRptHead_CompName.Width = System.Convert.ToSingle(4.792);
			this.txtRptHead_CompInfo.Left = this.txtRptHead_CompName.Left;
			this.txtRptHead_CompInfo.Width = this.txtRptHead_CompName.Width;
		}

		private void SetLongLogo()
		{
			this.logo.Visible = true;
			this.logo.Width = System.Convert.ToSingle(1.5000);

			if(this.SetActualLogo())
			{
				// The text starts at 1.542 inch, just right of the 1.5-inch logo.
				this.txtRptHead_CompName.Left = System.Convert.ToSingle(1.542);
				this.txtRptHead_CompName.Width = System.Convert.ToSingle(3.292);
				this.txtRptHead_CompInfo.Left = this.txtRptHead_CompName.Left;
				this.txtRptHead_CompInfo.Width = this.txtRptHead_CompName.Width;
			}
			else
			{
				this.SetNoLogo();
			}
		}

		private void SetSuperLongLogo()
		{
			this.logo.Visible = true;
			this.logo.Width = System.Convert.ToSingle(4.6250);

			if(this.SetActualLogo())
			{
				this.txtRptHead_CompName.Left = 0f;
				// The name and details stack below the logo; SetActualLogo must run first because
				// it sets logo.Top, which these positions depend on.
				this.txtRptHead_CompName.Top = this.logo.Top + this.logo.Height + .1f;
				this.txtRptHead_CompInfo.Left = 0f;
				this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top +
					this.txtRptHead_CompName.Height + 0.04f;
				this.txtWOWording.Top = this.txtInvoiceWording.Top + 0.208f;

			}
			else
			{
				this.SetNoLogo();
			}
		}
		private void SetSquareLogo()
		{
			this.logo.Visible = true;
			this.logo.Width = System.Convert.ToSingle(.688);

			if(this.SetActualLogo())
			{
				// The text starts at 0.75 inch, just right of the 0.688-inch square logo.
				this.txtRptHead_CompName.Left = System.Convert.ToSingle(.75);
				this.txtRptHead_CompName.Width = System.Convert.ToSingle(4.083);
				this.txtRptHead_CompInfo.Left = this.txtRptHead_CompName.Left;
				this.txtRptHead_CompInfo.Width = this.txtRptHead_CompName.Width;
			}
			else
			{
				this.SetNoLogo();
			}
		}


		/// <summary>
		/// Adds in the actual logo
		/// </summary>
		private bool SetActualLogo()
		{
			// Returns true only when the image file loaded and the logo properties were applied;
			// on any exception the logo keeps its previous settings and false is returned.
			bool hasSet = false;

			DataDynamics.ActiveReports.SizeModes showAs =
				DataDynamics.ActiveReports.SizeModes.Clip;
			switch(this.objInfo.logoPrefs.logoSizing)
			{
				case Logo_Sizing.Clip:
					showAs = DataDynamics.ActiveReports.SizeModes.Clip;
					break;
				case Logo_Sizing.Stretch:
					showAs = DataDynamics.ActiveReports.SizeModes.Stretch;
					break;
				default:// Logo_Sizing.Zoom:
					showAs = DataDynamics.ActiveReports.SizeModes.Zoom;
					break;
			}


			// Unknown alignment values fall back to top-left.
			DataDynamics.ActiveReports.PictureAlignment align =
				DataDynamics.ActiveReports.PictureAlignment.TopLeft;
			switch(this.objInfo.logoPrefs.logoAlign) 
			{
				case Logo_Alignment.Bottom_Right:
					align = DataDynamics.ActiveReports.PictureAlignment.BottomRight;
					break;
				case Logo_Alignment.Top_Right:
					align = DataDynamics.ActiveReports.PictureAlignment.TopRight;
					break;
				case Logo_Alignment.Center:
					align = DataDynamics.ActiveReports.PictureAlignment.Center;
					break;
				case Logo_Alignment.Bottom_Left:
					align = DataDynamics.ActiveReports.PictureAlignment.BottomLeft;
					break;
				default://UPPER_LEFT:
					align = DataDynamics.ActiveReports.PictureAlignment.TopLeft;
					break;
			}



			DataDynamics.ActiveReports.Picture pc = new DataDynamics.ActiveReports.Picture();

			try
			{

				// Loading the bitmap throws when the file is missing or unreadable, which sends
				// control to the catch.
				System.Drawing.Bitmap b = new System.Drawing.Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(this.objInfo.logoPrefs.FileName)));
				this.logo.Image = b;
				this.logo.SizeMode = showAs;
				this.logo.PictureAlignment = align;

				// Pins the logo to the top-left corner of the section, a little below its top
				// edge.
				this.logo.Left = System.Convert.ToSingle(0);
				this.logo.Top = System.Convert.ToSingle(0.03125);
				hasSet = true;


			}
			catch (Exception)
			{
				//no image exists; the caller falls back to showing no logo
			}

			return hasSet;
		}


		#endregion


		#region At Print Time AJD Height etc, controls are already drawn
		/// <summary>
		/// Left empty; the layout changes are made in BeforePrint instead.
		/// </summary>
		private void reportHeader1_Format(object sender, System.EventArgs e)
		{

		}
		#endregion

		private void reportHeader1_BeforePrint(object sender, System.EventArgs e)
		{
			// Once txtCustInfo has grown or shrunk, its bottom plus a 0.03-inch gap must stay
			// above the balance box. For example, top 0.55 + height 1.5 + 0.03 = 2.08 against a
			// box top of 1.918 moves all four controls down by 0.162.
			if(this.txtCustInfo.Top + this.txtCustInfo.Height + 0.03f > this.boxTopBal02.Top)
			{
				float adjustBy = this.txtCustInfo.Top + this.txtCustInfo.Height + 0.03f
						- this.boxTopBal02.Top;
				this.txtTopBal03.Top += adjustBy;
				this.boxTopBal02.Top += adjustBy;
				this.txtTopBalAmount.Top += adjustBy;
				this.txtTopBal01.Top += adjustBy;
			}
		}


	}
}
