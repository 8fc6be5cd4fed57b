/*
 * Builds an ActiveReports packing slip for one OTC invoice. The constructor stores the report
 * settings and options, and ReportStart loads the line-item table, binds it as the data source and
 * reads the translation target and backorder wording. It also sets up the page header, footer and
 * translator. ReportHeader_Format fills the header from an OTC_Overview record and restacks
 * controls when the company block is long, while the logo helper's MoveInvoiceWordingAtTop event
 * sets a flag that makes ReportHeader_BeforePrint redo that stacking after heights are final.
 * Detail_Format walks the bound table with its own row counter, and ReportFooter_Format builds the
 * instruction text. myTranslate, dt and myOv are created in earlier events, so the later format
 * handlers rely on the engine's section order.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.OTC
{
	public class PackingSlip_OTC : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// Supplies the connection string, location, company name, logo preferences and date
        /// override used by nearly every step.
        /// </summary>
        private EBisLib.Reports.EBisReportInfo objInfo = default(EBisLib.Reports.EBisReportInfo);

        private System.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Line-item table (table 0 of the totals query), also bound as the report's DataSource;
        /// Detail_Format reads it by index.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Index of the row Detail_Format is working on; it rises by one per Detail format, so it
        /// matches the bound record only while each record's Detail is formatted once.
        /// </summary>
        private int row;
        /// <summary>
        /// Translation target read from the totals query; an empty string turns off translated
        /// footers and the translated disclaimer.
        /// </summary>
        private string translateTo = "";
        /// <summary>
        /// Replacement wording for the literal "On BackOrder" in the part number column; empty
        /// leaves the text unchanged.
        /// </summary>
        private string backorderText = "";
        private long lngInvoiceID;
        /// <summary>
        /// Chooses a filled gray invoice box instead of an underline in the header, and turns on
        /// gray shading for kit rows.
        /// </summary>
        private bool bUseGray = false;

        /// <summary>
        /// Loaded in SetInfo during header formatting and read again by ReportFooter_Format, so the
        /// footer needs the header to have been formatted first.
        /// </summary>
        private EBisLib.Records.OTC.OTC_Overview myOv;

        private TranslateLanguage myTranslate;

        private RendaFen.Logo.BigLogoHeader myLogo;


        /// <summary>
        /// InitializeComponent must run first because it creates every control that the later
        /// events move or fill.
        /// </summary>
        public PackingSlip_OTC(EBisLib.Reports.EBisReportInfo info, long InvoiceID, bool UseGrayShading,
            bool ShowLineNumbers)
        {
            InitializeComponent();
            objInfo = info;
            lngInvoiceID = InvoiceID;
            bUseGray = UseGrayShading;
            bShowLineNumbers = ShowLineNumbers;
        }

        bool bShowLineNumbers;
        DataDynamics.ActiveReports.Label lblLine;
        DataDynamics.ActiveReports.TextBox txtLine;
        private void AdjustForLineNumbers(ARControl line, ARControl part, ARControl descrip)
        {
            line.Visible = true;
            part.Left = line.Left + line.Width;
            descrip.Left = part.Left + part.Width;
            descrip.Width = descrip.Width - line.Width;
        }

    
        private void PackingSlip_ReportStart(object sender, System.EventArgs eArgs)
        {
            myLogo = new RendaFen.Logo.BigLogoHeader(objInfo, this.ReportHeader,
                this.txtRptHead_CompName, this.txtRptHead_CompInfo, this.logo, 0);
            // Registered before any formatting so the flag it sets is already in place when
            // ReportHeader_Format and BeforePrint run.
            myLogo.MoveInvoiceWordingAtTop += new Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);

            this.Document.Name = "EBis OTC Packing Slip";

            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

            // Heading labels and detail boxes are adjusted with the same call so the headings stay
            // aligned over their columns.
            if (this.bShowLineNumbers)
            {
                AdjustForLineNumbers(lblLine, this.Label12, this.Label11);
                AdjustForLineNumbers(this.txtLine, this.txtPartNum, this.txtDescription);
            }


            // Both calls differ only in the date argument: a null or empty override passes "",
            // otherwise the override text is passed.
            if (objInfo.DateOverride == "" || objInfo.DateOverride == null)
            {
                GeneratePageHeader.SetPageHeader(this.PageHeader,
                    EBisLib.Customize.Reports.PageHeaderChoice.NoLogo,
                    objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID,
                    true, false, "", objInfo.logoPrefs, false, false, "", true);
            }
            else
            {
                GeneratePageHeader.SetPageHeader(this.PageHeader,
                    EBisLib.Customize.Reports.PageHeaderChoice.NoLogo,
                    objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID,
                    true, false, "", objInfo.logoPrefs, false, false, objInfo.DateOverride, true);
            }

            // Table 0 holds the printed lines and table 1 holds invoice-level values; the reads
            // below use row 0 of table 1, so that table must have at least one row.
            DataSet ds = EBisLib.Records.OTC.Totals_SingleInvoice.GetOTCTotals(objInfo.ConnectionString,
                this.lngInvoiceID, false, false);
            dt = ds.Tables[0];
            this.translateTo = ds.Tables[1].Rows[0]["translate_to"].ToString();
            this.backorderText = ds.Tables[1].Rows[0]["backorder_text"].ToString();

            this.DataSource = dt;

            myTranslate = new TranslateLanguage(objInfo.ConnectionString, translateTo);

            // With a translation target, the translator supplies the two footer phrases; otherwise
            // the default footers are used.
            if ( this.translateTo != "" )
            {
                string [] translations = myTranslate.PageFooter_Of_PrintedBy(translateTo);
                Common.SetPageFooters(this.PageFooter, false, false,
                    translations[0], translations[1]);
            }
            else
            {
                Common.SetPageFooters(this.PageFooter);
            }
        }

        /// <summary>
        /// Compares the customer ID box's height with the value SetInfo captured before filling it.
        /// If the text grew the box from 0.1770833 to 0.3541666, the six boxes and labels below it
        /// move down 0.1770833 and the surrounding box grows by the same amount; Label1 sits beside
        /// the customer ID and stays put.
        /// </summary>
        private void ResizeTopRightIfNeeded()
        {

            if (this.txtCustomerID.Height > this._custIDHeightBefore)
            {
                float FinalHeightChange = this.txtCustomerID.Height - this._custIDHeightBefore;
                this.txtDate.Top += FinalHeightChange;
                this.txtShipVia.Top += FinalHeightChange;
                this.txtPO.Top += FinalHeightChange;
                this.txtTerms.Top += FinalHeightChange;
                this.txtSoldBy.Top += FinalHeightChange;
                this.txtContact.Top += FinalHeightChange;

                this.Label2.Top += FinalHeightChange;
                this.Label3.Top += FinalHeightChange;
                this.Label4.Top += FinalHeightChange;
                this.Label5.Top += FinalHeightChange;
                this.Label6.Top += FinalHeightChange;
                this.Label8.Top += FinalHeightChange;

                this.boxTopRight.Height += FinalHeightChange;
            }
        }

        /// <summary>
        /// Order matters here. The company info text must be set before FixIfFirstPageHeaderIsLarge
        /// counts its lines, SetInfo reads the layout flag to decide whether to shrink the header,
        /// and translation runs last so it sees the final label and box texts.
        /// </summary>
        private void ReportHeader_Format(object sender, System.EventArgs eArgs)
        {
            if (bUseGray)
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
        }

        float _custIDHeightBefore;
        private void SetCompanyInfo_ReportHeader()
        {
            this.txtRptHead_CompName.Text = objInfo.CompanyName;
            this.txtRptHead_CompInfo.Text = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(
                objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype,
                objInfo.LocationID, false, true);
        }

        

        /// <summary>
        /// Loads the invoice overview and fills the header boxes. The inner try blocks swallow
        /// errors, so a missing value just leaves its box blank. Errors from loading the overview
        /// itself reach the caller.
        /// </summary>
        private void SetInfo()
        {
            // Captured before any text is assigned so ResizeTopRightIfNeeded can measure how far
            // the box grew.
            this._custIDHeightBefore = this.txtCustomerID.Height;

            try
            {
                this.myOv = new EBisLib.Records.OTC.OTC_Overview(objInfo.ConnectionString, "");
                this.myOv.LoadFromID(this.lngInvoiceID);

                EBisLib.Records.Customers.Customer.GetCustomerName_FromOTCId(objInfo.ConnectionString, this.myOv.CustomerID);
                
                string BillTo = "";
                string ShipTo = "";

                try
                {
                    this.txtInvoiceNum.Text = this.myOv.OTCNumber;
                    this.txtCustomerID.Text = this.myOv.CustomerID;
                    // The date shown is the current date when the report runs, not a date from the
                    // invoice.
                    this.txtDate.Text = System.DateTime.Now.ToShortDateString();
                    this.txtShipVia.Text = this.myOv.ShipMethod;
                    this.txtPO.Text = this.myOv.PONumber;
                    this.txtTerms.Text = this.myOv.Terms;
                    this.txtSoldBy.Text = this.myOv.SoldBy;
                    this.txtContact.Text = this.myOv.BuyerContact;
                }
                catch(Exception) { }
                
                // Runs the totals query again only to read the bill-to and ship-to columns from
                // its second table.
                DataTable dtshipnotes = EBisLib.Records.OTC.Totals_SingleInvoice.GetOTCTotals(objInfo.ConnectionString,
                    this.lngInvoiceID, false, false).Tables[1];
                
                try
                {
                    BillTo = dtshipnotes.Rows[0]["ship_billto"].ToString();
                }
                catch(Exception) {}

                try
                {
                    ShipTo = dtshipnotes.Rows[0]["ship_shipto"].ToString();
                }
                catch(Exception) {}
                dtshipnotes.Dispose();
                
                this.txtBillTo.Text = BillTo;
                this.txtShipTo.Text = ShipTo;

                try
                {
                    this.txtNotes.Text = this.myOv.Notes;

                    // With no notes, the separator is hidden and the header is cut at the
                    // separator's top, which also removes the notes label and box. When the flag
                    // is set, BeforePrint recomputes the positions and height instead.
                    if ( this.myOv.Notes == "" )
                    {
                        this.lineNotes.Visible = false;

                        if (!this.reportHeader_FormatBeforePrint)
                        {
                            this.ReportHeader.Height = this.lineNotes.Top;
                        }

                    }
                }
                catch(Exception) { }

            }
            catch(Exception) { throw; }
        }

        /// <summary>
        /// Unless the logo type is Super_Long_Logo, counts CRLF breaks in the company info. At 7 or
        /// more breaks, the box grows 0.2 for each line beyond 7. For example, 9 breaks gives 10
        /// lines, (10 - 7) * 0.2 = 0.6, so the height goes from 1.0625 to 1.6625. Everything below
        /// is then restacked with fixed gaps, and the header height is reset to fit the notes.
        /// </summary>
        private void FixIfFirstPageHeaderIsLarge()
        {
            
            if (objInfo.logoPrefs.logoType != LanraRel.Config.Logo_Type.Super_Long_Logo)
            {
                int NumberOfLines = CalvaTia.Text.TextFuncs.PatternCount(
                    this.txtRptHead_CompInfo.Text, "\r\n");
                float linesize = 0.200f;

                if (NumberOfLines >= 7)
                {
                    this.txtRptHead_CompInfo.Height += ((System.Convert.ToSingle((NumberOfLines + 1)) - 7) * linesize);
                    this.txtRptHead_CompInfo.CanGrow = true;

                    this.invoiceWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
                    this.txtInvoiceWording.Top = this.invoiceWordBox.Top + 0.031f;

                    this.Label9.Top = this.invoiceWordBox.Top + this.invoiceWordBox.Height + 0.062f;
                    this.txtBillTo.Top = this.Label9.Top + this.Label9.Height - 0.033f;
                    this.Label10.Top = this.Label9.Top;
                    this.txtShipTo.Top = this.txtBillTo.Top;

                    // Y1 and Y2 are both set so the separator stays horizontal at its new
                    // position.
                    this.lineNotes.Y1 = this.txtBillTo.Top + this.txtBillTo.Height + 0.038f;
                    this.lineNotes.Y2 = this.lineNotes.Y1;
                    this.lblNotes.Top = this.lineNotes.Top + 0.038f;
                    this.txtNotes.Top = this.lblNotes.Top + this.lblNotes.Height - 0.034f;
                    this.ReportHeader.Height = this.txtNotes.Top + this.txtNotes.Height + 0.010f;

                }
            }

            
        }

        /// <summary>
        /// Set only by myLogo_MoveInvoiceWordingAtTop; SetInfo and ReportHeader_BeforePrint check
        /// it to decide who owns the lower header layout.
        /// </summary>
        bool reportHeader_FormatBeforePrint;
        /// <summary>
        /// Moves the company name and info to the left margin under the logo, and lets the info box
        /// grow. Its height is boxTopRight.Height minus its own top plus 0.010, so its bottom lands
        /// at boxTopRight.Height + 0.010 (1.666 with the designer box).
        /// </summary>
        private void myLogo_MoveInvoiceWordingAtTop()
        {
            this.txtRptHead_CompName.Left = 0;
            this.txtRptHead_CompName.Top = this.logo.Top + this.logo.Height + 0.100f;
            
            this.txtRptHead_CompInfo.Left = 0;
            this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top + this.txtRptHead_CompName.Height + 0.040f;
            this.txtRptHead_CompInfo.Height = this.boxTopRight.Height - this.txtRptHead_CompInfo.Top + 0.010f;
            this.txtRptHead_CompInfo.CanGrow = true;

            this.reportHeader_FormatBeforePrint = true;
        }

        private void PageHeader_Format(object sender, System.EventArgs eArgs)
        {
            // Page 1 already shows the report header, so the page header only appears from page 2
            // on, and only a visible header is translated.
            if ( this.PageNumber == 1 )
            {
                this.PageHeader.Visible = false;
                
            }
            else
            {
                this.PageHeader.Visible = true;
            }

            if ( this.PageHeader.Visible == true )
            {
                myTranslate.AutoGeneratedPageHeader(this.PageHeader.Controls, this.PageNumber);
            }
        }

        /// <summary>
        /// Binding has already put the row's description into the box, so serial and condition are
        /// appended as extra indented lines.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            DataRow DR = dt.Rows[row];

            this.txtDescription.Text = this.txtDescription.Text;

            if (DR["serial"].ToString() != "")
            {
                this.txtDescription.Text += "\r\n    Serial: " + DR["serial"].ToString();
            }
            if (DR["condition"].ToString() != "")
            {
                this.txtDescription.Text += "\r\n    Condition: " + DR["condition"].ToString();
            }

            if ( this.bUseGray == true )
            {
                // && binds tighter than ||, so a row is shaded when it is a kit with a nonzero id,
                // or when its unit is "(Kit)". The else branch resets the color to white so one
                // shaded row does not carry its color to the next.
                if ( System.Convert.ToBoolean(dt.Rows[row]["kit_is"]) == true && System.Convert.ToInt64(dt.Rows[row]["id"]) != 0 ||
                    dt.Rows[row]["unit_measure"].ToString() == "(Kit)" )
                {
                    this.Detail.BackColor = System.Drawing.Color.LightGray;
                }
                else
                {
                    this.Detail.BackColor = System.Drawing.Color.White;
                }
            }

            this.row++;

            // Works on the box's bound text, so its place after the row increment does not matter.
            if (this.backorderText != "")
                this.txtPartNum.Text = this.txtPartNum.Text.Replace("On BackOrder", this.backorderText);
        }

        /// <summary>
        /// Starts from the location's packing slip instructions, or the translated disclaimer when
        /// a translation target is set. Markup is then expanded using the processed date (today if
        /// empty), followed by a currency-only pass. Line breaks become &lt;br&gt; before the text
        /// is wrapped as 8pt HTML.
        /// </summary>
        private void ReportFooter_Format(object sender, System.EventArgs e)
        {
            LanraRel.Config.Instructions objInstructionsQ = new LanraRel.Config.Instructions(objInfo.ConnectionString, 
                "", objInfo.LocationID, this.myOv.CompanyName);
            objInstructionsQ.Load();
            
            string strInstructionsQ = objInstructionsQ.OTC_PackingSlip;

            if ( this.translateTo != "" )
            {
                strInstructionsQ = EBisLib.Reports.Translate.Setup_Disclaimer_Load(objInfo.ConnectionString,
                    this.translateTo, "OTC Packing Slip Disclaimer");
            }

            string strShipDate_MarkupDate = System.DateTime.Now.ToShortDateString();
            if ( this.myOv.DateProcessed != "" )
            {
                strShipDate_MarkupDate = this.myOv.DateProcessed;
            }

            strInstructionsQ = LanraRel.Config.Instructions.AfterMarkupTranslation(
                objInfo.ConnectionString, objInfo.glb_loctype,
                this.myOv.LocationID, objInfo.CompanyName, strInstructionsQ, "", "",
                this.myOv.OTCNumber, false, false, strShipDate_MarkupDate);

            strInstructionsQ = LanraRel.Config.Instructions.AfterMarkupTranslation_CurrencyOnly(
                objInfo.ConnectionString, strInstructionsQ, this.myOv.CurrencyOverride,
                strShipDate_MarkupDate);
            
            strInstructionsQ = strInstructionsQ.Replace("\r\n", "<br>");
            this.txtInstructions.Html = RendaFen.Labels.RichLines.MakeLine(strInstructionsQ, 8, false, "", false, "pt");

            // An empty string stays empty through the <br> replacement, so this hides the footer
            // exactly when there is no instruction text.
            if ( strInstructionsQ == "" )
            {
                this.ReportFooter.Visible = false;
            }

            this.myTranslate.LabelsInSection(this.ReportFooter.Controls);
            this.myTranslate.TextBoxesInSection(this.ReportFooter.Controls);
            
        }

		#region ActiveReports Designer generated code
		private ReportHeader ReportHeader = null;
		private Shape boxTopRight = null;
		private Shape invoiceBox = null;
		private Shape invoiceWordBox = null;
		private TextBox txtCustomerID = null;
		private TextBox txtDate = null;
		private TextBox txtShipVia = null;
		private TextBox txtPO = null;
		private TextBox txtTerms = null;
		private TextBox txtSoldBy = null;
		private Label Label1 = null;
		private Label Label2 = null;
		private Label Label3 = null;
		private Label Label4 = null;
		private Label Label5 = null;
		private Label Label6 = null;
		private Label Label7 = null;
		private TextBox txtInvoiceNum = null;
		private Label Label8 = null;
		private TextBox txtContact = null;
		private Line invoiceBox_Line = null;
		private TextBox txtInvoiceWording = null;
		private TextBox txtRptHead_CompName = null;
		private TextBox txtRptHead_CompInfo = null;
		private Picture logo = null;
		private Label Label9 = null;
		private Label Label10 = null;
		private TextBox txtBillTo = null;
		private TextBox txtShipTo = null;
		private Line lineNotes = null;
		private Label lblNotes = null;
		private TextBox txtNotes = null;
		private PageHeader PageHeader = null;
		private GroupHeader GroupHeader1 = null;
		private Label Label12 = null;
		private Label Label11 = null;
		private Line Line3 = null;
		private Label Label15 = null;
		private Label Label16 = null;
		private Label Label17 = null;
		private Line Line2 = null;
		private Detail Detail = null;
		private TextBox txtPartNum = null;
		private TextBox txtDescription = null;
		private TextBox txtQtyOrder = null;
		private TextBox txtQtyShip = null;
		private TextBox txtUnit = null;
		private Line Line4 = null;
		private GroupFooter GroupFooter1 = null;
		private PageFooter PageFooter = null;
		private ReportFooter ReportFooter = null;
		private RichTextBox txtInstructions = null;
		/// <summary>
		/// Creates and positions every control and binds the detail boxes to part_number, descrip,
		/// qty_need, qty_ship, unit_measure and line_num. It groups GroupHeader1 on fid, adds the
		/// sections in print order and wires every event handler in this class, so renaming a
		/// handler must be matched here.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PackingSlip_OTC));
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
			this.ReportHeader.Height = 2.510416F;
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
			this.invoiceWordBox.Top = 1.375F;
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
			this.txtInvoiceWording.Top = 1.416667F;
			this.txtInvoiceWording.Width = 4.8125F;
			// 
			// txtRptHead_CompName
			// 
			this.txtRptHead_CompName.CanGrow = false;
			this.txtRptHead_CompName.Height = 0.2F;
			this.txtRptHead_CompName.Left = 1.541667F;
			this.txtRptHead_CompName.Name = "txtRptHead_CompName";
			this.txtRptHead_CompName.Style = "font-size: 11pt; font-style: italic; font-weight: bold";
			this.txtRptHead_CompName.Text = "txtRptHead_CompName";
			this.txtRptHead_CompName.Top = 0.04166667F;
			this.txtRptHead_CompName.Width = 3.291667F;
			// 
			// txtRptHead_CompInfo
			// 
			this.txtRptHead_CompInfo.CanGrow = false;
			this.txtRptHead_CompInfo.Height = 1.0625F;
			this.txtRptHead_CompInfo.Left = 1.541667F;
			this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Style = "font-size: 9pt";
			this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Top = 0.25F;
			this.txtRptHead_CompInfo.Width = 3.270833F;
			// 
			// logo
			// 
			this.logo.Height = 0.688F;
			this.logo.ImageData = null;
			this.logo.Left = 0F;
			this.logo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.logo.Name = "logo";
			this.logo.Top = 0.0625F;
			this.logo.Width = 1.5F;
			// 
			// Label9
			// 
			this.Label9.Height = 0.2F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 0F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label9.Text = "Bill to:";
			this.Label9.Top = 1.75F;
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
			this.Label10.Top = 1.75F;
			this.Label10.Width = 1F;
			// 
			// txtBillTo
			// 
			this.txtBillTo.Height = 0.1770833F;
			this.txtBillTo.Left = 0F;
			this.txtBillTo.Name = "txtBillTo";
			this.txtBillTo.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtBillTo.Text = null;
			this.txtBillTo.Top = 1.916667F;
			this.txtBillTo.Width = 3.583333F;
			// 
			// txtShipTo
			// 
			this.txtShipTo.Height = 0.1770833F;
			this.txtShipTo.Left = 3.666667F;
			this.txtShipTo.Name = "txtShipTo";
			this.txtShipTo.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtShipTo.Text = null;
			this.txtShipTo.Top = 1.916667F;
			this.txtShipTo.Width = 3.583333F;
			// 
			// lineNotes
			// 
			this.lineNotes.Height = 0F;
			this.lineNotes.Left = 0.006944444F;
			this.lineNotes.LineWeight = 1F;
			this.lineNotes.Name = "lineNotes";
			this.lineNotes.Top = 2.131944F;
			this.lineNotes.Width = 7.25F;
			this.lineNotes.X1 = 0.006944444F;
			this.lineNotes.X2 = 7.256945F;
			this.lineNotes.Y1 = 2.131944F;
			this.lineNotes.Y2 = 2.131944F;
			// 
			// lblNotes
			// 
			this.lblNotes.Height = 0.2F;
			this.lblNotes.HyperLink = null;
			this.lblNotes.Left = 0F;
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblNotes.Text = "Notes:";
			this.lblNotes.Top = 2.166667F;
			this.lblNotes.Width = 1F;
			// 
			// txtNotes
			// 
			this.txtNotes.Height = 0.1770833F;
			this.txtNotes.Left = 0F;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtNotes.Text = null;
			this.txtNotes.Top = 2.333333F;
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
			// PackingSlip_OTC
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                        ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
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
        /// Translates the column headings each time the group header is formatted.
        /// </summary>
        private void GroupHeader1_Format(object sender, System.EventArgs e)
        {
            this.myTranslate.LabelsInSection(GroupHeader1.Controls);
            this.myTranslate.TextBoxesInSection(GroupHeader1.Controls);
        }

        /// <summary>
        /// Runs after the header's Format, when grown heights are known. It first shifts the
        /// top-right block, then, if the logo event fired, restacks the invoice wording, addresses
        /// and notes below the company info using the same gaps as FixIfFirstPageHeaderIsLarge. The
        /// header then ends at the separator when there are no notes, or 0.010 below the notes box
        /// otherwise.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, System.EventArgs e)
        {
            this.ResizeTopRightIfNeeded();

            if (this.reportHeader_FormatBeforePrint)
            {
                this.invoiceWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
                this.txtInvoiceWording.Top = this.invoiceWordBox.Top + 0.031f;

                this.Label9.Top = this.invoiceWordBox.Top + this.invoiceWordBox.Height + 0.062f;
                this.txtBillTo.Top = this.Label9.Top + this.Label9.Height - 0.033f;
                this.Label10.Top = this.Label9.Top;
                this.txtShipTo.Top = this.txtBillTo.Top;

                this.lineNotes.Y1 = this.txtBillTo.Top + this.txtBillTo.Height + 0.038f;
                this.lineNotes.Y2 = this.lineNotes.Y1;
                this.lblNotes.Top = this.lineNotes.Top + 0.038f;
                this.txtNotes.Top = this.lblNotes.Top + this.lblNotes.Height - 0.034f;

                if (this.txtNotes.Text == "")
                {
                    this.ReportHeader.Height = this.lineNotes.Top;
                }
                else
                {
                    this.ReportHeader.Height = this.txtNotes.Top + this.txtNotes.Height + 0.010f;
                }
            }
        }
	}
}
