/*
 * Renders an ActiveReports landscape listing of a caller-supplied DataTable, grouped by one of
 * three keys chosen by the SortBy string. The constructor rebinds the group key, the header and
 * footer key boxes and the first two detail columns to fit that choice. ReportStart sets the
 * paper, header and footer and binds the table. While rendering, the group header and footer
 * events turn the raw key into a caption. Each detail row shows at most one due column, picked by
 * its sort_type code of 1 to 4, and the footers show a count for each group and a grand count.
 */
namespace RendaFen.Customers
{
	#region Using directives

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Text;
    using System.Windows.Forms;
    using LanraRel.Config;
	#endregion

	/// <summary>
	/// Summary description for Upcoming.
    /// </summary>
    public class Upcoming_All : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// Only becomes the report's DataSource in ReportStart, so the constructor merely holds the
        /// reference.
        /// </summary>
        System.Data.DataTable dt;
        /// <summary>
        /// Read in ReportStart for the connection string, location and page-header details, so it
        /// must be non-null before the report runs.
        /// </summary>
        EBisLib.Reports.EBisReportInfo objInfo;
        private int row = 0;
        private bool bUseGray = false;
        /// <summary>
        /// Kept so the Format handlers branch on exactly the same three strings the constructor
        /// tested; the match is exact and case-sensitive.
        /// </summary>
        private string strSortBy = "";
        
        public Upcoming_All(EBisLib.Reports.EBisReportInfo info, System.Data.DataTable t, bool UseGray, string SortBy)
		{
			// Must run first, because the branches below overwrite DataField values it sets, such
			// as the group's default key sort_type.
			InitializeComponent();

            
            objInfo = info;
            dt = t;
            bUseGray = UseGray;
            strSortBy = SortBy;
            

            // Any other SortBy value matches no branch and leaves the designer bindings in place,
            // which group on sort_type.
            if (SortBy == "Data Type")
            {
                // txtType and txtFooterType are bound to the group key so the header and footer
                // handlers can read the current group's value.
                txtType.DataField = "sort_type";
                GroupHeader1.DataField = "sort_type";
                txtFooterType.DataField = "sort_type";
                lbl1.Text = "Reg. Number";
                txt1.DataField = "nnumber";
                lbl2.Text = "Item Type";
                txt2.DataField = "type";
            }
            else if (SortBy == "Reg. Number")
            {
                txtType.DataField = "nnumber";
                GroupHeader1.DataField = "nnumber";
                txtFooterType.DataField = "nnumber";
                lbl1.Text = "Item Type";
                txt1.DataField = "type";
                // With the key taking one of the columns, the second header label is blanked; txt2
                // has no DataField in this mode, so its blank Text stays on every row.
                lbl2.Text = "";
                txt2.Text = "";
            }
            else if (SortBy == "Item Type")
            {
                txtType.DataField = "type";
                GroupHeader1.DataField = "type";
                txtFooterType.DataField = "type";
                lbl1.Text = "Reg. Number";
                txt1.DataField = "nnumber";
                lbl2.Text = "";
                txt2.Text = "";
            }
            
        }

        



