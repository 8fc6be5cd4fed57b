/*
 * Builds a landscape, one-page-per-item work order report with ActiveReports. The constructor
 * takes a DataSet and fills the aircraft fields: it reads registration details from the first
 * "Vert_Totals" row and loads the maintenance record for total time and landings. ReportStart sets
 * up the page and binds table 0, whose rows are part lines grouped by wo_estimate_id. For each
 * group, groupHeader1 prints the item, discrepancy and corrective action, Detail prints its parts,
 * groupFooter2 prints a parts total read by position from table 1, and groupFooter1 prints the
 * disposition and signature block and then starts a new page.
 */
using System;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using System.Windows.Forms;
using EBisLib.Records;

namespace RendaFen.WO
{
	public class MaintenanceMilitary : DataDynamics.ActiveReports.ActiveReport
	{
		private EBisLib.Reports.EBisReportInfo objInfo;
		private System.Data.DataSet ds;
		private bool bUseGray;
		private string _dateToShow="";
		private string sExcludeSignoffs = "";
		private long _WOID;
		private bool isCustom;
		private bool bHideACTT;
		private bool bHidePageNum;
		private bool bHideATA;

		/// <summary>
		/// Vert_Totals must hold at least one row whose wo_overview_id converts to a long, or the
		/// Rows[0] lookup or Convert.ToInt64 throws before the report exists.
		/// </summary>
		public MaintenanceMilitary(EBisLib.Reports.EBisReportInfo info, bool UseGray, System.Data.DataSet s, string DateToShow)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			objInfo=info;
			bUseGray=UseGray;
			ds=s;

			long lWO=Convert.ToInt64(ds.Tables["Vert_Totals"].Rows[0]["wo_overview_id"]);
			EBisLib.Records.Customers.Aircraft_Maintenance objWO=new EBisLib.Records.Customers.Aircraft_Maintenance(info.ConnectionString,"");
			objWO.Load(lWO,"",false);
			// When no record is found, txtACTT and txtACTL keep their designer text "txtACTT" and
			// "txtACTL" on the printed page.
			if (objWO.DidFindRecord)
			{
				txtACTT.Text=objWO.Aircraft_TT;
				txtACTL.Text=objWO.Airframe_Landings;
			}
			// The record is only needed for the two strings copied above, so it is released
			// straight away.
			objWO.DisposeEverything();
			objWO=null;
		}
		/// <summary>
		/// Runs once before any section is formatted, so every value set here is in place for the
		/// first page.
		/// </summary>
		private void MaintenanceWO_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "EBis " + objInfo.ReportName ;
			this.PageSettings.Orientation = PageOrientation.Landscape;

			Common.SetReportMargins(this,objInfo.ConnectionString,objInfo.LocationID);

			// These values replace the designer's 8.5 x 11 portrait size. The fixed margins come
			// after Common.SetReportMargins, so they take precedence over any margins that call
			// sets.
			this.PageSettings.PaperWidth=Convert.ToSingle(11);
			this.PageSettings.PaperHeight=Convert.ToSingle(8.5);
			this.PageSettings.Margins.Top = Convert.ToSingle(.35);
			this.PageSettings.Margins.Bottom = Convert.ToSingle(.35);
			this.PageSettings.Margins.Left = Convert.ToSingle(.6);
			this.PageSettings.Margins.Right = Convert.ToSingle(.6);

			GeneratePageHeader.SetPageHeader(this.PageHeader,
				objInfo.myType,
				objInfo.ReportName,
				objInfo.ConnectionString,
				objInfo.CompanyName,
				objInfo.glb_loctype, 
				objInfo.LocationID,
				objInfo.logoPrefs, 
				false, 
				false,
				true);

			Common.SetPageFooters(PageFooter,false,true,"","",bHidePageNum);

			// Table 0 drives the detail and both group levels, so it must be ordered by
			// wo_estimate_id for each estimate to form one contiguous group.
			this.DataSource=ds.Tables[0];
        
