/*
 * Builds and prints a packing slip for one OTC invoice with ActiveReports. ReportStart loads the
 * totals data: table 0 becomes the data source for the detail rows, and the first row of table 1
 * supplies the translation language and the backorder wording. ReportHeader_Format fills the
 * header from an OTC_Overview and moves controls around the company info. BeforePrint grows the
 * top-right box if the customer ID text grew. Detail_Format walks the same table with its own row
 * counter, and ReportFooter_Format uses the overview loaded by the header to build the
 * instructions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib;
using LanraRel.Config;
using EBisLib.Customize;
using EBisLib.Customize.Reports;
using EBisLib.Records;
using EBisLib.Records.Customers;
using EBisLib.Records.OTC;
using EBisLib.Reports;
using RendaFen;
using RendaFen.Logo;
using CalvaTia.Text;

namespace RendaFen.OTC
{
public class PackingSlip_OTC_SuperLongLogo : ActiveReport
{
	private System.Data.SqlClient.SqlDataAdapter da;
	private System.Data.DataTable dt;
	/// <summary>
	/// Index into dt for the row being formatted. Detail_Format advances it once per call, so it
	/// stays in step only if each data row is formatted once, in order.
	/// </summary>
	private int row;
	EBisReportInfo objInfo;
	long lngInvoiceID;
	bool bUseGray;
	
	EBisLib.Records.OTC.OTC_Overview myOv;
	TranslateLanguage myTranslate;
	
	/// <summary>
	/// Only stores the settings. No data is read until the ReportStart event fires.
	/// </summary>
	public PackingSlip_OTC_SuperLongLogo(EBisReportInfo info, long InvoiceID, bool UseGrayShading, bool ShowLineNumbers)
	{
		InitializeComponent();
		objInfo = info;
		lngInvoiceID = InvoiceID;
		bUseGray = UseGrayShading;
		bShowLineNumbers = ShowLineNumbers;
	}
	
	/// <summary>
	/// Shows the line-number column and shifts the other two columns right of it, shrinking the
	/// description so the qty column is not overlapped. With designer sizes, part moves to 0.3,
	/// description to 1.55, and its width goes from 3.906 to 3.606, so its right edge moves from
	/// 5.198 to 5.156, still left of the qty column at 5.25.
	/// </summary>
	private void AdjustForLineNumbers(ARControl line, ARControl part, ARControl descrip)
	{
		line.Visible = true;
		part.Left = line.Left + line.Width;
		descrip.Left = part.Left + part.Width;
		descrip.Width = descrip.Width - line.Width;
	}
	
	/// <summary>
	/// An empty value means no translation. Both strings are set from table 1 in ReportStart.
	/// </summary>
	string translateTo = "";
	string backorderText = "";

	private void PackingSlip_ReportStart(object sender, System.EventArgs eArgs)
	{
		// The handler is attached here, before FormatLogo runs in ReportHeader_Format, so the
		// event can take effect when the logo is formatted.
		myLogo = new BigLogoHeader(objInfo, this.ReportHeader, this.txtRptHead_CompName, this.txtRptHead_CompInfo, this.logo, 0);
		myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);
		
		this.Document.Name = "EBis OTC Packing Slip";
		Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
		
		// The same shift is applied to the header labels and to the detail textboxes so the
		// headings stay aligned with their columns.
		if (bShowLineNumbers == true)
		{
			AdjustForLineNumbers(lblLine, Label12, Label11);
			AdjustForLineNumbers(txtLine, txtPartNum, txtDescription);
		}
		
		// The two calls differ only in the date argument. A null or empty override passes an empty
		// date.
		if (objInfo.DateOverride == "" || objInfo.DateOverride == null)
		{
			GeneratePageHeader.SetPageHeader(this.PageHeader, PageHeaderChoice.NoLogo, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, true, false, "", objInfo.logoPrefs, false, false, "", true);
		}
		else
		{
			GeneratePageHeader.SetPageHeader(this.PageHeader, PageHeaderChoice.NoLogo, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, true, false, "", objInfo.logoPrefs, false, false, objInfo.DateOverride, true);
		}
		
		// Rows[0] of table 1 is read without a check, so an invoice whose second table is empty
		// throws here.
		DataSet dsTotals = Totals_SingleInvoice.GetOTCTotals(objInfo.ConnectionString, lngInvoiceID, false, false);
		
		dt = dsTotals.Tables[0];
		translateTo = dsTotals.Tables[1].Rows[0]["translate_to"].ToString();
		backorderText = dsTotals.Tables[1].Rows[0]["backorder_text"].ToString();
		
		// Detail_Format indexes dt directly, so the data source must be this same table.
		this.DataSource = dt;
		
		
		myTranslate = new TranslateLanguage(objInfo.ConnectionString, translateTo);
		
		if (translateTo != "")
		{
			string[] pageHeader = myTranslate.PageFooter_Of_PrintedBy(translateTo);
			Common.SetPageFooters(PageFooter, false, false, pageHeader[0], pageHeader[1]);
		}
		else
		{
			Common.SetPageFooters(this.PageFooter);
		}
	}
	
	/// <summary>
	/// This resizes the top right box if the customer id is too big.  This was causing the wording overlapping problem.
	/// </summary>
	private void ResizeTopRightIfNeeded()
	{
		// _custIDHeightBefore is captured in SetInfo before the text is assigned, so any growth
		// measured here comes from the customer ID text. Example: 0.177 growing to 0.354 moves
		// every field below it down 0.177 and grows the box from 1.656 to 1.833.
		if (this.txtCustomerID.Height > _custIDHeightBefore) // _custIDHeightBefore is the same as the initial ___.Height parameters
		{
			float increaseHeightBy = this.txtCustomerID.Height - _custIDHeightBefore;
			
			this.txtDate.Top += increaseHeightBy;
			this.txtShipVia.Top += increaseHeightBy;
			this.txtPO.Top += increaseHeightBy;
			this.txtTerms.Top += increaseHeightBy;
			this.txtSoldBy.Top += increaseHeightBy;
			this.txtContact.Top += increaseHeightBy;
			
			this.Label2.Top += increaseHeightBy;
			this.Label3.Top += increaseHeightBy;
			this.Label4.Top += increaseHeightBy;
			this.Label5.Top += increaseHeightBy;
			this.Label6.Top += increaseHeightBy;
			this.Label8.Top += increaseHeightBy;
			
			this.boxTopRight.Height += increaseHeightBy;
		}
	}
	
	/// <summary>
	/// Order matters. FormatLogo may raise MoveInvoiceWordingAtTop, which sets the flag that
	/// SetInfo and FormatHeaderFix read. The company info must be filled before
	/// FixIfFirstPageHeaderIsLarge counts its lines. FormatHeaderFix runs last, so it stacks
	/// controls under the final company-info height.
	/// </summary>
	private void ReportHeader_Format(object sender, System.EventArgs eArgs)
	{
		// Gray mode shows the filled box behind the invoice number. Otherwise only a rule under it
		// is drawn.
		if (bUseGray == true)
		{
			this.invoiceBox_Line.Visible = false;
			this.invoiceBox.Visible = true;
			
			this.invoiceBox.BackColor = Color.LightGray;
			this.invoiceWordBox.BackColor = Color.LightGray;
		}
		else
		{
			this.invoiceBox_Line.Visible = true;
			this.invoiceBox.Visible = false;
		}
		
		myLogo.FormatLogo();
		
		SetCompanyInfo_ReportHeader();
		FixIfFirstPageHeaderIsLarge();
		SetInfo();
		
		myTranslate.LabelsInSection(this.ReportHeader.Controls);
		myTranslate.TextBoxesInSection(this.ReportHeader.Controls);
		
		FormatHeaderFix();
		
	}
	
	private void SetCompanyInfo_ReportHeader()
	{
		this.txtRptHead_CompName.Text = objInfo.CompanyName;
		this.txtRptHead_CompInfo.Text = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, false, true);	
	}
	
	private void SetInfo()
	{
		// Must be recorded before the customer ID text is assigned below.
		_custIDHeightBefore = this.txtCustomerID.Height; // needed for resizing
		
		try
		{
			// ReportFooter_Format reads myOv later, so it depends on this header having been
			// formatted first.
			myOv = new OTC_Overview(objInfo.ConnectionString, "");
			myOv.LoadFromID(lngInvoiceID);
			
			string customerName = Customer.GetCustomerName_FromOTCId(objInfo.ConnectionString, myOv.CustomerID);
			
			string billto = "";
			string shipto = "";
			
			// Assign header data to form.
			try
			{
				this.txtInvoiceNum.Text = myOv.OTCNumber;
				this.txtCustomerID.Text = myOv.CustomerID;
				// Prints today's date. The footer's markup uses DateProcessed instead when it is
				// set.
				this.txtDate.Text = DateTime.Now.ToShortDateString();
				this.txtShipVia.Text = myOv.ShipMethod;
				this.txtPO.Text = myOv.PONumber;
				this.txtTerms.Text = myOv.Terms;
				this.txtSoldBy.Text = myOv.SoldBy;
				this.txtContact.Text = myOv.BuyerContact;
			}
			catch(Exception){ throw; }
			
			// Assign BillTo & ShipTo.
			DataTable dtTotals = Totals_SingleInvoice.GetOTCTotals(objInfo.ConnectionString, lngInvoiceID, false, false).Tables[1];
			// A missing row or column leaves the address empty rather than failing the report.
			try{ billto = dtTotals.Rows[0]["ship_billto"].ToString(); }
			catch (Exception ex){}
			try{ shipto = dtTotals.Rows[0]["ship_shipto"].ToString(); }
			catch (Exception ex){}
			dtTotals.Dispose();
			this.txtBillTo.Text = billto;
			this.txtShipTo.Text = shipto;
			
			
			// Assign Notes if not blank.
			try 
			{
				this.txtNotes.Text = myOv.Notes; 
				
				// Empty notes hide the rule and cut the header at it. In the move-wording layout,
				// FormatHeaderFix sets the height instead, after the controls have moved.
				if (myOv.Notes == "") 
				{
					this.lineNotes.Visible = false;
					if (reportHeader_FormatBeforePrint == false) // only needed if Logo Type = BigLogo_MoveInvoiceWording
						this.ReportHeader.Height = lineNotes.Top;
				}
			}
			catch (Exception ex){}
			
		}
		catch(Exception){ throw; }
	}
	
	/// <summary>
	/// This moves the invoice wording to the top right AFTER it determines the top left info will not run into it.
	/// </summary>
	private void FixIfFirstPageHeaderIsLarge()
	{
		// Applies only to logo types other than Super_Long_Logo.
		if (objInfo.logoPrefs.logoType != Logo_Type.Super_Long_Logo)  
		{
			// The count of CRLF pairs is one less than the number of text lines.
			int lineNum = TextFuncs.PatternCount(txtRptHead_CompInfo.Text, "\r\n");
			
			float heightLine = 0.2F; // This textbox has font size of 9, which is about 0.21 inches high
		
			// From eight lines up, the box grows 0.2 per line beyond seven. Example: 9 CRLFs means
			// 10 lines, so (10 - 7) * 0.2 = 0.6 inch is added. Every control below is then
			// re-stacked from the new bottom.
			if (lineNum >= 7)
			{
				this.txtRptHead_CompInfo.Height += (Convert.ToSingle(lineNum + 1) - 7) * heightLine;
				this.txtRptHead_CompInfo.CanGrow = true;
				
				invoiceWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
				this.txtInvoiceWording.Top = invoiceWordBox.Top + 0.031F;
				
				this.Label9.Top = invoiceWordBox.Top + invoiceWordBox.Height + 0.062F;
				this.txtBillTo.Top = Label9.Top + Label9.Height - 0.033F;
				this.Label10.Top = this.Label9.Top;
				this.txtShipTo.Top = txtBillTo.Top;
				
				lineNotes.Y1 = txtBillTo.Top + txtBillTo.Height + 0.038F;
				lineNotes.Y2 = lineNotes.Y1;
				lblNotes.Top = lineNotes.Top + 0.038F;
				txtNotes.Top = lblNotes.Top + lblNotes.Height - 0.034F;
				
				this.ReportHeader.Height = txtNotes.Top + txtNotes.Height + 0.010F;
			}
		}
	}
	
	/// <summary>
	/// Raised by the logo helper. Moves the company name and info into the left column under the
	/// logo. With designer sizes, the name lands at 0.569 and the info at 0.809 with height 0.857,
	/// so the info ends near 1.666.
	/// </summary>
	private void myLogo_MoveInvoiceWordingAtTop()
	{
		// Company header goes under the logo
		this.txtRptHead_CompName.Left = 0F;
		this.txtRptHead_CompName.Top = this.logo.Top + this.logo.Height + 0.1F;
		
		this.txtRptHead_CompInfo.Left = 0F;
		this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top + this.txtRptHead_CompName.Height + 0.04F;
		this.txtRptHead_CompInfo.Height = this.boxTopRight.Height - this.txtRptHead_CompInfo.Top + 0.01F;
		this.txtRptHead_CompInfo.CanGrow = true;
		
		// Tells SetInfo not to shrink the header and makes FormatHeaderFix re-stack the controls.
		this.reportHeader_FormatBeforePrint = true;
	}

	private void PageHeader_Format(object sender, System.EventArgs eArgs)
	{
		// Page 1 already carries the report header, so the page header is shown only from page 2
		// on.
		if (this.PageNumber == 1)
			this.PageHeader.Visible = false;
		else
			this.PageHeader.Visible = true;
		
		if (this.PageHeader.Visible == true)
			myTranslate.AutoGeneratedPageHeader(this.PageHeader.Controls, this.PageNumber);
	}

	private void Detail_Format(object sender, System.EventArgs eArgs)
	{
		DataRow drImported = dt.Rows[row];
		
		txtDescription.Text = txtDescription.Text;
		{
			// Serial and condition are appended to the bound description as indented extra lines,
			// only when they are non-empty.
			if (drImported["serial"].ToString() != "")
				txtDescription.Text += "\r\n    Serial: " + drImported["serial"].ToString();
			if (drImported["condition"].ToString() != "")
				txtDescription.Text += "\r\n    Condition: " + drImported["condition"].ToString();
		}
		
		if (bUseGray == true)
		{
			// && binds tighter than ||. A row is shaded when it is a kit with a nonzero id, or
			// when its unit is "(Kit)", whatever its id.
			if (Convert.ToBoolean(dt.Rows[row]["kit_is"]) == true && Convert.ToInt64(dt.Rows[row]["id"]) != 0 || dt.Rows[row]["unit_measure"].ToString() == "(Kit)")
				this.Detail.BackColor = Color.LightGray;
			else
				this.Detail.BackColor = Color.White;
		}
		// Advanced after every read of the current row.
		row++;
		
		// Replaces the literal "On BackOrder" text in the part number with the invoice's own
		// wording.
		if (backorderText != "")
			txtPartNum.Text = txtPartNum.Text.Replace("On BackOrder", backorderText);
	}
	
	/// <summary>
	/// When translating, the disclaimer replaces the configured instructions. Markup expansion uses
	/// DateProcessed when it is non-empty, otherwise today. CRLFs become &lt;br&gt; because the
	/// text is rendered as HTML. The footer is hidden when the final text is empty.
	/// </summary>
	private void ReportFooter_Format(object sender, System.EventArgs e)
	{
		LanraRel.Config.Instructions instructions = new LanraRel.Config.Instructions(objInfo.ConnectionString, "", objInfo.LocationID, myOv.CompanyName);
		instructions.Load();
		string instrStr = instructions.OTC_PackingSlip;
		
		if (translateTo != "") instrStr = EBisLib.Reports.Translate.Setup_Disclaimer_Load(objInfo.ConnectionString, translateTo, "OTC Packing Slip Disclaimer");
		
		string tDate = DateTime.Now.ToShortDateString();
		
		if (myOv.DateProcessed != "") tDate = myOv.DateProcessed;
		
		instrStr = LanraRel.Config.Instructions.AfterMarkupTranslation(objInfo.ConnectionString, objInfo.glb_loctype, myOv.LocationID, objInfo.CompanyName, instrStr, "", "", myOv.OTCNumber, false, false, tDate);
		instrStr = LanraRel.Config.Instructions.AfterMarkupTranslation_CurrencyOnly(objInfo.ConnectionString, instrStr, myOv.CurrencyOverride, tDate);
		
		instrStr = instrStr.Replace("\r\n", "<br>");
		
		txtInstructions.Html = RendaFen.Labels.RichLines.MakeLine(instrStr, 8, false, "", false, "pt");
		
		if (instrStr == "")
		{
			this.ReportFooter.Visible = false;
		}
		
		myTranslate.LabelsInSection(this.ReportFooter.Controls);	
		myTranslate.TextBoxesInSection(this.ReportFooter.Controls);
	}
	#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.TextBox txtPartNum = null;
		private DataDynamics.ActiveReports.TextBox txtDescription = null;
		private DataDynamics.ActiveReports.TextBox txtQtyOrder = null;
		private DataDynamics.ActiveReports.TextBox txtQtyShip = null;
		private DataDynamics.ActiveReports.TextBox txtUnit = null;
		private DataDynamics.ActiveReports.Line Line4 = null;
		private DataDynamics.ActiveReports.TextBox txtLine = null;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader = null;
		private DataDynamics.ActiveReports.Shape boxTopRight = null;
		private DataDynamics.ActiveReports.Shape invoiceBox = null;
		private DataDynamics.ActiveReports.Shape invoiceWordBox = null;
		private DataDynamics.ActiveReports.TextBox txtCustomerID = null;
		private DataDynamics.ActiveReports.TextBox txtDate = null;
		private DataDynamics.ActiveReports.TextBox txtShipVia = null;
		private DataDynamics.ActiveReports.TextBox txtPO = null;
		private DataDynamics.ActiveReports.TextBox txtTerms = null;
		private DataDynamics.ActiveReports.TextBox txtSoldBy = null;
		private DataDynamics.ActiveReports.Label Label1 = null;
		private DataDynamics.ActiveReports.Label Label2 = null;
		private DataDynamics.ActiveReports.Label Label3 = null;
		private DataDynamics.ActiveReports.Label Label4 = null;
		private DataDynamics.ActiveReports.Label Label5 = null;
		private DataDynamics.ActiveReports.Label Label6 = null;
		private DataDynamics.ActiveReports.Label Label7 = null;
		private DataDynamics.ActiveReports.TextBox txtInvoiceNum = null;
		private DataDynamics.ActiveReports.Label Label8 = null;
		private DataDynamics.ActiveReports.TextBox txtContact = null;
		private DataDynamics.ActiveReports.Line invoiceBox_Line = null;
		private DataDynamics.ActiveReports.TextBox txtInvoiceWording = null;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompName = null;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo = null;
		private DataDynamics.ActiveReports.Picture logo = null;
		private DataDynamics.ActiveReports.Label Label9 = null;
		private DataDynamics.ActiveReports.Label Label10 = null;
		private DataDynamics.ActiveReports.TextBox txtBillTo = null;
		private DataDynamics.ActiveReports.TextBox txtShipTo = null;
		private DataDynamics.ActiveReports.Line lineNotes = null;
		private DataDynamics.ActiveReports.Label lblNotes = null;
		private DataDynamics.ActiveReports.TextBox txtNotes = null;
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.Label Label12 = null;
		private DataDynamics.ActiveReports.Label Label11 = null;
		private DataDynamics.ActiveReports.Line Line3 = null;
		private DataDynamics.ActiveReports.Label Label15 = null;
		private DataDynamics.ActiveReports.Label Label16 = null;
		private DataDynamics.ActiveReports.Label Label17 = null;
		private DataDynamics.ActiveReports.Line Line2 = null;
		private DataDynamics.ActiveReports.Label lblLine = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter = null;
		
	
	/// <summary>
	/// Set in the constructor after InitializeComponent, and read in ReportStart.
	/// </summary>
	private bool bShowLineNumbers;
	private DataDynamics.ActiveReports.RichTextBox txtInstructions;
	BigLogoHeader myLogo;
	/// <summary>
	/// Customer ID height before its text is set; the baseline for ResizeTopRightIfNeeded.
	/// </summary>
	private float _custIDHeightBefore;
	/// <summary>
	/// Set by the logo event; selects the re-stacking in FormatHeaderFix.
	/// </summary>
	bool reportHeader_FormatBeforePrint;
        /// <summary>
        /// Designer layout in inches on letter paper with a 7.3 inch print width. It also wires
        /// every event handler used above. GroupHeader1 groups on the fid field.
        /// </summary>
        public void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PackingSlip_OTC_SuperLongLogo));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtPartNum = new DataDynamics.ActiveReports.TextBox();
			this.txtDescription = new DataDynamics.ActiveReports.TextBox();
			this.txtQtyOrder = new DataDynamics.ActiveReports.TextBox();
			this.txtQtyShip = new DataDynamics.ActiveReports.TextBox();
			this.txtUnit = new DataDynamics.ActiveReports.TextBox();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.txtLine = new DataDynamics.ActiveReports.TextBox();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.boxTopRight = new DataDynamics.ActiveReports.Shape();
			this.invoiceBox = new DataDynamics.ActiveReports.Shape();
			this.invoiceWordBox = new DataDynamics.ActiveReports.Shape();
			this.txtCustomerID = new DataDynamics.ActiveReports.TextBox();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.txtShipVia = new DataDynamics.ActiveReports.TextBox();
			this.txtPO = new DataDynamics.ActiveReports.TextBox();
			this.txtTerms = new DataDynamics.ActiveReports.TextBox();
			this.txtSoldBy = new DataDynamics.ActiveReports.TextBox();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.txtInvoiceNum = new DataDynamics.ActiveReports.TextBox();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.txtContact = new DataDynamics.ActiveReports.TextBox();
			this.invoiceBox_Line = new DataDynamics.ActiveReports.Line();
			this.txtInvoiceWording = new DataDynamics.ActiveReports.TextBox();
			this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
			this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
			this.logo = new DataDynamics.ActiveReports.Picture();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.txtBillTo = new DataDynamics.ActiveReports.TextBox();
			this.txtShipTo = new DataDynamics.ActiveReports.TextBox();
			this.lineNotes = new DataDynamics.ActiveReports.Line();
			this.lblNotes = new DataDynamics.ActiveReports.Label();
			this.txtNotes = new DataDynamics.ActiveReports.TextBox();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.txtInstructions = new DataDynamics.ActiveReports.RichTextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Label15 = new DataDynamics.ActiveReports.Label();
			this.Label16 = new DataDynamics.ActiveReports.Label();
			this.Label17 = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.lblLine = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtyOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtyShip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipVia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTerms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoldBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtPartNum,
																						 this.txtDescription,
																						 this.txtQtyOrder,
																						 this.txtQtyShip,
																						 this.txtUnit,
																						 this.Line4,
																						 this.txtLine});
			this.Detail.Height = 0.2638888F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// txtPartNum
			// 
			this.txtPartNum.DataField = "part_number";
			this.txtPartNum.Height = 0.1875F;
			this.txtPartNum.Left = 0F;
			this.txtPartNum.Name = "txtPartNum";
			this.txtPartNum.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtPartNum.Text = "part_number";
			this.txtPartNum.Top = 0.04166667F;
			this.txtPartNum.Width = 1.25F;
			// 
			// txtDescription
			// 
			this.txtDescription.DataField = "descrip";
			this.txtDescription.Height = 0.1666667F;
			this.txtDescription.Left = 1.291667F;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtDescription.Text = "descrip";
			this.txtDescription.Top = 0.04166667F;
			this.txtDescription.Width = 3.906333F;
			// 
			// txtQtyOrder
			// 
			this.txtQtyOrder.DataField = "qty_need";
			this.txtQtyOrder.Height = 0.1666667F;
			this.txtQtyOrder.Left = 5.25F;
			this.txtQtyOrder.Name = "txtQtyOrder";
			this.txtQtyOrder.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtQtyOrder.Text = "txtQtyOrder";
			this.txtQtyOrder.Top = 0.04166667F;
			this.txtQtyOrder.Width = 0.6666666F;
			// 
			// txtQtyShip
			// 
			this.txtQtyShip.DataField = "qty_ship";
			this.txtQtyShip.Height = 0.1666667F;
			this.txtQtyShip.Left = 5.958333F;
			this.txtQtyShip.Name = "txtQtyShip";
			this.txtQtyShip.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtQtyShip.Text = "txtQtyShip";
			this.txtQtyShip.Top = 0.04166667F;
			this.txtQtyShip.Width = 0.6666666F;
			// 
			// txtUnit
			// 
			this.txtUnit.DataField = "unit_measure";
			this.txtUnit.Height = 0.1666667F;
			this.txtUnit.Left = 6.666667F;
			this.txtUnit.Name = "txtUnit";
			this.txtUnit.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtUnit.Text = "txtUnit";
			this.txtUnit.Top = 0.04166667F;
			this.txtUnit.Width = 0.5833334F;
			// 
			// Line4
			// 
			this.Line4.Height = 0F;
			this.Line4.Left = 0.006944444F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.2569444F;
			this.Line4.Width = 7.291667F;
			this.Line4.X1 = 0.006944444F;
			this.Line4.X2 = 7.298611F;
			this.Line4.Y1 = 0.2569444F;
			this.Line4.Y2 = 0.2569444F;
			// 
			// txtLine
			// 
			this.txtLine.DataField = "line_num";
			this.txtLine.Height = 0.188F;
			this.txtLine.Left = 0F;
			this.txtLine.Name = "txtLine";
			this.txtLine.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtLine.Text = "line_num";
			this.txtLine.Top = 0.042F;
			this.txtLine.Visible = false;
			this.txtLine.Width = 0.3F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.boxTopRight,
																							   this.invoiceBox,
																							   this.invoiceWordBox,
																							   this.txtCustomerID,
																							   this.txtDate,
																							   this.txtShipVia,
																							   this.txtPO,
																							   this.txtTerms,
																							   this.txtSoldBy,
																							   this.Label1,
																							   this.Label2,
																							   this.Label3,
																							   this.Label4,
																							   this.Label5,
																							   this.Label6,
																							   this.Label7,
																							   this.txtInvoiceNum,
																							   this.Label8,
																							   this.txtContact,
																							   this.invoiceBox_Line,
																							   this.txtInvoiceWording,
																							   this.txtRptHead_CompName,
																							   this.txtRptHead_CompInfo,
																							   this.logo,
																							   this.Label9,
																							   this.Label10,
																							   this.txtBillTo,
																							   this.txtShipTo,
																							   this.lineNotes,
																							   this.lblNotes,
																							   this.txtNotes});
			this.ReportHeader.Height = 2.916416F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
			this.ReportHeader.BeforePrint += new System.EventHandler(this.ReportHeader_BeforePrint);
			// 
			// boxTopRight
			// 
			this.boxTopRight.Height = 1.656F;
			this.boxTopRight.Left = 4.875F;
			this.boxTopRight.Name = "boxTopRight";
			this.boxTopRight.RoundingRadius = 9.999999F;
			this.boxTopRight.Top = 0.031F;
			this.boxTopRight.Width = 2.375F;
			// 
			// invoiceBox
			// 
			this.invoiceBox.Height = 0.25F;
			this.invoiceBox.Left = 4.875F;
			this.invoiceBox.Name = "invoiceBox";
			this.invoiceBox.RoundingRadius = 9.999999F;
			this.invoiceBox.Top = 0.031F;
			this.invoiceBox.Width = 2.375F;
			// 
			// invoiceWordBox
			// 
			this.invoiceWordBox.Height = 0.3125F;
			this.invoiceWordBox.Left = 0F;
			this.invoiceWordBox.Name = "invoiceWordBox";
			this.invoiceWordBox.RoundingRadius = 9.999999F;
			this.invoiceWordBox.Top = 1.812F;
			this.invoiceWordBox.Width = 4.8125F;
			// 
			// txtCustomerID
			// 
			this.txtCustomerID.Height = 0.1770833F;
			this.txtCustomerID.Left = 5.8125F;
			this.txtCustomerID.Name = "txtCustomerID";
			this.txtCustomerID.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtCustomerID.Text = null;
			this.txtCustomerID.Top = 0.3435F;
			this.txtCustomerID.Width = 1.375F;
			// 
			// txtDate
			// 
			this.txtDate.Height = 0.1875F;
			this.txtDate.Left = 5.8125F;
			this.txtDate.Name = "txtDate";
			this.txtDate.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtDate.Text = null;
			this.txtDate.Top = 0.531F;
			this.txtDate.Width = 1.375F;
			// 
			// txtShipVia
			// 
			this.txtShipVia.Height = 0.1875F;
			this.txtShipVia.Left = 5.8125F;
			this.txtShipVia.Name = "txtShipVia";
			this.txtShipVia.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtShipVia.Text = null;
			this.txtShipVia.Top = 0.7185F;
			this.txtShipVia.Width = 1.375F;
			// 
			// txtPO
			// 
			this.txtPO.Height = 0.1875F;
			this.txtPO.Left = 5.8125F;
			this.txtPO.Name = "txtPO";
			this.txtPO.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtPO.Text = null;
			this.txtPO.Top = 0.906F;
			this.txtPO.Width = 1.375F;
			// 
			// txtTerms
			// 
			this.txtTerms.Height = 0.1770833F;
			this.txtTerms.Left = 5.8125F;
			this.txtTerms.Name = "txtTerms";
			this.txtTerms.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtTerms.Text = null;
			this.txtTerms.Top = 1.0935F;
			this.txtTerms.Width = 1.375F;
			// 
			// txtSoldBy
			// 
			this.txtSoldBy.Height = 0.1770833F;
			this.txtSoldBy.Left = 5.8125F;
			this.txtSoldBy.Name = "txtSoldBy";
			this.txtSoldBy.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtSoldBy.Text = null;
			this.txtSoldBy.Top = 1.281F;
			this.txtSoldBy.Width = 1.375F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.1875F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 4.9375F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label1.Text = "Customer ID:";
			this.Label1.Top = 0.3435F;
			this.Label1.Width = 0.8125F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.1875F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 4.9375F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label2.Text = "Date:";
			this.Label2.Top = 0.531F;
			this.Label2.Width = 0.8125F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.1875F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 4.9375F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label3.Text = "Ship Via:";
			this.Label3.Top = 0.7185F;
			this.Label3.Width = 0.8125F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.1875F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 4.9375F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label4.Text = "P/O No.:";
			this.Label4.Top = 0.906F;
			this.Label4.Width = 0.8125F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.1875F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 4.9375F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label5.Text = "Terms:";
			this.Label5.Top = 1.0935F;
			this.Label5.Width = 0.8125F;
			// 
			// Label6
			// 
			this.Label6.Height = 0.1875F;
			this.Label6.HyperLink = null;
			this.Label6.Left = 4.9375F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label6.Text = "Sold By:";
			this.Label6.Top = 1.281F;
			this.Label6.Width = 0.8125F;
			// 
			// Label7
			// 
			this.Label7.Height = 0.1875F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 4.916667F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "font-size: 9.75pt; font-weight: bold; text-align: right";
			this.Label7.Text = "Invoice No.:";
			this.Label7.Top = 0.07266667F;
			this.Label7.Width = 0.8125F;
			// 
			// txtInvoiceNum
			// 
			this.txtInvoiceNum.Height = 0.1770833F;
			this.txtInvoiceNum.Left = 5.791667F;
			this.txtInvoiceNum.Name = "txtInvoiceNum";
			this.txtInvoiceNum.Style = "font-size: 9.75pt; font-weight: bold";
			this.txtInvoiceNum.Text = "invoice no.";
			this.txtInvoiceNum.Top = 0.07266667F;
			this.txtInvoiceNum.Width = 1.375F;
			// 
			// Label8
			// 
			this.Label8.Height = 0.1875F;
			this.Label8.HyperLink = null;
			this.Label8.Left = 4.9375F;
			this.Label8.Name = "Label8";
			this.Label8.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label8.Text = "Contact:";
			this.Label8.Top = 1.4685F;
			this.Label8.Width = 0.8125F;
			// 
			// txtContact
			// 
			this.txtContact.Height = 0.1770833F;
			this.txtContact.Left = 5.8125F;
			this.txtContact.Name = "txtContact";
			this.txtContact.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtContact.Text = null;
			this.txtContact.Top = 1.4685F;
			this.txtContact.Width = 1.375F;
			// 
			// invoiceBox_Line
			// 
			this.invoiceBox_Line.Height = 0F;
			this.invoiceBox_Line.Left = 4.944445F;
			this.invoiceBox_Line.LineWeight = 1F;
			this.invoiceBox_Line.Name = "invoiceBox_Line";
			this.invoiceBox_Line.Top = 0.2879444F;
			this.invoiceBox_Line.Width = 2.25F;
			this.invoiceBox_Line.X1 = 4.944445F;
			this.invoiceBox_Line.X2 = 7.194445F;
			this.invoiceBox_Line.Y1 = 0.2879444F;
			this.invoiceBox_Line.Y2 = 0.2879444F;
			// 
			// txtInvoiceWording
			// 
			this.txtInvoiceWording.Height = 0.25F;
			this.txtInvoiceWording.Left = 0F;
			this.txtInvoiceWording.MultiLine = false;
			this.txtInvoiceWording.Name = "txtInvoiceWording";
			this.txtInvoiceWording.Style = "font-size: 14pt; font-weight: bold; text-align: center";
			this.txtInvoiceWording.Text = "PACKING SLIP";
			this.txtInvoiceWording.Top = 1.853667F;
			this.txtInvoiceWording.Width = 4.8125F;
			// 
			// txtRptHead_CompName
			// 
			this.txtRptHead_CompName.CanGrow = false;
			this.txtRptHead_CompName.Height = 0.2F;
			this.txtRptHead_CompName.Left = 0F;
			this.txtRptHead_CompName.Name = "txtRptHead_CompName";
			this.txtRptHead_CompName.Style = "font-size: 11pt; font-style: italic; font-weight: bold";
			this.txtRptHead_CompName.Text = "txtRptHead_CompName";
			this.txtRptHead_CompName.Top = 0.5F;
			this.txtRptHead_CompName.Width = 4.812F;
			// 
			// txtRptHead_CompInfo
			// 
			this.txtRptHead_CompInfo.CanGrow = false;
			this.txtRptHead_CompInfo.Height = 1.0625F;
			this.txtRptHead_CompInfo.Left = 0F;
			this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Style = "font-size: 9pt";
			this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Top = 0.719F;
			this.txtRptHead_CompInfo.Width = 4.812F;
			// 
			// logo
			// 
			this.logo.Height = 0.4065F;
			this.logo.ImageData = null;
			this.logo.Left = 0F;
			this.logo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.logo.Name = "logo";
			this.logo.Top = 0.0625F;
			this.logo.Width = 4.812F;
			// 
			// Label9
			// 
			this.Label9.Height = 0.2F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 0F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label9.Text = "Bill to:";
			this.Label9.Top = 2.156F;
			this.Label9.Width = 1F;
			// 
			// Label10
			// 
			this.Label10.Height = 0.2F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 3.666667F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label10.Text = "Ship to:";
			this.Label10.Top = 2.156F;
			this.Label10.Width = 1F;
			// 
			// txtBillTo
			// 
			this.txtBillTo.Height = 0.1770833F;
			this.txtBillTo.Left = 0F;
			this.txtBillTo.Name = "txtBillTo";
			this.txtBillTo.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtBillTo.Text = null;
			this.txtBillTo.Top = 2.322667F;
			this.txtBillTo.Width = 3.583333F;
			// 
			// txtShipTo
			// 
			this.txtShipTo.Height = 0.1770833F;
			this.txtShipTo.Left = 3.666667F;
			this.txtShipTo.Name = "txtShipTo";
			this.txtShipTo.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtShipTo.Text = null;
			this.txtShipTo.Top = 2.322667F;
			this.txtShipTo.Width = 3.583333F;
			// 
			// lineNotes
			// 
			this.lineNotes.Height = 0F;
			this.lineNotes.Left = 0.006944444F;
			this.lineNotes.LineWeight = 1F;
			this.lineNotes.Name = "lineNotes";
			this.lineNotes.Top = 2.537944F;
			this.lineNotes.Width = 7.25F;
			this.lineNotes.X1 = 0.006944444F;
			this.lineNotes.X2 = 7.256945F;
			this.lineNotes.Y1 = 2.537944F;
			this.lineNotes.Y2 = 2.537944F;
			// 
			// lblNotes
			// 
			this.lblNotes.Height = 0.2F;
			this.lblNotes.HyperLink = null;
			this.lblNotes.Left = 0F;
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblNotes.Text = "Notes:";
			this.lblNotes.Top = 2.572667F;
			this.lblNotes.Width = 1F;
			// 
			// txtNotes
			// 
			this.txtNotes.Height = 0.1770833F;
			this.txtNotes.Left = 0F;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtNotes.Text = null;
			this.txtNotes.Top = 2.739333F;
			this.txtNotes.Width = 7.25F;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtInstructions});
			this.ReportFooter.Height = 0.23F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			// 
			// txtInstructions
			// 
			this.txtInstructions.AutoReplaceFields = true;
			this.txtInstructions.Font = new System.Drawing.Font("Arial", 10F);
			this.txtInstructions.Height = 0.188F;
			this.txtInstructions.Left = 0.052F;
			this.txtInstructions.Name = "txtInstructions";
			this.txtInstructions.RTF = resources.GetString("txtInstructions.RTF");
			this.txtInstructions.Top = 0.042F;
			this.txtInstructions.Width = 7.187F;
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.Label12,
																							   this.Label11,
																							   this.Line3,
																							   this.Label15,
																							   this.Label16,
																							   this.Label17,
																							   this.Line2,
																							   this.lblLine});
			this.GroupHeader1.DataField = "fid";
			this.GroupHeader1.Height = 0.2604166F;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			// 
			// Label12
			// 
			this.Label12.Height = 0.1666665F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 0F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label12.Text = "Part Number";
			this.Label12.Top = 0.04166667F;
			this.Label12.Width = 1.25F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666665F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 1.291667F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label11.Text = "Description";
			this.Label11.Top = 0.04166667F;
			this.Label11.Width = 3.906333F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 0F;
			this.Line3.LineWeight = 3F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.2395833F;
			this.Line3.Width = 7.291667F;
			this.Line3.X1 = 0F;
			this.Line3.X2 = 7.291667F;
			this.Line3.Y1 = 0.2395833F;
			this.Line3.Y2 = 0.2395833F;
			// 
			// Label15
			// 
			this.Label15.Height = 0.1666665F;
			this.Label15.HyperLink = null;
			this.Label15.Left = 5.25F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label15.Text = "Qty Order";
			this.Label15.Top = 0.04166667F;
			this.Label15.Width = 0.666667F;
			// 
			// Label16
			// 
			this.Label16.Height = 0.1666665F;
			this.Label16.HyperLink = null;
			this.Label16.Left = 5.958333F;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label16.Text = "Qty Ship";
			this.Label16.Top = 0.04166667F;
			this.Label16.Width = 0.666667F;
			// 
			// Label17
			// 
			this.Label17.Height = 0.1666665F;
			this.Label17.HyperLink = null;
			this.Label17.Left = 6.666667F;
			this.Label17.Name = "Label17";
			this.Label17.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label17.Text = "Unit";
			this.Label17.Top = 0.04166667F;
			this.Label17.Width = 0.5F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.006944472F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.006944444F;
			this.Line2.Width = 7.291667F;
			this.Line2.X1 = 0.006944472F;
			this.Line2.X2 = 7.298611F;
			this.Line2.Y1 = 0.006944444F;
			this.Line2.Y2 = 0.006944444F;
			// 
			// lblLine
			// 
			this.lblLine.Height = 0.167F;
			this.lblLine.HyperLink = null;
			this.lblLine.Left = 9.313226E-10F;
			this.lblLine.Name = "lblLine";
			this.lblLine.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblLine.Text = "Line";
			this.lblLine.Top = 0.042F;
			this.lblLine.Visible = false;
			this.lblLine.Width = 0.3F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// PackingSlip_OTC_SuperLongLogo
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
				"; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold" +
				"; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
				"; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.PackingSlip_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtyOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtyShip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipVia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTerms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoldBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContact)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		/// <summary>
		/// The column headings are translated each time the group header is formatted.
		/// </summary>
		private void GroupHeader1_Format(object sender, System.EventArgs e)
		{
			myTranslate.LabelsInSection(this.GroupHeader1.Controls);
			myTranslate.TextBoxesInSection(this.GroupHeader1.Controls);
		}
		
		/// <summary>
		/// This is needed because the ReportHeader_Format is not called when the FormatHeader() runs.
		/// </summary>
		private void ReportHeader_BeforePrint(object sender, System.EventArgs e)
		{
			// By BeforePrint the customer ID textbox has grown to fit its text, so its final
			// height can be compared with the stored one.
			ResizeTopRightIfNeeded();
		}
		
		/// <summary>
		/// Uses the same offsets as FixIfFirstPageHeaderIsLarge, starting from the company info
		/// that the logo event moved. Example: info ending at 1.666 puts the wording box at 1.666,
		/// the Bill to label at 1.666 + 0.3125 + 0.062 = 2.0405, and the address at 2.2075.
		/// </summary>
		private void FormatHeaderFix()
		{
			if (reportHeader_FormatBeforePrint == true)
            {
                invoiceWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
				this.txtInvoiceWording.Top = invoiceWordBox.Top + 0.031F;
				
				this.Label9.Top = invoiceWordBox.Top + invoiceWordBox.Height + 0.062F;
				this.txtBillTo.Top = Label9.Top + Label9.Height - 0.033F;
				this.Label10.Top = this.Label9.Top;
				this.txtShipTo.Top = txtBillTo.Top;
				
				lineNotes.Y1 = txtBillTo.Top + txtBillTo.Height + 0.038F;
				lineNotes.Y2 = lineNotes.Y1;
				lblNotes.Top = lineNotes.Top + 0.038F;
				txtNotes.Top = lblNotes.Top + lblNotes.Height - 0.034F;
				
				// With no notes, the header ends at the rule, so the empty notes area takes no
				// space.
				if (txtNotes.Text == "")
				{
					this.ReportHeader.Height = lineNotes.Top;
				}
				else
					this.ReportHeader.Height = txtNotes.Top + txtNotes.Height + 0.010F;
            }
		}
    }
}