		#region ActiveReports Designer generated code

        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.TextBox txtType;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Label lbl1;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.Label Label3;
        private DataDynamics.ActiveReports.Label lblDueIn;
        private DataDynamics.ActiveReports.Label lblDueInCountdown;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Label lbl2;
        private DataDynamics.ActiveReports.TextBox txtNNum;
        private DataDynamics.ActiveReports.TextBox txtTypeInfo;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox txtInfo;
        private DataDynamics.ActiveReports.TextBox txt1;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.TextBox txtTime;
        private DataDynamics.ActiveReports.TextBox txtCycles;
        private DataDynamics.ActiveReports.TextBox txtLandings;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.TextBox txt2;
        private DataDynamics.ActiveReports.TextBox txtSortType;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        /// <summary>
        /// Counts the rows of each GroupHeader1 group, restarting at every group, while
        /// txtTotal_Count below counts across the whole report.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtSubtotal_Count;
        private DataDynamics.ActiveReports.Label lblCount;
        private DataDynamics.ActiveReports.TextBox txtFooterType;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private DataDynamics.ActiveReports.TextBox txtTotal_Count;
        private DataDynamics.ActiveReports.Label Label5;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Label Label10;
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Upcoming_All));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtType = new DataDynamics.ActiveReports.TextBox();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.lbl1 = new DataDynamics.ActiveReports.Label();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.lblDueIn = new DataDynamics.ActiveReports.Label();
            this.lblDueInCountdown = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.lbl2 = new DataDynamics.ActiveReports.Label();
            this.txtNNum = new DataDynamics.ActiveReports.TextBox();
            this.txtTypeInfo = new DataDynamics.ActiveReports.TextBox();
            this.txtInfo = new DataDynamics.ActiveReports.TextBox();
            this.txt1 = new DataDynamics.ActiveReports.TextBox();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.txtTime = new DataDynamics.ActiveReports.TextBox();
            this.txtCycles = new DataDynamics.ActiveReports.TextBox();
            this.txtLandings = new DataDynamics.ActiveReports.TextBox();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.txt2 = new DataDynamics.ActiveReports.TextBox();
            this.txtSortType = new DataDynamics.ActiveReports.TextBox();
            this.txtSubtotal_Count = new DataDynamics.ActiveReports.TextBox();
            this.lblCount = new DataDynamics.ActiveReports.Label();
            this.txtFooterType = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal_Count = new DataDynamics.ActiveReports.TextBox();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Label10 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDueIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDueInCountdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLandings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSortType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtInfo,
            this.txt1,
            this.txtDate,
            this.txtTime,
            this.txtCycles,
            this.txtLandings,
            this.Line4,
            this.txt2,
            this.txtSortType});
            this.Detail.Height = 0.25F;
            this.Detail.KeepTogether = true;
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
            this.txtTotal_Count,
            this.Label5,
            this.Line5,
            this.Label10});
            this.ReportFooter.Height = 0.5625F;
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
            // GroupHeader1
            // 
            this.GroupHeader1.ColumnGroupKeepTogether = true;
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtType,
            this.Line,
            this.lbl1,
            this.Label,
            this.Label1,
            this.Label2,
            this.Label3,
            this.lblDueIn,
            this.lblDueInCountdown,
            this.Line1,
            this.Line3,
            this.Line2,
            this.lbl2,
            this.txtNNum,
            this.txtTypeInfo});
            this.GroupHeader1.DataField = "sort_type";
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 0.5F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSubtotal_Count,
            this.lblCount,
            this.txtFooterType});
            this.GroupFooter1.Height = 0.25F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // txtType
            // 
            this.txtType.DataField = "sort_type";
            this.txtType.Height = 0.1875F;
            this.txtType.Left = 0F;
            this.txtType.Name = "txtType";
            this.txtType.Style = "ddo-char-set: 1; font-weight: bold; font-size: 10pt";
            this.txtType.Text = "txtType";
            this.txtType.Top = 0.125F;
            this.txtType.Width = 5.6875F;
            // 
            // Line
            // 
            this.Line.Height = 0F;
            this.Line.Left = 0F;
            this.Line.LineWeight = 3F;
            this.Line.Name = "Line";
            this.Line.Top = 0.0625F;
            this.Line.Width = 9.8F;
            this.Line.X1 = 0F;
            this.Line.X2 = 9.8F;
            this.Line.Y1 = 0.0625F;
            this.Line.Y2 = 0.0625F;
            // 
            // lbl1
            // 
            this.lbl1.Height = 0.1770833F;
            this.lbl1.HyperLink = null;
            this.lbl1.Left = 0F;
            this.lbl1.Name = "lbl1";
            this.lbl1.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.lbl1.Text = "lbl1";
            this.lbl1.Top = 0.3125F;
            this.lbl1.Width = 1.375F;
            // 
            // Label
            // 
            this.Label.Height = 0.1875F;
            this.Label.HyperLink = null;
            this.Label.Left = 3.0625F;
            this.Label.Name = "Label";
            this.Label.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.Label.Text = "Information on Item";
            this.Label.Top = 0.3125F;
            this.Label.Width = 3.3125F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.1875F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 7.25F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "text-align: right; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.Label1.Text = "(In) Time";
            this.Label1.Top = 0.3125F;
            this.Label1.Width = 0.75F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.1875F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 8.0625F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "text-align: right; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.Label2.Text = "(In) Cycles";
            this.Label2.Top = 0.3125F;
            this.Label2.Width = 0.75F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.1875F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 8.875F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "text-align: right; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.Label3.Text = "(In) Landings";
            this.Label3.Top = 0.3125F;
            this.Label3.Width = 0.875F;
            // 
            // lblDueIn
            // 
            this.lblDueIn.Height = 0.1875F;
            this.lblDueIn.HyperLink = null;
            this.lblDueIn.Left = 6.4375F;
            this.lblDueIn.Name = "lblDueIn";
            this.lblDueIn.Style = "text-align: center; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.lblDueIn.Text = "Due";
            this.lblDueIn.Top = 0.125F;
            this.lblDueIn.Width = 3.3125F;
            // 
            // lblDueInCountdown
            // 
            this.lblDueInCountdown.Height = 0.1875F;
            this.lblDueInCountdown.HyperLink = null;
            this.lblDueInCountdown.Left = 6.4375F;
            this.lblDueInCountdown.Name = "lblDueInCountdown";
            this.lblDueInCountdown.Style = "text-align: right; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.lblDueInCountdown.Text = "Date";
            this.lblDueInCountdown.Top = 0.3125F;
            this.lblDueInCountdown.Width = 0.75F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 6.4375F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.1875F;
            this.Line1.Width = 1.4375F;
            this.Line1.X1 = 6.4375F;
            this.Line1.X2 = 7.875F;
            this.Line1.Y1 = 0.1875F;
            this.Line1.Y2 = 0.1875F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.5F;
            this.Line3.Width = 9.8F;
            this.Line3.X1 = 0F;
            this.Line3.X2 = 9.8F;
            this.Line3.Y1 = 0.5F;
            this.Line3.Y2 = 0.5F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 8.3125F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.1875F;
            this.Line2.Width = 1.4375F;
            this.Line2.X1 = 8.3125F;
            this.Line2.X2 = 9.75F;
            this.Line2.Y1 = 0.1875F;
            this.Line2.Y2 = 0.1875F;
            // 
            // lbl2
            // 
            this.lbl2.Height = 0.1770833F;
            this.lbl2.HyperLink = null;
            this.lbl2.Left = 1.4375F;
            this.lbl2.Name = "lbl2";
            this.lbl2.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.lbl2.Text = "lbl2";
            this.lbl2.Top = 0.3125F;
            this.lbl2.Width = 1.5625F;
            // 
            // txtNNum
            // 
            this.txtNNum.CanGrow = false;
            this.txtNNum.DataField = "nnumber";
            this.txtNNum.Height = 0.1875F;
            this.txtNNum.Left = 4.75F;
            this.txtNNum.Name = "txtNNum";
            this.txtNNum.Style = "ddo-char-set: 1; font-size: 8.25pt; white-space: nowrap";
            this.txtNNum.Text = "txtNNum";
            this.txtNNum.Top = 0.125F;
            this.txtNNum.Visible = false;
            this.txtNNum.Width = 0.4375F;
            // 
            // txtTypeInfo
            // 
            this.txtTypeInfo.CanGrow = false;
            this.txtTypeInfo.DataField = "type";
            this.txtTypeInfo.Height = 0.1875F;
            this.txtTypeInfo.Left = 5.6875F;
            this.txtTypeInfo.Name = "txtTypeInfo";
            this.txtTypeInfo.Style = "ddo-char-set: 1; font-size: 8.25pt; white-space: nowrap";
            this.txtTypeInfo.Text = "txtTypeInfo";
            this.txtTypeInfo.Top = 0.125F;
            this.txtTypeInfo.Visible = false;
            this.txtTypeInfo.Width = 0.4375F;
            // 
            // txtInfo
            // 
            this.txtInfo.DataField = "info";
            this.txtInfo.Height = 0.1875F;
            this.txtInfo.Left = 3.0625F;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Style = "ddo-char-set: 1; font-size: 8.25pt";
            this.txtInfo.Text = "info";
            this.txtInfo.Top = 0.0625F;
            this.txtInfo.Width = 3.3125F;
            // 
            // txt1
            // 
            this.txt1.Height = 0.1875F;
            this.txt1.Left = 0F;
            this.txt1.Name = "txt1";
            this.txt1.Style = "ddo-char-set: 1; font-size: 8.25pt";
            this.txt1.Text = "txt1";
            this.txt1.Top = 0.0625F;
            this.txt1.Width = 1.375F;
            // 
            // txtDate
            // 
            this.txtDate.DataField = "due_date";
            this.txtDate.Height = 0.1875F;
            this.txtDate.Left = 6.4375F;
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
            this.txtDate.Style = "ddo-char-set: 1; text-align: right; font-size: 8.25pt";
            this.txtDate.Text = "due_date";
            this.txtDate.Top = 0.0625F;
            this.txtDate.Width = 0.75F;
            // 
            // txtTime
            // 
            this.txtTime.DataField = "duein_tt";
            this.txtTime.Height = 0.1875F;
            this.txtTime.Left = 7.25F;
            this.txtTime.Name = "txtTime";
            this.txtTime.OutputFormat = resources.GetString("txtTime.OutputFormat");
            this.txtTime.Style = "ddo-char-set: 1; text-align: right; font-size: 8.25pt";
            this.txtTime.Text = "duein_tt";
            this.txtTime.Top = 0.0625F;
            this.txtTime.Width = 0.75F;
            // 
            // txtCycles
            // 
            this.txtCycles.DataField = "duein_cycles";
            this.txtCycles.Height = 0.1875F;
            this.txtCycles.Left = 8.0625F;
            this.txtCycles.Name = "txtCycles";
            this.txtCycles.OutputFormat = resources.GetString("txtCycles.OutputFormat");
            this.txtCycles.Style = "ddo-char-set: 1; text-align: right; font-size: 8.25pt";
            this.txtCycles.Text = "duein_cycles";
            this.txtCycles.Top = 0.0625F;
            this.txtCycles.Width = 0.75F;
            // 
            // txtLandings
            // 
            this.txtLandings.DataField = "duein_landings";
            this.txtLandings.Height = 0.1875F;
            this.txtLandings.Left = 8.875F;
            this.txtLandings.Name = "txtLandings";
            this.txtLandings.OutputFormat = resources.GetString("txtLandings.OutputFormat");
            this.txtLandings.Style = "ddo-char-set: 1; text-align: right; font-size: 8.25pt";
            this.txtLandings.Text = "duein_landings";
            this.txtLandings.Top = 0.0625F;
            this.txtLandings.Width = 0.875F;
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 0F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.25F;
            this.Line4.Width = 9.8125F;
            this.Line4.X1 = 9.8125F;
            this.Line4.X2 = 0F;
            this.Line4.Y1 = 0.25F;
            this.Line4.Y2 = 0.25F;
            // 
            // txt2
            // 
            this.txt2.Height = 0.1875F;
            this.txt2.Left = 1.4375F;
            this.txt2.Name = "txt2";
            this.txt2.Style = "ddo-char-set: 1; font-size: 8.25pt";
            this.txt2.Text = "txt2";
            this.txt2.Top = 0.0625F;
            this.txt2.Width = 1.5625F;
            // 
            // txtSortType
            // 
            this.txtSortType.CanGrow = false;
            this.txtSortType.DataField = "sort_type";
            this.txtSortType.Height = 0.1875F;
            this.txtSortType.Left = 3.604167F;
            this.txtSortType.Name = "txtSortType";
            this.txtSortType.Style = "ddo-char-set: 1; font-size: 8.25pt; white-space: nowrap";
            this.txtSortType.Text = "txtSortType";
            this.txtSortType.Top = 0F;
            this.txtSortType.Visible = false;
            this.txtSortType.Width = 1.5625F;
            // 
            // txtSubtotal_Count
            // 
            this.txtSubtotal_Count.DataField = "duein_cycles";
            this.txtSubtotal_Count.Height = 0.1875F;
            this.txtSubtotal_Count.Left = 8.5625F;
            this.txtSubtotal_Count.Name = "txtSubtotal_Count";
            this.txtSubtotal_Count.OutputFormat = resources.GetString("txtSubtotal_Count.OutputFormat");
            this.txtSubtotal_Count.Style = "ddo-char-set: 1; text-align: right; font-size: 8.25pt";
            this.txtSubtotal_Count.SummaryFunc = DataDynamics.ActiveReports.SummaryFunc.Count;
            this.txtSubtotal_Count.SummaryGroup = "GroupHeader1";
            this.txtSubtotal_Count.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtSubtotal_Count.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtSubtotal_Count.Top = 0.0625F;
            this.txtSubtotal_Count.Width = 1.1875F;
            // 
            // lblCount
            // 
            this.lblCount.Height = 0.1875F;
            this.lblCount.HyperLink = null;
            this.lblCount.Left = 6.1875F;
            this.lblCount.Name = "lblCount";
            this.lblCount.Style = "text-align: right; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.lblCount.Text = "Count:";
            this.lblCount.Top = 0.0625F;
            this.lblCount.Width = 2.3125F;
            // 
            // txtFooterType
            // 
            this.txtFooterType.CanGrow = false;
            this.txtFooterType.DataField = "type";
            this.txtFooterType.Height = 0.1875F;
            this.txtFooterType.Left = 4.75F;
            this.txtFooterType.Name = "txtFooterType";
            this.txtFooterType.Style = "ddo-char-set: 1; font-size: 8.25pt; white-space: nowrap";
            this.txtFooterType.Text = "txtTypeInfo";
            this.txtFooterType.Top = 0.0625F;
            this.txtFooterType.Visible = false;
            this.txtFooterType.Width = 0.4375F;
            // 
            // txtTotal_Count
            // 
            this.txtTotal_Count.DataField = "duein_cycles";
            this.txtTotal_Count.Height = 0.1875F;
            this.txtTotal_Count.Left = 8.5625F;
            this.txtTotal_Count.Name = "txtTotal_Count";
            this.txtTotal_Count.OutputFormat = resources.GetString("txtTotal_Count.OutputFormat");
            this.txtTotal_Count.Style = "ddo-char-set: 1; text-align: right; font-size: 8.25pt";
            this.txtTotal_Count.SummaryFunc = DataDynamics.ActiveReports.SummaryFunc.Count;
            this.txtTotal_Count.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtTotal_Count.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.txtTotal_Count.Top = 0.125F;
            this.txtTotal_Count.Width = 1.1875F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.1875F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 7.5F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "text-align: right; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.Label5.Text = "Total Count:";
            this.Label5.Top = 0.125F;
            this.Label5.Width = 1F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 0F;
            this.Line5.LineWeight = 3F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.0625F;
            this.Line5.Width = 9.75F;
            this.Line5.X1 = 0F;
            this.Line5.X2 = 9.75F;
            this.Line5.Y1 = 0.0625F;
            this.Line5.Y2 = 0.0625F;
            // 
            // Label10
            // 
            this.Label10.Height = 0.3750001F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 0.04166667F;
            this.Label10.Name = "Label10";
            this.Label10.Style = "";
            this.Label10.Text = "This report is supplied for planning purposes only and is not intended to supplem" +
    "ent or replace permanent log book records.";
            this.Label10.Top = 0.125F;
            this.Label10.Width = 7.291667F;
            // 
            // Upcoming_All
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.8F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                        "font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight:" +
                        " bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                        "font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDueIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDueInCountdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLandings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSortType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFooterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.Upcoming_All_ReportStart);
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);

        }

		#endregion

        private void Upcoming_All_ReportStart(object sender, System.EventArgs eArgs)
        {
            // Landscape fits the 9.8-inch PrintWidth: A4 gives 11.69 - 0.6 = 11.09 inches inside
            // the margins, and letter gives 11 - 1.0 = 10.0 inches.
            this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
            // Paper size is a per-location option read with the report's connection.
            bool isA4 = LanraRel.Config.Options.IsA4Paper(objInfo.ConnectionString, objInfo.LocationID);
            if (isA4 == true)
            {
                this.PageSettings.PaperWidth = Convert.ToSingle(11.69);
                this.PageSettings.PaperHeight = Convert.ToSingle(8.27);
                this.PageSettings.Margins.Top = Convert.ToSingle(0.5);
                this.PageSettings.Margins.Bottom = Convert.ToSingle(0.5);
                this.PageSettings.Margins.Left = Convert.ToSingle(0.3);
                this.PageSettings.Margins.Right = Convert.ToSingle(0.3);
            }
            else
            {
                this.PageSettings.PaperWidth = Convert.ToSingle(11);
                this.PageSettings.PaperHeight = Convert.ToSingle(8.5);
                this.PageSettings.Margins.Top = Convert.ToSingle(0.5);
                this.PageSettings.Margins.Bottom = Convert.ToSingle(0.5);
                this.PageSettings.Margins.Left = Convert.ToSingle(0.5);
                this.PageSettings.Margins.Right = Convert.ToSingle(0.5);
            }

            GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType,
                objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName,
                objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs,
                false, false, true);

            Common.SetPageFooters(this.PageFooter, false, true);

            // Binding happens here, after page setup, so the data is attached only when the report
            // actually runs.
            this.DataSource = dt;
        }

        /// <summary>
        /// By the time this event fires, txtType holds the raw key value of the group, and this
        /// handler replaces it with a readable caption.
        /// </summary>
        private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
        {
            if (strSortBy == "Data Type")
            {
                // Only codes 1 to 4 are mapped; any other code is printed as the bare number.
                if (txtType.Text == "1")
                    txtType.Text = "Type: Due Date";
                if (txtType.Text == "2")
                    txtType.Text = "Type: (In) Time";
                if (txtType.Text == "3")
                    txtType.Text = "Type: (In) Cycles";
                if (txtType.Text == "4")
                    txtType.Text = "Type: (In) Landings";
                
            }
            else if (strSortBy == "Reg. Number")
            {
                // txtNNum is hidden and bound to nnumber, so for a group whose key is X the header
                // reads "Reg. Number: X".
                txtType.Text = "Reg. Number: " + txtNNum.Text;                
            }
            else if (strSortBy == "Item Type")
            {
                txtType.Text = "Item Type: " + txtTypeInfo.Text;
            }

        }

        private void HideAllDueFields()
        {
            txtDate.Visible = false;
            txtLandings.Visible = false;
            txtCycles.Visible = false;
            txtTime.Visible = false;
        }

        /// <summary>
        /// The same control instances serve every row, so all four due columns are hidden first;
        /// otherwise a column shown for one row would stay visible on later rows.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            HideAllDueFields();
            // txtSortType is hidden and bound to sort_type; for example, code "3" shows only
            // txtCycles, and an unknown code leaves all four hidden.
            switch (txtSortType.Text)
            {
                case "1":
                    txtDate.Visible = true;
                    break;
                case "2":
                    txtTime.Visible = true;
                    break;
                case "3":
                    txtCycles.Visible = true;
                    break;
                case "4":
                    txtLandings.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// txtFooterType carries the group key bound in the constructor, so the label names the
        /// group being counted.
        /// </summary>
        private void GroupFooter1_Format(object sender, System.EventArgs eArgs)
        {
            if (strSortBy == "Data Type")
            {
                if (txtFooterType.Text == "1")
                    lblCount.Text = "Count (Type: Due Date):";
                if (txtFooterType.Text == "2")
                    lblCount.Text = "Count (Type: (In) Time):";
                if (txtFooterType.Text == "3")
                    lblCount.Text = "Count (Type: (In) Cycles):";
                if (txtFooterType.Text == "4")
                    lblCount.Text = "Count (Type: (In) Landings):";

            }
            else
            {
                // For Reg. Number and Item Type the raw key is used; for example, a key of X gives
                // "Count (X):".
                lblCount.Text = "Count (" + txtFooterType.Text + "):";                
            }
            
        }
 
 
	}
}