			DataRow dr=ds.Tables["Vert_Totals"].Rows[0];
			txtNNumber.Text=dr["reg_number"].ToString();
			txtACSerial.Text=dr["ac_serial"].ToString();
			txtWO.Text=dr["number"].ToString();
			// The prepared date is the time of printing, not a stored value.
			txtDatePrepared.Text=DateTime.Now.ToShortDateString();
		}
        
		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.Label label10;
		private DataDynamics.ActiveReports.Label label14;
		private DataDynamics.ActiveReports.Label label17;
		private DataDynamics.ActiveReports.Label label18;
		private DataDynamics.ActiveReports.Label label19;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.TextBox txtDatePrepared;
		private DataDynamics.ActiveReports.TextBox txtATA;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.TextBox txtDateDiscovery;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.TextBox txtWO;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox txtNNumber;
		private DataDynamics.ActiveReports.Label lblACTT;
		private DataDynamics.ActiveReports.TextBox txtACTT;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox txtACSerial;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.TextBox txtACTL;
		private DataDynamics.ActiveReports.Label lblACTT2;
		private DataDynamics.ActiveReports.TextBox txtEstHrs;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.Label label13;
		private DataDynamics.ActiveReports.Label label35;
		private DataDynamics.ActiveReports.TextBox txtCAction;
		private DataDynamics.ActiveReports.TextBox txtDiscrep;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Label label11;
		private DataDynamics.ActiveReports.Label label15;
		private DataDynamics.ActiveReports.Label label16;
		private DataDynamics.ActiveReports.Label label22;
		private DataDynamics.ActiveReports.Label label23;
		private DataDynamics.ActiveReports.Label label24;
		private DataDynamics.ActiveReports.Label label25;
		private DataDynamics.ActiveReports.Label label26;
		private DataDynamics.ActiveReports.Label label27;
		private DataDynamics.ActiveReports.Label label28;
		private DataDynamics.ActiveReports.Label label30;
		private DataDynamics.ActiveReports.Label label31;
		private DataDynamics.ActiveReports.Label label36;
		private DataDynamics.ActiveReports.Line line22;
		private DataDynamics.ActiveReports.Line line23;
		private DataDynamics.ActiveReports.Line line24;
		private DataDynamics.ActiveReports.Line line25;
		private DataDynamics.ActiveReports.Line line26;
		private DataDynamics.ActiveReports.Line line27;
		private DataDynamics.ActiveReports.Line line28;
		private DataDynamics.ActiveReports.Line line32;
		private DataDynamics.ActiveReports.TextBox txtPartNumber;
		private DataDynamics.ActiveReports.TextBox textBox2;
		private DataDynamics.ActiveReports.TextBox textBox3;
		private DataDynamics.ActiveReports.TextBox textBox4;
		private DataDynamics.ActiveReports.TextBox textBox6;
		private DataDynamics.ActiveReports.TextBox txtGrpPartNumber;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.Label label21;
		private DataDynamics.ActiveReports.TextBox txtPartsTotalForItem;
		private DataDynamics.ActiveReports.Line line9;
		private DataDynamics.ActiveReports.Line line11;
		private DataDynamics.ActiveReports.Line line12;
		private DataDynamics.ActiveReports.Line line13;
		private DataDynamics.ActiveReports.Line line19;
		private DataDynamics.ActiveReports.Line line30;
		private DataDynamics.ActiveReports.Line line33;
		private DataDynamics.ActiveReports.Line line34;
		private DataDynamics.ActiveReports.Line line35;
		private DataDynamics.ActiveReports.Line line37;
		private DataDynamics.ActiveReports.Label lblSpacer;
		private DataDynamics.ActiveReports.TextBox txtGrpFooter2PartNumber;
		private DataDynamics.ActiveReports.Line lineBottomOfGrpHeader1;
		private int onRow1;
		/// <summary>
		/// Row index into ds.Tables[1] for the next groupFooter2; it starts at 0 and only moves
		/// forward.
		/// </summary>
		private int onRow2;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.Line line6;
		private DataDynamics.ActiveReports.Line line7;
		private DataDynamics.ActiveReports.Line line8;
		private DataDynamics.ActiveReports.Line line14;
		//NOTE: The following procedure is required by the ActiveReports Designer
		//It can be modified using the ActiveReports Designer.
		//Do not modify it using the code editor.
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceMilitary));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
			this.textBox2 = new DataDynamics.ActiveReports.TextBox();
			this.textBox3 = new DataDynamics.ActiveReports.TextBox();
			this.textBox4 = new DataDynamics.ActiveReports.TextBox();
			this.textBox6 = new DataDynamics.ActiveReports.TextBox();
			this.line12 = new DataDynamics.ActiveReports.Line();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.label10 = new DataDynamics.ActiveReports.Label();
			this.label14 = new DataDynamics.ActiveReports.Label();
			this.label17 = new DataDynamics.ActiveReports.Label();
			this.label18 = new DataDynamics.ActiveReports.Label();
			this.label19 = new DataDynamics.ActiveReports.Label();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtDatePrepared = new DataDynamics.ActiveReports.TextBox();
			this.txtATA = new DataDynamics.ActiveReports.TextBox();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.txtDateDiscovery = new DataDynamics.ActiveReports.TextBox();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.txtWO = new DataDynamics.ActiveReports.TextBox();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.Label = new DataDynamics.ActiveReports.Label();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.txtNNumber = new DataDynamics.ActiveReports.TextBox();
			this.lblACTT = new DataDynamics.ActiveReports.Label();
			this.txtACTT = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.txtACSerial = new DataDynamics.ActiveReports.TextBox();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.txtACTL = new DataDynamics.ActiveReports.TextBox();
			this.lblACTT2 = new DataDynamics.ActiveReports.Label();
			this.txtEstHrs = new DataDynamics.ActiveReports.TextBox();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.label13 = new DataDynamics.ActiveReports.Label();
			this.label35 = new DataDynamics.ActiveReports.Label();
			this.txtCAction = new DataDynamics.ActiveReports.TextBox();
			this.txtDiscrep = new DataDynamics.ActiveReports.TextBox();
			this.line11 = new DataDynamics.ActiveReports.Line();
			this.line33 = new DataDynamics.ActiveReports.Line();
			this.line34 = new DataDynamics.ActiveReports.Line();
			this.line35 = new DataDynamics.ActiveReports.Line();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.label11 = new DataDynamics.ActiveReports.Label();
			this.label15 = new DataDynamics.ActiveReports.Label();
			this.label16 = new DataDynamics.ActiveReports.Label();
			this.label22 = new DataDynamics.ActiveReports.Label();
			this.label23 = new DataDynamics.ActiveReports.Label();
			this.label24 = new DataDynamics.ActiveReports.Label();
			this.label25 = new DataDynamics.ActiveReports.Label();
			this.label26 = new DataDynamics.ActiveReports.Label();
			this.label27 = new DataDynamics.ActiveReports.Label();
			this.label28 = new DataDynamics.ActiveReports.Label();
			this.label30 = new DataDynamics.ActiveReports.Label();
			this.label31 = new DataDynamics.ActiveReports.Label();
			this.label36 = new DataDynamics.ActiveReports.Label();
			this.line22 = new DataDynamics.ActiveReports.Line();
			this.line23 = new DataDynamics.ActiveReports.Line();
			this.line24 = new DataDynamics.ActiveReports.Line();
			this.line25 = new DataDynamics.ActiveReports.Line();
			this.line26 = new DataDynamics.ActiveReports.Line();
			this.line27 = new DataDynamics.ActiveReports.Line();
			this.line28 = new DataDynamics.ActiveReports.Line();
			this.line32 = new DataDynamics.ActiveReports.Line();
			this.txtGrpPartNumber = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.label21 = new DataDynamics.ActiveReports.Label();
			this.txtPartsTotalForItem = new DataDynamics.ActiveReports.TextBox();
			this.line9 = new DataDynamics.ActiveReports.Line();
			this.line13 = new DataDynamics.ActiveReports.Line();
			this.line19 = new DataDynamics.ActiveReports.Line();
			this.line37 = new DataDynamics.ActiveReports.Line();
			this.line30 = new DataDynamics.ActiveReports.Line();
			this.lblSpacer = new DataDynamics.ActiveReports.Label();
			this.txtGrpFooter2PartNumber = new DataDynamics.ActiveReports.TextBox();
			this.lineBottomOfGrpHeader1 = new DataDynamics.ActiveReports.Line();
			this.line5 = new DataDynamics.ActiveReports.Line();
			this.line6 = new DataDynamics.ActiveReports.Line();
			this.line7 = new DataDynamics.ActiveReports.Line();
			this.line8 = new DataDynamics.ActiveReports.Line();
			this.line14 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatePrepared)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtATA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateDiscovery)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblACTT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtACTT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtACSerial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtACTL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblACTT2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEstHrs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrpPartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartsTotalForItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSpacer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrpFooter2PartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtPartNumber,
																						 this.textBox2,
																						 this.textBox3,
																						 this.textBox4,
																						 this.textBox6,
																						 this.line12});
			this.Detail.Height = 0.187F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// txtPartNumber
			// 
			this.txtPartNumber.CanGrow = false;
			this.txtPartNumber.DataField = "part_number";
			this.txtPartNumber.Height = 0.156F;
			this.txtPartNumber.Left = 1.5F;
			this.txtPartNumber.Name = "txtPartNumber";
			this.txtPartNumber.Style = "font-size: 8pt; text-align: left; white-space: nowrap; ddo-char-set: 1";
			this.txtPartNumber.Text = "part_number";
			this.txtPartNumber.Top = 0.031F;
			this.txtPartNumber.Width = 1.25F;
			// 
			// textBox2
			// 
			this.textBox2.DataField = "part_description_simple";
			this.textBox2.Height = 0.156F;
			this.textBox2.Left = 2.781F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "font-size: 8pt; text-align: left; white-space: inherit; ddo-char-set: 1";
			this.textBox2.Text = "part_description_simple";
			this.textBox2.Top = 0.031F;
			this.textBox2.Width = 4.125F;
			// 
			// textBox3
			// 
			this.textBox3.DataField = "part_qty";
			this.textBox3.Height = 0.156F;
			this.textBox3.Left = 7.031F;
			this.textBox3.Name = "textBox3";
			this.textBox3.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.textBox3.Text = "part_qty";
			this.textBox3.Top = 0.031F;
			this.textBox3.Width = 0.4060001F;
			// 
			// textBox4
			// 
			this.textBox4.DataField = "part_price_unit";
			this.textBox4.Height = 0.156F;
			this.textBox4.Left = 7.906F;
			this.textBox4.Name = "textBox4";
			this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
			this.textBox4.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.textBox4.Text = "part_price_unit";
			this.textBox4.Top = 0.031F;
			this.textBox4.Width = 0.6880002F;
			// 
			// textBox6
			// 
			this.textBox6.DataField = "part_price_subtotal";
			this.textBox6.Height = 0.156F;
			this.textBox6.Left = 8.625F;
			this.textBox6.Name = "textBox6";
			this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
			this.textBox6.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.textBox6.Text = "part_price_subtotal";
			this.textBox6.Top = 0.031F;
			this.textBox6.Width = 1.124001F;
			// 
			// line12
			// 
			this.line12.Height = 0F;
			this.line12.Left = 1.5F;
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.Top = 0.187F;
			this.line12.Width = 8.25F;
			this.line12.X1 = 1.5F;
			this.line12.X2 = 9.75F;
			this.line12.Y1 = 0.187F;
			this.line12.Y2 = 0.187F;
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
			// label10
			// 
			this.label10.Height = 0.1874999F;
			this.label10.HyperLink = null;
			this.label10.Left = 1.5F;
			this.label10.Name = "label10";
			this.label10.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.label10.Text = "Part Number";
			this.label10.Top = 2.251F;
			this.label10.Width = 1.25F;
			// 
			// label14
			// 
			this.label14.Height = 0.1874999F;
			this.label14.HyperLink = null;
			this.label14.Left = 2.781F;
			this.label14.Name = "label14";
			this.label14.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.label14.Text = "Description";
			this.label14.Top = 2.25F;
			this.label14.Width = 4.125F;
			// 
			// label17
			// 
			this.label17.Height = 0.1874999F;
			this.label17.HyperLink = null;
			this.label17.Left = 6.937F;
			this.label17.Name = "label17";
			this.label17.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.label17.Text = "Qty";
			this.label17.Top = 2.25F;
			this.label17.Width = 0.5000005F;
			// 
			// label18
			// 
			this.label18.Height = 0.1874999F;
			this.label18.HyperLink = null;
			this.label18.Left = 7.469F;
			this.label18.Name = "label18";
			this.label18.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.label18.Text = "Price Ea.";
			this.label18.Top = 2.25F;
			this.label18.Width = 1.125F;
			// 
			// label19
			// 
			this.label19.Height = 0.1874999F;
			this.label19.HyperLink = null;
			this.label19.Left = 8.625F;
			this.label19.Name = "label19";
			this.label19.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.label19.Text = "Total";
			this.label19.Top = 2.25F;
			this.label19.Width = 1.124001F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.ColumnLayout = false;
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtDatePrepared,
																							   this.txtATA,
																							   this.Label8,
																							   this.txtDateDiscovery,
																							   this.Label5,
																							   this.TextBox1,
																							   this.Label4,
																							   this.Label2,
																							   this.txtWO,
																							   this.Line,
																							   this.Label,
																							   this.Label1,
																							   this.Label3,
																							   this.Line1,
																							   this.txtNNumber,
																							   this.lblACTT,
																							   this.txtACTT,
																							   this.Line2,
																							   this.txtACSerial,
																							   this.Line10,
																							   this.Label7,
																							   this.txtACTL,
																							   this.lblACTT2,
																							   this.txtEstHrs,
																							   this.line3,
																							   this.line4,
																							   this.label13,
																							   this.label35,
																							   this.txtCAction,
																							   this.txtDiscrep,
																							   this.label17,
																							   this.label14,
																							   this.label10,
																							   this.label18,
																							   this.label19,
																							   this.line11,
																							   this.line33,
																							   this.line34,
																							   this.line35,
																							   this.txtGrpPartNumber,
																							   this.lineBottomOfGrpHeader1,
																							   this.line14});
			this.groupHeader1.DataField = "wo_estimate_id";
			this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.groupHeader1.Height = 2.448917F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
			this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
			// 
			// txtDatePrepared
			// 
			this.txtDatePrepared.CanGrow = false;
			this.txtDatePrepared.Height = 0.1875F;
			this.txtDatePrepared.Left = 2.812F;
			this.txtDatePrepared.Name = "txtDatePrepared";
			this.txtDatePrepared.Style = "font-size: 8pt; text-justify: auto; ddo-char-set: 1";
			this.txtDatePrepared.Text = "txtDatePrepared";
			this.txtDatePrepared.Top = 0.625F;
			this.txtDatePrepared.Width = 1.031F;
			// 
			// txtATA
			// 
			this.txtATA.CanGrow = false;
			this.txtATA.DataField = "ata_code";
			this.txtATA.Height = 0.1875F;
			this.txtATA.Left = 1.25F;
			this.txtATA.Name = "txtATA";
			this.txtATA.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtATA.Text = "txtATA";
			this.txtATA.Top = 0.6245001F;
			this.txtATA.Width = 1.437F;
			// 
			// Label8
			// 
			this.Label8.Height = 0.1875F;
			this.Label8.HyperLink = null;
			this.Label8.Left = 1.25F;
			this.Label8.Name = "Label8";
			this.Label8.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label8.Text = "ATA:";
			this.Label8.Top = 0.4684999F;
			this.Label8.Width = 0.3125F;
			// 
			// txtDateDiscovery
			// 
			this.txtDateDiscovery.CanGrow = false;
			this.txtDateDiscovery.DataField = "date_created";
			this.txtDateDiscovery.Height = 0.1875F;
			this.txtDateDiscovery.Left = 4.125F;
			this.txtDateDiscovery.Name = "txtDateDiscovery";
			this.txtDateDiscovery.OutputFormat = resources.GetString("txtDateDiscovery.OutputFormat");
			this.txtDateDiscovery.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtDateDiscovery.Text = "date_created";
			this.txtDateDiscovery.Top = 0.6245001F;
			this.txtDateDiscovery.Width = 1.062F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.1875F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 4.125F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label5.Text = "Date of Discovery:";
			this.Label5.Top = 0.4684999F;
			this.Label5.Width = 1.062F;
			// 
			// TextBox1
			// 
			this.TextBox1.CanGrow = false;
			this.TextBox1.DataField = "item_num";
			this.TextBox1.Height = 0.1875F;
			this.TextBox1.Left = 0.09399962F;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox1.Text = "item_num";
			this.TextBox1.Top = 0.6245001F;
			this.TextBox1.Width = 0.625F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.1875F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 0.09399962F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label4.Text = "Item:";
			this.Label4.Top = 0.4684999F;
			this.Label4.Width = 0.375F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.1875F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 2.812F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label2.Text = "Date Prepared:";
			this.Label2.Top = 0.4684999F;
			this.Label2.Width = 1.031F;
			// 
			// txtWO
			// 
			this.txtWO.CanGrow = false;
			this.txtWO.Height = 0.1875F;
			this.txtWO.Left = 4.125F;
			this.txtWO.Name = "txtWO";
			this.txtWO.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtWO.Text = "txtWO";
			this.txtWO.Top = 0.2505F;
			this.txtWO.Width = 1.094F;
			// 
			// Line
			// 
			this.Line.Height = 0F;
			this.Line.Left = 0.06299935F;
			this.Line.LineWeight = 2F;
			this.Line.Name = "Line";
			this.Line.Top = 0.06250012F;
			this.Line.Width = 9.688F;
			this.Line.X1 = 0.06299935F;
			this.Line.X2 = 9.750999F;
			this.Line.Y1 = 0.06250012F;
			this.Line.Y2 = 0.06250012F;
			// 
			// Label
			// 
			this.Label.Height = 0.1875F;
			this.Label.HyperLink = null;
			this.Label.Left = 0.09449935F;
			this.Label.Name = "Label";
			this.Label.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label.Text = "A/C Reg. Number:";
			this.Label.Top = 0.09400013F;
			this.Label.Width = 1.031F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.1875F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 1.250499F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label1.Text = "A/C S/N:";
			this.Label1.Top = 0.09400013F;
			this.Label1.Width = 1.437F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.1875F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 4.1255F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label3.Text = "Work Order #:";
			this.Label3.Top = 0.09350011F;
			this.Label3.Width = 1.094F;
			// 
			// Line1
			// 
			this.Line1.Height = 0.0005000234F;
			this.Line1.Left = 0.06299935F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.4375F;
			this.Line1.Width = 9.688499F;
			this.Line1.X1 = 0.06299935F;
			this.Line1.X2 = 9.751499F;
			this.Line1.Y1 = 0.4375F;
			this.Line1.Y2 = 0.438F;
			// 
			// txtNNumber
			// 
			this.txtNNumber.CanGrow = false;
			this.txtNNumber.Height = 0.1875F;
			this.txtNNumber.Left = 0.09399962F;
			this.txtNNumber.Name = "txtNNumber";
			this.txtNNumber.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtNNumber.Text = "txtNNumber";
			this.txtNNumber.Top = 0.251F;
			this.txtNNumber.Width = 1.031F;
			// 
			// lblACTT
			// 
			this.lblACTT.Height = 0.1875F;
			this.lblACTT.HyperLink = null;
			this.lblACTT.Left = 2.812499F;
			this.lblACTT.Name = "lblACTT";
			this.lblACTT.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.lblACTT.Text = "ACTT:";
			this.lblACTT.Top = 0.09400013F;
			this.lblACTT.Width = 0.5F;
			// 
			// txtACTT
			// 
			this.txtACTT.CanGrow = false;
			this.txtACTT.Height = 0.1875F;
			this.txtACTT.Left = 2.812F;
			this.txtACTT.Name = "txtACTT";
			this.txtACTT.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtACTT.Text = "txtACTT";
			this.txtACTT.Top = 0.251F;
			this.txtACTT.Width = 0.5320001F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.06299935F;
			this.Line2.LineWeight = 2F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.8435F;
			this.Line2.Width = 9.688F;
			this.Line2.X1 = 0.06299935F;
			this.Line2.X2 = 9.750999F;
			this.Line2.Y1 = 0.8435F;
			this.Line2.Y2 = 0.8435F;
			// 
			// txtACSerial
			// 
			this.txtACSerial.CanGrow = false;
			this.txtACSerial.Height = 0.1875F;
			this.txtACSerial.Left = 1.249999F;
			this.txtACSerial.Name = "txtACSerial";
			this.txtACSerial.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtACSerial.Text = "txtACSerial";
			this.txtACSerial.Top = 0.251F;
			this.txtACSerial.Width = 1.437F;
			// 
			// Line10
			// 
			this.Line10.Height = 0.7809999F;
			this.Line10.Left = 0.06299935F;
			this.Line10.LineWeight = 1F;
			this.Line10.Name = "Line10";
			this.Line10.Top = 0.06250012F;
			this.Line10.Width = 0F;
			this.Line10.X1 = 0.06299935F;
			this.Line10.X2 = 0.06299935F;
			this.Line10.Y1 = 0.06250012F;
			this.Line10.Y2 = 0.8435F;
			// 
			// Label7
			// 
			this.Label7.Height = 0.1874999F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 5.3755F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.Label7.Text = "Estimate, Labor Hours:";
			this.Label7.Top = 0.09400013F;
			this.Label7.Width = 1.406F;
			// 
			// txtACTL
			// 
			this.txtACTL.CanGrow = false;
			this.txtACTL.Height = 0.1875F;
			this.txtACTL.Left = 3.468999F;
			this.txtACTL.Name = "txtACTL";
			this.txtACTL.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtACTL.Text = "txtACTL";
			this.txtACTL.Top = 0.2505F;
			this.txtACTL.Width = 0.5320001F;
			// 
			// lblACTT2
			// 
			this.lblACTT2.Height = 0.1875F;
			this.lblACTT2.HyperLink = null;
			this.lblACTT2.Left = 3.468499F;
			this.lblACTT2.Name = "lblACTT2";
			this.lblACTT2.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.lblACTT2.Text = "ACTL:";
			this.lblACTT2.Top = 0.09400013F;
			this.lblACTT2.Width = 0.5F;
			// 
			// txtEstHrs
			// 
			this.txtEstHrs.CanGrow = false;
			this.txtEstHrs.DataField = "hours_estimated";
			this.txtEstHrs.Height = 0.1875F;
			this.txtEstHrs.Left = 5.375F;
			this.txtEstHrs.Name = "txtEstHrs";
			this.txtEstHrs.OutputFormat = resources.GetString("txtEstHrs.OutputFormat");
			this.txtEstHrs.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtEstHrs.Text = "hours_estimated";
			this.txtEstHrs.Top = 0.2505F;
			this.txtEstHrs.Width = 0.9069999F;
			// 
			// line3
			// 
			this.line3.Height = 0.7804999F;
			this.line3.Left = 9.75F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0.06250012F;
			this.line3.Width = 0.0009994507F;
			this.line3.X1 = 9.750999F;
			this.line3.X2 = 9.75F;
			this.line3.Y1 = 0.06250012F;
			this.line3.Y2 = 0.8430001F;
			// 
			// line4
			// 
			this.line4.Height = 0.7809999F;
			this.line4.Left = 5.313F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0.06250012F;
			this.line4.Width = 0F;
			this.line4.X1 = 5.313F;
			this.line4.X2 = 5.313F;
			this.line4.Y1 = 0.06250012F;
			this.line4.Y2 = 0.8435F;
			// 
			// label13
			// 
			this.label13.Height = 0.1875F;
			this.label13.HyperLink = null;
			this.label13.Left = 0.06299935F;
			this.label13.Name = "label13";
			this.label13.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.label13.Text = "Discrepancy:";
			this.label13.Top = 0.9065F;
			this.label13.Width = 1.031F;
			// 
			// label35
			// 
			this.label35.Height = 0.1875F;
			this.label35.HyperLink = null;
			this.label35.Left = 4.937F;
			this.label35.Name = "label35";
			this.label35.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.label35.Text = "Corrective Action:";
			this.label35.Top = 0.907F;
			this.label35.Width = 1.031F;
			// 
			// txtCAction
			// 
			this.txtCAction.DataField = "caction";
			this.txtCAction.Height = 1.094F;
			this.txtCAction.Left = 4.937F;
			this.txtCAction.Name = "txtCAction";
			this.txtCAction.Style = "font-size: 8pt; text-align: left; ddo-char-set: 1";
			this.txtCAction.Text = "caction";
			this.txtCAction.Top = 1.093F;
			this.txtCAction.Width = 4.812999F;
			// 
			// txtDiscrep
			// 
			this.txtDiscrep.DataField = "discrep";
			this.txtDiscrep.Height = 1.094F;
			this.txtDiscrep.Left = 0.06200048F;
			this.txtDiscrep.Name = "txtDiscrep";
			this.txtDiscrep.Style = "font-size: 8pt; text-align: left; ddo-char-set: 1";
			this.txtDiscrep.Text = "discrep";
			this.txtDiscrep.Top = 1.093F;
			this.txtDiscrep.Width = 4.782001F;
			// 
			// line11
			// 
			this.line11.Height = 0F;
			this.line11.Left = 1.5F;
			this.line11.LineWeight = 2F;
			this.line11.Name = "line11";
			this.line11.Top = 2.219F;
			this.line11.Width = 8.25F;
			this.line11.X1 = 1.5F;
			this.line11.X2 = 9.75F;
			this.line11.Y1 = 2.219F;
			this.line11.Y2 = 2.219F;
			// 
			// line33
			// 
			this.line33.Height = 0.781F;
			this.line33.Left = 1.187F;
			this.line33.LineWeight = 1F;
			this.line33.Name = "line33";
			this.line33.Top = 0.06200001F;
			this.line33.Width = 0F;
			this.line33.X1 = 1.187F;
			this.line33.X2 = 1.187F;
			this.line33.Y1 = 0.06200001F;
			this.line33.Y2 = 0.8430001F;
			// 
			// line34
			// 
			this.line34.Height = 0.781F;
			this.line34.Left = 2.75F;
			this.line34.LineWeight = 1F;
			this.line34.Name = "line34";
			this.line34.Top = 0.06200001F;
			this.line34.Width = 0F;
			this.line34.X1 = 2.75F;
			this.line34.X2 = 2.75F;
			this.line34.Y1 = 0.06200001F;
			this.line34.Y2 = 0.8430001F;
			// 
			// line35
			// 
			this.line35.Height = 0.781F;
			this.line35.Left = 4.062F;
			this.line35.LineWeight = 1F;
			this.line35.Name = "line35";
			this.line35.Top = 0.06200001F;
			this.line35.Width = 0F;
			this.line35.X1 = 4.062F;
			this.line35.X2 = 4.062F;
			this.line35.Y1 = 0.06200001F;
			this.line35.Y2 = 0.8430001F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.ColumnLayout = false;
			this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.Label12,
																							   this.label11,
																							   this.label15,
																							   this.label16,
																							   this.label22,
																							   this.label23,
																							   this.label24,
																							   this.label25,
																							   this.label26,
																							   this.label27,
																							   this.label28,
																							   this.label30,
																							   this.label31,
																							   this.label36,
																							   this.line22,
																							   this.line23,
																							   this.line24,
																							   this.line25,
																							   this.line26,
																							   this.line27,
																							   this.line28,
																							   this.line32,
																							   this.lblSpacer,
																							   this.line9,
																							   this.line13,
																							   this.line19,
																							   this.line37,
																							   this.line30,
																							   this.line5,
																							   this.line6,
																							   this.line7,
																							   this.line8});
			this.groupFooter1.Height = 1.405F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.NewPage = DataDynamics.ActiveReports.NewPage.After;
			// 
			// Label12
			// 
			this.Label12.Height = 0.1560001F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 0.09399997F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label12.Text = "Airworthy:";
			this.Label12.Top = 0.3129998F;
			this.Label12.Width = 0.687F;
			// 
			// label11
			// 
			this.label11.Height = 0.1560001F;
			this.label11.HyperLink = null;
			this.label11.Left = 0.09399997F;
			this.label11.Name = "label11";
			this.label11.Style = "font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.label11.Text = "Unairworthy:";
			this.label11.Top = 0.5309998F;
			this.label11.Width = 0.687F;
			// 
			// label15
			// 
			this.label15.Height = 0.1560001F;
			this.label15.HyperLink = null;
			this.label15.Left = 0.875F;
			this.label15.Name = "label15";
			this.label15.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.label15.Text = "GA Tech";
			this.label15.Top = 0.09400003F;
			this.label15.Width = 0.906F;
			// 
			// label16
			// 
			this.label16.Height = 0.1560001F;
			this.label16.HyperLink = null;
			this.label16.Left = 2.281F;
			this.label16.Name = "label16";
			this.label16.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.label16.Text = "Customer Rep";
			this.label16.Top = 0.09400003F;
			this.label16.Width = 1.156F;
			// 
			// label22
			// 
			this.label22.Height = 0.1560001F;
			this.label22.HyperLink = null;
			this.label22.Left = 3.687F;
			this.label22.Name = "label22";
			this.label22.Style = "font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.label22.Text = "Approved:";
			this.label22.Top = 0.3130001F;
			this.label22.Width = 0.906F;
			// 
			// label23
			// 
			this.label23.Height = 0.1560001F;
			this.label23.HyperLink = null;
			this.label23.Left = 3.687F;
			this.label23.Name = "label23";
			this.label23.Style = "font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.label23.Text = "NBNC:";
			this.label23.Top = 0.5299999F;
			this.label23.Width = 0.906F;
			// 
			// label24
			// 
			this.label24.Height = 0.1560001F;
			this.label24.HyperLink = null;
			this.label24.Left = 3.687F;
			this.label24.Name = "label24";
			this.label24.Style = "font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.label24.Text = "No-Work:";
			this.label24.Top = 0.7499999F;
			this.label24.Width = 0.906F;
			// 
			// label25
			// 
			this.label25.Height = 0.1560001F;
			this.label25.HyperLink = null;
			this.label25.Left = 0.09399997F;
			this.label25.Name = "label25";
			this.label25.Style = "font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.label25.Text = "Customer:";
			this.label25.Top = 0.968F;
			this.label25.Width = 0.7819999F;
			// 
			// label26
			// 
			this.label26.Height = 0.1560001F;
			this.label26.HyperLink = null;
			this.label26.Left = 0.09399997F;
			this.label26.Name = "label26";
			this.label26.Style = "font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.label26.Text = "Gov:";
			this.label26.Top = 1.187F;
			this.label26.Width = 0.7819999F;
			// 
			// label27
			// 
			this.label27.Height = 0.1560001F;
			this.label27.HyperLink = null;
			this.label27.Left = 0.09399983F;
			this.label27.Name = "label27";
			this.label27.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.label27.Text = "Responsible Party";
			this.label27.Top = 0.749F;
			this.label27.Width = 1.125F;
			// 
			// label28
			// 
			this.label28.Height = 0.1560001F;
			this.label28.HyperLink = null;
			this.label28.Left = 5.595F;
			this.label28.Name = "label28";
			this.label28.Style = "font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.label28.Text = "Customer Signature:";
			this.label28.Top = 0.3110002F;
			this.label28.Width = 1.874F;
			// 
			// label30
			// 
			this.label30.Height = 0.1560001F;
			this.label30.HyperLink = null;
			this.label30.Left = 5.594F;
			this.label30.Name = "label30";
			this.label30.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.label30.Text = "Signatures";
			this.label30.Top = 0.09300002F;
			this.label30.Width = 1.812F;
			// 
			// label31
			// 
			this.label31.Height = 0.1560001F;
			this.label31.HyperLink = null;
			this.label31.Left = 7.687F;
			this.label31.Name = "label31";
			this.label31.Style = "font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.label31.Text = "DCMA QA Signature:";
			this.label31.Top = 0.312F;
			this.label31.Width = 1.844F;
			// 
			// label36
			// 
			this.label36.Height = 0.1560001F;
			this.label36.HyperLink = null;
			this.label36.Left = 3.687F;
			this.label36.Name = "label36";
			this.label36.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.label36.Text = "Disposition";
			this.label36.Top = 0.09300011F;
			this.label36.Width = 1.156F;
			// 
			// line22
			// 
			this.line22.Height = 0.0009999871F;
			this.line22.Left = 0.06199997F;
			this.line22.LineWeight = 1F;
			this.line22.Name = "line22";
			this.line22.Top = 0.28F;
			this.line22.Width = 9.688F;
			this.line22.X1 = 0.06199997F;
			this.line22.X2 = 9.75F;
			this.line22.Y1 = 0.281F;
			this.line22.Y2 = 0.28F;
			// 
			// line23
			// 
			this.line23.Height = 0.0009998679F;
			this.line23.Left = 0.06199997F;
			this.line23.LineWeight = 1F;
			this.line23.Name = "line23";
			this.line23.Top = 0.499F;
			this.line23.Width = 5.469F;
			this.line23.X1 = 0.06199997F;
			this.line23.X2 = 5.531F;
			this.line23.Y1 = 0.4999999F;
			this.line23.Y2 = 0.499F;
			// 
			// line24
			// 
			this.line24.Height = 0F;
			this.line24.Left = 0.06199997F;
			this.line24.LineWeight = 1F;
			this.line24.Name = "line24";
			this.line24.Top = 0.7180001F;
			this.line24.Width = 5.469F;
			this.line24.X1 = 0.06199997F;
			this.line24.X2 = 5.531F;
			this.line24.Y1 = 0.7180001F;
			this.line24.Y2 = 0.7180001F;
			// 
			// line25
			// 
			this.line25.Height = 0.6559999F;
			this.line25.Left = 0.8439997F;
			this.line25.LineWeight = 1F;
			this.line25.Name = "line25";
			this.line25.Top = 0.06200003F;
			this.line25.Width = 2.980232E-07F;
			this.line25.X1 = 0.844F;
			this.line25.X2 = 0.8439997F;
			this.line25.Y1 = 0.06200003F;
			this.line25.Y2 = 0.7179999F;
			// 
			// line26
			// 
			this.line26.Height = 1.313F;
			this.line26.Left = 2.25F;
			this.line26.LineWeight = 1F;
			this.line26.Name = "line26";
			this.line26.Top = 0.06200003F;
			this.line26.Width = 0F;
			this.line26.X1 = 2.25F;
			this.line26.X2 = 2.25F;
			this.line26.Y1 = 0.06200003F;
			this.line26.Y2 = 1.375F;
			// 
			// line27
			// 
			this.line27.Height = 0.6559998F;
			this.line27.Left = 4.406F;
			this.line27.LineWeight = 1F;
			this.line27.Name = "line27";
			this.line27.Top = 0.281F;
			this.line27.Width = 0F;
			this.line27.X1 = 4.406F;
			this.line27.X2 = 4.406F;
			this.line27.Y1 = 0.281F;
			this.line27.Y2 = 0.9369998F;
			// 
			// line28
			// 
			this.line28.Height = 0.8750001F;
			this.line28.Left = 3.625001F;
			this.line28.LineWeight = 1F;
			this.line28.Name = "line28";
			this.line28.Top = 0.06199988F;
			this.line28.Width = 0F;
			this.line28.X1 = 3.625001F;
			this.line28.X2 = 3.625001F;
			this.line28.Y1 = 0.06199988F;
			this.line28.Y2 = 0.9369999F;
			// 
			// line32
			// 
			this.line32.Height = 1.094F;
			this.line32.Left = 7.625F;
			this.line32.LineWeight = 1F;
			this.line32.Name = "line32";
			this.line32.Top = 0.28F;
			this.line32.Width = 0F;
			this.line32.X1 = 7.625F;
			this.line32.X2 = 7.625F;
			this.line32.Y1 = 0.28F;
			this.line32.Y2 = 1.374F;
			// 
			// txtGrpPartNumber
			// 
			this.txtGrpPartNumber.CanGrow = false;
			this.txtGrpPartNumber.DataField = "part_number";
			this.txtGrpPartNumber.Height = 0.156F;
			this.txtGrpPartNumber.Left = 8.844001F;
			this.txtGrpPartNumber.Name = "txtGrpPartNumber";
			this.txtGrpPartNumber.Style = "font-size: 8pt; text-align: left; white-space: nowrap; ddo-char-set: 1";
			this.txtGrpPartNumber.Text = "part_number";
			this.txtGrpPartNumber.Top = 0.8750001F;
			this.txtGrpPartNumber.Visible = false;
			this.txtGrpPartNumber.Width = 0.9059992F;
			// 
			// groupHeader2
			// 
			this.groupHeader2.ColumnLayout = false;
			this.groupHeader2.DataField = "wo_estimate_id";
			this.groupHeader2.Height = 0F;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// groupFooter2
			// 
			this.groupFooter2.ColumnLayout = false;
			this.groupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.label21,
																							   this.txtPartsTotalForItem,
																							   this.txtGrpFooter2PartNumber});
			this.groupFooter2.Height = 0.218F;
			this.groupFooter2.KeepTogether = true;
			this.groupFooter2.Name = "groupFooter2";
			this.groupFooter2.Format += new System.EventHandler(this.groupFooter2_Format);
			// 
			// label21
			// 
			this.label21.Height = 0.1560001F;
			this.label21.HyperLink = null;
			this.label21.Left = 7.875F;
			this.label21.Name = "label21";
			this.label21.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.label21.Text = "Total Parts:";
			this.label21.Top = 0.031F;
			this.label21.Width = 0.7179999F;
			// 
			// txtPartsTotalForItem
			// 
			this.txtPartsTotalForItem.Height = 0.156F;
			this.txtPartsTotalForItem.Left = 8.656F;
			this.txtPartsTotalForItem.Name = "txtPartsTotalForItem";
			this.txtPartsTotalForItem.OutputFormat = resources.GetString("txtPartsTotalForItem.OutputFormat");
			this.txtPartsTotalForItem.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.txtPartsTotalForItem.Text = "part_total";
			this.txtPartsTotalForItem.Top = 0.031F;
			this.txtPartsTotalForItem.Width = 1.094001F;
			// 
			// line9
			// 
			this.line9.Height = 1.312F;
			this.line9.Left = 5.531F;
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.Top = 0.06200003F;
			this.line9.Width = 0F;
			this.line9.X1 = 5.531F;
			this.line9.X2 = 5.531F;
			this.line9.Y1 = 0.06200003F;
			this.line9.Y2 = 1.374F;
			// 
			// line13
			// 
			this.line13.Height = 0F;
			this.line13.Left = 0.06199997F;
			this.line13.LineWeight = 1F;
			this.line13.Name = "line13";
			this.line13.Top = 0.937F;
			this.line13.Width = 2.188F;
			this.line13.X1 = 0.06199997F;
			this.line13.X2 = 2.25F;
			this.line13.Y1 = 0.937F;
			this.line13.Y2 = 0.937F;
			// 
			// line19
			// 
			this.line19.Height = 0F;
			this.line19.Left = 0.06199997F;
			this.line19.LineWeight = 1F;
			this.line19.Name = "line19";
			this.line19.Top = 1.155F;
			this.line19.Width = 2.188F;
			this.line19.X1 = 0.06199997F;
			this.line19.X2 = 2.25F;
			this.line19.Y1 = 1.155F;
			this.line19.Y2 = 1.155F;
			// 
			// line37
			// 
			this.line37.Height = 0F;
			this.line37.Left = 3.625F;
			this.line37.LineWeight = 1F;
			this.line37.Name = "line37";
			this.line37.Top = 0.937F;
			this.line37.Width = 1.906F;
			this.line37.X1 = 3.625F;
			this.line37.X2 = 5.531F;
			this.line37.Y1 = 0.937F;
			this.line37.Y2 = 0.937F;
			// 
			// line30
			// 
			this.line30.Height = 0.437F;
			this.line30.Left = 0.844F;
			this.line30.LineWeight = 1F;
			this.line30.Name = "line30";
			this.line30.Top = 0.937F;
			this.line30.Width = 0F;
			this.line30.X1 = 0.844F;
			this.line30.X2 = 0.844F;
			this.line30.Y1 = 0.937F;
			this.line30.Y2 = 1.374F;
			// 
			// lblSpacer
			// 
			this.lblSpacer.Height = 0.1560001F;
			this.lblSpacer.HyperLink = null;
			this.lblSpacer.Left = 8.719001F;
			this.lblSpacer.Name = "lblSpacer";
			this.lblSpacer.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.lblSpacer.Text = "";
			this.lblSpacer.Top = 1.249F;
			this.lblSpacer.Width = 0.7819999F;
			// 
			// txtGrpFooter2PartNumber
			// 
			this.txtGrpFooter2PartNumber.DataField = "part_number";
			this.txtGrpFooter2PartNumber.Height = 0.156F;
			this.txtGrpFooter2PartNumber.Left = 0.062F;
			this.txtGrpFooter2PartNumber.Name = "txtGrpFooter2PartNumber";
			this.txtGrpFooter2PartNumber.OutputFormat = resources.GetString("txtGrpFooter2PartNumber.OutputFormat");
			this.txtGrpFooter2PartNumber.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.txtGrpFooter2PartNumber.Text = "part_total";
			this.txtGrpFooter2PartNumber.Top = 0.062F;
			this.txtGrpFooter2PartNumber.Visible = false;
			this.txtGrpFooter2PartNumber.Width = 0.6880006F;
			// 
			// lineBottomOfGrpHeader1
			// 
			this.lineBottomOfGrpHeader1.Height = 0F;
			this.lineBottomOfGrpHeader1.Left = 1.5F;
			this.lineBottomOfGrpHeader1.LineWeight = 2F;
			this.lineBottomOfGrpHeader1.Name = "lineBottomOfGrpHeader1";
			this.lineBottomOfGrpHeader1.Top = 2.437F;
			this.lineBottomOfGrpHeader1.Width = 8.25F;
			this.lineBottomOfGrpHeader1.X1 = 1.5F;
			this.lineBottomOfGrpHeader1.X2 = 9.75F;
			this.lineBottomOfGrpHeader1.Y1 = 2.437F;
			this.lineBottomOfGrpHeader1.Y2 = 2.437F;
			// 
			// line5
			// 
			this.line5.Height = 0.001000017F;
			this.line5.Left = 0.062F;
			this.line5.LineWeight = 2F;
			this.line5.Name = "line5";
			this.line5.Top = 0.06099999F;
			this.line5.Width = 9.688F;
			this.line5.X1 = 0.062F;
			this.line5.X2 = 9.75F;
			this.line5.Y1 = 0.062F;
			this.line5.Y2 = 0.06099999F;
			// 
			// line6
			// 
			this.line6.Height = 0.001000047F;
			this.line6.Left = 0.062F;
			this.line6.LineWeight = 2F;
			this.line6.Name = "line6";
			this.line6.Top = 1.374F;
			this.line6.Width = 9.688F;
			this.line6.X1 = 0.062F;
			this.line6.X2 = 9.75F;
			this.line6.Y1 = 1.375F;
			this.line6.Y2 = 1.374F;
			// 
			// line7
			// 
			this.line7.Height = 1.313F;
			this.line7.Left = 0.062F;
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.Top = 0.062F;
			this.line7.Width = 0F;
			this.line7.X1 = 0.062F;
			this.line7.X2 = 0.062F;
			this.line7.Y1 = 0.062F;
			this.line7.Y2 = 1.375F;
			// 
			// line8
			// 
			this.line8.Height = 1.313F;
			this.line8.Left = 9.75F;
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.Top = 0.06200004F;
			this.line8.Width = 0F;
			this.line8.X1 = 9.75F;
			this.line8.X2 = 9.75F;
			this.line8.Y1 = 0.06200004F;
			this.line8.Y2 = 1.375F;
			// 
			// line14
			// 
			this.line14.Height = 0.375F;
			this.line14.Left = 3.406F;
			this.line14.LineWeight = 1F;
			this.line14.Name = "line14";
			this.line14.Top = 0.06199998F;
			this.line14.Width = 0F;
			this.line14.X1 = 3.406F;
			this.line14.X2 = 3.406F;
			this.line14.Y1 = 0.06199998F;
			this.line14.Y2 = 0.437F;
			// 
			// MaintenanceMilitary
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 9.8F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
				"ont-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold" +
				"; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
				"ont-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.MaintenanceWO_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatePrepared)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtATA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateDiscovery)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblACTT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtACTT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtACSerial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtACTL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblACTT2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEstHrs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrpPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartsTotalForItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSpacer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGrpFooter2PartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion



		/// <summary>
		/// Fits the header to the item. If the item has no parts, the header shrinks to end just
		/// below the taller of the two text boxes. With the designer sizes (top 1.093, height
		/// 1.094) that is 2.197. This hides the part column headings at 2.25 and the rule lines at
		/// 2.219 and 2.437. If the item has parts, the height is 2.437 + 0.01 = 2.447, which keeps
		/// the headings and the bottom rule.
		/// </summary>
		private void groupHeader1_Format(object sender, System.EventArgs e)
		{
			float discreplen=txtDiscrep.Height;
			float caplen=txtCAction.Height;
			float max=(discreplen>caplen)?txtDiscrep.Height:txtCAction.Height;
			// txtGrpPartNumber is invisible and bound to part_number, so it reflects the group's
			// first row. An empty value means that row has no part.
			if (txtGrpPartNumber.Text=="")
			{
				groupHeader1.Height =  max+txtDiscrep.Top+0.01F;
			}
			else
			{
				groupHeader1.Height =  lineBottomOfGrpHeader1.Y1+.01F;
			}
			onRow1++;
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// A row with no part number still belongs to its item group, but it prints no empty
			// part line.
			if (txtPartNumber.Text=="")
				Detail.Visible=false;
			else
				Detail.Visible=true;
		}

		/// <summary>
		/// Shows the parts total only for items with a part number. The total comes from table 1 by
		/// position, not by key.
		/// </summary>
		private void groupFooter2_Format(object sender, System.EventArgs e)
		{
			if (txtGrpFooter2PartNumber.Text=="")
			{
				groupFooter2.Visible=false;
			}
			else
			{
				groupFooter2.Visible=true;
				try
				{
					// Rows of table 1 must be in the same order as the estimate groups. For
					// example, the third group reads ds.Tables[1].Rows[2]["parts"].
					txtPartsTotalForItem.Value=Convert.ToDouble(ds.Tables[1].Rows[onRow2]["parts"]);
				}
				catch(System.Exception)
				{
					// Any failure, such as a missing row or a DBNull value, blanks the box.
					// Clearing both Value and Text stops the designer text "part_total" from
					// printing.
					txtPartsTotalForItem.Value=null;
					txtPartsTotalForItem.Text="";
				}
			}
			// The counter advances even when the footer is hidden, so groups without parts still
			// use up their row in table 1.
			onRow2++;
		}

	}
}
