/*
 * Lays out a parts invoice from the supplied DataSet, one section per work item, with a group per
 * currency when there is more than one. The constructor reads the currency count and stores the
 * caller's options. Invoice_ReportStart then builds a filtered, sorted DataView over
 * Horiz_IndivItems, binds it as the data source and fills in the disclaimer. As each row prints,
 * Detail_Format reads the same view by the shared row counter to shade kit parts.
 * GroupFooter2_Format adds each group's parts and shipping sums into one total.
 */
using System;
using System.Data;
using System.Drawing;
using DDCssLib;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using LanraRel.Config;
using EBisLib.Records;
using EBisLib.Reports;

namespace RendaFen.WO.Parts
{
	/// <summary>
	/// Summary description for Invoice_WOP.
	/// </summary>
	public class Invoice_WOP : DataDynamics.ActiveReports.ActiveReport
	{
		private DataSet ds;
		private bool bUseGray;
		/// <summary>
		/// Position in dv of the row being formatted. It only advances in Detail_Format, so it
		/// stays correct only while the engine formats the view's rows once each and in order.
		/// </summary>
		private int row;
		private string strLocID, strCompName;
		private DataView dv;
		/// <summary>
		/// Decides in Invoice_ReportStart whether currency grouping and its sort are used.
		/// </summary>
		private int numCurrencies;

		private EBisReportInfo objInfo = new EBisReportInfo();
		
		private string regNumber = "";
		private string dateStart = "";
		private string dateEnd = "";

		public Invoice_WOP(EBisReportInfo info, DataSet s, bool UseGray, string LocationID, string CompanyName, string RegNumber, string StartDate, string EndDate)
		{
			InitializeComponent();
			
			// Read from the argument before the fields are set. The table must have at least one
			// row, and the unboxing cast needs an Int32 in that column.
			numCurrencies = (int)s.Tables["Vert_Totals"].Rows[0]["number_currencies"];
			
			objInfo = info;
			ds = s;
			bUseGray = UseGray;
			strLocID = LocationID;
			strCompName = CompanyName;
			
			regNumber = RegNumber;
			dateStart = StartDate;
			dateEnd = EndDate;

			//Got to show that 2 decimal places, damnit!
			txtTotal.OutputFormat = "n";
			txtTotalShipping.OutputFormat = "n";
			txtTotalTotal.OutputFormat = "n";

			// Sends the shading box behind the Detail text boxes so gray kit rows don't cover the
			// values.
			boxPKit.SendToBack();
		}

		#region Report and Section Events

		private void Invoice_ReportStart(object sender, System.EventArgs eArgs)
		{
			// The document name is set before the date range is appended, so only the printed
			// title shows the range.
			this.Document.Name = "EBis " + objInfo.ReportName;
			
			// The range is applied only when both dates are given; one date alone filters nothing.
			if(dateStart != "" && dateEnd != "")
				objInfo.ReportName += " (" + dateStart + " to " + dateEnd + ")";
			
			//Set up the default margins if need be.
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

			GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, true, objInfo.MainNumber);
			Common.SetPageFooters(PageFooter);
			
			dv = new DataView(ds.Tables["Horiz_IndivItems"]);
			
			if(dateStart != "" && dateEnd != "")
				dv.RowFilter = "part_added >= '" + dateStart + "' AND part_added <= '" + dateEnd + "'";
			
			// With one currency or none, the currency header is hidden and rows keep their table
			// order. GroupFooter2 still prints the totals.
			if(numCurrencies <= 1)
			{
				GroupHeader2.Visible = false;
			}
			else
			{
				// Currency is sorted first so each currency_name group and its item_num groups
				// come out in one unbroken run. Unsorted rows would repeat group breaks.
				dv.Sort = "currency_name ASC, item_num ASC, auto_number ASC";
			}

			this.DataSource = dv;

			LanraRel.Config.Instructions i = new Instructions(objInfo.ConnectionString,"",strLocID,strCompName);
			i.Load();

