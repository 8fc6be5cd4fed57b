/*
 * Builds a printable report of a work order's discrepancy items: one detail block per table row, a
 * report header with customer, phone, order number and unit identification, and a footer
 * disclaimer. The constructor only stores its inputs, and ReportStart later uses them to set
 * margins, headers and footers, bind the table and load two work-order records for the header and
 * footer text. Detail_Format runs once per detail block and reads the table by its own row
 * counter, so it depends on blocks being formatted in table order. PageHeader_Format hides the
 * page header on page one, leaving only the report header there.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;

namespace RendaFen.WO.Service
{
	public class DiscrepancyAction_RO : DataDynamics.ActiveReports.ActiveReport
	{
        	private DataTable dt;
        	/// <summary>
        	/// Index of the table row the next Detail_Format call reads; starts at 0 and is
        	/// advanced once per formatted block.
        	/// </summary>
        	private int row;
        	private bool bUseGray;
    	    	private DataDynamics.ActiveReports.ReportFooter reportFooter1;
    	    	private DataDynamics.ActiveReports.TextBox txtDisclaimer;
    	    	private DataDynamics.ActiveReports.Label label1;
    	    	private DataDynamics.ActiveReports.Label label2;
    	    	private DataDynamics.ActiveReports.Label label3;
    	    	private DataDynamics.ActiveReports.Label label4;
    	    	private DataDynamics.ActiveReports.Label label5;
    	    	private DataDynamics.ActiveReports.Label label6;
    	    	private DataDynamics.ActiveReports.TextBox txtPN;
    	    	private DataDynamics.ActiveReports.TextBox txtMake;
    	    	private DataDynamics.ActiveReports.TextBox txtModel;
    	    	private DataDynamics.ActiveReports.TextBox txtSerial;
    	    	private DataDynamics.ActiveReports.TextBox txtRevision;
    	    	private DataDynamics.ActiveReports.Label label7;
    	    	private DataDynamics.ActiveReports.Label label8;
    	    	private DataDynamics.ActiveReports.TextBox txtCustomer;
    	    	private DataDynamics.ActiveReports.TextBox txtPhone;
    	    	private DataDynamics.ActiveReports.TextBox txtRO;
    	    	private DataDynamics.ActiveReports.Label label9;
        	/// <summary>
        	/// When true, the corrective-action box is filled by hand from caction plus item_notes
        	/// instead of through data binding.
        	/// </summary>
        	private bool bShowNotes;
        	private DataDynamics.ActiveReports.TextBox txtCompInfo1RH;
    	    	private DataDynamics.ActiveReports.TextBox txtCompInfo2RH;
    	    	private DataDynamics.ActiveReports.Line lineUnderCompanyInfoRH;
    	    	private DataDynamics.ActiveReports.Picture picLogoRH;
    	    	private DataDynamics.ActiveReports.ReportHeader reportHeader1;
    	    	private DataDynamics.ActiveReports.Line line3;
        	/// <summary>
        	/// Supplies the report name, connection string, location and logo settings used in
        	/// ReportStart; the initial instance is replaced by the constructor argument.
        	/// </summary>
        	private EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
            	private long lngWO;
		/// <summary>
		/// InitializeComponent has to run before the fields are set, because ReportStart and the
		/// format handlers use controls it creates.
		/// </summary>
		public DiscrepancyAction_RO(EBisLib.Reports.EBisReportInfo info, DataTable t, long WO_ID, bool UseGray, bool ShowNotes)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            		objInfo = info;
			dt = t;
			bUseGray = UseGray;
			bShowNotes = ShowNotes;
                	lngWO = WO_ID;
		}

    	    	private DataDynamics.ActiveReports.PageHeader PageHeader = null;
    	    	private DataDynamics.ActiveReports.Detail Detail = null;
    	    	private DataDynamics.ActiveReports.Label txtHeader;
    	    	private DataDynamics.ActiveReports.Line Line1;
    	    	private DataDynamics.ActiveReports.TextBox txtDiscrep;
    	    	private DataDynamics.ActiveReports.TextBox txtCAction;
    	    	private DataDynamics.ActiveReports.Line Line2;
    	    	private DataDynamics.ActiveReports.PageFooter PageFooter = null;

        	private void DiscrepancyAction_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "EBis " + objInfo.ReportName;
            		RendaFen.Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			RendaFen.GeneratePageHeader.SetReportHeaderFormatting(reportHeader1, txtCompInfo1RH, txtCompInfo2RH, lineUnderCompanyInfoRH, 
                			picLogoRH, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName_ForReport, objInfo.glb_loctype, 
                			objInfo.LocationID, objInfo.logoPrefs, false, "");
            		RendaFen.GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName_ForReport,
                			objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, true, objInfo.MainNumber);

            		RendaFen.Common.SetPageFooters(PageFooter);

			// Binding the table makes the Detail section repeat once per row and fills the boxes
			// that still have a DataField.
			this.DataSource = dt;

			// Clearing the binding stops the engine from overwriting the text Detail_Format builds
			// from caction with the notes appended.
			if (bShowNotes)
				// Then don't lose the data that will go in the caction field.
				txtCAction.DataField = "";

                EBisLib.Records.WO.RO_Info o = new EBisLib.Records.WO.RO_Info(objInfo.ConnectionString,"");
                o.Load(lngWO);
                // If no repair-order record is found, the five unit boxes keep their designer
                // placeholder text, such as "txtPN".
                if (o.DidFindRecord)
				{
                	// Governor uses the same propeller fields as Propeller, and any other type
                	// value falls to the accessory fields; Engine blanks the part number, and
                	// Cylinder blanks both the part number and the serial.
                	switch (o.RepairOrder_Type)
                	{
                    		case "Engine":
                        		txtPN.Text = "";
                        		txtMake.Text = o.Eng_Make;
                        		txtModel.Text = o.Eng_Model;
                        		txtSerial.Text = o.Eng_Serial;
                        		txtRevision.Text = o.Eng_Revision;
                        		break;
                    		case "Propeller":
                        		txtPN.Text = o.Prop_PartNumber;
                        		txtMake.Text = o.Prop_Make;
                        		txtModel.Text = o.Prop_Hub_Model;
                	        	txtSerial.Text = o.Prop_Hub_SerialNumber;
        	                	txtRevision.Text = o.Prop_Revision;
	                        	break;
                    		case "Governor":
                        		txtPN.Text = o.Prop_PartNumber;
                        		txtMake.Text = o.Prop_Make;
                        		txtModel.Text = o.Prop_Hub_Model;
                        		txtSerial.Text = o.Prop_Hub_SerialNumber;
                        		txtRevision.Text = o.Prop_Revision;
                        		break;
                    		case "Cylinder":
                        		txtPN.Text = "";
                        		txtMake.Text = o.Cyl_Make;
                        		txtModel.Text = o.Cyl_Model;
                        		txtSerial.Text = "";
                        		txtRevision.Text = o.Cyl_Revision;
                        		break;
                    		default:
                        		txtPN.Text = o.Accessory_PartNumber;
                        		txtMake.Text = o.Accessory_Manufacturer;
                        		txtModel.Text = o.Accessory_Model;
                        		txtSerial.Text = o.Accessory_SerialNumber;
                        		txtRevision.Text = o.Accessory_Revision;
                        		break;
                	}
				}
                // Released whether or not a record was found.
                o.DisposeEverything();
                o = null;


                EBisLib.Records.WO.Overview o2 = new EBisLib.Records.WO.Overview(objInfo.ConnectionString,"");
                o2.Load(lngWO);
                // Cleared first so that a missing overview record leaves the footer blank, while
                // the customer, phone and order boxes keep their placeholders.
                txtDisclaimer.Text = "";
                if (o2.DidFindRecord)
                {
                    		txtCustomer.Text = o2.PrimaryCustomer;
                    		txtPhone.Text = EBisLib.Records.Customers.Customer.GetOnePhoneNumber(objInfo.ConnectionString, o2.PrimaryCustomer);
                    		txtRO.Text = o2.WorkOrderNumber;
				
				string strD = "";
                    		// An empty value or "Use Regular Disclaimer" selects the location's
                    		// default statement; any other value is passed on as the name of a
                    		// specific statement to look up.
                    		if (o2.Invoice_Disclaimer == "Use Regular Disclaimer" || o2.Invoice_Disclaimer == "")
                    		{
                        		strD = LanraRel.Config.Instructions.GetDefault_ROStatement(objInfo.ConnectionString, o2.LocationID);
                    		}
                    		else
                    		{
                        		strD = LanraRel.Config.RO_Disclaimers.GetActualStatement(objInfo.ConnectionString, o2.LocationID, o2.Invoice_Disclaimer);
                    		}
                    		txtDisclaimer.Text = strD;
                }
                o2.DisposeEverything();
                o2 = null;
		}

        	/// <summary>
        	/// Overwrites the box text after binding has filled it for the current record, using
        	/// dt[row] for the heading and the notes.
        	/// </summary>
        	private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// With an empty table nothing is set and row is not advanced.
			if (dt.Rows.Count > 0)
			{
				// Make the header
				txtHeader.Text = "Item #" + dt.Rows[row]["item_num"].ToString() + " - " + dt.Rows[row]["status"].ToString();
				// The inspector is added only when present; for example, item_num 3, status "Open"
				// and inspect_by "QA" give "Item #3 - Open (Inspected By: QA)".
				if (dt.Rows[row]["inspect_by"].ToString() != "")
					txtHeader.Text = txtHeader.Text + " (Inspected By: " + dt.Rows[row]["inspect_by"].ToString() + ")";

				// Clean up the caction and discrep values appropriately
				txtDiscrep.Text = txtDiscrep.Text.Replace("<br>", "");
				// With notes on, this result is replaced on the next step, so it matters only when
				// caction is still bound.
				txtCAction.Text = txtCAction.Text.Replace("<br>", "");

				if (bShowNotes)
				{
					// Read straight from the table, since the DataField was cleared in
					// ReportStart.
					txtCAction.Text = dt.Rows[row]["caction"].ToString().Replace("<br>", "");
					if (dt.Rows[row]["item_notes"].ToString() != "")
						txtCAction.Text = CalvaTia.Formatting.Formatting.AddLineToString(txtCAction.Text, "\r\nNotes:\r\n" + dt.Rows[row]["item_notes"].ToString());
				}
				// Must run once per block, or later blocks would show headings and notes from the
				// wrong row.
				row++;
			}
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Lays out the sections in order (report header, page header, detail, page footer, report
		/// footer) and hooks up the ReportStart, Detail, PageHeader and report header format
		/// handlers.
		/// </summary>
		public
		void InitializeComponent()
		{
            		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DiscrepancyAction_RO));
            		this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            		this.label1 = new DataDynamics.ActiveReports.Label();
            		this.label2 = new DataDynamics.ActiveReports.Label();
            		this.label3 = new DataDynamics.ActiveReports.Label();
            		this.label4 = new DataDynamics.ActiveReports.Label();
            		this.label5 = new DataDynamics.ActiveReports.Label();
            		this.label6 = new DataDynamics.ActiveReports.Label();
            		this.txtPN = new DataDynamics.ActiveReports.TextBox();
            		this.txtMake = new DataDynamics.ActiveReports.TextBox();
            		this.txtModel = new DataDynamics.ActiveReports.TextBox();
            		this.txtSerial = new DataDynamics.ActiveReports.TextBox();
            		this.txtRevision = new DataDynamics.ActiveReports.TextBox();
            		this.label7 = new DataDynamics.ActiveReports.Label();
            		this.label8 = new DataDynamics.ActiveReports.Label();
            		this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
            		this.txtPhone = new DataDynamics.ActiveReports.TextBox();
            		this.txtRO = new DataDynamics.ActiveReports.TextBox();
            		this.label9 = new DataDynamics.ActiveReports.Label();
            		this.txtCompInfo1RH = new DataDynamics.ActiveReports.TextBox();
            		this.txtCompInfo2RH = new DataDynamics.ActiveReports.TextBox();
            		this.lineUnderCompanyInfoRH = new DataDynamics.ActiveReports.Line();
            		this.picLogoRH = new DataDynamics.ActiveReports.Picture();
            		this.Detail = new DataDynamics.ActiveReports.Detail();
            		this.txtHeader = new DataDynamics.ActiveReports.Label();
            		this.Line1 = new DataDynamics.ActiveReports.Line();
            		this.txtDiscrep = new DataDynamics.ActiveReports.TextBox();
            		this.txtCAction = new DataDynamics.ActiveReports.TextBox();
            		this.Line2 = new DataDynamics.ActiveReports.Line();
            		this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            		this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            		this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            		this.txtDisclaimer = new DataDynamics.ActiveReports.TextBox();
            		this.line3 = new DataDynamics.ActiveReports.Line();
            		((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtPN)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtMake)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtModel)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtSerial)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtRevision)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtPhone)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtRO)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtCompInfo1RH)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtCompInfo2RH)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.picLogoRH)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtHeader)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtCAction)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtDisclaimer)).BeginInit();
            		((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            		// 
            		// reportHeader1
            		// 
            		this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            	        	this.label1,
            	        	this.label2,
            	        	this.label3,
            	        	this.label4,
            	        	this.label5,
            	        	this.label6,
            	        	this.txtPN,
            	        	this.txtMake,
            	        	this.txtModel,
            	        	this.txtSerial,
            	        	this.txtRevision,
            	        	this.label7,
            	        	this.label8,
            	        	this.txtCustomer,
            	        	this.txtPhone,
            	        	this.txtRO,
            	        	this.label9,
            	        	this.txtCompInfo1RH,
            	        	this.txtCompInfo2RH,
            	        	this.lineUnderCompanyInfoRH,
            	        	this.picLogoRH});
            		this.reportHeader1.Height = 1.502F;
            		this.reportHeader1.Name = "reportHeader1";
            		this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            		// 
            		// label1
            		// 
            		this.label1.Height = 0.198F;
            		this.label1.HyperLink = null;
            		this.label1.Left = 0F;
            		this.label1.Name = "label1";
            		this.label1.Style = "font-size: 10pt; font-weight: bold; text-align: center; ddo-char-set: 1";
            		this.label1.Text = "Discrepancy Action Report";
            		this.label1.Top = 0.334F;
            		this.label1.Width = 7.25F;
            		// 
            		// label2
            		// 
            		this.label2.Height = 0.169F;
            		this.label2.HyperLink = null;
            		this.label2.Left = 4.573F;
            		this.label2.Name = "label2";
            		this.label2.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 1";
            		this.label2.Text = "Part Number:";
            		this.label2.Top = 0.5730002F;
            		this.label2.Width = 0.9699998F;
            		// 
            		// label3
            		// 
            		this.label3.Height = 0.169F;
            		this.label3.HyperLink = null;
            		this.label3.Left = 4.573F;
            		this.label3.Name = "label3";
            		this.label3.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 1";
            		this.label3.Text = "Make:";
            		this.label3.Top = 0.763F;
            		this.label3.Width = 0.97F;
            		// 
            		// label4
            		// 
            		this.label4.Height = 0.169F;
            		this.label4.HyperLink = null;
            		this.label4.Left = 4.573F;
            		this.label4.Name = "label4";
            		this.label4.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 1";
            		this.label4.Text = "Model:";
            		this.label4.Top = 0.9530001F;
            		this.label4.Width = 0.97F;
            		// 
            		// label5
            		// 
            		this.label5.Height = 0.169F;
            		this.label5.HyperLink = null;
            		this.label5.Left = 4.573F;
            		this.label5.Name = "label5";
            		this.label5.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 1";
            		this.label5.Text = "Serial:";
            		this.label5.Top = 1.143F;
            		this.label5.Width = 0.97F;
            		// 
            		// label6
            		// 
            		this.label6.Height = 0.169F;
            		this.label6.HyperLink = null;
            		this.label6.Left = 4.573F;
            		this.label6.Name = "label6";
            		this.label6.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 1";
            		this.label6.Text = "Revision:";
            		this.label6.Top = 1.333F;
            		this.label6.Width = 0.97F;
            		// 
            		// txtPN
            		// 
            		this.txtPN.Height = 0.169F;
            		this.txtPN.Left = 5.572F;
            		this.txtPN.Name = "txtPN";
            		this.txtPN.Style = "font-size: 8.25pt; ddo-char-set: 1";
            		this.txtPN.Text = "txtPN";
            		this.txtPN.Top = 0.5730002F;
            		this.txtPN.Width = 1.678F;
            		// 
            		// txtMake
            		// 
            		this.txtMake.Height = 0.169F;
            		this.txtMake.Left = 5.572F;
            		this.txtMake.Name = "txtMake";
            		this.txtMake.Style = "font-size: 8.25pt; ddo-char-set: 1";
            		this.txtMake.Text = "txtMake";
            		this.txtMake.Top = 0.763F;
            		this.txtMake.Width = 1.678001F;
            		// 
            		// txtModel
            		// 
            		this.txtModel.Height = 0.169F;
            		this.txtModel.Left = 5.572F;
            		this.txtModel.Name = "txtModel";
            		this.txtModel.Style = "font-size: 8.25pt; ddo-char-set: 1";
            		this.txtModel.Text = "txtModel\r\n";
            		this.txtModel.Top = 0.9530001F;
            		this.txtModel.Width = 1.678001F;
            		// 
            		// txtSerial
            		// 
            		this.txtSerial.Height = 0.169F;
            		this.txtSerial.Left = 5.572F;
            		this.txtSerial.Name = "txtSerial";
            		this.txtSerial.Style = "font-size: 8.25pt; ddo-char-set: 1";
            		this.txtSerial.Text = "txtSerial";
            		this.txtSerial.Top = 1.143F;
            		this.txtSerial.Width = 1.678001F;
            		// 
            		// txtRevision
            		// 
            		this.txtRevision.Height = 0.169F;
            		this.txtRevision.Left = 5.572F;
            		this.txtRevision.Name = "txtRevision";
            		this.txtRevision.Style = "font-size: 8.25pt; ddo-char-set: 1";
            		this.txtRevision.Text = "txtRevision";
            		this.txtRevision.Top = 1.333F;
            		this.txtRevision.Width = 1.678001F;
            		// 
            		// label7
            		// 
            		this.label7.Height = 0.169F;
            		this.label7.HyperLink = null;
            		this.label7.Left = 9.536743E-07F;
            		this.label7.Name = "label7";
            		this.label7.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 1";
            		this.label7.Text = "Customer:";
            		this.label7.Top = 0.573F;
            		this.label7.Width = 0.97F;
            		// 
            		// label8
            		// 
            		this.label8.Height = 0.169F;
            		this.label8.HyperLink = null;
            		this.label8.Left = 9.536743E-07F;
            		this.label8.Name = "label8";
            		this.label8.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 1";
            		this.label8.Text = "Phone:";
            		this.label8.Top = 0.763F;
            		this.label8.Width = 0.97F;
            		// 
            		// txtCustomer
            		// 
            		this.txtCustomer.Height = 0.169F;
            		this.txtCustomer.Left = 0.9990001F;
            		this.txtCustomer.Name = "txtCustomer";
            		this.txtCustomer.Style = "font-size: 8.25pt; ddo-char-set: 1";
            		this.txtCustomer.Text = "txtCustomer";
            		this.txtCustomer.Top = 0.573F;
            		this.txtCustomer.Width = 3.147F;
            		// 
            		// txtPhone
            		// 
            		this.txtPhone.Height = 0.169F;
            		this.txtPhone.Left = 0.9990001F;
            		this.txtPhone.Name = "txtPhone";
            		this.txtPhone.Style = "font-size: 8.25pt; ddo-char-set: 1";
            		this.txtPhone.Text = "txtPhone";
            		this.txtPhone.Top = 0.763F;
            		this.txtPhone.Width = 1.678001F;
            		// 
            		// txtRO
            		// 
            		this.txtRO.Height = 0.169F;
            		this.txtRO.Left = 0.9990001F;
            		this.txtRO.Name = "txtRO";
            		this.txtRO.Style = "font-size: 8.25pt; ddo-char-set: 1";
            		this.txtRO.Text = "txtRO";
            		this.txtRO.Top = 0.9530001F;
            		this.txtRO.Width = 1.678001F;
            		// 
            		// label9
            		// 
            		this.label9.Height = 0.169F;
            		this.label9.HyperLink = null;
            		this.label9.Left = 1.013279E-06F;
            		this.label9.Name = "label9";
            		this.label9.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 1";
            		this.label9.Text = "R/O:";
            		this.label9.Top = 0.9530001F;
            		this.label9.Width = 0.97F;
            		// 
            		// txtCompInfo1RH
            		// 
            		this.txtCompInfo1RH.Height = 0.15F;
            		this.txtCompInfo1RH.Left = 0F;
            		this.txtCompInfo1RH.Name = "txtCompInfo1RH";
            		this.txtCompInfo1RH.Style = "font-size: 7.5pt; font-weight: bold; ddo-char-set: 1";
            		this.txtCompInfo1RH.Text = "txtCompInfo1RH";
            		this.txtCompInfo1RH.Top = 0F;
            		this.txtCompInfo1RH.Width = 7.25F;
            		// 
            		// txtCompInfo2RH
            		// 
            		this.txtCompInfo2RH.Height = 0.13F;
            		this.txtCompInfo2RH.Left = 0F;
            		this.txtCompInfo2RH.Name = "txtCompInfo2RH";
            		this.txtCompInfo2RH.Style = "font-size: 7.5pt; font-weight: bold; text-align: left; ddo-char-set: 1";
            		this.txtCompInfo2RH.Text = "txtCompInfo2RH";
            		this.txtCompInfo2RH.Top = 0.15F;
            		this.txtCompInfo2RH.Width = 7.25F;
            		// 
            		// lineUnderCompanyInfoRH
            		// 
            		this.lineUnderCompanyInfoRH.Height = 0F;
            		this.lineUnderCompanyInfoRH.Left = 0F;
            		this.lineUnderCompanyInfoRH.LineWeight = 2F;
            		this.lineUnderCompanyInfoRH.Name = "lineUnderCompanyInfoRH";
            		this.lineUnderCompanyInfoRH.Top = 0.293F;
            		this.lineUnderCompanyInfoRH.Width = 7.25F;
            		this.lineUnderCompanyInfoRH.X1 = 0F;
            		this.lineUnderCompanyInfoRH.X2 = 7.25F;
            		this.lineUnderCompanyInfoRH.Y1 = 0.293F;
            		this.lineUnderCompanyInfoRH.Y2 = 0.293F;
            		// 
            		// picLogoRH
            		// 
            		this.picLogoRH.Height = 0.293F;
            		this.picLogoRH.ImageData = null;
            		this.picLogoRH.Left = 0F;
            		this.picLogoRH.Name = "picLogoRH";
            		this.picLogoRH.Top = 0F;
            		this.picLogoRH.Width = 0.365F;
            		// 
            		// Detail
            		// 
            		this.Detail.ColumnSpacing = 0F;
            		this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            	        	this.txtHeader,
            	        	this.Line1,
            	        	this.txtDiscrep,
            	        	this.txtCAction,
            	        	this.Line2});
            		this.Detail.Height = 0.7288333F;
            		this.Detail.KeepTogether = true;
            		this.Detail.Name = "Detail";
            		this.Detail.Format += new System.EventHandler(this.Detail_Format);
            		// 
            		// txtHeader
            		// 
            		this.txtHeader.Height = 0.1666665F;
            		this.txtHeader.HyperLink = null;
            		this.txtHeader.Left = 0F;
            		this.txtHeader.Name = "txtHeader";
            		this.txtHeader.Style = "font-size: 10pt; font-weight: bold; text-align: center; ddo-char-set: 1";
            		this.txtHeader.Text = "txtHeader";
            		this.txtHeader.Top = 0.083F;
            		this.txtHeader.Width = 7.25F;
            		// 
            		// Line1
            		// 
            		this.Line1.Height = 3.72529E-08F;
            		this.Line1.Left = -0.02083331F;
            		this.Line1.LineWeight = 3F;
            		this.Line1.Name = "Line1";
            		this.Line1.Top = 0.0625F;
            		this.Line1.Width = 7.25F;
            		this.Line1.X1 = -0.02083331F;
            		this.Line1.X2 = 7.229167F;
            		this.Line1.Y1 = 0.0625F;
            		this.Line1.Y2 = 0.06250004F;
            		// 
            		// txtDiscrep
            		// 
            		this.txtDiscrep.DataField = "discrep";
            		this.txtDiscrep.Height = 0.1875F;
            		this.txtDiscrep.Left = 0F;
            		this.txtDiscrep.Name = "txtDiscrep";
            		this.txtDiscrep.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            		this.txtDiscrep.Text = "discrep";
            		this.txtDiscrep.Top = 0.2913333F;
            		this.txtDiscrep.Width = 7.25F;
            		// 
            		// txtCAction
            		// 
            		this.txtCAction.DataField = "caction";
            		this.txtCAction.Height = 0.1875F;
            		this.txtCAction.Left = 0F;
            		this.txtCAction.Name = "txtCAction";
            		this.txtCAction.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            		this.txtCAction.Text = "caction";
            		this.txtCAction.Top = 0.5413333F;
            		this.txtCAction.Width = 7.25F;
            		// 
            		// Line2
            		// 
            		this.Line2.Height = 0F;
            		this.Line2.Left = 0.01694445F;
            		this.Line2.LineWeight = 1F;
            		this.Line2.Name = "Line2";
            		this.Line2.Top = 0.5066111F;
            		this.Line2.Width = 0.9999999F;
            		this.Line2.X1 = 0.01694445F;
            		this.Line2.X2 = 1.016944F;
            		this.Line2.Y1 = 0.5066111F;
            		this.Line2.Y2 = 0.5066111F;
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
            		// reportFooter1
            		// 
            		this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            	        	this.txtDisclaimer,
            	        	this.line3});
            		this.reportFooter1.Height = 0.3653333F;
            		this.reportFooter1.Name = "reportFooter1";
            		// 
            		// txtDisclaimer
            		// 
            		this.txtDisclaimer.DataField = "txtDisclaimer";
            		this.txtDisclaimer.Height = 0.1875F;
            		this.txtDisclaimer.Left = 0F;
            		this.txtDisclaimer.Name = "txtDisclaimer";
            		this.txtDisclaimer.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            		this.txtDisclaimer.Text = "txtDisclaimer";
            		this.txtDisclaimer.Top = 0.157F;
            		this.txtDisclaimer.Width = 7.229001F;
            		// 
            		// line3
            		// 
            		this.line3.Height = 0F;
            		this.line3.Left = -0.02F;
            		this.line3.LineWeight = 3F;
            		this.line3.Name = "line3";
            		this.line3.Top = 0.093F;
            		this.line3.Width = 7.24975F;
            		this.line3.X1 = -0.02F;
            		this.line3.X2 = 7.22975F;
            		this.line3.Y1 = 0.093F;
            		this.line3.Y2 = 0.093F;
            		// 
            		// DiscrepancyAction_RO
            		// 
            		this.MasterReport = false;
            		this.PageSettings.PaperHeight = 11F;
            		this.PageSettings.PaperWidth = 8.5F;
            		this.PrintWidth = 7.3F;
            		this.Sections.Add(this.reportHeader1);
            		this.Sections.Add(this.PageHeader);
            		this.Sections.Add(this.Detail);
            		this.Sections.Add(this.PageFooter);
            		this.Sections.Add(this.reportFooter1);
            		this.StyleSheet.Add(new DDCssLib.StyleSheetRule(componentResourceManager.GetString("$this.StyleSheet"), "Normal"));
            		this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
                    		"-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            		this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight:" +
                    		" bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "" +
                    		"Heading2", "Normal"));
            		this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
                    		"-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            		this.ReportStart += new System.EventHandler(this.DiscrepancyAction_ReportStart);
            		((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtPN)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtMake)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtModel)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtRevision)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtPhone)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtRO)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtCompInfo1RH)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtCompInfo2RH)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.picLogoRH)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtHeader)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtCAction)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this.txtDisclaimer)).EndInit();
            		((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		private void reportHeader1_Format(object sender, System.EventArgs e)
		{
		    	
		}

        	/// <summary>
        	/// The page header is hidden on page one and shown on every later page.
        	/// </summary>
        	private void PageHeader_Format(object sender, System.EventArgs e)
		{
			if (PageNumber == 1)
        		{
				this.PageHeader.Visible = false;
			}
			else
				this.PageHeader.Visible = true;
		}
	}
}
