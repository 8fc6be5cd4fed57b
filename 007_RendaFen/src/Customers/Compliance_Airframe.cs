/*
 * Builds a landscape report of airframe components, split into three sections by the sort_type
 * value: 1 for hour limits, 2 for landing or cycle limits, 3 for date limits. The first row of
 * ds.Tables[0] supplies the aircraft summary shown in the page header and the aircraft number in
 * the title. The rows of ds.Tables[1] are bound as the data source. Six group headers are nested
 * in order: 2, 4 and 6 hold column titles and group on sort_type, while 3, 5 and 7 hold one
 * component each and group on id. Each Format handler reads a hidden bound text box and keeps only
 * the sections that match its sort_type, so each data row prints in one section.
 */
using System;
using System.Data;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using EBisLib.Reports;
using RendaFen.Customers;

namespace RendaFen.Customers
{
	public class Compliance_Airframe : DataDynamics.ActiveReports.ActiveReport 
	{
		/// <summary>
		/// Tables[0] must hold at least one row, because ReportStart and SetTopHeader read Rows[0]
		/// directly. Tables[1] holds the component rows.
		/// </summary>
		private DataSet ds;
		private EBisReportInfo objInfo;
		/// <summary>
		/// Incremented once for each hours or cycles component row that is shown. Date rows in
		/// GroupHeader7 do not increment it.
		/// </summary>
		private int row;
		private bool bUseGray;
		/// <summary>
		/// When true, ReportStart binds a filtered and sorted view instead of the raw component
		/// table.
		/// </summary>
		private bool bSortByTimeDue;
		/// <summary>
		/// The three counters hold 0 until the first title header of their sort_type prints, and
		/// they are never reset. Each set of column titles therefore appears at most once for each
		/// instance.
		/// </summary>
		private int on1_Count;
		private int on2_Count;
		private int on3_Count;

		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.TextBox txtSerial;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.TextBox txtTotalTime;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.TextBox txtTachCorr;
		private DataDynamics.ActiveReports.Label lblTach;
		private DataDynamics.ActiveReports.TextBox txtTach;
		private DataDynamics.ActiveReports.Label lblLandings;
		private DataDynamics.ActiveReports.TextBox txtLandings;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label33;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label14;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Label Label13;
		private DataDynamics.ActiveReports.TextBox txt2_SortType;
		private DataDynamics.ActiveReports.Line Line9;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader3;
		private DataDynamics.ActiveReports.TextBox txtATACode;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox TextBox;
		private DataDynamics.ActiveReports.TextBox txtCompl_Hours;
		private DataDynamics.ActiveReports.TextBox txtcompl_date;
		private DataDynamics.ActiveReports.TextBox txtdue_ntrvl_hrs;
		private DataDynamics.ActiveReports.TextBox txtdue_next_hrs;
		private DataDynamics.ActiveReports.TextBox txtdue_next_date;
		private DataDynamics.ActiveReports.TextBox txtdue_next_acttcalc_willbe;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.TextBox TextBox3;
		private DataDynamics.ActiveReports.TextBox txtDisable;
		private DataDynamics.ActiveReports.TextBox txt3_SortType;
		private DataDynamics.ActiveReports.TextBox txtNotes_Hrs;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.TextBox txtInactiveGrp3;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader4;
		private DataDynamics.ActiveReports.Label Label15;
		private DataDynamics.ActiveReports.Label Label16;
		private DataDynamics.ActiveReports.Label Label17;
		private DataDynamics.ActiveReports.Label Label18;
		private DataDynamics.ActiveReports.Label Label19;
		private DataDynamics.ActiveReports.Label Label20;
		private DataDynamics.ActiveReports.Label Label21;
		private DataDynamics.ActiveReports.Label Label22;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.Label Label23;
		private DataDynamics.ActiveReports.Label Label24;
		private DataDynamics.ActiveReports.Label Label25;
		private DataDynamics.ActiveReports.Label Label26;
		private DataDynamics.ActiveReports.TextBox txt4_SortType;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter3;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader5;
		private DataDynamics.ActiveReports.TextBox TextBox4;
		private DataDynamics.ActiveReports.TextBox TextBox5;
		private DataDynamics.ActiveReports.Line Line8;
		private DataDynamics.ActiveReports.TextBox TextBox6;
		private DataDynamics.ActiveReports.TextBox txtCompl_Cycles;
		private DataDynamics.ActiveReports.TextBox TextBox8;
		private DataDynamics.ActiveReports.TextBox TextBox9;
		private DataDynamics.ActiveReports.TextBox TextBox10;
		private DataDynamics.ActiveReports.TextBox txtdue_next_date2;
		private DataDynamics.ActiveReports.TextBox TextBox12;
		private DataDynamics.ActiveReports.TextBox TextBox13;
		private DataDynamics.ActiveReports.TextBox TextBox14;
		private DataDynamics.ActiveReports.TextBox txtDisable2;
		private DataDynamics.ActiveReports.TextBox txt5_SortType;
		private DataDynamics.ActiveReports.TextBox txtNotes_Comp;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter4;
		private DataDynamics.ActiveReports.TextBox txtInactive_Grp5;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader6;
		private DataDynamics.ActiveReports.Label Label27;
		private DataDynamics.ActiveReports.Label Label28;
		private DataDynamics.ActiveReports.Label Label29;
		private DataDynamics.ActiveReports.Label Label38;
		private DataDynamics.ActiveReports.Label Label39;
		private DataDynamics.ActiveReports.TextBox txt6_SortType;
		private DataDynamics.ActiveReports.Line Line13;
		private DataDynamics.ActiveReports.Line Line14;
		private DataDynamics.ActiveReports.Label Label31;
		private DataDynamics.ActiveReports.Label Label34;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter5;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader7;
		private DataDynamics.ActiveReports.TextBox TextBox16;
		private DataDynamics.ActiveReports.TextBox TextBox17;
		private DataDynamics.ActiveReports.TextBox TextBox18;
		private DataDynamics.ActiveReports.TextBox TextBox20;
		private DataDynamics.ActiveReports.TextBox TextBox21;
		private DataDynamics.ActiveReports.TextBox TextBox22;
		private DataDynamics.ActiveReports.TextBox TextBox23;
		private DataDynamics.ActiveReports.Line Line11;
		private DataDynamics.ActiveReports.TextBox txt7_SortType;
		private DataDynamics.ActiveReports.TextBox txtInactive_Grp7;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter7;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter6;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.TextBox txtNotes_Date;





		/// <summary>
		/// InitializeComponent must run before the fields are stored, because it creates every
		/// section and control that the event handlers later read.
		/// </summary>
		public Compliance_Airframe( EBisReportInfo info, DataSet s, bool UseGray, bool SortByTimeDue)
		{
			InitializeComponent();

			objInfo = info;
			ds = s;
			bUseGray = UseGray;
			bSortByTimeDue = SortByTimeDue;
		}

		#region ActiveReports Designer generated code