			txtDisclaimer.Text = i.WorkOrder_PartsInvoice;

			//Do the [*makemodelyear*] stuff.
			if(regNumber != "")
			{
				// The aircraft is loaded only when a placeholder is present. If no record is
				// found, the placeholders print unchanged.
				if(txtDisclaimer.Text.IndexOf("[*Make*]") != -1 || txtDisclaimer.Text.IndexOf("[*Model*]") != -1 || txtDisclaimer.Text.IndexOf("[*Year*]") != -1)
				{
					EBisLib.Records.Customers.Aircraft a = new EBisLib.Records.Customers.Aircraft(objInfo.ConnectionString,"");
					a.Load(regNumber);
					if(a.DidFindRecord)
					{
						txtDisclaimer.Text = txtDisclaimer.Text.Replace("[*Make*]",a.AircraftMake).Replace("[*Model*]",a.AircraftModel).Replace("[*Year*]",a.AircraftYear);
					}

					a.DisposeEverything();
					a = null;
				}
			}
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// Rows with an empty part number are hidden, but they still count toward row.
			if(TextBox6.Text.Equals(""))
				this.Detail.Visible = false;
			else
				this.Detail.Visible = true;

			#region Gray Kit

			// row is advanced below even when shading is off, so it stays in step with dv.
			if(dv.Count > 0 && bUseGray)
			{
				if(System.Convert.ToBoolean(dv[row]["part_is_kit"]) == true)
				{
					// Stretches the box to the section height so the gray covers the whole row.
					boxPKit.Height = this.Detail.Height;
					boxPKit.BackColor = System.Drawing.Color.LightGray;
				}
				else
				{
					boxPKit.BackColor = System.Drawing.Color.Transparent;
				}
			}
			row++;

			#endregion
		}

		private void Invoice_ReportEnd(object sender, System.EventArgs eArgs)
		{
		}

		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{
		}

		private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
		{
			if(bUseGray)
			{
				GroupHeader1.BackColor = System.Drawing.Color.LightGray;
			}
		}

		private void GroupHeader2_Format(object sender, System.EventArgs eArgs)
		{
			// Shown when the group's currency is empty.
			if(txtCurrency.Text.Equals(""))
			{
				txtCurrency.Text = "(No Currency Specified)";
			}
		}

		private void GroupFooter2_Format(object sender, System.EventArgs eArgs)
		{
			// Overwrites this box's own group sum with parts plus shipping. For example, 120.00 in
			// parts and 15.50 in shipping give 135.50. Both values must hold boxed doubles for the
			// casts.
			txtTotalTotal.Value = (double)txtTotal.Value + (double)txtTotalShipping.Value;
		}
		#endregion

		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.TextBox txtCurrency;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label19;
		private DataDynamics.ActiveReports.TextBox txtItemNum;
		private DataDynamics.ActiveReports.TextBox TextBox4;
		private DataDynamics.ActiveReports.Label Label28;
		private DataDynamics.ActiveReports.Label Label29;
		private DataDynamics.ActiveReports.Label Label30;
		private DataDynamics.ActiveReports.Label Label31;
		private DataDynamics.ActiveReports.Label Label33;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Label Label34;
		private DataDynamics.ActiveReports.TextBox TextBox5;
		private DataDynamics.ActiveReports.Label Label35;
		private DataDynamics.ActiveReports.Label Label36;
		private DataDynamics.ActiveReports.Detail Detail;
		/// <summary>
		/// Rounded box behind each part row. Only its color and height change at run time.
		/// </summary>
		private DataDynamics.ActiveReports.Shape boxPKit;
		private DataDynamics.ActiveReports.TextBox TextBox6;
		private DataDynamics.ActiveReports.TextBox txtPartEach;
		private DataDynamics.ActiveReports.TextBox TextBox11;
		private DataDynamics.ActiveReports.TextBox txtPartSubtotal;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.TextBox TextBox13;
		private DataDynamics.ActiveReports.TextBox txtShip;
		private DataDynamics.ActiveReports.TextBox TextBox15;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.Label Label37;
		private DataDynamics.ActiveReports.TextBox txtTotal;
		private DataDynamics.ActiveReports.Label Label38;
		private DataDynamics.ActiveReports.TextBox txtTotalShipping;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Label Label39;
		private DataDynamics.ActiveReports.TextBox txtTotalTotal;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.TextBox txtDisclaimer;
		private DataDynamics.ActiveReports.Line lineSignature;
		private DataDynamics.ActiveReports.TextBox txtSignature_CustomerName;
		private DataDynamics.ActiveReports.TextBox txtDate;

