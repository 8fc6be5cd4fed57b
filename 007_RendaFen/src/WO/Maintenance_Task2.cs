/*
 * Prints a landscape maintenance task sheet for one work order from a DataTable: a header block
 * for each group_name value, one detail row per item with discrepancy and corrective action text,
 * and a return-to-service block at the end when one is given. The constructor reads settings and
 * one row of rename overrides, fills the aircraft info boxes, and turns the footer and inspection
 * columns on or off. ReportStart then sets margins, the page header and footer, and binds the
 * table. During the run, Detail_Format picks the font for each row and Detail_BeforePrint
 * stretches the column lines. The constructor must run first, because ReportStart reads objInfo
 * and _acInfoOverride, which only the constructor sets.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data.SqlClient;
using System.Data;

namespace RendaFen.WO
{
	public class Maintenance_Task2 : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Row source that ReportStart assigns as DataSource; it needs the columns named by the
		/// DataField values, such as group_name, item_num, discrep and caction.
		/// </summary>
		DataTable dt;
		EBisLib.Reports.EBisReportInfo objInfo = null;
		private string _dateToShow = "";
		long _WOID;
		/// <summary>
		/// Filled only when the ShowRSN option returns true; otherwise it stays empty.
		/// </summary>
		private string _rsNumber = "";
		bool bUseGray;
		public bool _noRii;
		/// <summary>
		/// When not empty, ReportStart uses it as the text of lblACInfo in place of the designed
		/// "A/C Info:".
		/// </summary>
		public string _acInfoOverride = "";
		public string _nnumber = "";
		public string _mainttask2_rts_rename = "";

		private DataDynamics.ActiveReports.TextBox textBox3;
		private DataDynamics.ActiveReports.TextBox txtDiscrep;
		private DataDynamics.ActiveReports.Line lineDetailBottom;
		private DataDynamics.ActiveReports.Line lineDetail2;
		private DataDynamics.ActiveReports.Line lineDetail1;
		private DataDynamics.ActiveReports.Line lineDetail3;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.TextBox TextBox;
		private DataDynamics.ActiveReports.Label lblACInfo;
		private DataDynamics.ActiveReports.TextBox txtACInfo;
		private DataDynamics.ActiveReports.TextBox TextBox8;
		private DataDynamics.ActiveReports.TextBox TextBox10;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Line Line8;
		private DataDynamics.ActiveReports.Line Line9;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.Line Line11;
		private DataDynamics.ActiveReports.Line Line12;
		private DataDynamics.ActiveReports.TextBox TextBox9;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Line line24;
		private DataDynamics.ActiveReports.Label label6;
		private DataDynamics.ActiveReports.Label label23;
		private DataDynamics.ActiveReports.Label lblInspect3;
		private DataDynamics.ActiveReports.Label lblInspect2;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Line line17;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Line line13;
		private DataDynamics.ActiveReports.Line line14;
		private DataDynamics.ActiveReports.Line line18;
		private DataDynamics.ActiveReports.Line lineDetail4;
		private DataDynamics.ActiveReports.Line line19;
		private DataDynamics.ActiveReports.Line line20;
		private DataDynamics.ActiveReports.TextBox txtCAction;
		private DataDynamics.ActiveReports.Label label7;
		private DataDynamics.ActiveReports.TextBox txtGrouping;
		private DataDynamics.ActiveReports.Line lineDetail5;
		private DataDynamics.ActiveReports.ReportHeader reportHeader1;
		private DataDynamics.ActiveReports.ReportFooter reportFooter1;
		private DataDynamics.ActiveReports.Label lblReturnToService;
		private DataDynamics.ActiveReports.TextBox txtReturnToService;
		private DataDynamics.ActiveReports.Label label8;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.Label label9;
		private DataDynamics.ActiveReports.Label label10;
		private DataDynamics.ActiveReports.Label label11;
		private DataDynamics.ActiveReports.TextBox textBox1;
		private DataDynamics.ActiveReports.Label label12;
		private DataDynamics.ActiveReports.TextBox txtACInfo2;
		private DataDynamics.ActiveReports.TextBox textBox4;
		private DataDynamics.ActiveReports.TextBox textBox5;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.Line line6;
		private DataDynamics.ActiveReports.Line line15;
		private DataDynamics.ActiveReports.Line line16;
		private DataDynamics.ActiveReports.Line line21;
		private DataDynamics.ActiveReports.TextBox textBox6;
		private DataDynamics.ActiveReports.Line line22;
		private DataDynamics.ActiveReports.Line line23;
		private DataDynamics.ActiveReports.Line line25;
		private DataDynamics.ActiveReports.Label lblDate;
		private DataDynamics.ActiveReports.Label lblSigned;
		private DataDynamics.ActiveReports.Label lblWorkOrderNumber;
		private DataDynamics.ActiveReports.TextBox txtUnderSignature;
		private DataDynamics.ActiveReports.Label lblInspect1;
		private DataDynamics.ActiveReports.Line linePreInsp1;
		private DataDynamics.ActiveReports.Line lineDetail0;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		public Maintenance_Task2(EBisLib.Reports.EBisReportInfo info, bool UseGray, DataTable t, string DateToShow, long WOID, string NNumber, string returnToServiceFullStatement, string returnToServiceUnderSignature)
		{
			// Must come first, because every step below sets properties on controls that
			// InitializeComponent creates.
			InitializeComponent();
			objInfo = info;
			bUseGray = UseGray;
			dt = t;
			_WOID = WOID;
			_nnumber = NNumber;
			_dateToShow = DateToShow;

			if (LanraRel.Config.Options.WO__Rpt_MaintPrintout_ShowRSN(objInfo.ConnectionString, objInfo.LocationID) == true)
			{
				_rsNumber = LanraRel.Config.CompanyInfo.GetRSNNumberForCompany(objInfo.ConnectionString, objInfo.CompanyName_ForReport, objInfo.glb_loctype, objInfo.LocationID);
			}


			//Check for overrides
			_acInfoOverride = "";
			_noRii = false;
			// Reads at most one row. Columns are read by position 0, 1 and 2, so the SELECT order
			// must match the assignments below.
			DataTable dsOverride = CalvaTia.Data.AccessSP.Manual_Query_DataSet(objInfo.ConnectionString, "SELECT TOP 1 mainttask2_acinfo, mainttask2_norii, mainttask2_rts_rename " +
					"FROM Report_Renames", null).Tables[0];
			// With no row, the defaults set above stay: empty strings and _noRii false.
			if (dsOverride.Rows.Count > 0)
			{
				_acInfoOverride = dsOverride.Rows[0][0].ToString();
				// A NULL in mainttask2_norii makes Convert.ToBoolean throw, since DBNull has no
				// boolean value.
				_noRii = Convert.ToBoolean(dsOverride.Rows[0][1]);
				_mainttask2_rts_rename = dsOverride.Rows[0][2].ToString();
			}
			dsOverride.Dispose();
			dsOverride = null;


			// The footer starts hidden, and this is the only place that shows it. A null argument
			// is not equal to "", so null also shows it.
			if (returnToServiceFullStatement != "" || returnToServiceUnderSignature != "")
			{
				reportFooter1.Visible = true;
				if (_mainttask2_rts_rename != "")
				{
					lblReturnToService.Text = _mainttask2_rts_rename;
				}

				txtReturnToService.Text = returnToServiceFullStatement;
				txtUnderSignature.Text = returnToServiceUnderSignature;
			}

			// Hides the MECH column and relabels the two columns left as MECH and INSP. The text
			// boxes start at 0.531 and are widened so they end at 0.531 + 7.969 = 8.5, just before
			// the column line at 8.563. Before, they ended at 7.969, ahead of the removed line at
			// 8.031.
			if (_noRii == true)
			{
				linePreInsp1.Visible = false;
				lineDetail0.Visible = false;
				lblInspect1.Visible = false;
				lblInspect2.Text = "MECH";
				lblInspect3.Text = "INSP";
				txtDiscrep.Width = 7.969f;
				txtCAction.Width = 7.969f;
				
			}


			//A/C Info
			string tAC = EBisLib.Records.WO.Overview.GetMaintenanceTask_AircraftInfo(objInfo.ConnectionString, WOID, _nnumber);
			// The same text goes into the group header box and the footer copy, so both blocks
			// agree.
			txtACInfo.Text = tAC;
			txtACInfo2.Text = tAC;


		}

		private void MaintenanceWO_ReportStart(object sender, EventArgs eArgs)
		{
			Document.Name = "GarnoDor " + objInfo.ReportName;
			PageSettings.Orientation = PageOrientation.Landscape;
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			// Set after Common.SetReportMargins, so these 0.35 values replace whatever top and
			// bottom it applied. The left and right margins stay as it set them.
			PageSettings.Margins.Top = 0.35f;
			PageSettings.Margins.Bottom = 0.35f;

			GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, false, false, true);
			Common.SetPageFooters(PageFooter, false, true, "", "");
			// Binding happens here, at report start, not in the constructor.
			this.DataSource = dt;

			//Overrides
			if (_acInfoOverride != "")
			{
				lblACInfo.Text = _acInfoOverride;
			}
			

		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// IndexOf matches the marker anywhere in the text and is case-sensitive. Both branches
			// assign a font, so bold from one row never carries over to the next.
			if (txtCAction.Text.IndexOf("C/Action:") != -1)
			{
				txtCAction.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
			}
			else
			{
				txtCAction.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular);
			}


			if (txtDiscrep.Text.IndexOf("Discrep:") != -1)
			{
				txtDiscrep.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
			}
			else
			{
				txtDiscrep.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular);
			}
			
		}

		/// <summary>
		/// The sections are added in print order. groupHeader2 breaks on group_name and repeats on
		/// each page. groupFooter1 forces a new page after each group. reportFooter1 starts a new
		/// page and stays hidden until the constructor shows it. The paper is 8.5 by 11, and
		/// ReportStart turns it to landscape.
		/// </summary>
		public  void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Maintenance_Task2));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.textBox3 = new DataDynamics.ActiveReports.TextBox();
            this.txtDiscrep = new DataDynamics.ActiveReports.TextBox();
            this.lineDetailBottom = new DataDynamics.ActiveReports.Line();
            this.lineDetail2 = new DataDynamics.ActiveReports.Line();
            this.lineDetail1 = new DataDynamics.ActiveReports.Line();
            this.lineDetail3 = new DataDynamics.ActiveReports.Line();
            this.lineDetail4 = new DataDynamics.ActiveReports.Line();
            this.lineDetail5 = new DataDynamics.ActiveReports.Line();
            this.txtCAction = new DataDynamics.ActiveReports.TextBox();
            this.lineDetail0 = new DataDynamics.ActiveReports.Line();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.TextBox = new DataDynamics.ActiveReports.TextBox();
            this.lblACInfo = new DataDynamics.ActiveReports.Label();
            this.txtACInfo = new DataDynamics.ActiveReports.TextBox();
            this.TextBox8 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox10 = new DataDynamics.ActiveReports.TextBox();
            this.Line7 = new DataDynamics.ActiveReports.Line();
            this.Line8 = new DataDynamics.ActiveReports.Line();
            this.Line9 = new DataDynamics.ActiveReports.Line();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.Line11 = new DataDynamics.ActiveReports.Line();
            this.Line12 = new DataDynamics.ActiveReports.Line();
            this.TextBox9 = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.line24 = new DataDynamics.ActiveReports.Line();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.label23 = new DataDynamics.ActiveReports.Label();
            this.lblInspect3 = new DataDynamics.ActiveReports.Label();
            this.lblInspect2 = new DataDynamics.ActiveReports.Label();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line17 = new DataDynamics.ActiveReports.Line();
            this.line13 = new DataDynamics.ActiveReports.Line();
            this.line14 = new DataDynamics.ActiveReports.Line();
            this.line18 = new DataDynamics.ActiveReports.Line();
            this.line19 = new DataDynamics.ActiveReports.Line();
            this.line20 = new DataDynamics.ActiveReports.Line();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.txtGrouping = new DataDynamics.ActiveReports.TextBox();
            this.lblInspect1 = new DataDynamics.ActiveReports.Label();
            this.linePreInsp1 = new DataDynamics.ActiveReports.Line();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.lblReturnToService = new DataDynamics.ActiveReports.Label();
            this.txtReturnToService = new DataDynamics.ActiveReports.TextBox();
            this.label8 = new DataDynamics.ActiveReports.Label();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.txtACInfo2 = new DataDynamics.ActiveReports.TextBox();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.textBox5 = new DataDynamics.ActiveReports.TextBox();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line15 = new DataDynamics.ActiveReports.Line();
            this.line16 = new DataDynamics.ActiveReports.Line();
            this.line21 = new DataDynamics.ActiveReports.Line();
            this.textBox6 = new DataDynamics.ActiveReports.TextBox();
            this.line22 = new DataDynamics.ActiveReports.Line();
            this.line23 = new DataDynamics.ActiveReports.Line();
            this.lblDate = new DataDynamics.ActiveReports.Label();
            this.lblSigned = new DataDynamics.ActiveReports.Label();
            this.lblWorkOrderNumber = new DataDynamics.ActiveReports.Label();
            this.txtUnderSignature = new DataDynamics.ActiveReports.TextBox();
            this.line25 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblACInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspect3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspect2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrouping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspect1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReturnToService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnToService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWorkOrderNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnderSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.textBox3,
            this.txtDiscrep,
            this.lineDetailBottom,
            this.lineDetail2,
            this.lineDetail1,
            this.lineDetail3,
            this.lineDetail4,
            this.lineDetail5,
            this.txtCAction,
            this.lineDetail0});
            this.Detail.Height = 0.4759445F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.BeforePrint += Detail_BeforePrint;
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // textBox3
            // 
            this.textBox3.CanGrow = false;
            this.textBox3.DataField = "item_num";
            this.textBox3.Height = 0.1875F;
            this.textBox3.Left = 0.0940001F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox3.Text = "item_num";
            this.textBox3.Top = 0.031F;
            this.textBox3.Width = 0.375F;
            // 
            // txtDiscrep
            // 
            this.txtDiscrep.DataField = "discrep";
            this.txtDiscrep.Height = 0.188F;
            this.txtDiscrep.Left = 0.5310001F;
            this.txtDiscrep.Name = "txtDiscrep";
            this.txtDiscrep.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtDiscrep.Text = "discrep";
            this.txtDiscrep.Top = 0.031F;
            this.txtDiscrep.Width = 7.438F;
            // 
            // lineDetailBottom
            // 
            this.lineDetailBottom.Height = 0F;
            this.lineDetailBottom.Left = 0.0630001F;
            this.lineDetailBottom.LineWeight = 1F;
            this.lineDetailBottom.Name = "lineDetailBottom";
            this.lineDetailBottom.Top = 0.469F;
            this.lineDetailBottom.Width = 9.687F;
            this.lineDetailBottom.X1 = 0.0630001F;
            this.lineDetailBottom.X2 = 9.75F;
            this.lineDetailBottom.Y1 = 0.469F;
            this.lineDetailBottom.Y2 = 0.469F;
            // 
            // lineDetail2
            // 
            this.lineDetail2.Height = 0.25F;
            this.lineDetail2.Left = 9.125F;
            this.lineDetail2.LineWeight = 1F;
            this.lineDetail2.Name = "lineDetail2";
            this.lineDetail2.Top = 0F;
            this.lineDetail2.Width = 0.001000404F;
            this.lineDetail2.X1 = 9.125F;
            this.lineDetail2.X2 = 9.126F;
            this.lineDetail2.Y1 = 0F;
            this.lineDetail2.Y2 = 0.25F;
            // 
            // lineDetail1
            // 
            this.lineDetail1.Height = 0.25F;
            this.lineDetail1.Left = 8.563001F;
            this.lineDetail1.LineWeight = 1F;
            this.lineDetail1.Name = "lineDetail1";
            this.lineDetail1.Top = 0F;
            this.lineDetail1.Width = 9.536743E-07F;
            this.lineDetail1.X1 = 8.563001F;
            this.lineDetail1.X2 = 8.563002F;
            this.lineDetail1.Y1 = 0F;
            this.lineDetail1.Y2 = 0.25F;
            // 
            // lineDetail3
            // 
            this.lineDetail3.Height = 0.25F;
            this.lineDetail3.Left = 9.75F;
            this.lineDetail3.LineWeight = 1F;
            this.lineDetail3.Name = "lineDetail3";
            this.lineDetail3.Top = 0F;
            this.lineDetail3.Width = 9.536743E-07F;
            this.lineDetail3.X1 = 9.75F;
            this.lineDetail3.X2 = 9.750001F;
            this.lineDetail3.Y1 = 0F;
            this.lineDetail3.Y2 = 0.25F;
            // 
            // lineDetail4
            // 
            this.lineDetail4.Height = 0.25F;
            this.lineDetail4.Left = 0.06299996F;
            this.lineDetail4.LineWeight = 1F;
            this.lineDetail4.Name = "lineDetail4";
            this.lineDetail4.Top = 0F;
            this.lineDetail4.Width = 0F;
            this.lineDetail4.X1 = 0.06299996F;
            this.lineDetail4.X2 = 0.06299996F;
            this.lineDetail4.Y1 = 0F;
            this.lineDetail4.Y2 = 0.25F;
            // 
            // lineDetail5
            // 
            this.lineDetail5.Height = 0.25F;
            this.lineDetail5.Left = 0.5000001F;
            this.lineDetail5.LineWeight = 1F;
            this.lineDetail5.Name = "lineDetail5";
            this.lineDetail5.Top = 0F;
            this.lineDetail5.Width = 0F;
            this.lineDetail5.X1 = 0.5000001F;
            this.lineDetail5.X2 = 0.5000001F;
            this.lineDetail5.Y1 = 0F;
            this.lineDetail5.Y2 = 0.25F;
            // 
            // txtCAction
            // 
            this.txtCAction.DataField = "caction";
            this.txtCAction.Height = 0.188F;
            this.txtCAction.Left = 0.5310001F;
            this.txtCAction.Name = "txtCAction";
            this.txtCAction.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtCAction.Text = "caction";
            this.txtCAction.Top = 0.25F;
            this.txtCAction.Width = 7.438F;
            // 
            // lineDetail0
            // 
            this.lineDetail0.Height = 0.25F;
            this.lineDetail0.Left = 8.031F;
            this.lineDetail0.LineWeight = 1F;
            this.lineDetail0.Name = "lineDetail0";
            this.lineDetail0.Top = 0F;
            this.lineDetail0.Width = 0F;
            this.lineDetail0.X1 = 8.031F;
            this.lineDetail0.X2 = 8.031F;
            this.lineDetail0.Y1 = 0F;
            this.lineDetail0.Y2 = 0.25F;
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
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label1,
            this.Line,
            this.Label,
            this.Label2,
            this.Label3,
            this.TextBox,
            this.lblACInfo,
            this.txtACInfo,
            this.TextBox8,
            this.TextBox10,
            this.Line7,
            this.Line8,
            this.Line9,
            this.Line10,
            this.Line11,
            this.Line12,
            this.TextBox9,
            this.Line1,
            this.line24,
            this.label6,
            this.label23,
            this.lblInspect3,
            this.lblInspect2,
            this.line2,
            this.line17,
            this.line13,
            this.line14,
            this.line18,
            this.line19,
            this.line20,
            this.label7,
            this.txtGrouping,
            this.lblInspect1,
            this.linePreInsp1});
            this.groupHeader2.DataField = "group_name";
            this.groupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.groupHeader2.Height = 1.256944F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
            // 
            // Label1
            // 
            this.Label1.Height = 0.1875F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 1.375F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label1.Text = "A/C S/N:";
            this.Label1.Top = 0.125F;
            this.Label1.Width = 1.625F;
            // 
            // Line
            // 
            this.Line.Height = 0F;
            this.Line.Left = 0.0625001F;
            this.Line.LineWeight = 2F;
            this.Line.Name = "Line";
            this.Line.Top = 0.0625F;
            this.Line.Width = 9.6875F;
            this.Line.X1 = 0.0625001F;
            this.Line.X2 = 9.75F;
            this.Line.Y1 = 0.0625F;
            this.Line.Y2 = 0.0625F;
            // 
            // Label
            // 
            this.Label.Height = 0.1875F;
            this.Label.HyperLink = null;
            this.Label.Left = 0.1250001F;
            this.Label.Name = "Label";
            this.Label.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label.Text = "A/C Reg. Number:";
            this.Label.Top = 0.125F;
            this.Label.Width = 1.125F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.1875F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 3.125F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label2.Text = "Year, Make, Model:";
            this.Label2.Top = 0.125F;
            this.Label2.Width = 1.8125F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.1875F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 5.0625F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.Label3.Text = "Work Order #:";
            this.Label3.Top = 0.125F;
            this.Label3.Width = 1.6875F;
            // 
            // TextBox
            // 
            this.TextBox.CanGrow = false;
            this.TextBox.DataField = "nnumber";
            this.TextBox.Height = 0.1875F;
            this.TextBox.Left = 0.1250001F;
            this.TextBox.Name = "TextBox";
            this.TextBox.Style = "font-size: 8pt; ddo-char-set: 1";
            this.TextBox.Text = "nnumber";
            this.TextBox.Top = 0.3124999F;
            this.TextBox.Width = 1.125F;
            // 
            // lblACInfo
            // 
            this.lblACInfo.Height = 0.1875F;
            this.lblACInfo.HyperLink = null;
            this.lblACInfo.Left = 6.875F;
            this.lblACInfo.Name = "lblACInfo";
            this.lblACInfo.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.lblACInfo.Text = "A/C Info:";
            this.lblACInfo.Top = 0.125F;
            this.lblACInfo.Width = 2.531F;
            // 
            // txtACInfo
            // 
            this.txtACInfo.CanGrow = false;
            this.txtACInfo.DataField = "acinfo";
            this.txtACInfo.Height = 0.6565001F;
            this.txtACInfo.Left = 6.875F;
            this.txtACInfo.Name = "txtACInfo";
            this.txtACInfo.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtACInfo.Text = null;
            this.txtACInfo.Top = 0.312F;
            this.txtACInfo.Width = 2.812F;
            // 
            // TextBox8
            // 
            this.TextBox8.CanGrow = false;
            this.TextBox8.DataField = "serial";
            this.TextBox8.Height = 0.1875F;
            this.TextBox8.Left = 1.375F;
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Style = "font-size: 8pt; ddo-char-set: 1";
            this.TextBox8.Text = "serial";
            this.TextBox8.Top = 0.3124999F;
            this.TextBox8.Width = 1.625F;
            // 
            // TextBox10
            // 
            this.TextBox10.CanGrow = false;
            this.TextBox10.DataField = "work_order";
            this.TextBox10.Height = 0.1875F;
            this.TextBox10.Left = 5.0625F;
            this.TextBox10.Name = "TextBox10";
            this.TextBox10.Style = "font-size: 8pt; ddo-char-set: 1";
            this.TextBox10.Text = "work_order";
            this.TextBox10.Top = 0.3124999F;
            this.TextBox10.Width = 1.6875F;
            // 
            // Line7
            // 
            this.Line7.Height = 0.4995F;
            this.Line7.Left = 1.312F;
            this.Line7.LineWeight = 2F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0.0625F;
            this.Line7.Width = 0.0004999638F;
            this.Line7.X1 = 1.3125F;
            this.Line7.X2 = 1.312F;
            this.Line7.Y1 = 0.0625F;
            this.Line7.Y2 = 0.562F;
            // 
            // Line8
            // 
            this.Line8.Height = 0.4995F;
            this.Line8.Left = 3.062F;
            this.Line8.LineWeight = 2F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 0.0625F;
            this.Line8.Width = 0.0004999638F;
            this.Line8.X1 = 3.0625F;
            this.Line8.X2 = 3.062F;
            this.Line8.Y1 = 0.0625F;
            this.Line8.Y2 = 0.562F;
            // 
            // Line9
            // 
            this.Line9.Height = 0.5F;
            this.Line9.Left = 5F;
            this.Line9.LineWeight = 2F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 0.0625F;
            this.Line9.Width = 0F;
            this.Line9.X1 = 5F;
            this.Line9.X2 = 5F;
            this.Line9.Y1 = 0.0625F;
            this.Line9.Y2 = 0.5625F;
            // 
            // Line10
            // 
            this.Line10.Height = 0.9685F;
            this.Line10.Left = 0.0625001F;
            this.Line10.LineWeight = 2F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0.0620001F;
            this.Line10.Width = 0.000500001F;
            this.Line10.X1 = 0.0625001F;
            this.Line10.X2 = 0.0630001F;
            this.Line10.Y1 = 0.0620001F;
            this.Line10.Y2 = 1.0305F;
            // 
            // Line11
            // 
            this.Line11.Height = 0.9685F;
            this.Line11.Left = 6.8125F;
            this.Line11.LineWeight = 2F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 0.0625F;
            this.Line11.Width = 0.0005002022F;
            this.Line11.X1 = 6.8125F;
            this.Line11.X2 = 6.813F;
            this.Line11.Y1 = 0.0625F;
            this.Line11.Y2 = 1.031F;
            // 
            // Line12
            // 
            this.Line12.Height = 0.9685F;
            this.Line12.Left = 9.75F;
            this.Line12.LineWeight = 2F;
            this.Line12.Name = "Line12";
            this.Line12.Top = 0.0625F;
            this.Line12.Width = 0F;
            this.Line12.X1 = 9.75F;
            this.Line12.X2 = 9.75F;
            this.Line12.Y1 = 0.0625F;
            this.Line12.Y2 = 1.031F;
            // 
            // TextBox9
            // 
            this.TextBox9.CanGrow = false;
            this.TextBox9.DataField = "ac_info";
            this.TextBox9.Height = 0.1875F;
            this.TextBox9.Left = 3.125F;
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.Style = "font-size: 8pt; ddo-char-set: 1";
            this.TextBox9.Text = "ac_info";
            this.TextBox9.Top = 0.3124999F;
            this.TextBox9.Width = 1.8125F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.0630001F;
            this.Line1.LineWeight = 2F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.562F;
            this.Line1.Width = 6.75F;
            this.Line1.X1 = 0.0630001F;
            this.Line1.X2 = 6.813F;
            this.Line1.Y1 = 0.562F;
            this.Line1.Y2 = 0.562F;
            // 
            // line24
            // 
            this.line24.Height = 0F;
            this.line24.Left = 0.0630001F;
            this.line24.LineWeight = 2F;
            this.line24.Name = "line24";
            this.line24.Top = 1.031F;
            this.line24.Width = 9.6875F;
            this.line24.X1 = 0.0630001F;
            this.line24.X2 = 9.7505F;
            this.line24.Y1 = 1.031F;
            this.line24.Y2 = 1.031F;
            // 
            // label6
            // 
            this.label6.Height = 0.156F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.5310001F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.label6.Text = "Discrepancy & Corrective Action";
            this.label6.Top = 1.062F;
            this.label6.Width = 2.532F;
            // 
            // label23
            // 
            this.label23.Height = 0.156F;
            this.label23.HyperLink = null;
            this.label23.Left = 0.0940001F;
            this.label23.Name = "label23";
            this.label23.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.label23.Text = "Item";
            this.label23.Top = 1.062F;
            this.label23.Width = 0.406F;
            // 
            // lblInspect3
            // 
            this.lblInspect3.Height = 0.156F;
            this.lblInspect3.HyperLink = null;
            this.lblInspect3.Left = 9.156F;
            this.lblInspect3.Name = "lblInspect3";
            this.lblInspect3.Style = "font-size: 8pt; font-weight: bold; text-align: center; ddo-char-set: 1";
            this.lblInspect3.Text = "RII";
            this.lblInspect3.Top = 1.062F;
            this.lblInspect3.Width = 0.5629997F;
            // 
            // lblInspect2
            // 
            this.lblInspect2.Height = 0.156F;
            this.lblInspect2.HyperLink = null;
            this.lblInspect2.Left = 8.594F;
            this.lblInspect2.Name = "lblInspect2";
            this.lblInspect2.Style = "font-size: 8pt; font-weight: bold; text-align: center; ddo-char-set: 1";
            this.lblInspect2.Text = "INSP";
            this.lblInspect2.Top = 1.062F;
            this.lblInspect2.Width = 0.500001F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 8.563001F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 1.25F;
            this.line2.Width = 1.186999F;
            this.line2.X1 = 8.563001F;
            this.line2.X2 = 9.75F;
            this.line2.Y1 = 1.25F;
            this.line2.Y2 = 1.25F;
            // 
            // line17
            // 
            this.line17.Height = 0F;
            this.line17.Left = 0.0630001F;
            this.line17.LineWeight = 2F;
            this.line17.Name = "line17";
            this.line17.Top = 1.25F;
            this.line17.Width = 9.687F;
            this.line17.X1 = 0.0630001F;
            this.line17.X2 = 9.75F;
            this.line17.Y1 = 1.25F;
            this.line17.Y2 = 1.25F;
            // 
            // line13
            // 
            this.line13.Height = 0.219F;
            this.line13.Left = 9.125F;
            this.line13.LineWeight = 2F;
            this.line13.Name = "line13";
            this.line13.Top = 1.031F;
            this.line13.Width = 0F;
            this.line13.X1 = 9.125F;
            this.line13.X2 = 9.125F;
            this.line13.Y1 = 1.25F;
            this.line13.Y2 = 1.031F;
            // 
            // line14
            // 
            this.line14.Height = 0.219F;
            this.line14.Left = 8.563001F;
            this.line14.LineWeight = 2F;
            this.line14.Name = "line14";
            this.line14.Top = 1.031F;
            this.line14.Width = 0F;
            this.line14.X1 = 8.563001F;
            this.line14.X2 = 8.563001F;
            this.line14.Y1 = 1.25F;
            this.line14.Y2 = 1.031F;
            // 
            // line18
            // 
            this.line18.Height = 0.219F;
            this.line18.Left = 9.75F;
            this.line18.LineWeight = 2F;
            this.line18.Name = "line18";
            this.line18.Top = 1.031F;
            this.line18.Width = 0F;
            this.line18.X1 = 9.75F;
            this.line18.X2 = 9.75F;
            this.line18.Y1 = 1.25F;
            this.line18.Y2 = 1.031F;
            // 
            // line19
            // 
            this.line19.Height = 0.219F;
            this.line19.Left = 0.06300021F;
            this.line19.LineWeight = 2F;
            this.line19.Name = "line19";
            this.line19.Top = 1.031F;
            this.line19.Width = 0F;
            this.line19.X1 = 0.06300021F;
            this.line19.X2 = 0.06300021F;
            this.line19.Y1 = 1.25F;
            this.line19.Y2 = 1.031F;
            // 
            // line20
            // 
            this.line20.Height = 0.219F;
            this.line20.Left = 0.5000001F;
            this.line20.LineWeight = 2F;
            this.line20.Name = "line20";
            this.line20.Top = 1.031F;
            this.line20.Width = 0F;
            this.line20.X1 = 0.5000001F;
            this.line20.X2 = 0.5000001F;
            this.line20.Y1 = 1.25F;
            this.line20.Y2 = 1.031F;
            // 
            // label7
            // 
            this.label7.Height = 0.1875F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.1250001F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.label7.Text = "Labor Kit or Grouping:";
            this.label7.Top = 0.625F;
            this.label7.Width = 2.531F;
            // 
            // txtGrouping
            // 
            this.txtGrouping.CanGrow = false;
            this.txtGrouping.DataField = "group_name";
            this.txtGrouping.Height = 0.1875F;
            this.txtGrouping.Left = 0.1250001F;
            this.txtGrouping.Name = "txtGrouping";
            this.txtGrouping.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtGrouping.Text = "print_group";
            this.txtGrouping.Top = 0.812F;
            this.txtGrouping.Width = 2.812F;
            // 
            // lblInspect1
            // 
            this.lblInspect1.Height = 0.156F;
            this.lblInspect1.HyperLink = null;
            this.lblInspect1.Left = 8.062F;
            this.lblInspect1.Name = "lblInspect1";
            this.lblInspect1.Style = "font-size: 8pt; font-weight: bold; text-align: center; ddo-char-set: 1";
            this.lblInspect1.Text = "MECH";
            this.lblInspect1.Top = 1.062F;
            this.lblInspect1.Width = 0.4700003F;
            // 
            // linePreInsp1
            // 
            this.linePreInsp1.Height = 0.219F;
            this.linePreInsp1.Left = 8.031F;
            this.linePreInsp1.LineWeight = 2F;
            this.linePreInsp1.Name = "linePreInsp1";
            this.linePreInsp1.Top = 1.031F;
            this.linePreInsp1.Width = 0F;
            this.linePreInsp1.X1 = 8.031F;
            this.linePreInsp1.X2 = 8.031F;
            this.linePreInsp1.Y1 = 1.25F;
            this.linePreInsp1.Y2 = 1.031F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = DataDynamics.ActiveReports.NewPage.After;
            this.groupFooter1.PrintAtBottom = true;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblReturnToService,
            this.txtReturnToService,
            this.label8,
            this.line3,
            this.label9,
            this.label10,
            this.label11,
            this.textBox1,
            this.label12,
            this.txtACInfo2,
            this.textBox4,
            this.textBox5,
            this.line4,
            this.line5,
            this.line6,
            this.line15,
            this.line16,
            this.line21,
            this.textBox6,
            this.line22,
            this.line23,
            this.lblDate,
            this.lblSigned,
            this.lblWorkOrderNumber,
            this.txtUnderSignature,
            this.line25});
            this.reportFooter1.Height = 2.004F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.NewPage = DataDynamics.ActiveReports.NewPage.Before;
            this.reportFooter1.Visible = false;
            // 
            // lblReturnToService
            // 
            this.lblReturnToService.Height = 0.219F;
            this.lblReturnToService.HyperLink = null;
            this.lblReturnToService.Left = 0.062F;
            this.lblReturnToService.Name = "lblReturnToService";
            this.lblReturnToService.Style = "font-size: 10pt; font-weight: bold; text-align: center; ddo-char-set: 1";
            this.lblReturnToService.Text = "Return to Service";
            this.lblReturnToService.Top = 1.062F;
            this.lblReturnToService.Width = 9.688F;
            // 
            // txtReturnToService
            // 
            this.txtReturnToService.Height = 0.188F;
            this.txtReturnToService.Left = 0.062F;
            this.txtReturnToService.Name = "txtReturnToService";
            this.txtReturnToService.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtReturnToService.Text = "txtReturnToService";
            this.txtReturnToService.Top = 1.281F;
            this.txtReturnToService.Width = 9.688F;
            // 
            // label8
            // 
            this.label8.Height = 0.1875F;
            this.label8.HyperLink = null;
            this.label8.Left = 1.375F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.label8.Text = "A/C S/N:";
            this.label8.Top = 0.094F;
            this.label8.Width = 1.625F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.06250012F;
            this.line3.LineWeight = 2F;
            this.line3.Name = "line3";
            this.line3.Top = 0.0315F;
            this.line3.Width = 9.6875F;
            this.line3.X1 = 0.06250012F;
            this.line3.X2 = 9.75F;
            this.line3.Y1 = 0.0315F;
            this.line3.Y2 = 0.0315F;
            // 
            // label9
            // 
            this.label9.Height = 0.1875F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.1250001F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.label9.Text = "A/C Reg. Number:";
            this.label9.Top = 0.094F;
            this.label9.Width = 1.125F;
            // 
            // label10
            // 
            this.label10.Height = 0.1875F;
            this.label10.HyperLink = null;
            this.label10.Left = 3.125F;
            this.label10.Name = "label10";
            this.label10.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.label10.Text = "Year, Make, Model:";
            this.label10.Top = 0.094F;
            this.label10.Width = 1.8125F;
            // 
            // label11
            // 
            this.label11.Height = 0.1875F;
            this.label11.HyperLink = null;
            this.label11.Left = 5.0625F;
            this.label11.Name = "label11";
            this.label11.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.label11.Text = "Work Order #:";
            this.label11.Top = 0.094F;
            this.label11.Width = 1.6875F;
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            this.textBox1.DataField = "nnumber";
            this.textBox1.Height = 0.1875F;
            this.textBox1.Left = 0.1250001F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox1.Text = "nnumber";
            this.textBox1.Top = 0.2814999F;
            this.textBox1.Width = 1.125F;
            // 
            // label12
            // 
            this.label12.Height = 0.1875F;
            this.label12.HyperLink = null;
            this.label12.Left = 6.875001F;
            this.label12.Name = "label12";
            this.label12.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.label12.Text = "A/C Info:";
            this.label12.Top = 0.094F;
            this.label12.Width = 2.531F;
            // 
            // txtACInfo2
            // 
            this.txtACInfo2.CanGrow = false;
            this.txtACInfo2.Height = 0.6565002F;
            this.txtACInfo2.Left = 6.875001F;
            this.txtACInfo2.Name = "txtACInfo2";
            this.txtACInfo2.Style = "font-size: 8pt; text-justify: auto; ddo-char-set: 1";
            this.txtACInfo2.Text = null;
            this.txtACInfo2.Top = 0.281F;
            this.txtACInfo2.Width = 2.812F;
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            this.textBox4.DataField = "serial";
            this.textBox4.Height = 0.1875F;
            this.textBox4.Left = 1.375F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox4.Text = "serial";
            this.textBox4.Top = 0.2814999F;
            this.textBox4.Width = 1.625F;
            // 
            // textBox5
            // 
            this.textBox5.CanGrow = false;
            this.textBox5.DataField = "work_order";
            this.textBox5.Height = 0.1875F;
            this.textBox5.Left = 5.0625F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox5.Text = "work_order";
            this.textBox5.Top = 0.2814999F;
            this.textBox5.Width = 1.6875F;
            // 
            // line4
            // 
            this.line4.Height = 0.4995001F;
            this.line4.Left = 1.312F;
            this.line4.LineWeight = 2F;
            this.line4.Name = "line4";
            this.line4.Top = 0.0315F;
            this.line4.Width = 0.0004999638F;
            this.line4.X1 = 1.3125F;
            this.line4.X2 = 1.312F;
            this.line4.Y1 = 0.0315F;
            this.line4.Y2 = 0.5310001F;
            // 
            // line5
            // 
            this.line5.Height = 0.4995001F;
            this.line5.Left = 3.062F;
            this.line5.LineWeight = 2F;
            this.line5.Name = "line5";
            this.line5.Top = 0.0315F;
            this.line5.Width = 0.0004999638F;
            this.line5.X1 = 3.0625F;
            this.line5.X2 = 3.062F;
            this.line5.Y1 = 0.0315F;
            this.line5.Y2 = 0.5310001F;
            // 
            // line6
            // 
            this.line6.Height = 0.5F;
            this.line6.Left = 5F;
            this.line6.LineWeight = 2F;
            this.line6.Name = "line6";
            this.line6.Top = 0.0315F;
            this.line6.Width = 0F;
            this.line6.X1 = 5F;
            this.line6.X2 = 5F;
            this.line6.Y1 = 0.0315F;
            this.line6.Y2 = 0.5315F;
            // 
            // line15
            // 
            this.line15.Height = 0.9685F;
            this.line15.Left = 0.06250012F;
            this.line15.LineWeight = 2F;
            this.line15.Name = "line15";
            this.line15.Top = 0.0310001F;
            this.line15.Width = 0.0004999936F;
            this.line15.X1 = 0.06250012F;
            this.line15.X2 = 0.06300011F;
            this.line15.Y1 = 0.0310001F;
            this.line15.Y2 = 0.9995001F;
            // 
            // line16
            // 
            this.line16.Height = 0.9685F;
            this.line16.Left = 6.812501F;
            this.line16.LineWeight = 2F;
            this.line16.Name = "line16";
            this.line16.Top = 0.0315F;
            this.line16.Width = 0.0004992485F;
            this.line16.X1 = 6.812501F;
            this.line16.X2 = 6.813F;
            this.line16.Y1 = 0.0315F;
            this.line16.Y2 = 1F;
            // 
            // line21
            // 
            this.line21.Height = 0.9685F;
            this.line21.Left = 9.75F;
            this.line21.LineWeight = 2F;
            this.line21.Name = "line21";
            this.line21.Top = 0.0315F;
            this.line21.Width = 0F;
            this.line21.X1 = 9.75F;
            this.line21.X2 = 9.75F;
            this.line21.Y1 = 0.0315F;
            this.line21.Y2 = 1F;
            // 
            // textBox6
            // 
            this.textBox6.CanGrow = false;
            this.textBox6.DataField = "ac_info";
            this.textBox6.Height = 0.1875F;
            this.textBox6.Left = 3.125F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "font-size: 8pt; ddo-char-set: 1";
            this.textBox6.Text = "ac_info";
            this.textBox6.Top = 0.2814999F;
            this.textBox6.Width = 1.8125F;
            // 
            // line22
            // 
            this.line22.Height = 0F;
            this.line22.Left = 0.06300011F;
            this.line22.LineWeight = 2F;
            this.line22.Name = "line22";
            this.line22.Top = 0.5310001F;
            this.line22.Width = 6.75F;
            this.line22.X1 = 0.06300011F;
            this.line22.X2 = 6.813F;
            this.line22.Y1 = 0.5310001F;
            this.line22.Y2 = 0.5310001F;
            // 
            // line23
            // 
            this.line23.Height = 0F;
            this.line23.Left = 0.06300011F;
            this.line23.LineWeight = 2F;
            this.line23.Name = "line23";
            this.line23.Top = 1F;
            this.line23.Width = 9.6875F;
            this.line23.X1 = 0.06300011F;
            this.line23.X2 = 9.7505F;
            this.line23.Y1 = 1F;
            this.line23.Y2 = 1F;
            // 
            // lblDate
            // 
            this.lblDate.Height = 0.1559999F;
            this.lblDate.HyperLink = null;
            this.lblDate.Left = 0.07300001F;
            this.lblDate.Name = "lblDate";
            this.lblDate.Style = "font-size: 8pt; ddo-char-set: 1";
            this.lblDate.Text = "DATE:";
            this.lblDate.Top = 1.691F;
            this.lblDate.Width = 1.333333F;
            // 
            // lblSigned
            // 
            this.lblSigned.Height = 0.125F;
            this.lblSigned.HyperLink = null;
            this.lblSigned.Left = 1.5F;
            this.lblSigned.Name = "lblSigned";
            this.lblSigned.Style = "font-size: 8pt; ddo-char-set: 1";
            this.lblSigned.Text = "SIGNED:";
            this.lblSigned.Top = 1.691F;
            this.lblSigned.Width = 0.5000001F;
            // 
            // lblWorkOrderNumber
            // 
            this.lblWorkOrderNumber.DataField = "work_order";
            this.lblWorkOrderNumber.Height = 0.1316668F;
            this.lblWorkOrderNumber.HyperLink = null;
            this.lblWorkOrderNumber.Left = 7.375F;
            this.lblWorkOrderNumber.Name = "lblWorkOrderNumber";
            this.lblWorkOrderNumber.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
            this.lblWorkOrderNumber.Text = "work_order";
            this.lblWorkOrderNumber.Top = 1.691F;
            this.lblWorkOrderNumber.Width = 2.375F;
            // 
            // txtUnderSignature
            // 
            this.txtUnderSignature.Height = 0.1359999F;
            this.txtUnderSignature.Left = 1.5F;
            this.txtUnderSignature.Name = "txtUnderSignature";
            this.txtUnderSignature.Style = "font-size: 8pt; text-align: left; ddo-char-set: 1";
            this.txtUnderSignature.Text = "txtUnderSignature";
            this.txtUnderSignature.Top = 1.868F;
            this.txtUnderSignature.Width = 4.7505F;
            // 
            // line25
            // 
            this.line25.Height = 0.003000021F;
            this.line25.Left = 0.062F;
            this.line25.LineWeight = 1F;
            this.line25.Name = "line25";
            this.line25.Top = 1.844F;
            this.line25.Width = 9.708F;
            this.line25.X1 = 0.062F;
            this.line25.X2 = 9.77F;
            this.line25.Y1 = 1.844F;
            this.line25.Y2 = 1.847F;
            // 
            // Maintenance_Task2
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.8F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-" +
            "size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold" +
            "; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-" +
            "size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.MaintenanceWO_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblACInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspect3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspect2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrouping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInspect1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReturnToService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnToService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWorkOrderNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnderSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		private void groupHeader2_Format(object sender, EventArgs e)
		{

		}

		private void Detail_BeforePrint(object sender, EventArgs e)
		{
			// The six column lines are drawn 0.25 tall at design time. Here each runs from 0 down
			// to the bottom rule's Y, 0.469 as designed, so the grid closes under the corrective
			// action line at 0.25.
			lineDetail0.Y1 = 0;
			lineDetail0.Y2 = lineDetailBottom.Y1;
			lineDetail1.Y1 = 0;
			lineDetail1.Y2 = lineDetailBottom.Y1;
			lineDetail2.Y1 = 0;
			lineDetail2.Y2 = lineDetailBottom.Y1;
			lineDetail3.Y1 = 0;
			lineDetail3.Y2 = lineDetailBottom.Y1;
			lineDetail4.Y1 = 0;
			lineDetail4.Y2 = lineDetailBottom.Y1;
			lineDetail5.Y1 = 0;
			lineDetail5.Y2 = lineDetailBottom.Y1;

			// Sets the section to end exactly at the bottom rule, 0.469 as designed, instead of
			// the designed 0.476.
			Detail.Height = this.lineDetailBottom.Y1 ;
		}

		private void groupFooter1_Format(object sender, EventArgs e)
		{

		}
	}
}