		/// <summary>
		/// Sections are added in this order: group headers 2 through 7, then Detail, then the group
		/// footers in reverse order. This makes each header nest inside the one before it, so every
		/// data row passes through all six header Format events.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Compliance_Airframe));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.Label = new DataDynamics.ActiveReports.Label();
			this.txtSerial = new DataDynamics.ActiveReports.TextBox();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.txtTotalTime = new DataDynamics.ActiveReports.TextBox();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.txtTachCorr = new DataDynamics.ActiveReports.TextBox();
			this.lblTach = new DataDynamics.ActiveReports.Label();
			this.txtTach = new DataDynamics.ActiveReports.TextBox();
			this.lblLandings = new DataDynamics.ActiveReports.Label();
			this.txtLandings = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label14 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.txt2_SortType = new DataDynamics.ActiveReports.TextBox();
			this.Line9 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtATACode = new DataDynamics.ActiveReports.TextBox();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.TextBox = new DataDynamics.ActiveReports.TextBox();
			this.txtCompl_Hours = new DataDynamics.ActiveReports.TextBox();
			this.txtcompl_date = new DataDynamics.ActiveReports.TextBox();
			this.txtdue_ntrvl_hrs = new DataDynamics.ActiveReports.TextBox();
			this.txtdue_next_hrs = new DataDynamics.ActiveReports.TextBox();
			this.txtdue_next_date = new DataDynamics.ActiveReports.TextBox();
			this.txtdue_next_acttcalc_willbe = new DataDynamics.ActiveReports.TextBox();
			this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
			this.txtDisable = new DataDynamics.ActiveReports.TextBox();
			this.txt3_SortType = new DataDynamics.ActiveReports.TextBox();
			this.txtInactiveGrp3 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader4 = new DataDynamics.ActiveReports.GroupHeader();
			this.Label15 = new DataDynamics.ActiveReports.Label();
			this.Label16 = new DataDynamics.ActiveReports.Label();
			this.Label17 = new DataDynamics.ActiveReports.Label();
			this.Label18 = new DataDynamics.ActiveReports.Label();
			this.Label19 = new DataDynamics.ActiveReports.Label();
			this.Label20 = new DataDynamics.ActiveReports.Label();
			this.Label21 = new DataDynamics.ActiveReports.Label();
			this.Label22 = new DataDynamics.ActiveReports.Label();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.Label23 = new DataDynamics.ActiveReports.Label();
			this.Label24 = new DataDynamics.ActiveReports.Label();
			this.Label25 = new DataDynamics.ActiveReports.Label();
			this.Label26 = new DataDynamics.ActiveReports.Label();
			this.txt4_SortType = new DataDynamics.ActiveReports.TextBox();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader5 = new DataDynamics.ActiveReports.GroupHeader();
			this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
			this.Line8 = new DataDynamics.ActiveReports.Line();
			this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
			this.txtCompl_Cycles = new DataDynamics.ActiveReports.TextBox();
			this.TextBox8 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox9 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox10 = new DataDynamics.ActiveReports.TextBox();
			this.txtdue_next_date2 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox12 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox14 = new DataDynamics.ActiveReports.TextBox();
			this.txtDisable2 = new DataDynamics.ActiveReports.TextBox();
			this.txt5_SortType = new DataDynamics.ActiveReports.TextBox();
			this.txtInactive_Grp5 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter5 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader6 = new DataDynamics.ActiveReports.GroupHeader();
			this.Label27 = new DataDynamics.ActiveReports.Label();
			this.Label28 = new DataDynamics.ActiveReports.Label();
			this.Label29 = new DataDynamics.ActiveReports.Label();
			this.Label38 = new DataDynamics.ActiveReports.Label();
			this.Label39 = new DataDynamics.ActiveReports.Label();
			this.txt6_SortType = new DataDynamics.ActiveReports.TextBox();
			this.Line13 = new DataDynamics.ActiveReports.Line();
			this.Line14 = new DataDynamics.ActiveReports.Line();
			this.Label31 = new DataDynamics.ActiveReports.Label();
			this.Label34 = new DataDynamics.ActiveReports.Label();
			this.GroupFooter6 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader7 = new DataDynamics.ActiveReports.GroupHeader();
			this.TextBox16 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox17 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox18 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox20 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox21 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox22 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox23 = new DataDynamics.ActiveReports.TextBox();
			this.Line11 = new DataDynamics.ActiveReports.Line();
			this.txt7_SortType = new DataDynamics.ActiveReports.TextBox();
			this.txtInactive_Grp7 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter7 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtNotes_Hrs = new DataDynamics.ActiveReports.TextBox();
			this.txtNotes_Comp = new DataDynamics.ActiveReports.TextBox();
			this.txtNotes_Date = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTachCorr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTach)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTach)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLandings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLandings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2_SortType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtATACode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompl_Hours)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtcompl_date)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_ntrvl_hrs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_next_hrs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_next_date)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_next_acttcalc_willbe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDisable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3_SortType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInactiveGrp3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt4_SortType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompl_Cycles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_next_date2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDisable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt5_SortType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInactive_Grp5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt6_SortType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt7_SortType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInactive_Grp7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes_Hrs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes_Comp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes_Date)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Label10});
			this.ReportFooter.Height = 0.2909722F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// Label10
			// 
			this.Label10.Height = 0.2F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 0.04166667F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "";
			this.Label10.Text = "This report is supplied for planning purposes only and is not intended to supplement or replace permanent log book records.";
			this.Label10.Top = 0.04166667F;
			this.Label10.Width = 9.708333F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Line,
				this.Label,
				this.txtSerial,
				this.Label2,
				this.txtTotalTime,
				this.Label9,
				this.txtTachCorr,
				this.lblTach,
				this.txtTach,
				this.lblLandings,
				this.txtLandings});
			this.PageHeader.Height = 0.2909722F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
			// 
			// Line
			// 
			this.Line.Height = 0F;
			this.Line.Left = 0F;
			this.Line.LineWeight = 3F;
			this.Line.Name = "Line";
			this.Line.Top = 0.2708333F;
			this.Line.Width = 9.791667F;
			this.Line.X1 = 0F;
			this.Line.X2 = 9.791667F;
			this.Line.Y1 = 0.2708333F;
			this.Line.Y2 = 0.2708333F;
			// 
			// Label
			// 
			this.Label.Height = 0.1666665F;
			this.Label.HyperLink = null;
			this.Label.Left = 0F;
			this.Label.Name = "Label";
			this.Label.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label.Text = "Serial:";
			this.Label.Top = 0.0625F;
			this.Label.Width = 0.7916667F;
			// 
			// txtSerial
			// 
			this.txtSerial.Height = 0.1875F;
			this.txtSerial.Left = 0.8333333F;
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtSerial.Text = "txtSerial";
			this.txtSerial.Top = 0.0625F;
			this.txtSerial.Width = 1.479167F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.1666665F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 5.625F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label2.Text = "Aircraft Total Time:";
			this.Label2.Top = 0.0625F;
			this.Label2.Width = 1.1875F;
			// 
			// txtTotalTime
			// 
			this.txtTotalTime.Height = 0.1666667F;
			this.txtTotalTime.Left = 6.875F;
			this.txtTotalTime.Name = "txtTotalTime";
			this.txtTotalTime.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtTotalTime.Text = "txtTotalTime";
			this.txtTotalTime.Top = 0.0625F;
			this.txtTotalTime.Width = 0.75F;
			// 
			// Label9
			// 
			this.Label9.Height = 0.1666665F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 4.0625F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label9.Text = "Tach Corr.:";
			this.Label9.Top = 0.0625F;
			this.Label9.Width = 0.7083319F;
			// 
			// txtTachCorr
			// 
			this.txtTachCorr.Height = 0.1666667F;
			this.txtTachCorr.Left = 4.8125F;
			this.txtTachCorr.Name = "txtTachCorr";
			this.txtTachCorr.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtTachCorr.Text = "123457.23";
			this.txtTachCorr.Top = 0.0625F;
			this.txtTachCorr.Width = 0.75F;
			// 
			// lblTach
			// 
			this.lblTach.Height = 0.1666665F;
			this.lblTach.HyperLink = null;
			this.lblTach.Left = 2.375F;
			this.lblTach.Name = "lblTach";
			this.lblTach.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblTach.Text = "Aircraft Tach:";
			this.lblTach.Top = 0.0625F;
			this.lblTach.Width = 0.791666F;
			// 
			// txtTach
			// 
			this.txtTach.Height = 0.1666667F;
			this.txtTach.Left = 3.208333F;
			this.txtTach.Name = "txtTach";
			this.txtTach.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtTach.Text = "txtTach";
			this.txtTach.Top = 0.0625F;
			this.txtTach.Width = 0.7916667F;
			// 
			// lblLandings
			// 
			this.lblLandings.Height = 0.1666665F;
			this.lblLandings.HyperLink = null;
			this.lblLandings.Left = 7.75F;
			this.lblLandings.Name = "lblLandings";
			this.lblLandings.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblLandings.Text = "Airframe Landings:";
			this.lblLandings.Top = 0.0625F;
			this.lblLandings.Width = 1.1875F;
			// 
			// txtLandings
			// 
			this.txtLandings.Height = 0.1666667F;
			this.txtLandings.Left = 9F;
			this.txtLandings.Name = "txtLandings";
			this.txtLandings.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtLandings.Text = "TextBox4";
			this.txtLandings.Top = 0.0625F;
			this.txtLandings.Width = 0.75F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Line1,
				this.Label33,
				this.Label12,
				this.Label1,
				this.Label14,
				this.Label3,
				this.Label4,
				this.Label5,
				this.Label6,
				this.Line3,
				this.Line4,
				this.Label7,
				this.Label8,
				this.Label11,
				this.Label13,
				this.txt2_SortType,
				this.Line9});
			this.GroupHeader2.DataField = "sort_type";
			this.GroupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader2.Height = 0.5194445F;
			this.GroupHeader2.KeepTogether = true;
			this.GroupHeader2.Name = "GroupHeader2";
			this.GroupHeader2.Format += new System.EventHandler(this.GroupHeader2_Format);
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.5001667F;
			this.Line1.Width = 9.791667F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 9.791667F;
			this.Line1.Y1 = 0.5001667F;
			this.Line1.Y2 = 0.5001667F;
			// 
			// Label33
			// 
			this.Label33.Height = 0.1666665F;
			this.Label33.HyperLink = null;
			this.Label33.Left = 0.8125F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label33.Text = "Component";
			this.Label33.Top = 0.3125F;
			this.Label33.Width = 1F;
			// 
			// Label12
			// 
			this.Label12.Height = 0.1666665F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 1.9375F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label12.Text = "Part No.";
			this.Label12.Top = 0.3125F;
			this.Label12.Width = 1.125F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.1666665F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 3.0625F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label1.Text = "Serial";
			this.Label1.Top = 0.3125F;
			this.Label1.Width = 1.041667F;
			// 
			// Label14
			// 
			this.Label14.Height = 0.1666665F;
			this.Label14.HyperLink = null;
			this.Label14.Left = 4.75F;
			this.Label14.Name = "Label14";
			this.Label14.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label14.Text = "Limit";
			this.Label14.Top = 0.3125F;
			this.Label14.Width = 0.583333F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.2083333F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 6.3125F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: top";
			this.Label3.Text = "Date";
			this.Label3.Top = 0.3125F;
			this.Label3.Width = 0.7916667F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.2083333F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 7.1875F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label4.Text = "AC TT";
			this.Label4.Top = 0.3125F;
			this.Label4.Width = 0.6666666F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.1666667F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 5.375F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: top";
			this.Label5.Text = "At Install";
			this.Label5.Top = 0.125F;
			this.Label5.Width = 2.458333F;
			// 
			// Label6
			// 
			this.Label6.Height = 0.2083333F;
			this.Label6.HyperLink = null;
			this.Label6.Left = 5.375F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
			this.Label6.Text = "Comp. Time";
			this.Label6.Top = 0.3125F;
			this.Label6.Width = 0.875F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 5.5F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.2083334F;
			this.Line3.Width = 0.75F;
			this.Line3.X1 = 5.5F;
			this.Line3.X2 = 6.25F;
			this.Line3.Y1 = 0.2083334F;
			this.Line3.Y2 = 0.2083334F;
			// 
			// Line4
			// 
			this.Line4.Height = 0F;
			this.Line4.Left = 6.916667F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.2083334F;
			this.Line4.Width = 0.75F;
			this.Line4.X1 = 6.916667F;
			this.Line4.X2 = 7.666667F;
			this.Line4.Y1 = 0.2083334F;
			this.Line4.Y2 = 0.2083334F;
			// 
			// Label7
			// 
			this.Label7.Height = 0.1666665F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 7.9375F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label7.Text = "Hrs To Go";
			this.Label7.Top = 0.3125F;
			this.Label7.Width = 0.7083333F;
			// 
			// Label8
			// 
			this.Label8.Height = 0.1666665F;
			this.Label8.HyperLink = null;
			this.Label8.Left = 8.75F;
			this.Label8.Name = "Label8";
			this.Label8.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label8.Text = "Total Comp. Time";
			this.Label8.Top = 0.3125F;
			this.Label8.Width = 1.000001F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666665F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 0F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label11.Text = "ATA Code";
			this.Label11.Top = 0.3126667F;
			this.Label11.Width = 0.75F;
			// 
			// Label13
			// 
			this.Label13.Height = 0.1666665F;
			this.Label13.HyperLink = null;
			this.Label13.Left = 4.1875F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label13.Text = "Type";
			this.Label13.Top = 0.3125F;
			this.Label13.Width = 0.5F;
			// 
			// txt2_SortType
			// 
			this.txt2_SortType.DataField = "sort_type";
			this.txt2_SortType.Height = 0.1875F;
			this.txt2_SortType.Left = 0F;
			this.txt2_SortType.Name = "txt2_SortType";
			this.txt2_SortType.OutputFormat = resources.GetString("txt2_SortType.OutputFormat");
			this.txt2_SortType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txt2_SortType.Text = "txt2_SortType";
			this.txt2_SortType.Top = 0.125F;
			this.txt2_SortType.Visible = false;
			this.txt2_SortType.Width = 1F;
			// 
			// Line9
			// 
			this.Line9.Height = 0F;
			this.Line9.Left = 0F;
			this.Line9.LineWeight = 3F;
			this.Line9.Name = "Line9";
			this.Line9.Top = 0.0625F;
			this.Line9.Width = 9.791667F;
			this.Line9.X1 = 0F;
			this.Line9.X2 = 9.791667F;
			this.Line9.Y1 = 0.0625F;
			this.Line9.Y2 = 0.0625F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// GroupHeader3
			// 
			this.GroupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.txtNotes_Hrs,
				this.txtATACode,
				this.TextBox2,
				this.Line2,
				this.TextBox,
				this.txtCompl_Hours,
				this.txtcompl_date,
				this.txtdue_ntrvl_hrs,
				this.txtdue_next_hrs,
				this.txtdue_next_date,
				this.txtdue_next_acttcalc_willbe,
				this.TextBox1,
				this.TextBox3,
				this.txtDisable,
				this.txt3_SortType,
				this.txtInactiveGrp3});
			this.GroupHeader3.DataField = "id";
			this.GroupHeader3.Height = 0.4595F;
			this.GroupHeader3.KeepTogether = true;
			this.GroupHeader3.Name = "GroupHeader3";
			this.GroupHeader3.Format += new System.EventHandler(this.GroupHeader3_Format);
			// 
			// txtATACode
			// 
			this.txtATACode.DataField = "ata_code";
			this.txtATACode.Height = 0.1875F;
			this.txtATACode.Left = 0F;
			this.txtATACode.Name = "txtATACode";
			this.txtATACode.OutputFormat = resources.GetString("txtATACode.OutputFormat");
			this.txtATACode.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtATACode.Text = "51-2345";
			this.txtATACode.Top = 0.06299999F;
			this.txtATACode.Width = 0.75F;
			// 
			// TextBox2
			// 
			this.TextBox2.DataField = "name";
			this.TextBox2.Height = 0.1875F;
			this.TextBox2.Left = 0.8125F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.OutputFormat = resources.GetString("TextBox2.OutputFormat");
			this.TextBox2.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox2.Text = "123456789012345";
			this.TextBox2.Top = 0.0625F;
			this.TextBox2.Width = 1.083333F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.2604167F;
			this.Line2.Width = 9.75F;
			this.Line2.X1 = 0F;
			this.Line2.X2 = 9.75F;
			this.Line2.Y1 = 0.2604167F;
			this.Line2.Y2 = 0.2604167F;
			// 
			// TextBox
			// 
			this.TextBox.DataField = "serial";
			this.TextBox.Height = 0.1875F;
			this.TextBox.Left = 3.0625F;
			this.TextBox.Name = "TextBox";
			this.TextBox.OutputFormat = resources.GetString("TextBox.OutputFormat");
			this.TextBox.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox.Text = "123456789012345";
			this.TextBox.Top = 0.0625F;
			this.TextBox.Width = 1.041667F;
			// 
			// txtCompl_Hours
			// 
			this.txtCompl_Hours.DataField = "time_limit";
			this.txtCompl_Hours.Height = 0.1875F;
			this.txtCompl_Hours.Left = 4.75F;
			this.txtCompl_Hours.Name = "txtCompl_Hours";
			this.txtCompl_Hours.OutputFormat = resources.GetString("txtCompl_Hours.OutputFormat");
			this.txtCompl_Hours.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtCompl_Hours.Text = "time_limit";
			this.txtCompl_Hours.Top = 0.0625F;
			this.txtCompl_Hours.Width = 0.583333F;
			// 
			// txtcompl_date
			// 
			this.txtcompl_date.DataField = "time_at_install";
			this.txtcompl_date.Height = 0.1875F;
			this.txtcompl_date.Left = 5.354167F;
			this.txtcompl_date.Name = "txtcompl_date";
			this.txtcompl_date.OutputFormat = resources.GetString("txtcompl_date.OutputFormat");
			this.txtcompl_date.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtcompl_date.Text = "time_at_install";
			this.txtcompl_date.Top = 0.06250001F;
			this.txtcompl_date.Width = 0.875F;
			// 
			// txtdue_ntrvl_hrs
			// 
			this.txtdue_ntrvl_hrs.DataField = "date_installed";
			this.txtdue_ntrvl_hrs.Height = 0.1875F;
			this.txtdue_ntrvl_hrs.Left = 6.3125F;
			this.txtdue_ntrvl_hrs.Name = "txtdue_ntrvl_hrs";
			this.txtdue_ntrvl_hrs.OutputFormat = resources.GetString("txtdue_ntrvl_hrs.OutputFormat");
			this.txtdue_ntrvl_hrs.Style = "font-size: 8.25pt; font-weight: normal; text-align: center";
			this.txtdue_ntrvl_hrs.Text = "date_installed";
			this.txtdue_ntrvl_hrs.Top = 0.0625F;
			this.txtdue_ntrvl_hrs.Width = 0.7916667F;
			// 
			// txtdue_next_hrs
			// 
			this.txtdue_next_hrs.DataField = "ac_tt_at_install";
			this.txtdue_next_hrs.Height = 0.1875F;
			this.txtdue_next_hrs.Left = 7.1875F;
			this.txtdue_next_hrs.Name = "txtdue_next_hrs";
			this.txtdue_next_hrs.OutputFormat = resources.GetString("txtdue_next_hrs.OutputFormat");
			this.txtdue_next_hrs.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtdue_next_hrs.Text = "ac_tt_at_install";
			this.txtdue_next_hrs.Top = 0.0625F;
			this.txtdue_next_hrs.Width = 0.666667F;
			// 
			// txtdue_next_date
			// 
			this.txtdue_next_date.DataField = "due_next_hrs";
			this.txtdue_next_date.Height = 0.1875F;
			this.txtdue_next_date.Left = 7.9375F;
			this.txtdue_next_date.Name = "txtdue_next_date";
			this.txtdue_next_date.OutputFormat = resources.GetString("txtdue_next_date.OutputFormat");
			this.txtdue_next_date.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtdue_next_date.Text = "due_next_hrs";
			this.txtdue_next_date.Top = 0.0625F;
			this.txtdue_next_date.Width = 0.625F;
			// 
			// txtdue_next_acttcalc_willbe
			// 
			this.txtdue_next_acttcalc_willbe.DataField = "total_comp_time";
			this.txtdue_next_acttcalc_willbe.Height = 0.1875F;
			this.txtdue_next_acttcalc_willbe.Left = 8.75F;
			this.txtdue_next_acttcalc_willbe.Name = "txtdue_next_acttcalc_willbe";
			this.txtdue_next_acttcalc_willbe.OutputFormat = resources.GetString("txtdue_next_acttcalc_willbe.OutputFormat");
			this.txtdue_next_acttcalc_willbe.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtdue_next_acttcalc_willbe.Text = "total_comp_time";
			this.txtdue_next_acttcalc_willbe.Top = 0.0625F;
			this.txtdue_next_acttcalc_willbe.Width = 1F;
			// 
			// TextBox1
			// 
			this.TextBox1.DataField = "part_number";
			this.TextBox1.Height = 0.1875F;
			this.TextBox1.Left = 1.9375F;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.OutputFormat = resources.GetString("TextBox1.OutputFormat");
			this.TextBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox1.Text = "0123456789012345";
			this.TextBox1.Top = 0.0625F;
			this.TextBox1.Width = 1.0625F;
			// 
			// TextBox3
			// 
			this.TextBox3.DataField = "type";
			this.TextBox3.Height = 0.1875F;
			this.TextBox3.Left = 4.1875F;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.OutputFormat = resources.GetString("TextBox3.OutputFormat");
			this.TextBox3.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox3.Text = "type";
			this.TextBox3.Top = 0.0625F;
			this.TextBox3.Width = 0.5F;
			// 
			// txtDisable
			// 
			this.txtDisable.DataField = "disable_time_limit";
			this.txtDisable.Height = 0.1875F;
			this.txtDisable.Left = 0.6354167F;
			this.txtDisable.Name = "txtDisable";
			this.txtDisable.OutputFormat = resources.GetString("txtDisable.OutputFormat");
			this.txtDisable.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtDisable.Text = "disable_time_limit";
			this.txtDisable.Top = 0F;
			this.txtDisable.Visible = false;
			this.txtDisable.Width = 0.583333F;
			// 
			// txt3_SortType
			// 
			this.txt3_SortType.DataField = "sort_type";
			this.txt3_SortType.Height = 0.1875F;
			this.txt3_SortType.Left = 8.4375F;
			this.txt3_SortType.Name = "txt3_SortType";
			this.txt3_SortType.OutputFormat = resources.GetString("txt3_SortType.OutputFormat");
			this.txt3_SortType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txt3_SortType.Text = "txt3_SortType";
			this.txt3_SortType.Top = 0F;
			this.txt3_SortType.Visible = false;
			this.txt3_SortType.Width = 1F;
			// 
			// txtInactiveGrp3
			// 
			this.txtInactiveGrp3.CanGrow = false;
			this.txtInactiveGrp3.DataField = "inactive";
			this.txtInactiveGrp3.Height = 0.1875F;
			this.txtInactiveGrp3.Left = 1.667F;
			this.txtInactiveGrp3.Name = "txtInactiveGrp3";
			this.txtInactiveGrp3.OutputFormat = resources.GetString("txtInactiveGrp3.OutputFormat");
			this.txtInactiveGrp3.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtInactiveGrp3.Text = "inactive";
			this.txtInactiveGrp3.Top = 0F;
			this.txtInactiveGrp3.Visible = false;
			this.txtInactiveGrp3.Width = 0.583333F;
			// 
			// GroupFooter3
			// 
			this.GroupFooter3.Height = 0F;
			this.GroupFooter3.Name = "GroupFooter3";
			// 
			// GroupHeader4
			// 
			this.GroupHeader4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Label15,
				this.Label16,
				this.Label17,
				this.Label18,
				this.Label19,
				this.Label20,
				this.Label21,
				this.Label22,
				this.Line5,
				this.Line6,
				this.Label23,
				this.Label24,
				this.Label25,
				this.Label26,
				this.txt4_SortType,
				this.Line7,
				this.Line10});
			this.GroupHeader4.DataField = "sort_type";
			this.GroupHeader4.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader4.Height = 0.5208333F;
			this.GroupHeader4.KeepTogether = true;
			this.GroupHeader4.Name = "GroupHeader4";
			this.GroupHeader4.Format += new System.EventHandler(this.GroupHeader4_Format);
			// 
			// Label15
			// 
			this.Label15.Height = 0.1666665F;
			this.Label15.HyperLink = null;
			this.Label15.Left = 0.8125F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label15.Text = "Component";
			this.Label15.Top = 0.3125F;
			this.Label15.Width = 1F;
			// 
			// Label16
			// 
			this.Label16.Height = 0.1666665F;
			this.Label16.HyperLink = null;
			this.Label16.Left = 1.9375F;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label16.Text = "Part No.";
			this.Label16.Top = 0.3125F;
			this.Label16.Width = 1.125F;
			// 
			// Label17
			// 
			this.Label17.Height = 0.1666665F;
			this.Label17.HyperLink = null;
			this.Label17.Left = 3.0625F;
			this.Label17.Name = "Label17";
			this.Label17.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label17.Text = "Serial";
			this.Label17.Top = 0.3125F;
			this.Label17.Width = 1.041667F;
			// 
			// Label18
			// 
			this.Label18.Height = 0.1666665F;
			this.Label18.HyperLink = null;
			this.Label18.Left = 4.75F;
			this.Label18.Name = "Label18";
			this.Label18.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label18.Text = "Limit";
			this.Label18.Top = 0.3125F;
			this.Label18.Width = 0.583333F;
			// 
			// Label19
			// 
			this.Label19.Height = 0.2083333F;
			this.Label19.HyperLink = null;
			this.Label19.Left = 6.3125F;
			this.Label19.Name = "Label19";
			this.Label19.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: top";
			this.Label19.Text = "Date";
			this.Label19.Top = 0.3125F;
			this.Label19.Width = 0.7916667F;
			// 
			// Label20
			// 
			this.Label20.Height = 0.2083333F;
			this.Label20.HyperLink = null;
			this.Label20.Left = 7.1875F;
			this.Label20.Name = "Label20";
			this.Label20.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label20.Text = "Lndgs";
			this.Label20.Top = 0.3125F;
			this.Label20.Width = 0.6666666F;
			// 
			// Label21
			// 
			this.Label21.Height = 0.1666667F;
			this.Label21.HyperLink = null;
			this.Label21.Left = 5.375F;
			this.Label21.Name = "Label21";
			this.Label21.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: top";
			this.Label21.Text = "At Install";
			this.Label21.Top = 0.125F;
			this.Label21.Width = 2.458333F;
			// 
			// Label22
			// 
			this.Label22.Height = 0.2083333F;
			this.Label22.HyperLink = null;
			this.Label22.Left = 5.375F;
			this.Label22.Name = "Label22";
			this.Label22.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
			this.Label22.Text = "Comp. Cyc";
			this.Label22.Top = 0.3125F;
			this.Label22.Width = 0.875F;
			// 
			// Line5
			// 
			this.Line5.Height = 0F;
			this.Line5.Left = 5.5F;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.2083334F;
			this.Line5.Width = 0.75F;
			this.Line5.X1 = 5.5F;
			this.Line5.X2 = 6.25F;
			this.Line5.Y1 = 0.2083334F;
			this.Line5.Y2 = 0.2083334F;
			// 
			// Line6
			// 
			this.Line6.Height = 0F;
			this.Line6.Left = 6.916667F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 0.2083334F;
			this.Line6.Width = 0.75F;
			this.Line6.X1 = 6.916667F;
			this.Line6.X2 = 7.666667F;
			this.Line6.Y1 = 0.2083334F;
			this.Line6.Y2 = 0.2083334F;
			// 
			// Label23
			// 
			this.Label23.Height = 0.1666665F;
			this.Label23.HyperLink = null;
			this.Label23.Left = 7.9375F;
			this.Label23.Name = "Label23";
			this.Label23.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label23.Text = "Lndgs To Go";
			this.Label23.Top = 0.3125F;
			this.Label23.Width = 0.75F;
			// 
			// Label24
			// 
			this.Label24.Height = 0.1666665F;
			this.Label24.HyperLink = null;
			this.Label24.Left = 8.6875F;
			this.Label24.Name = "Label24";
			this.Label24.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label24.Text = "Total Comp. Lndg";
			this.Label24.Top = 0.3125F;
			this.Label24.Width = 1.0625F;
			// 
			// Label25
			// 
			this.Label25.Height = 0.1666665F;
			this.Label25.HyperLink = null;
			this.Label25.Left = 0F;
			this.Label25.Name = "Label25";
			this.Label25.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label25.Text = "ATA Code";
			this.Label25.Top = 0.3126667F;
			this.Label25.Width = 0.75F;
			// 
			// Label26
			// 
			this.Label26.Height = 0.1666665F;
			this.Label26.HyperLink = null;
			this.Label26.Left = 4.1875F;
			this.Label26.Name = "Label26";
			this.Label26.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label26.Text = "Type";
			this.Label26.Top = 0.3125F;
			this.Label26.Width = 0.5F;
			// 
			// txt4_SortType
			// 
			this.txt4_SortType.DataField = "sort_type";
			this.txt4_SortType.Height = 0.1875F;
			this.txt4_SortType.Left = 0F;
			this.txt4_SortType.Name = "txt4_SortType";
			this.txt4_SortType.OutputFormat = resources.GetString("txt4_SortType.OutputFormat");
			this.txt4_SortType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txt4_SortType.Text = "txt4_SortType";
			this.txt4_SortType.Top = 0.125F;
			this.txt4_SortType.Visible = false;
			this.txt4_SortType.Width = 1F;
			// 
			// Line7
			// 
			this.Line7.Height = 0F;
			this.Line7.Left = 0F;
			this.Line7.LineWeight = 3F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 0.5F;
			this.Line7.Width = 9.791667F;
			this.Line7.X1 = 0F;
			this.Line7.X2 = 9.791667F;
			this.Line7.Y1 = 0.5F;
			this.Line7.Y2 = 0.5F;
			// 
			// Line10
			// 
			this.Line10.Height = 0F;
			this.Line10.Left = 0F;
			this.Line10.LineWeight = 3F;
			this.Line10.Name = "Line10";
			this.Line10.Top = 0.07291666F;
			this.Line10.Width = 9.791667F;
			this.Line10.X1 = 0F;
			this.Line10.X2 = 9.791667F;
			this.Line10.Y1 = 0.07291666F;
			this.Line10.Y2 = 0.07291666F;
			// 
			// GroupFooter4
			// 
			this.GroupFooter4.Height = 0F;
			this.GroupFooter4.Name = "GroupFooter4";
			// 
			// GroupHeader5
			// 
			this.GroupHeader5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.txtNotes_Comp,
				this.TextBox4,
				this.TextBox5,
				this.Line8,
				this.TextBox6,
				this.txtCompl_Cycles,
				this.TextBox8,
				this.TextBox9,
				this.TextBox10,
				this.txtdue_next_date2,
				this.TextBox12,
				this.TextBox13,
				this.TextBox14,
				this.txtDisable2,
				this.txt5_SortType,
				this.txtInactive_Grp5});
			this.GroupHeader5.DataField = "id";
			this.GroupHeader5.Height = 0.4795F;
			this.GroupHeader5.KeepTogether = true;
			this.GroupHeader5.Name = "GroupHeader5";
			this.GroupHeader5.Format += new System.EventHandler(this.GroupHeader5_Format);
			// 
			// TextBox4
			// 
			this.TextBox4.DataField = "ata_code";
			this.TextBox4.Height = 0.1875F;
			this.TextBox4.Left = 0F;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.OutputFormat = resources.GetString("TextBox4.OutputFormat");
			this.TextBox4.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox4.Text = "51-2345";
			this.TextBox4.Top = 0.06299999F;
			this.TextBox4.Width = 0.75F;
			// 
			// TextBox5
			// 
			this.TextBox5.DataField = "name";
			this.TextBox5.Height = 0.1875F;
			this.TextBox5.Left = 0.8125F;
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.OutputFormat = resources.GetString("TextBox5.OutputFormat");
			this.TextBox5.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox5.Text = "123456789012345";
			this.TextBox5.Top = 0.0625F;
			this.TextBox5.Width = 1.083333F;
			// 
			// Line8
			// 
			this.Line8.Height = 0F;
			this.Line8.Left = 0F;
			this.Line8.LineWeight = 1F;
			this.Line8.Name = "Line8";
			this.Line8.Top = 0.2604167F;
			this.Line8.Width = 9.75F;
			this.Line8.X1 = 0F;
			this.Line8.X2 = 9.75F;
			this.Line8.Y1 = 0.2604167F;
			this.Line8.Y2 = 0.2604167F;
			// 
			// TextBox6
			// 
			this.TextBox6.DataField = "serial";
			this.TextBox6.Height = 0.1875F;
			this.TextBox6.Left = 3.0625F;
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.OutputFormat = resources.GetString("TextBox6.OutputFormat");
			this.TextBox6.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox6.Text = "123456789012345";
			this.TextBox6.Top = 0.0625F;
			this.TextBox6.Width = 1.041667F;
			// 
			// txtCompl_Cycles
			// 
			this.txtCompl_Cycles.DataField = "time_limit_cycles";
			this.txtCompl_Cycles.Height = 0.1875F;
			this.txtCompl_Cycles.Left = 4.75F;
			this.txtCompl_Cycles.Name = "txtCompl_Cycles";
			this.txtCompl_Cycles.OutputFormat = resources.GetString("txtCompl_Cycles.OutputFormat");
			this.txtCompl_Cycles.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtCompl_Cycles.Text = "time_limit_cycles";
			this.txtCompl_Cycles.Top = 0.0625F;
			this.txtCompl_Cycles.Width = 0.583333F;
			// 
			// TextBox8
			// 
			this.TextBox8.DataField = "cycles_at_install";
			this.TextBox8.Height = 0.1875F;
			this.TextBox8.Left = 5.354167F;
			this.TextBox8.Name = "TextBox8";
			this.TextBox8.OutputFormat = resources.GetString("TextBox8.OutputFormat");
			this.TextBox8.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.TextBox8.Text = "cycles_at_install";
			this.TextBox8.Top = 0.06250001F;
			this.TextBox8.Width = 0.875F;
			// 
			// TextBox9
			// 
			this.TextBox9.DataField = "date_installed";
			this.TextBox9.Height = 0.1875F;
			this.TextBox9.Left = 6.3125F;
			this.TextBox9.Name = "TextBox9";
			this.TextBox9.OutputFormat = resources.GetString("TextBox9.OutputFormat");
			this.TextBox9.Style = "font-size: 8.25pt; font-weight: normal; text-align: center";
			this.TextBox9.Text = "date_installed";
			this.TextBox9.Top = 0.0625F;
			this.TextBox9.Width = 0.7916667F;
			// 
			// TextBox10
			// 
			this.TextBox10.DataField = "lndgs_cycles_at_install";
			this.TextBox10.Height = 0.1875F;
			this.TextBox10.Left = 7.1875F;
			this.TextBox10.Name = "TextBox10";
			this.TextBox10.OutputFormat = resources.GetString("TextBox10.OutputFormat");
			this.TextBox10.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox10.Text = "lndgs_cycles_at_install";
			this.TextBox10.Top = 0.0625F;
			this.TextBox10.Width = 0.666667F;
			// 
			// txtdue_next_date2
			// 
			this.txtdue_next_date2.DataField = "due_next_cycles";
			this.txtdue_next_date2.Height = 0.1875F;
			this.txtdue_next_date2.Left = 7.9375F;
			this.txtdue_next_date2.Name = "txtdue_next_date2";
			this.txtdue_next_date2.OutputFormat = resources.GetString("txtdue_next_date2.OutputFormat");
			this.txtdue_next_date2.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtdue_next_date2.Text = "due_next_cycles";
			this.txtdue_next_date2.Top = 0.0625F;
			this.txtdue_next_date2.Width = 0.625F;
			// 
			// TextBox12
			// 
			this.TextBox12.DataField = "total_comp_cycles";
			this.TextBox12.Height = 0.1875F;
			this.TextBox12.Left = 8.75F;
			this.TextBox12.Name = "TextBox12";
			this.TextBox12.OutputFormat = resources.GetString("TextBox12.OutputFormat");
			this.TextBox12.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.TextBox12.Text = "total_comp_cycles";
			this.TextBox12.Top = 0.0625F;
			this.TextBox12.Width = 1F;
			// 
			// TextBox13
			// 
			this.TextBox13.DataField = "part_number";
			this.TextBox13.Height = 0.1875F;
			this.TextBox13.Left = 1.9375F;
			this.TextBox13.Name = "TextBox13";
			this.TextBox13.OutputFormat = resources.GetString("TextBox13.OutputFormat");
			this.TextBox13.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox13.Text = "0123456789012345";
			this.TextBox13.Top = 0.0625F;
			this.TextBox13.Width = 1.0625F;
			// 
			// TextBox14
			// 
			this.TextBox14.DataField = "type";
			this.TextBox14.Height = 0.1875F;
			this.TextBox14.Left = 4.1875F;
			this.TextBox14.Name = "TextBox14";
			this.TextBox14.OutputFormat = resources.GetString("TextBox14.OutputFormat");
			this.TextBox14.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox14.Text = "type";
			this.TextBox14.Top = 0.0625F;
			this.TextBox14.Width = 0.5F;
			// 
			// txtDisable2
			// 
			this.txtDisable2.DataField = "disable_time_limit";
			this.txtDisable2.Height = 0.1875F;
			this.txtDisable2.Left = 0.6354167F;
			this.txtDisable2.Name = "txtDisable2";
			this.txtDisable2.OutputFormat = resources.GetString("txtDisable2.OutputFormat");
			this.txtDisable2.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtDisable2.Text = "disable_time_limit";
			this.txtDisable2.Top = 0F;
			this.txtDisable2.Visible = false;
			this.txtDisable2.Width = 0.583333F;
			// 
			// txt5_SortType
			// 
			this.txt5_SortType.DataField = "sort_type";
			this.txt5_SortType.Height = 0.1875F;
			this.txt5_SortType.Left = 8.4375F;
			this.txt5_SortType.Name = "txt5_SortType";
			this.txt5_SortType.OutputFormat = resources.GetString("txt5_SortType.OutputFormat");
			this.txt5_SortType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txt5_SortType.Text = "txt5_SortType";
			this.txt5_SortType.Top = 0F;
			this.txt5_SortType.Visible = false;
			this.txt5_SortType.Width = 1.0625F;
			// 
			// txtInactive_Grp5
			// 
			this.txtInactive_Grp5.CanGrow = false;
			this.txtInactive_Grp5.DataField = "inactive";
			this.txtInactive_Grp5.Height = 0.1875F;
			this.txtInactive_Grp5.Left = 1.792F;
			this.txtInactive_Grp5.Name = "txtInactive_Grp5";
			this.txtInactive_Grp5.OutputFormat = resources.GetString("txtInactive_Grp5.OutputFormat");
			this.txtInactive_Grp5.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtInactive_Grp5.Text = "inactive";
			this.txtInactive_Grp5.Top = 0F;
			this.txtInactive_Grp5.Visible = false;
			this.txtInactive_Grp5.Width = 0.583333F;
			// 
			// GroupFooter5
			// 
			this.GroupFooter5.Height = 0F;
			this.GroupFooter5.Name = "GroupFooter5";
			// 
			// GroupHeader6
			// 
			this.GroupHeader6.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Label27,
				this.Label28,
				this.Label29,
				this.Label38,
				this.Label39,
				this.txt6_SortType,
				this.Line13,
				this.Line14,
				this.Label31,
				this.Label34});
			this.GroupHeader6.DataField = "sort_type";
			this.GroupHeader6.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader6.Height = 0.5194445F;
			this.GroupHeader6.KeepTogether = true;
			this.GroupHeader6.Name = "GroupHeader6";
			this.GroupHeader6.Format += new System.EventHandler(this.GroupHeader6_Format);
			// 
			// Label27
			// 
			this.Label27.Height = 0.1666665F;
			this.Label27.HyperLink = null;
			this.Label27.Left = 0.8125F;
			this.Label27.Name = "Label27";
			this.Label27.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label27.Text = "Component";
			this.Label27.Top = 0.3125F;
			this.Label27.Width = 1F;
			// 
			// Label28
			// 
			this.Label28.Height = 0.1666665F;
			this.Label28.HyperLink = null;
			this.Label28.Left = 1.9375F;
			this.Label28.Name = "Label28";
			this.Label28.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label28.Text = "Part No.";
			this.Label28.Top = 0.3125F;
			this.Label28.Width = 1.125F;
			// 
			// Label29
			// 
			this.Label29.Height = 0.1666665F;
			this.Label29.HyperLink = null;
			this.Label29.Left = 3.0625F;
			this.Label29.Name = "Label29";
			this.Label29.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label29.Text = "Serial";
			this.Label29.Top = 0.3125F;
			this.Label29.Width = 1.041667F;
			// 
			// Label38
			// 
			this.Label38.Height = 0.1666665F;
			this.Label38.HyperLink = null;
			this.Label38.Left = 0F;
			this.Label38.Name = "Label38";
			this.Label38.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label38.Text = "ATA Code";
			this.Label38.Top = 0.3126667F;
			this.Label38.Width = 0.75F;
			// 
			// Label39
			// 
			this.Label39.Height = 0.1666665F;
			this.Label39.HyperLink = null;
			this.Label39.Left = 4.1875F;
			this.Label39.Name = "Label39";
			this.Label39.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label39.Text = "Type";
			this.Label39.Top = 0.3125F;
			this.Label39.Width = 0.5F;
			// 
			// txt6_SortType
			// 
			this.txt6_SortType.DataField = "sort_type";
			this.txt6_SortType.Height = 0.1875F;
			this.txt6_SortType.Left = 0F;
			this.txt6_SortType.Name = "txt6_SortType";
			this.txt6_SortType.OutputFormat = resources.GetString("txt6_SortType.OutputFormat");
			this.txt6_SortType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txt6_SortType.Text = "txt6_SortType";
			this.txt6_SortType.Top = 0.1145833F;
			this.txt6_SortType.Visible = false;
			this.txt6_SortType.Width = 1F;
			// 
			// Line13
			// 
			this.Line13.Height = 0F;
			this.Line13.Left = 0F;
			this.Line13.LineWeight = 3F;
			this.Line13.Name = "Line13";
			this.Line13.Top = 0.5F;
			this.Line13.Width = 9.791667F;
			this.Line13.X1 = 0F;
			this.Line13.X2 = 9.791667F;
			this.Line13.Y1 = 0.5F;
			this.Line13.Y2 = 0.5F;
			// 
			// Line14
			// 
			this.Line14.Height = 0F;
			this.Line14.Left = 0F;
			this.Line14.LineWeight = 3F;
			this.Line14.Name = "Line14";
			this.Line14.Top = 0.0625F;
			this.Line14.Width = 9.791667F;
			this.Line14.X1 = 0F;
			this.Line14.X2 = 9.791667F;
			this.Line14.Y1 = 0.0625F;
			this.Line14.Y2 = 0.0625F;
			// 
			// Label31
			// 
			this.Label31.Height = 0.2083333F;
			this.Label31.HyperLink = null;
			this.Label31.Left = 7.9375F;
			this.Label31.Name = "Label31";
			this.Label31.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label31.Text = "Install Date";
			this.Label31.Top = 0.3125F;
			this.Label31.Width = 0.7916667F;
			// 
			// Label34
			// 
			this.Label34.Height = 0.2083333F;
			this.Label34.HyperLink = null;
			this.Label34.Left = 8.9375F;
			this.Label34.Name = "Label34";
			this.Label34.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
			this.Label34.Text = "Due Date";
			this.Label34.Top = 0.3125F;
			this.Label34.Width = 0.7916667F;
			// 
			// GroupFooter6
			// 
			this.GroupFooter6.Height = 0F;
			this.GroupFooter6.Name = "GroupFooter6";
			// 
			// GroupHeader7
			// 
			this.GroupHeader7.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.TextBox16,
				this.TextBox17,
				this.TextBox18,
				this.TextBox20,
				this.TextBox21,
				this.TextBox22,
				this.TextBox23,
				this.Line11,
				this.txt7_SortType,
				this.txtInactive_Grp7,
				this.txtNotes_Date});
			this.GroupHeader7.DataField = "id";
			this.GroupHeader7.Height = 0.4795F;
			this.GroupHeader7.KeepTogether = true;
			this.GroupHeader7.Name = "GroupHeader7";
			this.GroupHeader7.Format += new System.EventHandler(this.GroupHeader7_Format);
			// 
			// TextBox16
			// 
			this.TextBox16.DataField = "date_installed";
			this.TextBox16.Height = 0.1875F;
			this.TextBox16.Left = 7.9375F;
			this.TextBox16.Name = "TextBox16";
			this.TextBox16.OutputFormat = resources.GetString("TextBox16.OutputFormat");
			this.TextBox16.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox16.Text = "date_installed";
			this.TextBox16.Top = 0.0625F;
			this.TextBox16.Width = 0.7916667F;
			// 
			// TextBox17
			// 
			this.TextBox17.DataField = "due_next_date";
			this.TextBox17.Height = 0.1875F;
			this.TextBox17.Left = 8.9375F;
			this.TextBox17.Name = "TextBox17";
			this.TextBox17.OutputFormat = resources.GetString("TextBox17.OutputFormat");
			this.TextBox17.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.TextBox17.Text = "date_installed";
			this.TextBox17.Top = 0.0625F;
			this.TextBox17.Width = 0.7916667F;
			// 
			// TextBox18
			// 
			this.TextBox18.DataField = "ata_code";
			this.TextBox18.Height = 0.1875F;
			this.TextBox18.Left = 0F;
			this.TextBox18.Name = "TextBox18";
			this.TextBox18.OutputFormat = resources.GetString("TextBox18.OutputFormat");
			this.TextBox18.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox18.Text = "51-2345";
			this.TextBox18.Top = 0.0625F;
			this.TextBox18.Width = 0.75F;
			// 
			// TextBox20
			// 
			this.TextBox20.DataField = "name";
			this.TextBox20.Height = 0.1875F;
			this.TextBox20.Left = 0.8125F;
			this.TextBox20.Name = "TextBox20";
			this.TextBox20.OutputFormat = resources.GetString("TextBox20.OutputFormat");
			this.TextBox20.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox20.Text = "123456789012345";
			this.TextBox20.Top = 0.0625F;
			this.TextBox20.Width = 1.083333F;
			// 
			// TextBox21
			// 
			this.TextBox21.DataField = "part_number";
			this.TextBox21.Height = 0.1875F;
			this.TextBox21.Left = 1.9375F;
			this.TextBox21.Name = "TextBox21";
			this.TextBox21.OutputFormat = resources.GetString("TextBox21.OutputFormat");
			this.TextBox21.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox21.Text = "0123456789012345";
			this.TextBox21.Top = 0.0625F;
			this.TextBox21.Width = 1.0625F;
			// 
			// TextBox22
			// 
			this.TextBox22.DataField = "serial";
			this.TextBox22.Height = 0.1875F;
			this.TextBox22.Left = 3.0625F;
			this.TextBox22.Name = "TextBox22";
			this.TextBox22.OutputFormat = resources.GetString("TextBox22.OutputFormat");
			this.TextBox22.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox22.Text = "123456789012345";
			this.TextBox22.Top = 0.0625F;
			this.TextBox22.Width = 1.041667F;
			// 
			// TextBox23
			// 
			this.TextBox23.DataField = "type";
			this.TextBox23.Height = 0.1875F;
			this.TextBox23.Left = 4.1875F;
			this.TextBox23.Name = "TextBox23";
			this.TextBox23.OutputFormat = resources.GetString("TextBox23.OutputFormat");
			this.TextBox23.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox23.Text = "type";
			this.TextBox23.Top = 0.0625F;
			this.TextBox23.Width = 0.5F;
			// 
			// Line11
			// 
			this.Line11.Height = 0F;
			this.Line11.Left = 0F;
			this.Line11.LineWeight = 1F;
			this.Line11.Name = "Line11";
			this.Line11.Top = 0.28125F;
			this.Line11.Width = 9.75F;
			this.Line11.X1 = 0F;
			this.Line11.X2 = 9.75F;
			this.Line11.Y1 = 0.28125F;
			this.Line11.Y2 = 0.28125F;
			// 
			// txt7_SortType
			// 
			this.txt7_SortType.CanGrow = false;
			this.txt7_SortType.DataField = "sort_type";
			this.txt7_SortType.Height = 0.1875F;
			this.txt7_SortType.Left = 8.40625F;
			this.txt7_SortType.Name = "txt7_SortType";
			this.txt7_SortType.OutputFormat = resources.GetString("txt7_SortType.OutputFormat");
			this.txt7_SortType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txt7_SortType.Text = "txt7_SortType";
			this.txt7_SortType.Top = 0F;
			this.txt7_SortType.Visible = false;
			this.txt7_SortType.Width = 1.0625F;
			// 
			// txtInactive_Grp7
			// 
			this.txtInactive_Grp7.CanGrow = false;
			this.txtInactive_Grp7.DataField = "inactive";
			this.txtInactive_Grp7.Height = 0.1875F;
			this.txtInactive_Grp7.Left = 5.24F;
			this.txtInactive_Grp7.Name = "txtInactive_Grp7";
			this.txtInactive_Grp7.OutputFormat = resources.GetString("txtInactive_Grp7.OutputFormat");
			this.txtInactive_Grp7.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtInactive_Grp7.Text = "inactive";
			this.txtInactive_Grp7.Top = 0F;
			this.txtInactive_Grp7.Visible = false;
			this.txtInactive_Grp7.Width = 0.583333F;
			// 
			// GroupFooter7
			// 
			this.GroupFooter7.Height = 0F;
			this.GroupFooter7.Name = "GroupFooter7";
			// 
			// txtNotes_Hrs
			// 
			this.txtNotes_Hrs.DataField = "notes";
			this.txtNotes_Hrs.Height = 0.1875F;
			this.txtNotes_Hrs.Left = 0.823F;
			this.txtNotes_Hrs.Name = "txtNotes_Hrs";
			this.txtNotes_Hrs.OutputFormat = resources.GetString("txtNotes_Hrs.OutputFormat");
			this.txtNotes_Hrs.Style = "font-size: 8.25pt; font-style: italic; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtNotes_Hrs.Text = "txtNotes_Hrs";
			this.txtNotes_Hrs.Top = 0.272F;
			this.txtNotes_Hrs.Width = 8.927F;
			// 
			// txtNotes_Comp
			// 
			this.txtNotes_Comp.DataField = "notes";
			this.txtNotes_Comp.Height = 0.1875F;
			this.txtNotes_Comp.Left = 0.802F;
			this.txtNotes_Comp.Name = "txtNotes_Comp";
			this.txtNotes_Comp.OutputFormat = resources.GetString("txtNotes_Comp.OutputFormat");
			this.txtNotes_Comp.Style = "font-size: 8.25pt; font-style: italic; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtNotes_Comp.Text = "txtNotes_Comp";
			this.txtNotes_Comp.Top = 0.272F;
			this.txtNotes_Comp.Width = 8.927F;
			// 
			// txtNotes_Date
			// 
			this.txtNotes_Date.DataField = "notes";
			this.txtNotes_Date.Height = 0.1875F;
			this.txtNotes_Date.Left = 0.812F;
			this.txtNotes_Date.Name = "txtNotes_Date";
			this.txtNotes_Date.OutputFormat = resources.GetString("txtNotes_Date.OutputFormat");
			this.txtNotes_Date.Style = "font-size: 8.25pt; font-style: italic; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtNotes_Date.Text = "txtNotes_Date";
			this.txtNotes_Date.Top = 0.292F;
			this.txtNotes_Date.Width = 8.927F;
			// 
			// Compliance_Airframe
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 9.8F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.GroupHeader3);
			this.Sections.Add(this.GroupHeader4);
			this.Sections.Add(this.GroupHeader5);
			this.Sections.Add(this.GroupHeader6);
			this.Sections.Add(this.GroupHeader7);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter7);
			this.Sections.Add(this.GroupFooter6);
			this.Sections.Add(this.GroupFooter5);
			this.Sections.Add(this.GroupFooter4);
			this.Sections.Add(this.GroupFooter3);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Compliance_Inspection_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTachCorr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTach)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTach)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLandings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLandings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2_SortType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtATACode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompl_Hours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtcompl_date)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_ntrvl_hrs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_next_hrs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_next_date)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_next_acttcalc_willbe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDisable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3_SortType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInactiveGrp3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt4_SortType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompl_Cycles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_next_date2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDisable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt5_SortType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInactive_Grp5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt6_SortType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt7_SortType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInactive_Grp7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes_Hrs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes_Comp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes_Date)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		
		#endregion

		/// <summary>
		/// Runs once before data is read. It sets the page layout, fills the header, and picks the
		/// data source that every group header will then see.
		/// </summary>
		private void Compliance_Inspection_ReportStart(object sender, System.EventArgs eArgs)
		{
			// Landscape is set here and not in the designer. On 8.5 x 11 paper, only the landscape
			// width fits PrintWidth 9.8 plus margins.
			this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
			Common.SetReportMargins(this,
				this.objInfo.ConnectionString, objInfo.LocationID);



			// The title appends the nnumber value from the summary row. For example, a value of X1
			// gives "Compliance - Airframe (X1)".
			GeneratePageHeader.SetPageHeader(this.PageHeader,
				this.objInfo.myType,
				"Compliance - Airframe (" + ds.Tables[0].Rows[0]["nnumber"].ToString() + ")",
				this.objInfo.ConnectionString,
				objInfo.CompanyName,
				objInfo.glb_loctype,
				objInfo.LocationID,
				objInfo.logoPrefs,false, false, true);

			Common.SetPageFooters(this.PageFooter, false,true);

			SetTopHeader();

			// The view drops rows whose disable_time_limit is nonzero. It then orders rows by
			// sort_type and then by due_num_for_sort, so each section stays contiguous and is
			// listed soonest-due first. Without the flag, Tables[1] is used in the order it
			// arrives.
			if (this.bSortByTimeDue)
			{
				
				
				DataView dvComp = new DataView(ds.Tables[1]);
				dvComp.RowFilter = "disable_time_limit = 0";
				dvComp.Sort = "sort_type ASC, due_num_for_sort ASC";
				this.DataSource = dvComp;
			}
			else
				this.DataSource = ds.Tables[1];

		}


		/// <summary>
		/// Fills the page header summary from the first row of Tables[0]. It must run before
		/// rendering, because these values are written straight into control Text.
		/// </summary>
		private void  SetTopHeader()
		{
			double ac_tach_corr;
			double ac_tt;

			this.txtSerial.Text = ds.Tables[0].Rows[0]["serial"].ToString();

			// A missing or non-numeric value, such as DBNull, makes Convert throw. The catch turns
			// that case into 0 so the header still renders.
			try{ac_tach_corr = Convert.ToDouble(ds.Tables[0].Rows[0]["ac_tach_corr"]);}
			catch(Exception ){ac_tach_corr = 0;}

			try{ac_tt = Convert.ToDouble(ds.Tables[0].Rows[0]["ac_tt"]);}
			catch(Exception ){ac_tt = 0;}

			// The "n" format gives grouped thousands and two decimals, so 1500.5 prints as
			// 1,500.50 in an en-US culture.
			this.txtTachCorr.Text = ac_tach_corr.ToString("n");
			this.txtTotalTime.Text = ac_tt.ToString("n");
			// The variable is reused to hold the tach reading, which is total time minus the
			// correction. For example, 1500.5 minus 200 gives 1,300.50.
			ac_tach_corr = ac_tt - ac_tach_corr;

			// When the hobbs flag is true, the hobbs reading replaces the computed tach value and
			// the label changes to match. This conversion has no try block, so a null flag is not
			// caught here.
			if (Convert.ToBoolean(ds.Tables[0].Rows[0]["ac_use_hobbs"]))
			{
				try{ this.txtTach.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["ac_hobbs"]).ToString("n");}
				catch(Exception ) {this.txtTach.Text = "0";}
				
				this.lblTach.Text = "Hobbs:";
			}
			else
				this.txtTach.Text = ac_tach_corr.ToString("n");

			try
			{
				// The variable is reused a third time, now for landings. It is reset first so that
				// a failed conversion leaves 0.
				ac_tach_corr = 0;
				ac_tach_corr = Convert.ToDouble(ds.Tables[0].Rows[0]["airframe_lndgs"]);
			}
			catch(Exception ){ac_tach_corr = 0;}

			// A zero or unreadable landing count hides both the value and its label, rather than
			// printing 0.00.
			if (ac_tach_corr != 0)
				this.txtLandings.Text = ac_tach_corr.ToString("n");
			else
			{
				this.txtLandings.Visible = false;
				this.lblLandings.Visible = false;
			}
	
		}


	
	
		#region ReportEvents
		private void ReportHeader_Format(object sender, System.EventArgs eArgs)
		{

		}
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
				
		}

		private void PageHeader_Format(object sender, System.EventArgs eArgs)
		{
				
		}

		/// <summary>
		/// A header fires at each sort_type break. Only the first break whose value is "1" shows
		/// the hours column titles, and every later break is hidden.
		/// </summary>
		private void GroupHeader2_Format(object sender, System.EventArgs eArgs)
		{
			if (this.txt2_SortType.Text == "1" && this.on1_Count == 0)
			{
				this.on1_Count += 1;
				this.GroupHeader2.Visible = true;
			}
			else
				this.GroupHeader2.Visible = false;
		}

		/// <summary>
		/// Shows the hours-component row only when its hidden sort_type box reads "1". Rows of
		/// other sections still pass through this header and are hidden here.
		/// </summary>
		private void GroupHeader3_Format(object sender, System.EventArgs eArgs)
		{
				
			if (this.txt3_SortType.Text == "1") 
			{
				this.GroupHeader3.Visible = true;
				// Bound booleans render as "True" or "False", so the string comparison tests the
				// flag. A disabled limit blanks both the limit and the hours-to-go columns.
				if (this.txtDisable.Text == "True") 
				{
					this.txtCompl_Hours.Text = "(n/a)";
					this.txtdue_next_date.Text = "(n/a)";
				}
				// An inactive component keeps its limit but shows no hours to go.
				if (this.txtInactiveGrp3.Text == "True")
				{
					this.txtdue_next_date.Text = "(n/a)";
				}
				// Receives this section, the total-component-time box, the notes box and the
				// separator line, so that it can lay out the notes row under the data row.
				CommonFormatting.FormatNotesField(this.GroupHeader3, this.txtdue_next_acttcalc_willbe, this.txtNotes_Hrs, this.Line2);
				row++;
			}
			else
				this.GroupHeader3.Visible = false;
			
				
		}

		/// <summary>
		/// Same once-only rule as GroupHeader2, but for sort_type "2": the landing or cycle column
		/// titles.
		/// </summary>
		private void GroupHeader4_Format(object sender, System.EventArgs eArgs)
		{
			if (this.txt4_SortType.Text == "2" && this.on2_Count == 0)
			{
				this.on2_Count += 1;
				this.GroupHeader4.Visible = true;
			}
			else
				this.GroupHeader4.Visible = false;
		}

		/// <summary>
		/// Mirrors GroupHeader3 for cycle-limited rows. Here the limit is time_limit_cycles and the
		/// to-go value is due_next_cycles.
		/// </summary>
		private void GroupHeader5_Format(object sender, System.EventArgs eArgs)
		{
			if (this.txt5_SortType.Text == "2")
			{
				this.GroupHeader5.Visible = true;
				if (this.txtDisable2.Text == "True") 
				{
					this.txtCompl_Cycles.Text = "(n/a)";
					this.txtdue_next_date2.Text = "(n/a)";
				}
				if (this.txtInactive_Grp5.Text == "True")
				{
					this.txtdue_next_date2.Text = "(n/a)";
				}
				CommonFormatting.FormatNotesField(this.GroupHeader5, this.TextBox12, this.txtNotes_Comp, this.Line8);
				row++;
			}
			else
				this.GroupHeader5.Visible = false;
		}

		/// <summary>
		/// Same once-only rule for sort_type "3": the date-limit column titles.
		/// </summary>
		private void GroupHeader6_Format(object sender, System.EventArgs eArgs)
		{
			if (this.txt6_SortType.Text == "3" && this.on3_Count == 0)
			{
				this.on3_Count += 1;
				this.GroupHeader6.Visible = true;
			}
			else
				this.GroupHeader6.Visible = false;
		}

		/// <summary>
		/// Date-limited rows have no disable check. Only an inactive flag replaces the due date
		/// with "(n/a)", and row is not counted here.
		/// </summary>
		private void GroupHeader7_Format(object sender, System.EventArgs eArgs)
		{
			if (this.txt7_SortType.Text == "3")
			{
				this.GroupHeader7.Visible = true;
				if (this.txtInactive_Grp7.Text == "True")
				{
					this.TextBox17.Text = "(n/a)";
				}
				// The due-date box is passed as the anchor, because this section has no total-time
				// column.
				CommonFormatting.FormatNotesField(this.GroupHeader7, this.TextBox17, this.txtNotes_Date, this.Line11);
			}
			else
				this.GroupHeader7.Visible = false;
			
		}
		
		#endregion

		
	}
}