		/// <summary>
		/// The order of Sections sets the nesting, with the currency group outside the item group.
		/// The footer totals sum over the GroupHeader2 group and reset for each currency.
		/// </summary>
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Invoice_WOP));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtCurrency = new DataDynamics.ActiveReports.TextBox();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.Label11 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Label19 = new DataDynamics.ActiveReports.Label();
            this.txtItemNum = new DataDynamics.ActiveReports.TextBox();
            this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
            this.Label28 = new DataDynamics.ActiveReports.Label();
            this.Label29 = new DataDynamics.ActiveReports.Label();
            this.Label30 = new DataDynamics.ActiveReports.Label();
            this.Label31 = new DataDynamics.ActiveReports.Label();
            this.Label33 = new DataDynamics.ActiveReports.Label();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
            this.Label35 = new DataDynamics.ActiveReports.Label();
            this.Label36 = new DataDynamics.ActiveReports.Label();
            this.boxPKit = new DataDynamics.ActiveReports.Shape();
            this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
            this.txtPartEach = new DataDynamics.ActiveReports.TextBox();
            this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
            this.txtPartSubtotal = new DataDynamics.ActiveReports.TextBox();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
            this.txtShip = new DataDynamics.ActiveReports.TextBox();
            this.TextBox15 = new DataDynamics.ActiveReports.TextBox();
            this.Label37 = new DataDynamics.ActiveReports.Label();
            this.txtTotal = new DataDynamics.ActiveReports.TextBox();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.txtTotalShipping = new DataDynamics.ActiveReports.TextBox();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Label39 = new DataDynamics.ActiveReports.Label();
            this.txtTotalTotal = new DataDynamics.ActiveReports.TextBox();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.txtDisclaimer = new DataDynamics.ActiveReports.TextBox();
            this.lineSignature = new DataDynamics.ActiveReports.Line();
            this.txtSignature_CustomerName = new DataDynamics.ActiveReports.TextBox();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartEach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisclaimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignature_CustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.boxPKit,
            this.TextBox6,
            this.txtPartEach,
            this.TextBox11,
            this.txtPartSubtotal,
            this.Line3,
            this.TextBox13,
            this.txtShip,
            this.TextBox15});
            this.Detail.Height = 0.25F;
            this.Detail.Name = "Detail";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line5,
            this.txtDisclaimer,
            this.lineSignature,
            this.txtSignature_CustomerName,
            this.txtDate});
            this.ReportFooter.Height = 0.8006945F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtCurrency,
            this.Line});
            this.GroupHeader2.DataField = "currency_name";
            this.GroupHeader2.Height = 0.3020833F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label37,
            this.txtTotal,
            this.Label38,
            this.txtTotalShipping,
            this.Line4,
            this.Label39,
            this.txtTotalTotal});
            this.GroupFooter2.Height = 0.7694445F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label11,
            this.Line1,
            this.Label19,
            this.txtItemNum,
            this.TextBox4,
            this.Label28,
            this.Label29,
            this.Label30,
            this.Label31,
            this.Label33,
            this.Line2,
            this.Label34,
            this.TextBox5,
            this.Label35,
            this.Label36});
            this.GroupHeader1.DataField = "item_num";
            this.GroupHeader1.Height = 0.6625F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // txtCurrency
            // 
            this.txtCurrency.DataField = "currency_name";
            this.txtCurrency.Height = 0.1875F;
            this.txtCurrency.Left = 0F;
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Style = "ddo-char-set: 1; font-weight: bold; font-size: 9pt";
            this.txtCurrency.Text = "currency_name";
            this.txtCurrency.Top = 0.0625F;
            this.txtCurrency.Width = 4.1875F;
            // 
            // Line
            // 
            this.Line.Height = 0F;
            this.Line.Left = 0F;
            this.Line.LineWeight = 3F;
            this.Line.Name = "Line";
            this.Line.Top = 0F;
            this.Line.Width = 7.25F;
            this.Line.X1 = 0F;
            this.Line.X2 = 7.25F;
            this.Line.Y1 = 0F;
            this.Line.Y2 = 0F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.1666665F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 0F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label11.Text = "Item No.";
            this.Label11.Top = 0.07291666F;
            this.Label11.Width = 0.5833334F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.05208333F;
            this.Line1.Width = 7.25F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.25F;
            this.Line1.Y1 = 0.05208333F;
            this.Line1.Y2 = 0.05208333F;
            // 
            // Label19
            // 
            this.Label19.Height = 0.1666665F;
            this.Label19.HyperLink = null;
            this.Label19.Left = 0.625F;
            this.Label19.Name = "Label19";
            this.Label19.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label19.Text = "Discrepancy";
            this.Label19.Top = 0.08333334F;
            this.Label19.Width = 3.291667F;
            // 
            // txtItemNum
            // 
            this.txtItemNum.DataField = "item_num";
            this.txtItemNum.Height = 0.1875F;
            this.txtItemNum.Left = 0F;
            this.txtItemNum.Name = "txtItemNum";
            this.txtItemNum.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtItemNum.Text = "item_num";
            this.txtItemNum.Top = 0.2395833F;
            this.txtItemNum.Width = 0.5833333F;
            // 
            // TextBox4
            // 
            this.TextBox4.DataField = "discrep";
            this.TextBox4.Height = 0.1875F;
            this.TextBox4.Left = 0.625F;
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox4.Text = "discrep";
            this.TextBox4.Top = 0.25F;
            this.TextBox4.Width = 3.291667F;
            // 
            // Label28
            // 
            this.Label28.Height = 0.1666665F;
            this.Label28.HyperLink = null;
            this.Label28.Left = 1.916667F;
            this.Label28.Name = "Label28";
            this.Label28.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label28.Text = "Description";
            this.Label28.Top = 0.4583333F;
            this.Label28.Width = 1.5F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1666665F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 0.7916667F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label29.Text = "Part Number";
            this.Label29.Top = 0.4583333F;
            this.Label29.Width = 1.083333F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.1666665F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 0.08333334F;
            this.Label30.Name = "Label30";
            this.Label30.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label30.Text = "Qty Used";
            this.Label30.Top = 0.4583333F;
            this.Label30.Width = 0.6249999F;
            // 
            // Label31
            // 
            this.Label31.Height = 0.1666665F;
            this.Label31.HyperLink = null;
            this.Label31.Left = 6.333333F;
            this.Label31.Name = "Label31";
            this.Label31.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label31.Text = "Amount";
            this.Label31.Top = 0.4583333F;
            this.Label31.Width = 0.9166667F;
            // 
            // Label33
            // 
            this.Label33.Height = 0.1666665F;
            this.Label33.HyperLink = null;
            this.Label33.Left = 5.458333F;
            this.Label33.Name = "Label33";
            this.Label33.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label33.Text = "Price Each";
            this.Label33.Top = 0.4583333F;
            this.Label33.Width = 0.8750007F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.125F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.6562501F;
            this.Line2.Width = 7.125F;
            this.Line2.X1 = 0.125F;
            this.Line2.X2 = 7.25F;
            this.Line2.Y1 = 0.6562501F;
            this.Line2.Y2 = 0.6562501F;
            // 
            // Label34
            // 
            this.Label34.Height = 0.1666665F;
            this.Label34.HyperLink = null;
            this.Label34.Left = 3.958333F;
            this.Label34.Name = "Label34";
            this.Label34.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label34.Text = "Corrective Action";
            this.Label34.Top = 0.08333334F;
            this.Label34.Width = 3.291667F;
            // 
            // TextBox5
            // 
            this.TextBox5.DataField = "caction";
            this.TextBox5.Height = 0.1875F;
            this.TextBox5.Left = 3.958333F;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox5.Text = "caction";
            this.TextBox5.Top = 0.25F;
            this.TextBox5.Width = 3.291667F;
            // 
            // Label35
            // 
            this.Label35.Height = 0.1666665F;
            this.Label35.HyperLink = null;
            this.Label35.Left = 3.458333F;
            this.Label35.Name = "Label35";
            this.Label35.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label35.Text = "Serial No.";
            this.Label35.Top = 0.4583333F;
            this.Label35.Width = 1.041667F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.1666665F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 4.541667F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label36.Text = "Shipping";
            this.Label36.Top = 0.4583333F;
            this.Label36.Width = 0.8750007F;
            // 
            // boxPKit
            // 
            this.boxPKit.Height = 0.25F;
            this.boxPKit.Left = 0.125F;
            this.boxPKit.LineStyle = DataDynamics.ActiveReports.LineStyle.Solid;
            this.boxPKit.Name = "boxPKit";
            this.boxPKit.RoundingRadius = 9.999999F;
            this.boxPKit.Top = 0F;
            this.boxPKit.Width = 7.125F;
            // 
            // TextBox6
            // 
            this.TextBox6.DataField = "part_number";
            this.TextBox6.Height = 0.1875F;
            this.TextBox6.Left = 0.7916667F;
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox6.Text = "part_number";
            this.TextBox6.Top = 0.04166667F;
            this.TextBox6.Width = 1.083333F;
            // 
            // txtPartEach
            // 
            this.txtPartEach.DataField = "part_price_unit";
            this.txtPartEach.Height = 0.1875F;
            this.txtPartEach.Left = 5.458333F;
            this.txtPartEach.Name = "txtPartEach";
            this.txtPartEach.OutputFormat = resources.GetString("txtPartEach.OutputFormat");
            this.txtPartEach.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtPartEach.Text = "part_price_unit";
            this.txtPartEach.Top = 0.04166667F;
            this.txtPartEach.Width = 0.875F;
            // 
            // TextBox11
            // 
            this.TextBox11.DataField = "part_description";
            this.TextBox11.Height = 0.1875F;
            this.TextBox11.Left = 1.916667F;
            this.TextBox11.Name = "TextBox11";
            this.TextBox11.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox11.Text = "part_description";
            this.TextBox11.Top = 0.04166667F;
            this.TextBox11.Width = 1.5F;
            // 
            // txtPartSubtotal
            // 
            this.txtPartSubtotal.DataField = "part_price_subtotal";
            this.txtPartSubtotal.Height = 0.1875F;
            this.txtPartSubtotal.Left = 6.333333F;
            this.txtPartSubtotal.Name = "txtPartSubtotal";
            this.txtPartSubtotal.OutputFormat = resources.GetString("txtPartSubtotal.OutputFormat");
            this.txtPartSubtotal.Style = "text-align: right; font-weight: normal; font-size: 8.25pt; vertical-align: top";
            this.txtPartSubtotal.Text = "part_price_subtotal";
            this.txtPartSubtotal.Top = 0.04166667F;
            this.txtPartSubtotal.Width = 0.9166667F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0.125F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.25F;
            this.Line3.Width = 7.125F;
            this.Line3.X1 = 0.125F;
            this.Line3.X2 = 7.25F;
            this.Line3.Y1 = 0.25F;
            this.Line3.Y2 = 0.25F;
            // 
            // TextBox13
            // 
            this.TextBox13.DataField = "part_qty";
            this.TextBox13.Height = 0.1875F;
            this.TextBox13.Left = 0.08333334F;
            this.TextBox13.Name = "TextBox13";
            this.TextBox13.OutputFormat = resources.GetString("TextBox13.OutputFormat");
            this.TextBox13.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.TextBox13.Text = "part_qty";
            this.TextBox13.Top = 0.04166667F;
            this.TextBox13.Width = 0.6250001F;
            // 
            // txtShip
            // 
            this.txtShip.DataField = "part_shipping_total";
            this.txtShip.Height = 0.1875F;
            this.txtShip.Left = 4.541667F;
            this.txtShip.Name = "txtShip";
            this.txtShip.OutputFormat = resources.GetString("txtShip.OutputFormat");
            this.txtShip.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtShip.Text = "part_shipping_total";
            this.txtShip.Top = 0.04166667F;
            this.txtShip.Width = 0.875F;
            // 
            // TextBox15
            // 
            this.TextBox15.DataField = "part_serial_number";
            this.TextBox15.Height = 0.1875F;
            this.TextBox15.Left = 3.458333F;
            this.TextBox15.Name = "TextBox15";
            this.TextBox15.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox15.Text = "part_serial_number";
            this.TextBox15.Top = 0.04166667F;
            this.TextBox15.Width = 1.083333F;
            // 
            // Label37
            // 
            this.Label37.Height = 0.1666667F;
            this.Label37.HyperLink = null;
            this.Label37.Left = 4.5F;
            this.Label37.Name = "Label37";
            this.Label37.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label37.Text = "Total Parts:";
            this.Label37.Top = 0.0625F;
            this.Label37.Width = 1.625F;
            // 
            // txtTotal
            // 
            this.txtTotal.DataField = "part_price_subtotal";
            this.txtTotal.Height = 0.1875F;
            this.txtTotal.Left = 6.188001F;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.OutputFormat = resources.GetString("txtTotal.OutputFormat");
            this.txtTotal.Style = "text-align: right; font-weight: normal; font-size: 8.25pt; vertical-align: top";
            this.txtTotal.SummaryGroup = "GroupHeader2";
            this.txtTotal.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtTotal.SummaryType = DataDynamics.ActiveReports.SummaryType.GroupSum;
            this.txtTotal.Text = "txtTotal";
            this.txtTotal.Top = 0.0625F;
            this.txtTotal.Width = 1.083333F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.1666667F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 4.5F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label38.Text = "Total Shipping:";
            this.Label38.Top = 0.2708333F;
            this.Label38.Width = 1.625F;
            // 
            // txtTotalShipping
            // 
            this.txtTotalShipping.DataField = "part_shipping_total";
            this.txtTotalShipping.Height = 0.1875F;
            this.txtTotalShipping.Left = 6.1875F;
            this.txtTotalShipping.Name = "txtTotalShipping";
            this.txtTotalShipping.OutputFormat = resources.GetString("txtTotalShipping.OutputFormat");
            this.txtTotalShipping.Style = "text-align: right; font-weight: normal; font-size: 8.25pt; vertical-align: top";
            this.txtTotalShipping.SummaryGroup = "GroupHeader2";
            this.txtTotalShipping.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtTotalShipping.SummaryType = DataDynamics.ActiveReports.SummaryType.GroupSum;
            this.txtTotalShipping.Text = "part_shipping_total";
            this.txtTotalShipping.Top = 0.25F;
            this.txtTotalShipping.Width = 1.083333F;
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 5.298611F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.486111F;
            this.Line4.Width = 1.958333F;
            this.Line4.X1 = 7.256945F;
            this.Line4.X2 = 5.298611F;
            this.Line4.Y1 = 0.486111F;
            this.Line4.Y2 = 0.486111F;
            // 
            // Label39
            // 
            this.Label39.Height = 0.1666667F;
            this.Label39.HyperLink = null;
            this.Label39.Left = 4.5F;
            this.Label39.Name = "Label39";
            this.Label39.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label39.Text = "Total:";
            this.Label39.Top = 0.5208334F;
            this.Label39.Width = 1.625F;
            // 
            // txtTotalTotal
            // 
            this.txtTotalTotal.Height = 0.1875F;
            this.txtTotalTotal.Left = 6.166667F;
            this.txtTotalTotal.Name = "txtTotalTotal";
            this.txtTotalTotal.OutputFormat = resources.GetString("txtTotalTotal.OutputFormat");
            this.txtTotalTotal.Style = "text-align: right; font-weight: normal; font-size: 8.25pt; vertical-align: top";
            this.txtTotalTotal.SummaryGroup = "GroupHeader2";
            this.txtTotalTotal.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtTotalTotal.SummaryType = DataDynamics.ActiveReports.SummaryType.GroupSum;
            this.txtTotalTotal.Text = "txtTotalTotal";
            this.txtTotalTotal.Top = 0.5208334F;
            this.txtTotalTotal.Width = 1.083333F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 0F;
            this.Line5.LineWeight = 3F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.04166667F;
            this.Line5.Width = 7.25F;
            this.Line5.X1 = 7.25F;
            this.Line5.X2 = 0F;
            this.Line5.Y1 = 0.04166667F;
            this.Line5.Y2 = 0.04166667F;
            // 
            // txtDisclaimer
            // 
            this.txtDisclaimer.Height = 0.1875F;
            this.txtDisclaimer.Left = 0F;
            this.txtDisclaimer.Name = "txtDisclaimer";
            this.txtDisclaimer.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtDisclaimer.Text = "txtDisclaimer";
            this.txtDisclaimer.Top = 0.1041667F;
            this.txtDisclaimer.Width = 7.25F;
            // 
            // lineSignature
            // 
            this.lineSignature.Height = 0F;
            this.lineSignature.Left = 0F;
            this.lineSignature.LineWeight = 1F;
            this.lineSignature.Name = "lineSignature";
            this.lineSignature.Top = 0.5625F;
            this.lineSignature.Width = 7.25F;
            this.lineSignature.X1 = 0F;
            this.lineSignature.X2 = 7.25F;
            this.lineSignature.Y1 = 0.5625F;
            this.lineSignature.Y2 = 0.5625F;
            // 
            // txtSignature_CustomerName
            // 
            this.txtSignature_CustomerName.Height = 0.1666667F;
            this.txtSignature_CustomerName.Left = 0F;
            this.txtSignature_CustomerName.Name = "txtSignature_CustomerName";
            this.txtSignature_CustomerName.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 8pt";
            this.txtSignature_CustomerName.Text = "Customer Signature";
            this.txtSignature_CustomerName.Top = 0.6041666F;
            this.txtSignature_CustomerName.Width = 4.416667F;
            // 
            // txtDate
            // 
            this.txtDate.Height = 0.1666667F;
            this.txtDate.Left = 5F;
            this.txtDate.Name = "txtDate";
            this.txtDate.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 8pt";
            this.txtDate.Text = "Date";
            this.txtDate.Top = 0.6041666F;
            this.txtDate.Width = 0.7916667F;
            // 
            // Invoice_WOP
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartEach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisclaimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignature_CustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.Invoice_ReportStart);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.ReportEnd += new System.EventHandler(this.Invoice_ReportEnd);
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
            this.GroupHeader2.Format += new System.EventHandler(this.GroupHeader2_Format);
            this.GroupFooter2.Format += new System.EventHandler(this.GroupFooter2_Format);

		}


		#endregion
	}
}
