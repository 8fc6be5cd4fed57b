/*
 * Builds a printable work-order estimate as an ActiveReports report from a DataSet. Table 0 holds
 * one row per part line, grouped by wo_estimate_id. Table 1 holds one row per item with its item
 * and grouping totals. The first row of the "Vert_Totals" table holds the header and grand-total
 * values. The constructor stores the display flags, switches the thread culture to the given
 * currency LCID, reads shop options and wires the logo helper. ReportStart binds table 0 and
 * applies options that affect whole sections. Each section's Format handler then fills its
 * controls, while three private row counters walk tables 0 and 1 in step with the engine's print
 * order, and ReportEnd restores the original culture.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization; //allow formatting of currency based on LCID
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.WO
{
	/// <summary>
	/// Layout comes from InitializeComponent; the handlers below adjust sections per record, so
	/// they depend on the engine raising each section's Format once per printed instance, in print
	/// order.
	/// </summary>
	public class Estimate : ActiveReport
	{
        #region " Attributes "
        /// <summary>
        /// Shared by every handler. Table 0 is part lines, table 1 is item totals, and
        /// "Vert_Totals" must have at least one row because ReportStart, the header and footer
        /// handlers and the constructor all read Rows[0] directly.
        /// </summary>
        DataSet dsInv;
        bool bIsAvionicsEstimate = false;
        bool bUseGray = false;
        bool bHideMoney = false;
        bool bHidePartsNumbers = false;

        private EBisLib.Reports.EBisReportInfo objInfo;
        /// <summary>
        /// The field initializer runs before the constructor body replaces the thread culture, so
        /// this captures the machine's culture for ReportEnd to restore.
        /// </summary>
        int defaultCulture = CultureInfo.CurrentCulture.LCID;

        /// <summary>
        /// Index into table 0, advanced once per Detail format. GroupHeader1_Format reads the row
        /// at this index before that group's details increment it, so the header sees the first
        /// part row of its group.
        /// </summary>
        int onRow0 = 0;
        /// <summary>
        /// Holds the wo_estimate_id of the row GroupHeader1_Format last read.
        /// </summary>
        long onID = 0;
        /// <summary>
        /// Index into table 1, advanced once per GroupFooter1 format that finds a row. Table 1 must
        /// therefore list items in the same order as the groups in table 0.
        /// </summary>
        int onRow1 = 0;

        /// <summary>
        /// Set from a location option in the constructor; when true, the Detail rows and the part
        /// column headings are suppressed for every item.
        /// </summary>
        bool bHideParts = false;
        bool bWarranty = false;
        /// <summary>
        /// When true, GroupHeader1_Format fills the Yes/No authorization boxes from owner_auth.
        /// </summary>
        bool bShowOwnerAuth = false;

        private DataDynamics.ActiveReports.Label label5;
        private bool bNotPrimaryCustomer = false;
        private TranslateLanguage myTranslate;

        private RendaFen.Logo.BigLogoHeader myLogo;
        
        private DataDynamics.ActiveReports.RichTextBox txtImportantInfo;
        /// <summary>
        /// Index into table 1 for GroupFooter2, advanced on every format even when that footer is
        /// hidden.
        /// </summary>
        private int onRow2 = 0;

        /// <summary>
        /// Empty means the designer label text stays; a non-empty value replaces the EPA column
        /// label.
        /// </summary>
        string epa_rename = "";

        /// <summary>
        /// Loaded from Options_All in the constructor; each one, when non-empty, replaces the
        /// default "Discrepancy" or "Corrective Action" wording in the item header label.
        /// </summary>
        string rename_discrep = "";
        string rename_caction = "";

        /// <summary>
        /// Set in ReportStart, before ReportFooter_Format uses it to rewrite "Pilot Services"
        /// inside the info box text.
        /// </summary>
        string pilot_rename = "";


        #endregion

        #region " report controls "
        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.Shape boxCustInfo;
        private DataDynamics.ActiveReports.Shape customerInfoBox;
        private DataDynamics.ActiveReports.Shape invoiceWordBox;
        private DataDynamics.ActiveReports.Label Label38;
        private DataDynamics.ActiveReports.Line invoiceBox_Line;
        private DataDynamics.ActiveReports.TextBox txtInvoiceWording;
        private DataDynamics.ActiveReports.TextBox txtRptHead_CompName;
        private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo;
        private DataDynamics.ActiveReports.Picture logo;
        private DataDynamics.ActiveReports.TextBox txtCustInfo;
        private DataDynamics.ActiveReports.TextBox txtCustomerName;
        private DataDynamics.ActiveReports.TextBox txtWOWording;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Label Label6;
        private DataDynamics.ActiveReports.Label Label7;
        private DataDynamics.ActiveReports.Label lblDescription;
        private DataDynamics.ActiveReports.Label lblPartNumber;
        private DataDynamics.ActiveReports.Label lblUnit;
        private DataDynamics.ActiveReports.Label lblQty;
        private DataDynamics.ActiveReports.TextBox txtItemHeader;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Label lblDiscrep;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.Label Label3;
        private DataDynamics.ActiveReports.TextBox txtDiscrep;
        private DataDynamics.ActiveReports.TextBox txtHoursDisplay;
        private DataDynamics.ActiveReports.TextBox txtLaborTotal;
        private DataDynamics.ActiveReports.Line linePartTop;
        private DataDynamics.ActiveReports.Shape Shape2;
        private DataDynamics.ActiveReports.Label Label39;
        private DataDynamics.ActiveReports.Shape shapeYes;
        private DataDynamics.ActiveReports.Label Label40;
        private DataDynamics.ActiveReports.Label Label41;
        private DataDynamics.ActiveReports.Shape shapeNo;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Shape boxIsKit;
        private DataDynamics.ActiveReports.TextBox txtPartQty;
        private DataDynamics.ActiveReports.TextBox txtUnitMeasure;
        private DataDynamics.ActiveReports.TextBox txtPartNumber;
        private DataDynamics.ActiveReports.TextBox txtPartDescrip;
        private DataDynamics.ActiveReports.TextBox txtPartUnit;
        private DataDynamics.ActiveReports.TextBox txtPartSubtotal;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.Shape boxItemSubtotal;
        private DataDynamics.ActiveReports.Label Label8;
        private DataDynamics.ActiveReports.TextBox txtItem_Labor;
        private DataDynamics.ActiveReports.Label Label9;
        private DataDynamics.ActiveReports.TextBox txtItem_Parts;
        private DataDynamics.ActiveReports.Label Label10;
        private DataDynamics.ActiveReports.TextBox txtItem_Shipping;
        private DataDynamics.ActiveReports.Label Label11;
        private DataDynamics.ActiveReports.TextBox txtItem_Total;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.Shape Shape;
        private DataDynamics.ActiveReports.Label lblGrp_Subtotals;
        private DataDynamics.ActiveReports.TextBox txtGrp_Total;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.TextBox txtGrp_Shipping;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.TextBox txtGrp_Parts;
        private DataDynamics.ActiveReports.Label Label4;
        private DataDynamics.ActiveReports.TextBox txtGrp_Labor;
        private DataDynamics.ActiveReports.Label Label12;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private DataDynamics.ActiveReports.Shape boxBalanceDue;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Shape boxAddCharges;
        private DataDynamics.ActiveReports.TextBox txtPilot;
        private DataDynamics.ActiveReports.TextBox txtTire;
        private DataDynamics.ActiveReports.TextBox txtEPA;
        private DataDynamics.ActiveReports.TextBox txtOil;
        private DataDynamics.ActiveReports.TextBox txtSupplies;
        private DataDynamics.ActiveReports.TextBox txtFuel;
        private DataDynamics.ActiveReports.TextBox txtMisc;
        private DataDynamics.ActiveReports.TextBox txtTotalAddCharges;
        private DataDynamics.ActiveReports.TextBox txtInfoBox;
        private DataDynamics.ActiveReports.Label Label24;
        private DataDynamics.ActiveReports.TextBox txtTotal_Labor;
        private DataDynamics.ActiveReports.Label Label25;
        private DataDynamics.ActiveReports.TextBox txtTotal_Parts;
        private DataDynamics.ActiveReports.Label Label26;
        private DataDynamics.ActiveReports.TextBox txtTotal_Shipping;
        private DataDynamics.ActiveReports.Label Label27;
        private DataDynamics.ActiveReports.TextBox txtTotal_AddCharges;
        private DataDynamics.ActiveReports.Label Label28;
        private DataDynamics.ActiveReports.TextBox txtTotal_Tax;
        private DataDynamics.ActiveReports.Label Label29;
        private DataDynamics.ActiveReports.TextBox txtTotal_Amount;
        private DataDynamics.ActiveReports.Label lblDeposits;
        private DataDynamics.ActiveReports.TextBox txtTotal_Deposit;
        private DataDynamics.ActiveReports.Label Label31;
        private DataDynamics.ActiveReports.TextBox txtTotal_BalanceDue;
        private DataDynamics.ActiveReports.TextBox txtDiscountInfo;
        private DataDynamics.ActiveReports.Label lblImportantInfo;
        private DataDynamics.ActiveReports.Line lineSignature;
        private DataDynamics.ActiveReports.TextBox txtSignature_CustomerName;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.Line lineTopCreditCard;
        private DataDynamics.ActiveReports.Label Label42;
        private DataDynamics.ActiveReports.TextBox txtCCardInfo;
        private DataDynamics.ActiveReports.Label Label43;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Label Label44;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Label Label45;
        private DataDynamics.ActiveReports.Label Label46;
        private DataDynamics.ActiveReports.Line Line6;
        private DataDynamics.ActiveReports.Label Label47;
        private DataDynamics.ActiveReports.Label lblAddChargesSubtotal;
        private DataDynamics.ActiveReports.Label lblMisc;
        private DataDynamics.ActiveReports.Label lblFuel;
        private DataDynamics.ActiveReports.Label lblSupplies;
        private DataDynamics.ActiveReports.Label lblOil;
        private DataDynamics.ActiveReports.Label lblEPA;
        private DataDynamics.ActiveReports.Label lblTire;
        private DataDynamics.ActiveReports.Label lblPilot;
        private DataDynamics.ActiveReports.Label lblAddChargesWording;
        #endregion

        #region " setup methods "
        /// <summary>
        /// The currency LCID sets the culture for the whole thread until ReportEnd runs, so any
        /// other formatting on this thread in the meantime uses it too.
        /// </summary>
        public Estimate(EBisLib.Reports.EBisReportInfo info, DataSet d, bool IsAvionicsEstimate, bool UseGray, int CurrencyLCID, bool HideMoney, bool HidePartsNumbers, bool IsWarranty, bool NotPrimaryCustomer)
		{
			// Must run first, because every control the following lines configure is created
			// there.
			InitializeComponent();

            objInfo = info;
            dsInv = d;
            bIsAvionicsEstimate = IsAvionicsEstimate;
            bUseGray = UseGray;
            bHideMoney = HideMoney;
            bHidePartsNumbers = HidePartsNumbers;
            bWarranty = IsWarranty;
            bNotPrimaryCustomer = NotPrimaryCustomer;
            
            // Runs before the option lookups below so they use the location read from the data
            // rather than the one passed in.
            SetObjectInfo();

            //set the culture definition based on the currency override
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(CurrencyLCID);

            // Item and grand totals use "c" (with currency symbol) while per-line amounts and the
            // individual add-charge columns use "n" (no symbol); under en-US, 1234.5 prints as
            // $1,234.50 versus 1,234.50.
            txtItem_Labor.OutputFormat = "c";
            txtItem_Parts.OutputFormat = "c";
            txtItem_Shipping.OutputFormat = "c";
            txtItem_Total.OutputFormat = "c";

            txtLaborTotal.OutputFormat = "n";
            txtPartUnit.OutputFormat = "n";
            txtPartSubtotal.OutputFormat = "n";

            txtPilot.OutputFormat = "n";
            txtTire.OutputFormat = "n";
            txtEPA.OutputFormat = "n";
            txtOil.OutputFormat = "n";
            txtSupplies.OutputFormat = "n";
            txtFuel.OutputFormat = "n";
            txtMisc.OutputFormat = "n";
            txtTotalAddCharges.OutputFormat = "c";

            txtTotal_AddCharges.OutputFormat = "c";
            txtTotal_Amount.OutputFormat = "c";
            txtTotal_BalanceDue.OutputFormat = "c";
            txtTotal_Deposit.OutputFormat = "c";
            txtTotal_Shipping.OutputFormat = "c";
            txtTotal_Tax.OutputFormat = "c";
            txtTotal_Labor.OutputFormat = "c";
            txtTotal_Parts.OutputFormat = "c";


            // The helper gets the header section and its company and logo controls; its
            // MoveInvoiceWordingAtTop event is handled here to restack the wording box below the
            // company text.
            myLogo = new RendaFen.Logo.BigLogoHeader(objInfo, this.ReportHeader, 
                this.txtRptHead_CompName, this.txtRptHead_CompInfo, this.logo, 0);
            myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);

            // Only the value column is hidden; the "Part Number" heading in GroupHeader1 stays
            // visible.
            if (bHidePartsNumbers == true) 
            {
                this.txtPartNumber.Visible = false;
            }

            bHideParts = LanraRel.Config.Options.WO__Invoice_AlwaysHideParts(objInfo.ConnectionString, objInfo.LocationID);
            bShowOwnerAuth = LanraRel.Config.Options.WO__Estimate_ShowOwnerAuthorization(objInfo.ConnectionString, objInfo.LocationID);

            // Points the item labor subtotal at the shop-only labor column instead of labor_total.
            if (LanraRel.Config.Options.WO_Invoice_ShowShopLaborOnly_SubtotalField(objInfo.ConnectionString, objInfo.LocationID) == true) 
            {
                this.txtLaborTotal.DataField = "labor_justshop";
            }

            epa_rename = LanraRel.Config.Options_All.Get_EPAChargeRename(objInfo.ConnectionString);
            if (epa_rename != "")
            {
                lblEPA.Text = epa_rename;
            }

            // Hides the amount text boxes only; their captions and the column headings remain,
            // leaving blank value slots.
            if (bHideMoney == true) 
            {
                this.txtLaborTotal.Visible = false;
                this.txtPartUnit.Visible = false;
                this.txtPartSubtotal.Visible = false;

                this.txtItem_Labor.Visible = false;
                this.txtItem_Parts.Visible = false;
                this.txtItem_Shipping.Visible = false;
                this.txtItem_Total.Visible = false;
                
                this.txtPilot.Visible = false;
                this.txtTire.Visible = false;
                this.txtEPA.Visible = false;
                this.txtOil.Visible = false;
                this.txtSupplies.Visible = false;
                this.txtFuel.Visible = false;
                this.txtMisc.Visible = false;
                this.txtTotalAddCharges.Visible = false;
                
                this.txtTotal_AddCharges.Visible = false;
                this.txtTotal_Amount.Visible = false;
                this.txtTotal_BalanceDue.Visible = false;
                this.txtTotal_Deposit.Visible = false;
                this.txtTotal_Shipping.Visible = false;
                this.txtTotal_Tax.Visible = false;
                this.txtTotal_Labor.Visible = false;
                this.txtTotal_Parts.Visible = false;

                this.txtDiscountInfo.Visible = false;

            }
            
            // The option returns an array whose first element decides whether the "Hours" heading
            // is relabelled "Labor".
            if (LanraRel.Config.Options.WO__ShowNoHoursOnEstimateInvoice(objInfo.ConnectionString, objInfo.LocationID)[0] == true) 
            {
                this.Label2.Text = "Labor";
            }

            // Drops the pilot column and moves Misc into its left slot. lblPilot.Left is still
            // readable after hiding, so Misc lands at 0.0833.
            if (objInfo.IsMotorCycle == true) 
            {
                this.lblPilot.Visible = false;
                this.txtPilot.Visible = false;
                this.lblMisc.Left = this.lblPilot.Left;
                this.txtMisc.Left = this.txtPilot.Left;
            }

            //language translation override
            myTranslate = new TranslateLanguage(objInfo.ConnectionString, d.Tables["Vert_Totals"].Rows[0]["translate_to"].ToString());
            
            // Only the first row's two rename columns are used. With no rows both renames stay
            // empty, and GroupHeader1_Format falls back to the default wording.
            DataTable dt = CalvaTia.Data.AccessSP.Manual_Query_DataSet(info.ConnectionString, "SELECT TOP 1 wo_inv_rename_discrep, wo_inv_rename_caction FROM Options_All with(nolock)", null).Tables[0];
            if (dt.Rows.Count > 0)
            {
                rename_discrep = dt.Rows[0][0].ToString();
                rename_caction = dt.Rows[0][1].ToString();
            }
            dt.Dispose();
            dt = null;
        }


        /// <summary>
        /// Stacks the wording block under the company info with fixed gaps. With info top 0.25 and
        /// height 1, the box top is 1.29, the wording sits at 1.321 and the WO line at 1.529. For a
        /// 0.5 box, Line3 falls at 1.852 and the header height at 1.862.
        /// </summary>
        private void myLogo_MoveInvoiceWordingAtTop()
        {
            invoiceWordBox.Top = txtRptHead_CompInfo.Top + txtRptHead_CompInfo.Height + 0.04f;
            txtInvoiceWording.Top = invoiceWordBox.Top + 0.031f;
            txtWOWording.Top = txtInvoiceWording.Top + 0.208f;

            Line3.Y1 = (invoiceWordBox.Top + invoiceWordBox.Height + 0.062f);
            Line3.Y2 = Line3.Y1;

            this.ReportHeader.Height = Line3.Y1 + 0.010f;
        }

        //in case a wo needs to be delete & recalculated, the current object is different
        private void SetObjectInfo()
        {
            if (dsInv.Tables["Vert_Totals"].Rows.Count > 0)
            {
                DataRow dr = dsInv.Tables["Vert_Totals"].Rows[0];

                objInfo.LocationID = dr["loc_id"].ToString();
                objInfo.ReportName = dr["report_name"].ToString();
            }
        }


        /// <summary>
        /// Runs once before any section formats, so section-level choices made here hold for the
        /// whole run.
        /// </summary>
        private void Invoice_ReportStart(object sender, EventArgs eArgs)
		{
            this.Document.Name = "EBis Estimate";
            DataRow dr = dsInv.Tables["Vert_Totals"].Rows[0];

            // When the option is set, an item's header, parts and footer are kept on one page.
            if (LanraRel.Config.Options.WO_Invoice_KeepItem_Together(objInfo.ConnectionString, objInfo.LocationID) == true) 
            {
                this.GroupHeader1.GroupKeepTogether = GroupKeepTogether.All;
            }

            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
            
            //PAGE HEADER
            GeneratePageHeader.SetPageHeader(this.PageHeader,
                EBisLib.Customize.Reports.PageHeaderChoice.NoLogo, objInfo.ReportName, objInfo.ConnectionString, 
                objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, true, true, 
                dr["number_wording_abbrev"].ToString(), objInfo.logoPrefs, false, false);

            //REPORT FOOTER
            if (dr["translate_to"].ToString() != "") 
            {
                // The translator returns two footer strings that replace the default "printed by"
                // page footer wording.
                string[] fields = this.myTranslate.PageFooter_Of_PrintedBy(dr["translate_to"].ToString());
                Common.SetPageFooters(this.PageFooter, false, false, fields[0], fields[1]);
            } 
            else 
            {
                Common.SetPageFooters(this.PageFooter);
            }

            // Table 0 drives Detail and both group headers, which break on wo_estimate_id.
            this.DataSource = dsInv.Tables[0];
            
            //add override of taxes wording from tax id
            if (dsInv.Tables["Vert_Totals"].Rows[0]["tax_wording"].ToString() != "") 
            {
                // A tax id wording replaces "Tax:"; the colon is appended here, so the stored
                // wording should not include one.
                Label28.Text = dsInv.Tables["Vert_Totals"].Rows[0]["tax_wording"].ToString() + ":";
            }

            if (this.bUseGray == true) 
            {
                this.customerInfoBox.BackColor = Color.LightGray;
                this.invoiceBox_Line.Visible = false;

                this.boxItemSubtotal.BackColor = Color.LightGray;
            }

            // Removed here, before the footer first formats, so its controls shift up exactly
            // once.
            if (this.bIsAvionicsEstimate == true || this.bWarranty == true || this.bNotPrimaryCustomer == true || 
                LanraRel.Config.Options.WO__Invoice_AlwaysHideAddCharges(objInfo.ConnectionString, objInfo.LocationID) == true) 
            {
                RemoveAddChargesBox();
            }

            //rename
            pilot_rename = LanraRel.Config.Options_All.Get_PilotServicesRename(objInfo.ConnectionString);
            // Renames the pilot column heading; the same value is reused later for the info box
            // text.
            if (pilot_rename != "")
            {
                lblPilot.Text = pilot_rename;
            }

            //rename deposits
            if (LanraRel.Config.Options.Deposits__AreDepositsAndCredits(objInfo.ConnectionString, objInfo.LocationID) == true) 
            {
                // Only the caption changes; the deposit amount still comes from the deposit
                // column.
                lblDeposits.Text = "Deposits & Credits:";
            }
		}


        /// <summary>
        /// Formats once per item. It reads the item's first part row through onRow0 to choose the
        /// header label and to decide whether the part column headings fit.
        /// </summary>
        private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
        {
            if (dsInv.Tables[0].Rows.Count > 0) 
            {
                // The unboxing cast needs the column to be Int64; any other numeric type throws.
                onID = (long)dsInv.Tables[0].Rows[onRow0]["wo_estimate_id"];

                //description of item and corrective action now combined or blank fix
                //simple labor kits change discrep title
                if (System.Convert.ToBoolean(dsInv.Tables[0].Rows[onRow0]["is_simple_laborkit"]) == true) 
                {
                    this.lblDiscrep.Text = "Description of Labor Kit";
                } 
                else if (System.Convert.ToBoolean(dsInv.Tables["Vert_Totals"].Rows[0]["show_caction_on_estimate"]) == true) 
                {
                    // With rename_discrep "Issue" and no action rename, the label reads "Issue &
                    // Corrective Action".
                    lblDiscrep.Text = (rename_discrep != "" ? rename_discrep : "Discrepancy") + " & " + (rename_caction != "" ? rename_caction : "Corrective Action");
                } 
                else 
                {
                    lblDiscrep.Text = (rename_discrep != "" ? rename_discrep : "Discrepancy");
                }


                // With parts to show, the header ends at the bottom of the Qty headings (0.799 +
                // 0.167 = 0.965). Otherwise it ends at the bottom of the discrepancy text (0.604 +
                // 0.167 = 0.771), so the part headings are cut off.
                if (dsInv.Tables[0].Rows[onRow0]["part_number"].ToString() != ""
                    && bHideParts == false) 
                {
                    this.GroupHeader1.Height = this.lblQty.Top + this.lblQty.Height;
                } 
                else 
                {
                    this.GroupHeader1.Height = this.txtDiscrep.Top + this.txtDiscrep.Height;
                }

                //owner authorize yes / no
                if (bShowOwnerAuth == true) 
                {
                    // Both boxes are reset on each item because the same controls render every
                    // group. Only an exact "Yes" or "No" fills one box, so any other value leaves
                    // both empty.
                    this.shapeYes.BackColor = Color.White;
                    this.shapeNo.BackColor = Color.White;
                    if (dsInv.Tables[0].Rows[onRow0]["owner_auth"].ToString() == "Yes")
                    {
                        this.shapeYes.BackColor = Color.Black;
                    }
                    if (dsInv.Tables[0].Rows[onRow0]["owner_auth"].ToString() == "No") 
                    {
                        this.shapeNo.BackColor = Color.Black;
                    }
                }


            }

            //using a datafield will not substitute as well as label, textbox methods
            myTranslate.LabelsInSection(this.GroupHeader1.Controls);
            // Text boxes bound to data fields are translated one by one, after the label texts
            // above are final.
            myTranslate.IndividualTextBox(this.txtItemHeader);
            myTranslate.IndividualTextBox(this.txtDiscrep);
        }

        /// <summary>
        /// Writes the labor value as a currency string in the current thread culture; with fr-FR
        /// culture 1234.5 becomes "1 234,50 €".
        /// </summary>
        private void ARFix_GroupHeader1()
        {
            //note: this should really by automatic and correct culture in Export to excel
            //clean up the currency display since we can't leave the output format 
            //because of currencyoverride
            txtLaborTotal.Text = Convert.ToDouble(txtLaborTotal.Value).ToString("C",CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Company info is designed for seven lines. Each line beyond seven adds 0.2 in, and the
        /// wording box and Line3 are restacked with the same gaps used in
        /// myLogo_MoveInvoiceWordingAtTop.
        /// </summary>
        private void FixHeaderFormattingAtTop()
        {
            //fix the logo, if they use a company name fixup, the size might be longer or shorter
            //defaults to 7 lines
            if (objInfo.logoPrefs.logoType != LanraRel.Config.Logo_Type.Super_Long_Logo)
            {
                // Counts CRLF pairs, so the line count is iCount + 1 and text using bare LF is
                // treated as a single line.
                int iCount = CalvaTia.Text.TextFuncs.PatternCount(txtRptHead_CompInfo.Text, "\r\n");
                float display_height = 0.20000000f;


                // Nine line breaks mean ten lines, so the height grows by (10 - 7) × 0.2 = 0.6 in.
                // At seven breaks (eight lines) it grows by 0.2 in, and at six or fewer nothing
                // changes.
                if (iCount >= 7)
                {
                    txtRptHead_CompInfo.Height += (System.Convert.ToSingle(iCount + 1) - 7) * display_height;
                    invoiceWordBox.Top = txtRptHead_CompInfo.Top + txtRptHead_CompInfo.Height + 0.04f;
                    txtInvoiceWording.Top = invoiceWordBox.Top + 0.031f;
                    txtWOWording.Top = txtInvoiceWording.Top + 0.208f;

                    Line3.Y1 = (invoiceWordBox.Top + invoiceWordBox.Height + 0.062f);
                    Line3.Y2 = Line3.Y1;

                    this.ReportHeader.Height = Line3.Y1 + 0.010f;
                }
            }
        }

        /// <summary>
        /// Formats once per table 0 row. The row is hidden when it has no part number or parts are
        /// hidden, and onRow0 advances on every call, including when the table is empty.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            if (dsInv.Tables[0].Rows.Count > 0) 
            {
                //if part number not present, do not show part description
                //if option to hidden parts then do not show parts
                if (dsInv.Tables[0].Rows[onRow0]["part_number"].ToString() == "" 
                    || bHideParts == true) 
                {
                    this.Detail.Visible = false;
                } 
                else 
                {
                    this.Detail.Visible = true;

                    //kits get shaded
                    if (this.bUseGray == true) 
                    {
                        if (System.Convert.ToBoolean(dsInv.Tables[0].Rows[onRow0]["part_is_kit"]) == true) 
                        {
                            // Kit shading is applied only in gray mode; otherwise boxIsKit keeps
                            // its designer colors for every row.
                            this.boxIsKit.Height = this.Detail.Height;
                            this.boxIsKit.BackColor = Color.LightGray;
                        } else 
                        {
                            this.boxIsKit.BackColor = Color.Transparent;
                        }
                    }
                }
            }

            //increment counter after processing for identifying the work order
            onRow0++;
        }

        /// <summary>
        /// Rewrites the unit and line subtotal values as currency strings in the thread culture,
        /// replacing the "n" output.
        /// </summary>
        private void ARFix_Detail()
        {
            //note: this should really by automatic and correct culture in Export to excel
            //clean up the currency display since we can't leave the output format 
            //because of currencyoverride
            txtPartSubtotal.Text = Convert.ToDouble(txtPartSubtotal.Value).ToString("C",CultureInfo.CurrentCulture);
            txtPartUnit.Text = Convert.ToDouble(txtPartUnit.Value).ToString("C",CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Fills the item totals from the next table 1 row. The casts need double columns, and
        /// shipping is the sum of inbound and outbound, so 12.5 and 7.5 show as 20.
        /// </summary>
        private void GroupFooter1_Format(object sender, System.EventArgs eArgs)
        {
            if (dsInv.Tables[1].Rows.Count > 0 && dsInv.Tables[1].Rows.Count > onRow1) 
            {
                this.txtItem_Labor.Value = (double)dsInv.Tables[1].Rows[onRow1]["labor"];
                this.txtItem_Parts.Value = (double)dsInv.Tables[1].Rows[onRow1]["parts"];
                this.txtItem_Shipping.Value = (double)dsInv.Tables[1].Rows[onRow1]["shipping_in"] + (double)dsInv.Tables[1].Rows[onRow1]["shipping_out"];
                this.txtItem_Total.Value = (double)dsInv.Tables[1].Rows[onRow1]["item_subtotal"];


                // Advanced only when a row was read; once table 1 runs out, later footers keep the
                // previous item's values.
                onRow1++;
                //increment counter after processing for identifying the work order & item combination
            }

            // Translates the footer captions after the values are set.
            myTranslate.LabelsInSection(GroupFooter1.Controls);
        }


        /// <summary>
        /// Rewrites the four item totals as currency strings in the thread culture.
        /// </summary>
        private void ARFix_GroupFooter1()
        {
            //note: this should really by automatic and correct culture in Export to excel
            //clean up the currency display since we can't leave the output format 
            //because of currencyoverride
            this.txtItem_Labor.Text = Convert.ToDouble(this.txtItem_Labor.Value).ToString("C", CultureInfo.CurrentCulture);
            this.txtItem_Parts.Text = Convert.ToDouble(this.txtItem_Parts.Value).ToString("C", CultureInfo.CurrentCulture);
            this.txtItem_Shipping.Text = Convert.ToDouble(this.txtItem_Shipping.Value).ToString("C", CultureInfo.CurrentCulture);
            this.txtItem_Total.Text = Convert.ToDouble(this.txtItem_Total.Value).ToString("C", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Puts back the culture captured when the report object was created, undoing the
        /// constructor's currency override.
        /// </summary>
        private void Invoice_ReportEnd(object sender, EventArgs eArgs)
		{
            //set the culture definition based to the default for the computer
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(defaultCulture);
        }


        /// <summary>
        /// Page one already carries the full report header, so the page header shows only from page
        /// two on, and only a visible header is translated.
        /// </summary>
        private void PageHeader_Format(object sender, System.EventArgs eArgs)
        {
            //header - first page gets the logo & information that second and beyond don't such as 
            //customer name, date and job number
            if (this.PageNumber == 1)
            {
                this.PageHeader.Visible = false;
            }
            else
            {
                this.PageHeader.Visible = true;
            }

            if (this.PageHeader.Visible == true) 
            {
                this.myTranslate.AutoGeneratedPageHeader(this.PageHeader.Controls, this.PageNumber);
            }
        }


        /// <summary>
        /// Fills add charges, totals, disclaimers and the signature line from the first totals row;
        /// every amount column must hold a double or the cast throws. It then calls
        /// ReportFooter_BeforePrint to trim the credit-card area before translating.
        /// </summary>
        private void ReportFooter_Format(object sender, System.EventArgs eArgs)
        {
            DataRow dr = dsInv.Tables["Vert_Totals"].Rows[0];

            //fill text fields
            this.txtPilot.Value = (double)dr["pilot"];
            this.txtTire.Value = (double)dr["tire"];
            this.txtEPA.Value = (double)dr["epa"];
            this.txtOil.Value = (double)dr["oil_analysis"];
            this.txtSupplies.Value = (double)dr["supplies"];
            this.txtFuel.Value = (double)dr["fuel"];
            this.txtMisc.Value = (double)dr["misc"];
            this.txtTotalAddCharges.Value = (double)dr["add_charges_total"];

            // The same total fills both the add-charges subtotal and the totals column, so these
            // two always agree.
            this.txtTotal_AddCharges.Value = (double)dr["add_charges_total"];
            this.txtTotal_Amount.Value = (double)dr["amount_due_before_deposit"];
            this.txtTotal_BalanceDue.Value = (double)dr["amount_due_after_deposit"];
            this.txtTotal_Deposit.Value = (double)dr["deposit"];
            this.txtTotal_Shipping.Value = (double)dr["ship_total"];
            this.txtTotal_Tax.Value = (double)dr["tax"];
            this.txtTotal_Labor.Value = (double)dr["labor"];
            this.txtTotal_Parts.Value = (double)dr["parts"];

            //Discount information
            this.txtDiscountInfo.Text = dr["discount_text"].ToString();

            //tax id disclaimer
            string disclaimer = LanraRel.Config.Options_All.TaxID__Disclaimer(objInfo.ConnectionString);
            // The disclaimer is placed above the discount text only when all three hold: a
            // disclaimer is configured, the estimate has a tax id and its tax is exactly zero.
            if (disclaimer != "" && dr["tax_id"].ToString() != "" && Convert.ToDouble(dr["tax"]) == 0)
            {
                this.txtDiscountInfo.Text = disclaimer + "\r\n" + this.txtDiscountInfo.Text;
            }

            //disclaimer - convert line feed into a break to convert 
            string temp = dr["disclaimer"].ToString();
            // The text is converted to HTML below, where raw CRLF pairs would not break lines.
            temp = temp.Replace("\r\n", "<br>");

            //do not allow us to get carried away with the size
            this.txtImportantInfo.Html = RendaFen.Labels.RichLines.MakeLine(temp, 8, false, "", false, "pt");


            // Replaces only the exact phrase "Pilot Services", so the info box matches a renamed
            // pilot column.
            this.txtInfoBox.Text = (pilot_rename != "" ? dr["info_box_text"].ToString().Replace("Pilot Services", pilot_rename) : dr["info_box_text"].ToString());

            // An override replaces the whole signature caption; otherwise it reads "<customer> or
            // Authorized Representative".
            string last_person = LanraRel.Config.Options_All.Get_ReportRename(objInfo.ConnectionString, "wo_inv_override_sign");
            if (last_person == "")
            {
                this.txtSignature_CustomerName.Text = dr["customer_name"].ToString() + " or Authorized Representative";
            }
            else
            {
                this.txtSignature_CustomerName.Text = last_person;
            }

            //credit cards
            this.txtCCardInfo.Text = dr["credit_cards"].ToString();

            // Widens the caption and box leftward to fit the currency code. 4.188 + 1.771 = 5.959
            // keeps the label's right edge at 5.958, and 4.188 + 3.104 = 7.292 keeps the box's
            // right edge at 7.292.
            if (dr["currency_override"].ToString() != "") 
            {
                this.Label31.Text = "Total Estimate (" + dr["currency_override"].ToString() + "):";
                this.Label31.Left = 4.188f;
                this.Label31.Width = 1.771f;

                this.boxBalanceDue.Left = 4.188f;
                this.boxBalanceDue.Width = 3.104f;
            }

            //after the field resizing has occured, reformat based on fields visible
            ReportFooter_BeforePrint(null, null);

            // Runs last so the translator sees the final captions and text.
            myTranslate.LabelsInSection(ReportFooter.Controls);
            myTranslate.IndividualTextBox(this.txtInfoBox);
            myTranslate.IndividualTextBox(this.txtSignature_CustomerName);
            myTranslate.IndividualTextBox(this.txtDate);
            myTranslate.IndividualTextBox(this.txtDiscountInfo);
        }

        /// <summary>
        /// Rewrites each add-charge and grand-total value as a currency string in the thread
        /// culture.
        /// </summary>
        private void ARFix_ReportFooter()
        {
            //note: this should really by automatic and correct culture in Export to excel
            //clean up the currency display since we can't leave the output format 
            //because of currencyoverride
            txtPilot.Text = Convert.ToDouble(txtPilot.Value).ToString("C",CultureInfo.CurrentCulture);
            txtTire.Text = Convert.ToDouble(txtTire.Value).ToString("C",CultureInfo.CurrentCulture);
            txtEPA.Text = Convert.ToDouble(txtEPA.Value).ToString("C",CultureInfo.CurrentCulture);
            txtOil.Text = Convert.ToDouble(txtOil.Value).ToString("C",CultureInfo.CurrentCulture);
            txtSupplies.Text = Convert.ToDouble(txtSupplies.Value).ToString("C",CultureInfo.CurrentCulture);
            txtFuel.Text = Convert.ToDouble(txtFuel.Value).ToString("C",CultureInfo.CurrentCulture);
            txtMisc.Text = Convert.ToDouble(txtMisc.Value).ToString("C",CultureInfo.CurrentCulture);
            txtTotalAddCharges.Text = Convert.ToDouble(txtTotalAddCharges.Value).ToString("C",CultureInfo.CurrentCulture);

            txtTotal_AddCharges.Text = Convert.ToDouble(txtTotal_AddCharges.Value).ToString("C",CultureInfo.CurrentCulture);
            txtTotal_Amount.Text = Convert.ToDouble(txtTotal_Amount.Value).ToString("C",CultureInfo.CurrentCulture);
            txtTotal_BalanceDue.Text = Convert.ToDouble(txtTotal_BalanceDue.Value).ToString("C",CultureInfo.CurrentCulture);
            txtTotal_Deposit.Text = Convert.ToDouble(txtTotal_Deposit.Value).ToString("C",CultureInfo.CurrentCulture);
            txtTotal_Shipping.Text = Convert.ToDouble(txtTotal_Shipping.Value).ToString("C",CultureInfo.CurrentCulture);
            txtTotal_Tax.Text = Convert.ToDouble(txtTotal_Tax.Value).ToString("C",CultureInfo.CurrentCulture);
            txtTotal_Labor.Text = Convert.ToDouble(txtTotal_Labor.Value).ToString("C",CultureInfo.CurrentCulture);
            txtTotal_Parts.Text = Convert.ToDouble(txtTotal_Parts.Value).ToString("C",CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Builds the designer height "1.292" with the culture's decimal separator so
        /// Convert.ToSingle parses it under comma cultures. Growth past that height stretches the
        /// border box: a 1.5 in text box adds 0.208, taking 1.792 to 2.0.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, System.EventArgs eArgs)
        {
            string delim = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            if (this.txtCustInfo.Height > System.Convert.ToSingle("1" + delim + @"292"))
            {
                float diff = this.txtCustInfo.Height - System.Convert.ToSingle("1" + delim + @"292");
                this.boxCustInfo.Height = this.boxCustInfo.Height + diff;
            }

        }

        /// <summary>
        /// Fills customer and wording text, then formats the logo and header layout, and translates
        /// last so the final text is translated.
        /// </summary>
        private void ReportHeader_Format(object sender, System.EventArgs eArgs)
        {
            DataRow dr = this.dsInv.Tables["Vert_Totals"].Rows[0];

            //HEADER - processing section, billing information
            this.txtCustomerName.Text = dr["customer_name"].ToString();
            this.txtCustInfo.Text = dr["address_info"].ToString();

            //warranty changes
            //'fetch the report name from the datarow, rather than the Options tables
            this.txtInvoiceWording.Text = dr["report_name"].ToString();
            // Warranty estimates look up a separate rename key; with no rename, the report name
            // from the data stays.
            string opt = (Convert.ToBoolean(dsInv.Tables["Vert_Totals"].Rows[0]["is_warranty"]) == true ? "wo_estimate_warr" : "wo_estimate");
            string sRename = LanraRel.Config.Options_All.Get_ReportRename(objInfo.ConnectionString, opt);
            if (sRename != "")
            {
                this.txtInvoiceWording.Text = sRename;
            }

            //'WO #                      Date:
            //'Asset #                      Location:
            opt = (Convert.ToBoolean(dsInv.Tables["Vert_Totals"].Rows[0]["is_warranty"]) == true ? "wo_estimate_warr_line2" : "wo_estimate_line2");
            // A rename becomes "<rename> <number>"; otherwise the data's prebuilt number wording
            // is used.
            sRename = LanraRel.Config.Options_All.Get_ReportRename(objInfo.ConnectionString, opt);
            if (sRename != "")
            {
                this.txtWOWording.Text = sRename + " " + dr["number"].ToString();
            }
            else
            {
                this.txtWOWording.Text = dr["number_wording"].ToString();
            }

            // Must precede FixHeaderFormattingAtTop, which counts the line breaks in this text,
            // including the appended date line.
            SetCompanyInfo_ReportHeader();

            myLogo.FormatLogo();
            FixHeaderFormattingAtTop();

            myTranslate.LabelsInSection(ReportHeader.Controls);
            myTranslate.IndividualTextBox(this.txtCustInfo);
            myTranslate.IndividualTextBox(this.txtRptHead_CompInfo);
            myTranslate.IndividualTextBox(this.txtRptHead_CompInfo);
            myTranslate.IndividualTextBox(this.txtWOWording);
            myTranslate.IndividualTextBox(this.txtInvoiceWording);
        }

        /// <summary>
        /// Company info comes from the header builder, with a "Date:" line added from date_to_show.
        /// </summary>
        private void SetCompanyInfo_ReportHeader()
        {
            DataRow dr = this.dsInv.Tables["Vert_Totals"].Rows[0];

            //prepare company information
            txtRptHead_CompName.Text = this.objInfo.CompanyName;
            string compName = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(objInfo.ConnectionString, this.objInfo.CompanyName, this.objInfo.glb_loctype, this.objInfo.LocationID);
            compName = CalvaTia.Formatting.Formatting.AddLineToString(compName, "Date: " + dr["date_to_show"].ToString());
            txtRptHead_CompInfo.Text = compName;
        }

        /// <summary>
        /// Fallback layout: company name and info start at the left margin and span 4.792 in.
        /// </summary>
        private void SetNoLogo()
        {
            //no logo
            this.logo.Visible = false;
            this.txtRptHead_CompName.Left = 0f;
            this.txtRptHead_CompName.Width = Convert.ToSingle(4.792);
            this.txtRptHead_CompInfo.Left = this.txtRptHead_CompName.Left;
            this.txtRptHead_CompInfo.Width = this.txtRptHead_CompName.Width;
        }

        /// <summary>
        /// A 1.5 in logo with the text starting at 1.542, just right of it; if the image cannot be
        /// loaded, the no-logo layout is used.
        /// </summary>
        private void SetLongLogo()
        {
            this.logo.Visible = true;
            this.logo.Width = Convert.ToSingle(1.5);

            if (SetActualLogo() == true)
            {
                this.txtRptHead_CompName.Left = Convert.ToSingle(1.542);
                this.txtRptHead_CompName.Width = Convert.ToSingle(3.292);
                this.txtRptHead_CompInfo.Left = this.txtRptHead_CompName.Left;
                this.txtRptHead_CompInfo.Width = this.txtRptHead_CompName.Width;
            }
            else
            {
                SetNoLogo();
            }
        }

        /// <summary>
        /// A 0.688 in square logo with the text starting at 0.75; falls back to the no-logo layout
        /// if loading fails.
        /// </summary>
        private void SetSquareLogo()
        {
            this.logo.Visible = true;
            this.logo.Width = Convert.ToSingle(0.688);

            if (SetActualLogo() == true)
            {
                this.txtRptHead_CompName.Left = Convert.ToSingle(0.75);
                this.txtRptHead_CompName.Width = Convert.ToSingle(4.083);
                this.txtRptHead_CompInfo.Left = this.txtRptHead_CompName.Left;
                this.txtRptHead_CompInfo.Width = this.txtRptHead_CompName.Width;
            }
            else
            {
                SetNoLogo();
            }
        }

        /// <summary>
        /// A 4.625 in logo with the name and info stacked beneath it; the wording box sits directly
        /// under the info text, without the 0.04 gap used elsewhere.
        /// </summary>
        private void SetSuperLongLogo()
        {
            this.logo.Visible = true;
            this.logo.Width = Convert.ToSingle(4.625);

            if (SetActualLogo() == true)
            {
                this.txtRptHead_CompName.Left = 0f;
                this.txtRptHead_CompName.Top = this.logo.Top + this.logo.Height + 0.1f;
                this.txtRptHead_CompInfo.Left = 0f;
                this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top + this.txtRptHead_CompName.Height + 0.04f;
                invoiceWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
                txtInvoiceWording.Top = invoiceWordBox.Top + 0.031f;
                txtWOWording.Top = txtInvoiceWording.Top + 0.208f;

                Line3.Y1 = (invoiceWordBox.Top + invoiceWordBox.Height + 0.062f);
                Line3.Y2 = Line3.Y1;
                this.ReportHeader.Height = Line3.Y1 + 0.010f;
            }
            else
            {
                SetNoLogo();
            }
        }

        /// <summary>
        /// Maps the sizing preference (default Zoom) and alignment preference (default TopLeft),
        /// then loads the image. It returns false on any exception, for example a missing or
        /// unreadable file, so callers can switch to the no-logo layout.
        /// </summary>
        private bool SetActualLogo()
        {
            bool bResults = false;
            DataDynamics.ActiveReports.SizeModes objSizeMode = new DataDynamics.ActiveReports.SizeModes();
            DataDynamics.ActiveReports.PictureAlignment objAlignment = new DataDynamics.ActiveReports.PictureAlignment();

            switch (objInfo.logoPrefs.logoSizing)
            {
                case LanraRel.Config.Logo_Sizing.Clip:
                    objSizeMode = SizeModes.Clip;
                    break;
                case LanraRel.Config.Logo_Sizing.Stretch:
                    objSizeMode = SizeModes.Stretch;
                    break;
                default:
                    objSizeMode = SizeModes.Zoom;
                    break;
            }

            switch (objInfo.logoPrefs.logoAlign)
            {
                case LanraRel.Config.Logo_Alignment.Bottom_Left:
                    objAlignment = DataDynamics.ActiveReports.PictureAlignment.BottomLeft;
                    break;
                case LanraRel.Config.Logo_Alignment.Bottom_Right:
                    objAlignment = DataDynamics.ActiveReports.PictureAlignment.BottomRight;
                    break;
                case LanraRel.Config.Logo_Alignment.Center:
                    objAlignment = DataDynamics.ActiveReports.PictureAlignment.Center;
                    break;
                case LanraRel.Config.Logo_Alignment.Top_Right:
                    objAlignment = DataDynamics.ActiveReports.PictureAlignment.TopRight;
                    break;
                default:
                    objAlignment = DataDynamics.ActiveReports.PictureAlignment.TopLeft;
                    break;
            }

            try
            {
                // The file is read fully into memory first, so the bitmap is built from a memory
                // stream rather than an open file handle.
                Bitmap objImage = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(objInfo.logoPrefs.FileName)));

                this.logo.Image = objImage;
                this.logo.SizeMode = objSizeMode;
                this.logo.PictureAlignment = objAlignment;

                this.logo.Left = Convert.ToSingle(0);
                this.logo.Top = Convert.ToSingle(0.031250);

                bResults = true;
            }
            catch (System.Exception)
            {
                //control shouldn't be visible, so no code will be here
            }

            return bResults;
        }


        /// <summary>
        /// Removes the add-charges box and its 17 captions and values, then shifts every remaining
        /// footer control up by the box height (0.583). Label24 at 0.708, for example, moves to
        /// 0.125.
        /// </summary>
        private void RemoveAddChargesBox()
        {
            float vDiff = boxAddCharges.Height;

            this.ReportFooter.Controls.Remove(boxAddCharges);

            this.ReportFooter.Controls.Remove(this.lblAddChargesWording);
            this.ReportFooter.Controls.Remove(this.lblEPA);
            this.ReportFooter.Controls.Remove(this.lblFuel);
            this.ReportFooter.Controls.Remove(this.lblMisc);
            this.ReportFooter.Controls.Remove(this.lblOil);
            this.ReportFooter.Controls.Remove(this.lblPilot);
            this.ReportFooter.Controls.Remove(this.lblSupplies);
            this.ReportFooter.Controls.Remove(this.lblTire);
            this.ReportFooter.Controls.Remove(this.lblAddChargesSubtotal);

            this.ReportFooter.Controls.Remove(txtEPA);
            this.ReportFooter.Controls.Remove(txtFuel);
            this.ReportFooter.Controls.Remove(txtMisc);
            this.ReportFooter.Controls.Remove(txtOil);
            this.ReportFooter.Controls.Remove(txtPilot);
            this.ReportFooter.Controls.Remove(txtSupplies);
            this.ReportFooter.Controls.Remove(txtTire);
            this.ReportFooter.Controls.Remove(txtTotalAddCharges);

            // Lines are moved through both endpoints, since their drawn position comes from Y1 and
            // Y2; every other control moves by Top.
            foreach (ARControl obj in this.ReportFooter.Controls)
            {
                if (obj.GetType().ToString() == "DataDynamics.ActiveReports.Line")
                {
                    DataDynamics.ActiveReports.Line newobj = new DataDynamics.ActiveReports.Line();
                    newobj = (Line)obj;
                    newobj.Y1 = newobj.Y1 - vDiff;
                    newobj.Y2 = newobj.Y2 - vDiff;
                }
                else
                {
                    obj.Top = obj.Top - vDiff;
                }
            }
        }


        /// <summary>
        /// Cuts the footer at the top credit-card line when there is no card text or the option
        /// hides cards, so the card form does not print blank. Y1 already reflects any shift from
        /// RemoveAddChargesBox.
        /// </summary>
        private void ReportFooter_BeforePrint(object sender, System.EventArgs eArgs)
        {
            //if no credit cards, adjust - this needs to form a > 4 approach to leave the 
            //spot to put in the credit card area
            //so they do not see a blank space
            if (dsInv.Tables["Vert_Totals"].Rows[0]["credit_cards"].ToString() == "") 
            {
                this.ReportFooter.Height = this.lineTopCreditCard.Y1;
            } 
            else 
            {
                if (LanraRel.Config.Options.WO_Estimate_DoNotShowCCards(objInfo.ConnectionString, objInfo.LocationID) == true) 
                {
                    this.ReportFooter.Height = this.lineTopCreditCard.Y1;
                }
            }
        }

        /// <summary>
        /// GroupFooter2 closes GroupHeader2, which also breaks on wo_estimate_id, so it formats
        /// once per item and onRow2 indexes table 1 per item. Grouping "Engine" with 3 items shows
        /// "Totals for Grouping: Engine (# of Items: 3)".
        /// </summary>
        private void GroupFooter2_Format(object sender, System.EventArgs eArgs)
        {
            //check if we need to use totals
            if (dsInv.Tables[1].Rows.Count > 0 && dsInv.Tables[1].Rows.Count > onRow2
                && Convert.ToBoolean(dsInv.Tables[1].Rows[onRow2]["grouping_showtotals"]) == true) 
            {
                DataRow dr = dsInv.Tables[1].Rows[onRow2];

                this.GroupFooter2.Visible = true;
                this.lblGrp_Subtotals.Text = "Totals for Grouping: " + dr["grouping"].ToString() + " (# of Items: " + dr["grouping_num_items"].ToString() + ")";
                this.txtGrp_Labor.Value = (double)dr["grouping_labor"];
                this.txtGrp_Parts.Value = (double)dr["grouping_parts"];
                this.txtGrp_Shipping.Value = (double)dr["grouping_shipping"];
                this.txtGrp_Total.Value = (double)dr["grouping_total"];
            }
            else 
            {
                this.GroupFooter2.Visible = false;
            }

            //increment counter after processing for identifying the work order & group combination
            onRow2++;

            myTranslate.LabelsInSection(GroupFooter2.Controls);
        }

        #endregion

        #region " ActiveReports designer generated code "
        /// <summary>
        /// Designer code that creates and positions every control and adds the sections in print
        /// order. Both group headers break on wo_estimate_id, and the Format, BeforePrint,
        /// ReportStart and ReportEnd handlers are wired here.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Estimate));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.boxIsKit = new DataDynamics.ActiveReports.Shape();
            this.txtPartQty = new DataDynamics.ActiveReports.TextBox();
            this.txtUnitMeasure = new DataDynamics.ActiveReports.TextBox();
            this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
            this.txtPartDescrip = new DataDynamics.ActiveReports.TextBox();
            this.txtPartUnit = new DataDynamics.ActiveReports.TextBox();
            this.txtPartSubtotal = new DataDynamics.ActiveReports.TextBox();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.boxCustInfo = new DataDynamics.ActiveReports.Shape();
            this.customerInfoBox = new DataDynamics.ActiveReports.Shape();
            this.invoiceWordBox = new DataDynamics.ActiveReports.Shape();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.invoiceBox_Line = new DataDynamics.ActiveReports.Line();
            this.txtInvoiceWording = new DataDynamics.ActiveReports.TextBox();
            this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
            this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
            this.logo = new DataDynamics.ActiveReports.Picture();
            this.txtCustInfo = new DataDynamics.ActiveReports.TextBox();
            this.txtCustomerName = new DataDynamics.ActiveReports.TextBox();
            this.txtWOWording = new DataDynamics.ActiveReports.TextBox();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.boxBalanceDue = new DataDynamics.ActiveReports.Shape();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.boxAddCharges = new DataDynamics.ActiveReports.Shape();
            this.txtPilot = new DataDynamics.ActiveReports.TextBox();
            this.txtTire = new DataDynamics.ActiveReports.TextBox();
            this.txtEPA = new DataDynamics.ActiveReports.TextBox();
            this.txtOil = new DataDynamics.ActiveReports.TextBox();
            this.txtSupplies = new DataDynamics.ActiveReports.TextBox();
            this.txtFuel = new DataDynamics.ActiveReports.TextBox();
            this.txtMisc = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalAddCharges = new DataDynamics.ActiveReports.TextBox();
            this.txtInfoBox = new DataDynamics.ActiveReports.TextBox();
            this.Label24 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Labor = new DataDynamics.ActiveReports.TextBox();
            this.Label25 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Parts = new DataDynamics.ActiveReports.TextBox();
            this.Label26 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Shipping = new DataDynamics.ActiveReports.TextBox();
            this.Label27 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_AddCharges = new DataDynamics.ActiveReports.TextBox();
            this.Label28 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Tax = new DataDynamics.ActiveReports.TextBox();
            this.Label29 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Amount = new DataDynamics.ActiveReports.TextBox();
            this.lblDeposits = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Deposit = new DataDynamics.ActiveReports.TextBox();
            this.Label31 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_BalanceDue = new DataDynamics.ActiveReports.TextBox();
            this.txtDiscountInfo = new DataDynamics.ActiveReports.TextBox();
            this.lblImportantInfo = new DataDynamics.ActiveReports.Label();
            this.lineSignature = new DataDynamics.ActiveReports.Line();
            this.txtSignature_CustomerName = new DataDynamics.ActiveReports.TextBox();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.lineTopCreditCard = new DataDynamics.ActiveReports.Line();
            this.Label42 = new DataDynamics.ActiveReports.Label();
            this.txtCCardInfo = new DataDynamics.ActiveReports.TextBox();
            this.Label43 = new DataDynamics.ActiveReports.Label();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Label44 = new DataDynamics.ActiveReports.Label();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Label45 = new DataDynamics.ActiveReports.Label();
            this.Label46 = new DataDynamics.ActiveReports.Label();
            this.Line6 = new DataDynamics.ActiveReports.Line();
            this.Label47 = new DataDynamics.ActiveReports.Label();
            this.lblAddChargesSubtotal = new DataDynamics.ActiveReports.Label();
            this.lblMisc = new DataDynamics.ActiveReports.Label();
            this.lblFuel = new DataDynamics.ActiveReports.Label();
            this.lblSupplies = new DataDynamics.ActiveReports.Label();
            this.lblOil = new DataDynamics.ActiveReports.Label();
            this.lblEPA = new DataDynamics.ActiveReports.Label();
            this.lblTire = new DataDynamics.ActiveReports.Label();
            this.lblPilot = new DataDynamics.ActiveReports.Label();
            this.lblAddChargesWording = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.Shape = new DataDynamics.ActiveReports.Shape();
            this.lblGrp_Subtotals = new DataDynamics.ActiveReports.Label();
            this.txtGrp_Total = new DataDynamics.ActiveReports.TextBox();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.txtGrp_Shipping = new DataDynamics.ActiveReports.TextBox();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.txtGrp_Parts = new DataDynamics.ActiveReports.TextBox();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.txtGrp_Labor = new DataDynamics.ActiveReports.TextBox();
            this.Label12 = new DataDynamics.ActiveReports.Label();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.lblDescription = new DataDynamics.ActiveReports.Label();
            this.lblPartNumber = new DataDynamics.ActiveReports.Label();
            this.lblUnit = new DataDynamics.ActiveReports.Label();
            this.lblQty = new DataDynamics.ActiveReports.Label();
            this.txtItemHeader = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.lblDiscrep = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.txtDiscrep = new DataDynamics.ActiveReports.TextBox();
            this.txtHoursDisplay = new DataDynamics.ActiveReports.TextBox();
            this.txtLaborTotal = new DataDynamics.ActiveReports.TextBox();
            this.linePartTop = new DataDynamics.ActiveReports.Line();
            this.Shape2 = new DataDynamics.ActiveReports.Shape();
            this.Label39 = new DataDynamics.ActiveReports.Label();
            this.shapeYes = new DataDynamics.ActiveReports.Shape();
            this.Label40 = new DataDynamics.ActiveReports.Label();
            this.Label41 = new DataDynamics.ActiveReports.Label();
            this.shapeNo = new DataDynamics.ActiveReports.Shape();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.boxItemSubtotal = new DataDynamics.ActiveReports.Shape();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.txtItem_Labor = new DataDynamics.ActiveReports.TextBox();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.txtItem_Parts = new DataDynamics.ActiveReports.TextBox();
            this.Label10 = new DataDynamics.ActiveReports.Label();
            this.txtItem_Shipping = new DataDynamics.ActiveReports.TextBox();
            this.Label11 = new DataDynamics.ActiveReports.Label();
            this.txtItem_Total = new DataDynamics.ActiveReports.TextBox();
            this.txtImportantInfo = new DataDynamics.ActiveReports.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartDescrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWOWording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPilot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAddCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Labor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Parts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Shipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_AddCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Tax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeposits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Deposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_BalanceDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblImportantInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignature_CustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCardInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddChargesSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupplies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPilot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddChargesWording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrp_Subtotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Shipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Parts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Labor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiscrep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoursDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLaborTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Labor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Parts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Shipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.boxIsKit,
            this.txtPartQty,
            this.txtUnitMeasure,
            this.txtPartNumber,
            this.txtPartDescrip,
            this.txtPartUnit,
            this.txtPartSubtotal});
            this.Detail.Height = 0.1666667F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // boxIsKit
            // 
            this.boxIsKit.Height = 0.1666667F;
            this.boxIsKit.Left = 0.1666667F;
            this.boxIsKit.LineStyle = DataDynamics.ActiveReports.LineStyle.Transparent;
            this.boxIsKit.LineWeight = 0F;
            this.boxIsKit.Name = "boxIsKit";
            this.boxIsKit.RoundingRadius = 9.999999F;
            this.boxIsKit.Top = 0F;
            this.boxIsKit.Width = 7.083333F;
            // 
            // txtPartQty
            // 
            this.txtPartQty.DataField = "part_qty";
            this.txtPartQty.Height = 0.1666667F;
            this.txtPartQty.Left = 0.25F;
            this.txtPartQty.Name = "txtPartQty";
            this.txtPartQty.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtPartQty.Text = "part_qty";
            this.txtPartQty.Top = 0F;
            this.txtPartQty.Width = 0.3333334F;
            // 
            // txtUnitMeasure
            // 
            this.txtUnitMeasure.DataField = "part_unit_measure";
            this.txtUnitMeasure.Height = 0.1666667F;
            this.txtUnitMeasure.Left = 0.625F;
            this.txtUnitMeasure.Name = "txtUnitMeasure";
            this.txtUnitMeasure.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtUnitMeasure.Text = "part_unit_measure";
            this.txtUnitMeasure.Top = 0F;
            this.txtUnitMeasure.Width = 0.4166666F;
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.DataField = "part_number";
            this.txtPartNumber.Height = 0.1666667F;
            this.txtPartNumber.Left = 1.083333F;
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtPartNumber.Text = "part_number";
            this.txtPartNumber.Top = 0F;
            this.txtPartNumber.Width = 1.291667F;
            // 
            // txtPartDescrip
            // 
            this.txtPartDescrip.DataField = "part_description";
            this.txtPartDescrip.Height = 0.1666667F;
            this.txtPartDescrip.Left = 2.416667F;
            this.txtPartDescrip.Name = "txtPartDescrip";
            this.txtPartDescrip.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtPartDescrip.Text = "part_description";
            this.txtPartDescrip.Top = 0F;
            this.txtPartDescrip.Width = 2.916667F;
            // 
            // txtPartUnit
            // 
            this.txtPartUnit.DataField = "part_price_unit";
            this.txtPartUnit.Height = 0.1666667F;
            this.txtPartUnit.Left = 5.375F;
            this.txtPartUnit.Name = "txtPartUnit";
            this.txtPartUnit.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtPartUnit.Text = "part_price_unit";
            this.txtPartUnit.Top = 0F;
            this.txtPartUnit.Width = 0.9166667F;
            // 
            // txtPartSubtotal
            // 
            this.txtPartSubtotal.DataField = "part_price_subtotal";
            this.txtPartSubtotal.Height = 0.1666667F;
            this.txtPartSubtotal.Left = 6.333333F;
            this.txtPartSubtotal.Name = "txtPartSubtotal";
            this.txtPartSubtotal.OutputFormat = resources.GetString("txtPartSubtotal.OutputFormat");
            this.txtPartSubtotal.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtPartSubtotal.Text = "part_price_subtotal";
            this.txtPartSubtotal.Top = 0F;
            this.txtPartSubtotal.Width = 0.9166667F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.boxCustInfo,
            this.customerInfoBox,
            this.invoiceWordBox,
            this.Label38,
            this.invoiceBox_Line,
            this.txtInvoiceWording,
            this.txtRptHead_CompName,
            this.txtRptHead_CompInfo,
            this.logo,
            this.txtCustInfo,
            this.txtCustomerName,
            this.txtWOWording,
            this.Line3});
            this.ReportHeader.Height = 1.875F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
            this.ReportHeader.BeforePrint += new System.EventHandler(this.ReportHeader_BeforePrint);
            // 
            // boxCustInfo
            // 
            this.boxCustInfo.Height = 1.791667F;
            this.boxCustInfo.Left = 4.708333F;
            this.boxCustInfo.Name = "boxCustInfo";
            this.boxCustInfo.RoundingRadius = 9.999999F;
            this.boxCustInfo.Top = 0F;
            this.boxCustInfo.Width = 2.541667F;
            // 
            // customerInfoBox
            // 
            this.customerInfoBox.Height = 0.25F;
            this.customerInfoBox.Left = 4.708333F;
            this.customerInfoBox.Name = "customerInfoBox";
            this.customerInfoBox.RoundingRadius = 9.999999F;
            this.customerInfoBox.Top = 0F;
            this.customerInfoBox.Width = 2.541667F;
            // 
            // invoiceWordBox
            // 
            this.invoiceWordBox.Height = 0.5F;
            this.invoiceWordBox.Left = 0F;
            this.invoiceWordBox.Name = "invoiceWordBox";
            this.invoiceWordBox.RoundingRadius = 9.999999F;
            this.invoiceWordBox.Top = 1.291667F;
            this.invoiceWordBox.Width = 4.666667F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.1875F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 4.75F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; text-decoration: none";
            this.Label38.Text = "CUSTOMER INFORMATION";
            this.Label38.Top = 0.04166667F;
            this.Label38.Width = 2.291667F;
            // 
            // invoiceBox_Line
            // 
            this.invoiceBox_Line.Height = 0F;
            this.invoiceBox_Line.Left = 4.756945F;
            this.invoiceBox_Line.LineWeight = 1F;
            this.invoiceBox_Line.Name = "invoiceBox_Line";
            this.invoiceBox_Line.Top = 0.2569444F;
            this.invoiceBox_Line.Width = 2.451388F;
            this.invoiceBox_Line.X1 = 4.756945F;
            this.invoiceBox_Line.X2 = 7.208333F;
            this.invoiceBox_Line.Y1 = 0.2569444F;
            this.invoiceBox_Line.Y2 = 0.2569444F;
            // 
            // txtInvoiceWording
            // 
            this.txtInvoiceWording.Height = 0.25F;
            this.txtInvoiceWording.Left = 0F;
            this.txtInvoiceWording.MultiLine = false;
            this.txtInvoiceWording.Name = "txtInvoiceWording";
            this.txtInvoiceWording.Style = "font-size: 11pt; font-weight: bold; text-align: center; text-decoration: underline";
            this.txtInvoiceWording.Text = "CUSTOMER ESTIMATE";
            this.txtInvoiceWording.Top = 1.322917F;
            this.txtInvoiceWording.Width = 4.625F;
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
            this.txtRptHead_CompName.Width = 3.083333F;
            // 
            // txtRptHead_CompInfo
            // 
            this.txtRptHead_CompInfo.Height = 1F;
            this.txtRptHead_CompInfo.Left = 1.541667F;
            this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
            this.txtRptHead_CompInfo.Style = "font-size: 9pt";
            this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
            this.txtRptHead_CompInfo.Top = 0.25F;
            this.txtRptHead_CompInfo.Width = 3.083333F;
            // 
            // logo
            // 
            this.logo.Height = 0.688F;
            this.logo.ImageData = null;
            this.logo.Left = 0F;
            this.logo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.logo.Name = "logo";
            this.logo.Top = 0.04166667F;
            this.logo.Width = 1.5F;
            // 
            // txtCustInfo
            // 
            this.txtCustInfo.Height = 1.291667F;
            this.txtCustInfo.Left = 4.75F;
            this.txtCustInfo.Name = "txtCustInfo";
            this.txtCustInfo.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtCustInfo.Text = "txtCustInfo";
            this.txtCustInfo.Top = 0.4583333F;
            this.txtCustInfo.Width = 2.458333F;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.CanGrow = false;
            this.txtCustomerName.Height = 0.1770834F;
            this.txtCustomerName.Left = 4.75F;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 1";
            this.txtCustomerName.Text = "txtCustomerName";
            this.txtCustomerName.Top = 0.2916667F;
            this.txtCustomerName.Width = 2.458333F;
            // 
            // txtWOWording
            // 
            this.txtWOWording.Height = 0.2083334F;
            this.txtWOWording.Left = 0.04166667F;
            this.txtWOWording.Name = "txtWOWording";
            this.txtWOWording.Style = "font-size: 11pt; font-weight: bold; text-align: center";
            this.txtWOWording.Text = "txtWOWording";
            this.txtWOWording.Top = 1.53125F;
            this.txtWOWording.Width = 4.583333F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0F;
            this.Line3.LineWeight = 3F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 1.854167F;
            this.Line3.Width = 7.270833F;
            this.Line3.X1 = 7.270833F;
            this.Line3.X2 = 0F;
            this.Line3.Y1 = 1.854167F;
            this.Line3.Y2 = 1.854167F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.boxBalanceDue,
            this.Line2,
            this.boxAddCharges,
            this.txtPilot,
            this.txtTire,
            this.txtEPA,
            this.txtOil,
            this.txtSupplies,
            this.txtFuel,
            this.txtMisc,
            this.txtTotalAddCharges,
            this.txtInfoBox,
            this.Label24,
            this.txtTotal_Labor,
            this.Label25,
            this.txtTotal_Parts,
            this.Label26,
            this.txtTotal_Shipping,
            this.Label27,
            this.txtTotal_AddCharges,
            this.Label28,
            this.txtTotal_Tax,
            this.Label29,
            this.txtTotal_Amount,
            this.lblDeposits,
            this.txtTotal_Deposit,
            this.Label31,
            this.txtTotal_BalanceDue,
            this.txtDiscountInfo,
            this.lblImportantInfo,
            this.lineSignature,
            this.txtSignature_CustomerName,
            this.txtDate,
            this.lineTopCreditCard,
            this.Label42,
            this.txtCCardInfo,
            this.Label43,
            this.Line4,
            this.Label44,
            this.Line5,
            this.Label45,
            this.Label46,
            this.Line6,
            this.Label47,
            this.lblAddChargesSubtotal,
            this.lblMisc,
            this.lblFuel,
            this.lblSupplies,
            this.lblOil,
            this.lblEPA,
            this.lblTire,
            this.lblPilot,
            this.lblAddChargesWording,
            this.label5,
            this.txtImportantInfo});
            this.ReportFooter.Height = 5.583333F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
            this.ReportFooter.BeforePrint += new System.EventHandler(this.ReportFooter_BeforePrint);
            // 
            // boxBalanceDue
            // 
            this.boxBalanceDue.Height = 0.25F;
            this.boxBalanceDue.Left = 4.8125F;
            this.boxBalanceDue.Name = "boxBalanceDue";
            this.boxBalanceDue.RoundingRadius = 9.999999F;
            this.boxBalanceDue.Top = 2.166667F;
            this.boxBalanceDue.Width = 2.479168F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 3F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.04166667F;
            this.Line2.Width = 7.291667F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 7.291667F;
            this.Line2.Y1 = 0.04166667F;
            this.Line2.Y2 = 0.04166667F;
            // 
            // boxAddCharges
            // 
            this.boxAddCharges.Height = 0.5833334F;
            this.boxAddCharges.Left = 0F;
            this.boxAddCharges.Name = "boxAddCharges";
            this.boxAddCharges.RoundingRadius = 9.999999F;
            this.boxAddCharges.Top = 0.08333334F;
            this.boxAddCharges.Width = 7.25F;
            // 
            // txtPilot
            // 
            this.txtPilot.Height = 0.1666667F;
            this.txtPilot.Left = 0.08333334F;
            this.txtPilot.Name = "txtPilot";
            this.txtPilot.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtPilot.Text = "txtPilot";
            this.txtPilot.Top = 0.4583334F;
            this.txtPilot.Width = 0.7916667F;
            // 
            // txtTire
            // 
            this.txtTire.Height = 0.1666667F;
            this.txtTire.Left = 0.9166667F;
            this.txtTire.Name = "txtTire";
            this.txtTire.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtTire.Text = "txtTire";
            this.txtTire.Top = 0.4583335F;
            this.txtTire.Width = 0.7916667F;
            // 
            // txtEPA
            // 
            this.txtEPA.Height = 0.1666667F;
            this.txtEPA.Left = 1.75F;
            this.txtEPA.Name = "txtEPA";
            this.txtEPA.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtEPA.Text = "txtEPA";
            this.txtEPA.Top = 0.4583335F;
            this.txtEPA.Width = 0.7916667F;
            // 
            // txtOil
            // 
            this.txtOil.Height = 0.1666667F;
            this.txtOil.Left = 2.583333F;
            this.txtOil.Name = "txtOil";
            this.txtOil.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtOil.Text = "txtOil";
            this.txtOil.Top = 0.4583335F;
            this.txtOil.Width = 0.7916667F;
            // 
            // txtSupplies
            // 
            this.txtSupplies.Height = 0.1666667F;
            this.txtSupplies.Left = 3.416667F;
            this.txtSupplies.Name = "txtSupplies";
            this.txtSupplies.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtSupplies.Text = "txtSupplies";
            this.txtSupplies.Top = 0.4583335F;
            this.txtSupplies.Width = 0.7916667F;
            // 
            // txtFuel
            // 
            this.txtFuel.Height = 0.1666667F;
            this.txtFuel.Left = 4.25F;
            this.txtFuel.Name = "txtFuel";
            this.txtFuel.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtFuel.Text = "txtFuel";
            this.txtFuel.Top = 0.4583335F;
            this.txtFuel.Width = 0.7916667F;
            // 
            // txtMisc
            // 
            this.txtMisc.Height = 0.1666667F;
            this.txtMisc.Left = 5.083333F;
            this.txtMisc.Name = "txtMisc";
            this.txtMisc.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtMisc.Text = "txtMisc";
            this.txtMisc.Top = 0.4583335F;
            this.txtMisc.Width = 0.7916667F;
            // 
            // txtTotalAddCharges
            // 
            this.txtTotalAddCharges.Height = 0.1666667F;
            this.txtTotalAddCharges.Left = 6.416667F;
            this.txtTotalAddCharges.Name = "txtTotalAddCharges";
            this.txtTotalAddCharges.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotalAddCharges.Text = "txtTotalAddCharges";
            this.txtTotalAddCharges.Top = 0.4583333F;
            this.txtTotalAddCharges.Width = 0.7916667F;
            // 
            // txtInfoBox
            // 
            this.txtInfoBox.Height = 1.541667F;
            this.txtInfoBox.Left = 0F;
            this.txtInfoBox.Name = "txtInfoBox";
            this.txtInfoBox.Style = "font-size: 8pt";
            this.txtInfoBox.Text = "txtInfoBox";
            this.txtInfoBox.Top = 0.7083333F;
            this.txtInfoBox.Width = 3.916667F;
            // 
            // Label24
            // 
            this.Label24.Height = 0.1666667F;
            this.Label24.HyperLink = null;
            this.Label24.Left = 4.833333F;
            this.Label24.Name = "Label24";
            this.Label24.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label24.Text = "Total Labor:";
            this.Label24.Top = 0.7083333F;
            this.Label24.Width = 1.125F;
            // 
            // txtTotal_Labor
            // 
            this.txtTotal_Labor.Height = 0.1666667F;
            this.txtTotal_Labor.Left = 6F;
            this.txtTotal_Labor.Name = "txtTotal_Labor";
            this.txtTotal_Labor.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_Labor.Text = "txtTotal_Labor";
            this.txtTotal_Labor.Top = 0.7083333F;
            this.txtTotal_Labor.Width = 1.25F;
            // 
            // Label25
            // 
            this.Label25.Height = 0.1666667F;
            this.Label25.HyperLink = null;
            this.Label25.Left = 4.833333F;
            this.Label25.Name = "Label25";
            this.Label25.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label25.Text = "Total Parts:";
            this.Label25.Top = 0.9166667F;
            this.Label25.Width = 1.125F;
            // 
            // txtTotal_Parts
            // 
            this.txtTotal_Parts.Height = 0.1666667F;
            this.txtTotal_Parts.Left = 6F;
            this.txtTotal_Parts.Name = "txtTotal_Parts";
            this.txtTotal_Parts.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_Parts.Text = "txtTotal_Parts";
            this.txtTotal_Parts.Top = 0.9166667F;
            this.txtTotal_Parts.Width = 1.25F;
            // 
            // Label26
            // 
            this.Label26.Height = 0.1666667F;
            this.Label26.HyperLink = null;
            this.Label26.Left = 4.833333F;
            this.Label26.Name = "Label26";
            this.Label26.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label26.Text = "Total Shipping:";
            this.Label26.Top = 1.125F;
            this.Label26.Width = 1.125F;
            // 
            // txtTotal_Shipping
            // 
            this.txtTotal_Shipping.Height = 0.1666667F;
            this.txtTotal_Shipping.Left = 6F;
            this.txtTotal_Shipping.Name = "txtTotal_Shipping";
            this.txtTotal_Shipping.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_Shipping.Text = "txtTotal_Shipping";
            this.txtTotal_Shipping.Top = 1.125F;
            this.txtTotal_Shipping.Width = 1.25F;
            // 
            // Label27
            // 
            this.Label27.Height = 0.1666667F;
            this.Label27.HyperLink = null;
            this.Label27.Left = 4.708333F;
            this.Label27.Name = "Label27";
            this.Label27.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label27.Text = "Additional Charges:";
            this.Label27.Top = 1.333333F;
            this.Label27.Width = 1.25F;
            // 
            // txtTotal_AddCharges
            // 
            this.txtTotal_AddCharges.Height = 0.1666667F;
            this.txtTotal_AddCharges.Left = 6F;
            this.txtTotal_AddCharges.Name = "txtTotal_AddCharges";
            this.txtTotal_AddCharges.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_AddCharges.Text = "txtTotal_AddCharges";
            this.txtTotal_AddCharges.Top = 1.333333F;
            this.txtTotal_AddCharges.Width = 1.25F;
            // 
            // Label28
            // 
            this.Label28.Height = 0.1666667F;
            this.Label28.HyperLink = null;
            this.Label28.Left = 4.833333F;
            this.Label28.Name = "Label28";
            this.Label28.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label28.Text = "Tax:";
            this.Label28.Top = 1.541667F;
            this.Label28.Width = 1.125F;
            // 
            // txtTotal_Tax
            // 
            this.txtTotal_Tax.Height = 0.1666667F;
            this.txtTotal_Tax.Left = 6F;
            this.txtTotal_Tax.Name = "txtTotal_Tax";
            this.txtTotal_Tax.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_Tax.Text = "txtTotal_Tax";
            this.txtTotal_Tax.Top = 1.541667F;
            this.txtTotal_Tax.Width = 1.25F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1666667F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 4.208333F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label29.Text = "Total Estimate Before Deposit:";
            this.Label29.Top = 1.75F;
            this.Label29.Width = 1.75F;
            // 
            // txtTotal_Amount
            // 
            this.txtTotal_Amount.Height = 0.1666667F;
            this.txtTotal_Amount.Left = 6F;
            this.txtTotal_Amount.Name = "txtTotal_Amount";
            this.txtTotal_Amount.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_Amount.Text = "txtTotal_Amount";
            this.txtTotal_Amount.Top = 1.75F;
            this.txtTotal_Amount.Width = 1.25F;
            // 
            // lblDeposits
            // 
            this.lblDeposits.Height = 0.1666667F;
            this.lblDeposits.HyperLink = null;
            this.lblDeposits.Left = 4.166667F;
            this.lblDeposits.Name = "lblDeposits";
            this.lblDeposits.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblDeposits.Text = "Deposit:";
            this.lblDeposits.Top = 1.958333F;
            this.lblDeposits.Width = 1.791667F;
            // 
            // txtTotal_Deposit
            // 
            this.txtTotal_Deposit.Height = 0.1666667F;
            this.txtTotal_Deposit.Left = 6F;
            this.txtTotal_Deposit.Name = "txtTotal_Deposit";
            this.txtTotal_Deposit.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_Deposit.Text = "txtTotal_Deposit";
            this.txtTotal_Deposit.Top = 1.958333F;
            this.txtTotal_Deposit.Width = 1.25F;
            // 
            // Label31
            // 
            this.Label31.Height = 0.1666667F;
            this.Label31.HyperLink = null;
            this.Label31.Left = 4.875F;
            this.Label31.Name = "Label31";
            this.Label31.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label31.Text = "Total Estimate:";
            this.Label31.Top = 2.208333F;
            this.Label31.Width = 1.083333F;
            // 
            // txtTotal_BalanceDue
            // 
            this.txtTotal_BalanceDue.Height = 0.1666667F;
            this.txtTotal_BalanceDue.Left = 6F;
            this.txtTotal_BalanceDue.Name = "txtTotal_BalanceDue";
            this.txtTotal_BalanceDue.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_BalanceDue.Text = "txtTotal_BalanceDue";
            this.txtTotal_BalanceDue.Top = 2.208333F;
            this.txtTotal_BalanceDue.Width = 1.208333F;
            // 
            // txtDiscountInfo
            // 
            this.txtDiscountInfo.Height = 0.2916667F;
            this.txtDiscountInfo.Left = 4.458333F;
            this.txtDiscountInfo.Name = "txtDiscountInfo";
            this.txtDiscountInfo.Style = "font-size: 8pt; text-align: right";
            this.txtDiscountInfo.Text = "txtDiscountInfo";
            this.txtDiscountInfo.Top = 2.458333F;
            this.txtDiscountInfo.Width = 2.791667F;
            // 
            // lblImportantInfo
            // 
            this.lblImportantInfo.Height = 0.1666667F;
            this.lblImportantInfo.HyperLink = null;
            this.lblImportantInfo.Left = 0F;
            this.lblImportantInfo.Name = "lblImportantInfo";
            this.lblImportantInfo.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.lblImportantInfo.Text = "Important Information";
            this.lblImportantInfo.Top = 2.833333F;
            this.lblImportantInfo.Width = 7.25F;
            // 
            // lineSignature
            // 
            this.lineSignature.Height = 0F;
            this.lineSignature.Left = 0F;
            this.lineSignature.LineWeight = 1F;
            this.lineSignature.Name = "lineSignature";
            this.lineSignature.Top = 3.708333F;
            this.lineSignature.Width = 7.25F;
            this.lineSignature.X1 = 0F;
            this.lineSignature.X2 = 7.25F;
            this.lineSignature.Y1 = 3.708333F;
            this.lineSignature.Y2 = 3.708333F;
            // 
            // txtSignature_CustomerName
            // 
            this.txtSignature_CustomerName.Height = 0.1666667F;
            this.txtSignature_CustomerName.Left = 0F;
            this.txtSignature_CustomerName.Name = "txtSignature_CustomerName";
            this.txtSignature_CustomerName.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtSignature_CustomerName.Text = "txtSignature_CustomerName";
            this.txtSignature_CustomerName.Top = 3.75F;
            this.txtSignature_CustomerName.Width = 4.416667F;
            // 
            // txtDate
            // 
            this.txtDate.Height = 0.1666667F;
            this.txtDate.Left = 5F;
            this.txtDate.Name = "txtDate";
            this.txtDate.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtDate.Text = "Date";
            this.txtDate.Top = 3.75F;
            this.txtDate.Width = 0.7916667F;
            // 
            // lineTopCreditCard
            // 
            this.lineTopCreditCard.Height = 0F;
            this.lineTopCreditCard.Left = 0.006944472F;
            this.lineTopCreditCard.LineWeight = 3F;
            this.lineTopCreditCard.Name = "lineTopCreditCard";
            this.lineTopCreditCard.Top = 3.965278F;
            this.lineTopCreditCard.Width = 7.25F;
            this.lineTopCreditCard.X1 = 0.006944472F;
            this.lineTopCreditCard.X2 = 7.256945F;
            this.lineTopCreditCard.Y1 = 3.965278F;
            this.lineTopCreditCard.Y2 = 3.965278F;
            // 
            // Label42
            // 
            this.Label42.Height = 0.1666667F;
            this.Label42.HyperLink = null;
            this.Label42.Left = 0F;
            this.Label42.Name = "Label42";
            this.Label42.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label42.Text = "CREDIT CARD INFORMATION:";
            this.Label42.Top = 4F;
            this.Label42.Width = 2.083333F;
            // 
            // txtCCardInfo
            // 
            this.txtCCardInfo.Height = 0.1666667F;
            this.txtCCardInfo.Left = 0F;
            this.txtCCardInfo.Name = "txtCCardInfo";
            this.txtCCardInfo.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtCCardInfo.Text = "txtCCardInfo";
            this.txtCCardInfo.Top = 4.166667F;
            this.txtCCardInfo.Width = 4.958333F;
            // 
            // Label43
            // 
            this.Label43.Height = 0.1666667F;
            this.Label43.HyperLink = null;
            this.Label43.Left = 5.548611F;
            this.Label43.Name = "Label43";
            this.Label43.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.Label43.Text = "AMOUNT AUTHORIZED";
            this.Label43.Top = 4.381945F;
            this.Label43.Width = 1.75F;
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 5.131945F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 4.340278F;
            this.Line4.Width = 2.125F;
            this.Line4.X1 = 5.131945F;
            this.Line4.X2 = 7.256945F;
            this.Line4.Y1 = 4.340278F;
            this.Line4.Y2 = 4.340278F;
            // 
            // Label44
            // 
            this.Label44.Height = 0.1666667F;
            this.Label44.HyperLink = null;
            this.Label44.Left = 0F;
            this.Label44.Name = "Label44";
            this.Label44.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.Label44.Text = "CARD #";
            this.Label44.Top = 4.875F;
            this.Label44.Width = 1.75F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 0.00694466F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 4.840278F;
            this.Line5.Width = 7.243055F;
            this.Line5.X1 = 0.00694466F;
            this.Line5.X2 = 7.25F;
            this.Line5.Y1 = 4.840278F;
            this.Line5.Y2 = 4.840278F;
            // 
            // Label45
            // 
            this.Label45.Height = 0.1666665F;
            this.Label45.HyperLink = null;
            this.Label45.Left = 5.549F;
            this.Label45.Name = "Label45";
            this.Label45.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.Label45.Text = "EXPIRATION";
            this.Label45.Top = 4.875F;
            this.Label45.Width = 1.701F;
            // 
            // Label46
            // 
            this.Label46.Height = 0.1666667F;
            this.Label46.HyperLink = null;
            this.Label46.Left = 0F;
            this.Label46.Name = "Label46";
            this.Label46.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.Label46.Text = "NAME ON CARD (HAND WRITTEN)";
            this.Label46.Top = 5.375F;
            this.Label46.Width = 2.25F;
            // 
            // Line6
            // 
            this.Line6.Height = 0F;
            this.Line6.Left = 0.006944444F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 5.340278F;
            this.Line6.Width = 7.243055F;
            this.Line6.X1 = 0.006944444F;
            this.Line6.X2 = 7.25F;
            this.Line6.Y1 = 5.340278F;
            this.Line6.Y2 = 5.340278F;
            // 
            // Label47
            // 
            this.Label47.Height = 0.1666667F;
            this.Label47.HyperLink = null;
            this.Label47.Left = 3.666667F;
            this.Label47.Name = "Label47";
            this.Label47.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.Label47.Text = "SIGNATURE";
            this.Label47.Top = 5.375F;
            this.Label47.Width = 3.583333F;
            // 
            // lblAddChargesSubtotal
            // 
            this.lblAddChargesSubtotal.Height = 0.1666667F;
            this.lblAddChargesSubtotal.HyperLink = null;
            this.lblAddChargesSubtotal.Left = 6.416667F;
            this.lblAddChargesSubtotal.Name = "lblAddChargesSubtotal";
            this.lblAddChargesSubtotal.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblAddChargesSubtotal.Text = "Subtotal";
            this.lblAddChargesSubtotal.Top = 0.2916667F;
            this.lblAddChargesSubtotal.Width = 0.7916667F;
            // 
            // lblMisc
            // 
            this.lblMisc.Height = 0.1666667F;
            this.lblMisc.HyperLink = null;
            this.lblMisc.Left = 5.083333F;
            this.lblMisc.Name = "lblMisc";
            this.lblMisc.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.lblMisc.Text = "Misc.";
            this.lblMisc.Top = 0.2916667F;
            this.lblMisc.Width = 0.7916667F;
            // 
            // lblFuel
            // 
            this.lblFuel.Height = 0.1666667F;
            this.lblFuel.HyperLink = null;
            this.lblFuel.Left = 4.25F;
            this.lblFuel.Name = "lblFuel";
            this.lblFuel.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.lblFuel.Text = "Fuel";
            this.lblFuel.Top = 0.2916667F;
            this.lblFuel.Width = 0.7916667F;
            // 
            // lblSupplies
            // 
            this.lblSupplies.Height = 0.1666667F;
            this.lblSupplies.HyperLink = null;
            this.lblSupplies.Left = 3.416667F;
            this.lblSupplies.Name = "lblSupplies";
            this.lblSupplies.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.lblSupplies.Text = "Shop Supplies";
            this.lblSupplies.Top = 0.2916667F;
            this.lblSupplies.Width = 0.7916667F;
            // 
            // lblOil
            // 
            this.lblOil.Height = 0.1666667F;
            this.lblOil.HyperLink = null;
            this.lblOil.Left = 2.583333F;
            this.lblOil.Name = "lblOil";
            this.lblOil.Style = "font-size: 8.25pt; font-weight: normal; text-align: left; vertical-align: top";
            this.lblOil.Text = "Oil Analysis";
            this.lblOil.Top = 0.2916667F;
            this.lblOil.Width = 0.7916667F;
            // 
            // lblEPA
            // 
            this.lblEPA.Height = 0.1666667F;
            this.lblEPA.HyperLink = null;
            this.lblEPA.Left = 1.75F;
            this.lblEPA.Name = "lblEPA";
            this.lblEPA.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.lblEPA.Text = "EPA Charge";
            this.lblEPA.Top = 0.2916667F;
            this.lblEPA.Width = 0.7916667F;
            // 
            // lblTire
            // 
            this.lblTire.Height = 0.1666667F;
            this.lblTire.HyperLink = null;
            this.lblTire.Left = 0.9166667F;
            this.lblTire.Name = "lblTire";
            this.lblTire.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.lblTire.Text = "Tire Disposal";
            this.lblTire.Top = 0.2916667F;
            this.lblTire.Width = 0.7916667F;
            // 
            // lblPilot
            // 
            this.lblPilot.Height = 0.1666667F;
            this.lblPilot.HyperLink = null;
            this.lblPilot.Left = 0.08333334F;
            this.lblPilot.Name = "lblPilot";
            this.lblPilot.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.lblPilot.Text = "Pilot Services";
            this.lblPilot.Top = 0.2916667F;
            this.lblPilot.Width = 0.7916667F;
            // 
            // lblAddChargesWording
            // 
            this.lblAddChargesWording.Height = 0.1666667F;
            this.lblAddChargesWording.HyperLink = null;
            this.lblAddChargesWording.Left = 0.08333334F;
            this.lblAddChargesWording.Name = "lblAddChargesWording";
            this.lblAddChargesWording.Style = "font-size: 8.25pt; font-weight: bold";
            this.lblAddChargesWording.Text = "Additional Charges";
            this.lblAddChargesWording.Top = 0.125F;
            this.lblAddChargesWording.Width = 5.291667F;
            // 
            // label5
            // 
            this.label5.Height = 0.1666665F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.208F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.label5.Text = "SECURITY CODE";
            this.label5.Top = 4.875F;
            this.label5.Width = 1.040999F;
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
            // GroupHeader2
            // 
            this.GroupHeader2.DataField = "wo_estimate_id";
            this.GroupHeader2.Height = 0F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Shape,
            this.lblGrp_Subtotals,
            this.txtGrp_Total,
            this.Label,
            this.txtGrp_Shipping,
            this.Label1,
            this.txtGrp_Parts,
            this.Label4,
            this.txtGrp_Labor,
            this.Label12});
            this.GroupFooter2.Height = 0.5F;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Format += new System.EventHandler(this.GroupFooter2_Format);
            // 
            // Shape
            // 
            this.Shape.Height = 0.4375F;
            this.Shape.Left = 0F;
            this.Shape.LineWeight = 2.5F;
            this.Shape.Name = "Shape";
            this.Shape.RoundingRadius = 9.999999F;
            this.Shape.Top = 0.04166667F;
            this.Shape.Width = 7.25F;
            // 
            // lblGrp_Subtotals
            // 
            this.lblGrp_Subtotals.Height = 0.1666667F;
            this.lblGrp_Subtotals.HyperLink = null;
            this.lblGrp_Subtotals.Left = 0F;
            this.lblGrp_Subtotals.Name = "lblGrp_Subtotals";
            this.lblGrp_Subtotals.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
            this.lblGrp_Subtotals.Text = "Subtotals for Grouping:";
            this.lblGrp_Subtotals.Top = 0.08333334F;
            this.lblGrp_Subtotals.Width = 7.25F;
            // 
            // txtGrp_Total
            // 
            this.txtGrp_Total.Height = 0.1666667F;
            this.txtGrp_Total.Left = 6F;
            this.txtGrp_Total.Name = "txtGrp_Total";
            this.txtGrp_Total.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtGrp_Total.Text = "txtGrp_Total";
            this.txtGrp_Total.Top = 0.2708333F;
            this.txtGrp_Total.Width = 1.229166F;
            // 
            // Label
            // 
            this.Label.Height = 0.1666667F;
            this.Label.HyperLink = null;
            this.Label.Left = 5.125F;
            this.Label.Name = "Label";
            this.Label.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label.Text = "Item Subtotal:";
            this.Label.Top = 0.2708333F;
            this.Label.Width = 0.8333333F;
            // 
            // txtGrp_Shipping
            // 
            this.txtGrp_Shipping.Height = 0.1666667F;
            this.txtGrp_Shipping.Left = 4.041667F;
            this.txtGrp_Shipping.Name = "txtGrp_Shipping";
            this.txtGrp_Shipping.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtGrp_Shipping.Text = "txtGrp_Shipping";
            this.txtGrp_Shipping.Top = 0.2708333F;
            this.txtGrp_Shipping.Width = 1.041667F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.1666667F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 3.416667F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label1.Text = "Shipping:";
            this.Label1.Top = 0.2708333F;
            this.Label1.Width = 0.5833333F;
            // 
            // txtGrp_Parts
            // 
            this.txtGrp_Parts.Height = 0.1666667F;
            this.txtGrp_Parts.Left = 2.291667F;
            this.txtGrp_Parts.Name = "txtGrp_Parts";
            this.txtGrp_Parts.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtGrp_Parts.Text = "txtGrp_Parts";
            this.txtGrp_Parts.Top = 0.2708333F;
            this.txtGrp_Parts.Width = 1.083333F;
            // 
            // Label4
            // 
            this.Label4.Height = 0.1666667F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 1.666667F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label4.Text = "Parts:";
            this.Label4.Top = 0.2708333F;
            this.Label4.Width = 0.5833334F;
            // 
            // txtGrp_Labor
            // 
            this.txtGrp_Labor.Height = 0.1666667F;
            this.txtGrp_Labor.Left = 0.5416667F;
            this.txtGrp_Labor.Name = "txtGrp_Labor";
            this.txtGrp_Labor.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtGrp_Labor.Text = "txtGrp_Labor";
            this.txtGrp_Labor.Top = 0.2708333F;
            this.txtGrp_Labor.Width = 1.083333F;
            // 
            // Label12
            // 
            this.Label12.Height = 0.1666667F;
            this.Label12.HyperLink = null;
            this.Label12.Left = 0.08333334F;
            this.Label12.Name = "Label12";
            this.Label12.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label12.Text = "Labor:";
            this.Label12.Top = 0.2708333F;
            this.Label12.Width = 0.4166667F;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label6,
            this.Label7,
            this.lblDescription,
            this.lblPartNumber,
            this.lblUnit,
            this.lblQty,
            this.txtItemHeader,
            this.Line1,
            this.lblDiscrep,
            this.Label2,
            this.Label3,
            this.txtDiscrep,
            this.txtHoursDisplay,
            this.txtLaborTotal,
            this.linePartTop,
            this.Shape2,
            this.Label39,
            this.shapeYes,
            this.Label40,
            this.Label41,
            this.shapeNo});
            this.GroupHeader1.DataField = "wo_estimate_id";
            this.GroupHeader1.Height = 0.9652778F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
            // 
            // Label6
            // 
            this.Label6.Height = 0.1666667F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 5.381945F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label6.Text = "Unit Price";
            this.Label6.Top = 0.7986111F;
            this.Label6.Width = 0.9166667F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.1666667F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 6.340278F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label7.Text = "Subtotal";
            this.Label7.Top = 0.7986111F;
            this.Label7.Width = 0.9166667F;
            // 
            // lblDescription
            // 
            this.lblDescription.Height = 0.1666667F;
            this.lblDescription.HyperLink = null;
            this.lblDescription.Left = 2.423611F;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.lblDescription.Text = "Description";
            this.lblDescription.Top = 0.7986111F;
            this.lblDescription.Width = 1.541667F;
            // 
            // lblPartNumber
            // 
            this.lblPartNumber.Height = 0.1666667F;
            this.lblPartNumber.HyperLink = null;
            this.lblPartNumber.Left = 1.090278F;
            this.lblPartNumber.Name = "lblPartNumber";
            this.lblPartNumber.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.lblPartNumber.Text = "Part Number";
            this.lblPartNumber.Top = 0.7986111F;
            this.lblPartNumber.Width = 1.291667F;
            // 
            // lblUnit
            // 
            this.lblUnit.Height = 0.1666667F;
            this.lblUnit.HyperLink = null;
            this.lblUnit.Left = 0.6319444F;
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.lblUnit.Text = "Unit";
            this.lblUnit.Top = 0.7986111F;
            this.lblUnit.Width = 0.4166666F;
            // 
            // lblQty
            // 
            this.lblQty.Height = 0.1666667F;
            this.lblQty.HyperLink = null;
            this.lblQty.Left = 0.2569444F;
            this.lblQty.Name = "lblQty";
            this.lblQty.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblQty.Text = "Qty";
            this.lblQty.Top = 0.7986111F;
            this.lblQty.Width = 0.3333334F;
            // 
            // txtItemHeader
            // 
            this.txtItemHeader.DataField = "item_header";
            this.txtItemHeader.Height = 0.1666667F;
            this.txtItemHeader.Left = 0.875F;
            this.txtItemHeader.Name = "txtItemHeader";
            this.txtItemHeader.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.txtItemHeader.Text = "item_header";
            this.txtItemHeader.Top = 0.08333334F;
            this.txtItemHeader.Width = 6.541667F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.875F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.0625F;
            this.Line1.Width = 6.425F;
            this.Line1.X1 = 0.875F;
            this.Line1.X2 = 7.3F;
            this.Line1.Y1 = 0.0625F;
            this.Line1.Y2 = 0.0625F;
            // 
            // lblDiscrep
            // 
            this.lblDiscrep.Height = 0.1666667F;
            this.lblDiscrep.HyperLink = null;
            this.lblDiscrep.Left = 0F;
            this.lblDiscrep.Name = "lblDiscrep";
            this.lblDiscrep.Style = "font-size: 8.25pt; font-weight: bold";
            this.lblDiscrep.Text = "Discrepancy";
            this.lblDiscrep.Top = 0.4479166F;
            this.lblDiscrep.Width = 5.333333F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.1666667F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 5.375F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label2.Text = "Hours";
            this.Label2.Top = 0.4375F;
            this.Label2.Width = 0.9166667F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.1666667F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 6.333333F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label3.Text = "Subtotal";
            this.Label3.Top = 0.4375F;
            this.Label3.Width = 0.9166667F;
            // 
            // txtDiscrep
            // 
            this.txtDiscrep.DataField = "discrep";
            this.txtDiscrep.Height = 0.1666667F;
            this.txtDiscrep.Left = 0F;
            this.txtDiscrep.Name = "txtDiscrep";
            this.txtDiscrep.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtDiscrep.Text = "discrep";
            this.txtDiscrep.Top = 0.6041666F;
            this.txtDiscrep.Width = 5.333333F;
            // 
            // txtHoursDisplay
            // 
            this.txtHoursDisplay.DataField = "hours_display";
            this.txtHoursDisplay.Height = 0.1666667F;
            this.txtHoursDisplay.Left = 5.375F;
            this.txtHoursDisplay.Name = "txtHoursDisplay";
            this.txtHoursDisplay.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtHoursDisplay.Text = "hours_display";
            this.txtHoursDisplay.Top = 0.6041666F;
            this.txtHoursDisplay.Width = 0.9166667F;
            // 
            // txtLaborTotal
            // 
            this.txtLaborTotal.DataField = "labor_total";
            this.txtLaborTotal.Height = 0.1666667F;
            this.txtLaborTotal.Left = 6.333333F;
            this.txtLaborTotal.Name = "txtLaborTotal";
            this.txtLaborTotal.OutputFormat = resources.GetString("txtLaborTotal.OutputFormat");
            this.txtLaborTotal.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtLaborTotal.Text = "labor_total";
            this.txtLaborTotal.Top = 0.6041666F;
            this.txtLaborTotal.Width = 0.9166667F;
            // 
            // linePartTop
            // 
            this.linePartTop.Height = 0F;
            this.linePartTop.Left = 0.2569444F;
            this.linePartTop.LineWeight = 1F;
            this.linePartTop.Name = "linePartTop";
            this.linePartTop.Top = 0.7986111F;
            this.linePartTop.Width = 7.000001F;
            this.linePartTop.X1 = 0.2569444F;
            this.linePartTop.X2 = 7.256945F;
            this.linePartTop.Y1 = 0.7986111F;
            this.linePartTop.Y2 = 0.7986111F;
            // 
            // Shape2
            // 
            this.Shape2.Height = 0.3750001F;
            this.Shape2.Left = 0F;
            this.Shape2.Name = "Shape2";
            this.Shape2.RoundingRadius = 9.999999F;
            this.Shape2.Top = 0.04166667F;
            this.Shape2.Width = 0.8333333F;
            // 
            // Label39
            // 
            this.Label39.Height = 0.125F;
            this.Label39.HyperLink = null;
            this.Label39.Left = 0.04166667F;
            this.Label39.Name = "Label39";
            this.Label39.Style = "font-size: 6pt; text-align: center";
            this.Label39.Text = "AUTHORIZE";
            this.Label39.Top = 0.08333334F;
            this.Label39.Width = 0.6666667F;
            // 
            // shapeYes
            // 
            this.shapeYes.Height = 0.125F;
            this.shapeYes.Left = 0.04166667F;
            this.shapeYes.Name = "shapeYes";
            this.shapeYes.RoundingRadius = 9.999999F;
            this.shapeYes.Top = 0.25F;
            this.shapeYes.Width = 0.125F;
            // 
            // Label40
            // 
            this.Label40.Height = 0.125F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 0.2083333F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "font-size: 6pt; text-align: left";
            this.Label40.Text = "Yes";
            this.Label40.Top = 0.25F;
            this.Label40.Width = 0.2083333F;
            // 
            // Label41
            // 
            this.Label41.Height = 0.125F;
            this.Label41.HyperLink = null;
            this.Label41.Left = 0.625F;
            this.Label41.Name = "Label41";
            this.Label41.Style = "font-size: 6pt; text-align: left";
            this.Label41.Text = "No";
            this.Label41.Top = 0.25F;
            this.Label41.Width = 0.2080001F;
            // 
            // shapeNo
            // 
            this.shapeNo.Height = 0.125F;
            this.shapeNo.Left = 0.4583333F;
            this.shapeNo.Name = "shapeNo";
            this.shapeNo.RoundingRadius = 9.999999F;
            this.shapeNo.Top = 0.25F;
            this.shapeNo.Width = 0.125F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.boxItemSubtotal,
            this.Label8,
            this.txtItem_Labor,
            this.Label9,
            this.txtItem_Parts,
            this.Label10,
            this.txtItem_Shipping,
            this.Label11,
            this.txtItem_Total});
            this.GroupFooter1.Height = 0.2909722F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
            // 
            // boxItemSubtotal
            // 
            this.boxItemSubtotal.Height = 0.25F;
            this.boxItemSubtotal.Left = 0F;
            this.boxItemSubtotal.Name = "boxItemSubtotal";
            this.boxItemSubtotal.RoundingRadius = 9.999999F;
            this.boxItemSubtotal.Top = 0.04166667F;
            this.boxItemSubtotal.Width = 7.25F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.1666667F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 0.08333334F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label8.Text = "Labor:";
            this.Label8.Top = 0.08333334F;
            this.Label8.Width = 0.4166667F;
            // 
            // txtItem_Labor
            // 
            this.txtItem_Labor.Height = 0.1666667F;
            this.txtItem_Labor.Left = 0.5416667F;
            this.txtItem_Labor.Name = "txtItem_Labor";
            this.txtItem_Labor.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtItem_Labor.Text = "txtItem_Labor";
            this.txtItem_Labor.Top = 0.08333334F;
            this.txtItem_Labor.Width = 1.083333F;
            // 
            // Label9
            // 
            this.Label9.Height = 0.1666667F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 1.666667F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label9.Text = "Parts:";
            this.Label9.Top = 0.08333334F;
            this.Label9.Width = 0.5833334F;
            // 
            // txtItem_Parts
            // 
            this.txtItem_Parts.Height = 0.1666667F;
            this.txtItem_Parts.Left = 2.291667F;
            this.txtItem_Parts.Name = "txtItem_Parts";
            this.txtItem_Parts.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtItem_Parts.Text = "txtItem_Parts";
            this.txtItem_Parts.Top = 0.08333334F;
            this.txtItem_Parts.Width = 1.083333F;
            // 
            // Label10
            // 
            this.Label10.Height = 0.1666667F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 3.416667F;
            this.Label10.Name = "Label10";
            this.Label10.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label10.Text = "Shipping:";
            this.Label10.Top = 0.08333334F;
            this.Label10.Width = 0.5833333F;
            // 
            // txtItem_Shipping
            // 
            this.txtItem_Shipping.Height = 0.1666667F;
            this.txtItem_Shipping.Left = 4.041667F;
            this.txtItem_Shipping.Name = "txtItem_Shipping";
            this.txtItem_Shipping.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtItem_Shipping.Text = "txtItem_Shipping";
            this.txtItem_Shipping.Top = 0.08333334F;
            this.txtItem_Shipping.Width = 1.041667F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.1666667F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 5.125F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label11.Text = "Item Subtotal:";
            this.Label11.Top = 0.08333334F;
            this.Label11.Width = 0.8333333F;
            // 
            // txtItem_Total
            // 
            this.txtItem_Total.Height = 0.1666667F;
            this.txtItem_Total.Left = 6F;
            this.txtItem_Total.Name = "txtItem_Total";
            this.txtItem_Total.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtItem_Total.Text = "txtItem_Total";
            this.txtItem_Total.Top = 0.08333334F;
            this.txtItem_Total.Width = 1.229166F;
            // 
            // txtImportantInfo
            // 
            this.txtImportantInfo.AutoReplaceFields = true;
            this.txtImportantInfo.Font = new System.Drawing.Font("Arial", 10F);
            this.txtImportantInfo.Height = 0.1770001F;
            this.txtImportantInfo.Left = 0F;
            this.txtImportantInfo.Name = "txtImportantInfo";
            this.txtImportantInfo.RTF = resources.GetString("txtImportantInfo.RTF");
            this.txtImportantInfo.Top = 3.032F;
            this.txtImportantInfo.Width = 7.26F;
            // 
            // Estimate
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportEnd += new System.EventHandler(this.Invoice_ReportEnd);
            this.ReportStart += new System.EventHandler(this.Invoice_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtPartQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartDescrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWOWording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPilot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAddCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Labor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Parts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Shipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_AddCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Tax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeposits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Deposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_BalanceDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblImportantInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignature_CustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCardInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddChargesSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupplies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPilot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddChargesWording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrp_Subtotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Shipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Parts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Labor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiscrep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoursDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLaborTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Labor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Parts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Shipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
