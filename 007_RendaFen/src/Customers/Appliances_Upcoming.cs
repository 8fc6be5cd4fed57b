/*
 * Builds a landscape report of upcoming due items from a DataTable, one group per due_type value,
 * with each row's current value, due point and remaining amount. The constructor stores the table
 * and report info, and ReportStart sets the paper, page header and footer, then binds the table as
 * DataSource. For each group, the header relabels the three right-hand columns by due type. For
 * each row, Detail_Format reads the matching DataTable row through a shared row counter, so detail
 * sections must be formatted once each, in table order.
 */
namespace RendaFen.Customers
{
	using System;

    /// <summary>
    /// Summary description for Appliances_Upcoming.
    /// </summary>
    public class Appliances_Upcoming : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// The same table feeds the bound fields through DataSource and the hand-formatted cells
        /// through row.
        /// </summary>
        private System.Data.DataTable dt;
        private EBisLib.Reports.EBisReportInfo objInfo;
        /// <summary>
        /// Zero-based index into dt for the detail now being formatted; only Detail_Format advances
        /// it.
        /// </summary>
        private int row;
        private bool bUseGray;

        /// <summary>
        /// InitializeComponent must run first so the controls and handlers exist before the fields
        /// are stored.
        /// </summary>
        public Appliances_Upcoming(EBisLib.Reports.EBisReportInfo info, System.Data.DataTable t, bool UseGray)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            objInfo = info;
            dt = t;
            bUseGray = UseGray;
        }

        /// <summary>
        /// Codes 1 to 4 select date, hours, cycles or landings headings. Any other code leaves the
        /// labels showing their designer text, such as "lblCurrent".
        /// </summary>
        private void GroupHeader1_Format(object sender, EventArgs eArgs)
        {
            // Reads the hidden group-header field bound to due_type.
            switch (this.txtGrp_DueType.Text)
            {
                case "1":
                    // Date-based items have no current reading, so this column is blank.
                    lblCurrent.Text = "";
                    lblDueIn.Text = "Date Due";
                    lblDueInCountdown.Text = "To Go - Days";
                    break;
                case "2":
                    lblCurrent.Text = "Current Hrs";
                    lblDueIn.Text = "Hrs Due";
                    lblDueInCountdown.Text = "To Go - Hrs";
                    break;
                case "3":
                    lblCurrent.Text = "Current Cycles";
                    lblDueIn.Text = "Cycles Due";
                    lblDueInCountdown.Text = "To Go - Cyc";
                    break;
                case "4":
                    lblCurrent.Text = "Current Lndgs";
                    lblDueIn.Text = "Lndgs Due";
                    lblDueInCountdown.Text = "To Go - Lndgs";
                    break;
            }

            // Runs after binding, so a due_type_str value such as "Hours" prints as "Upcoming
            // Hours".
            this.txtDueType.Text = "Upcoming " + this.txtDueType.Text;
        }

        /// <summary>
        /// Fills the three cells that depend on the due type, then always advances row, even for an
        /// unknown code. That keeps the index aligned with the next detail section.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            switch (this.txtDetail_DueType.Text)
            {
                case "1":
                    this.txtCurrent.Text = "";
                    // The date goes through ToString and back through DateTime.Parse. A DBNull
                    // value becomes "" and makes Parse throw.
                    this.txtDueIn.Text = System.DateTime.Parse(dt.Rows[row]["date_due"].ToString()).ToShortDateString();
                    // "n0" gives group separators and no decimals, so 1234 shows as "1,234".
                    this.txtDueInCountdown.Text = System.Convert.ToInt32(dt.Rows[row]["duein_days"]).ToString("n0");
                    break;
                case "2":
                    // "n" shows two decimals, so 12.5 shows as "12.50".
                    this.txtCurrent.Text = System.Convert.ToDouble(dt.Rows[row]["current_tt"]).ToString("n");
                    this.txtDueIn.Text = System.Convert.ToDouble(dt.Rows[row]["due_tt"]).ToString("n");
                    this.txtDueInCountdown.Text = System.Convert.ToDouble(dt.Rows[row]["duein_tt"]).ToString("n");
                    break;
                case "3":
                    this.txtCurrent.Text = System.Convert.ToDouble(dt.Rows[row]["current_cycles"]).ToString("n");
                    this.txtDueIn.Text = System.Convert.ToDouble(dt.Rows[row]["due_cycles"]).ToString("n");
                    // The count is rounded to an int and then shown with two decimals, so 7 prints
                    // as "7.00".
                    this.txtDueInCountdown.Text = System.Convert.ToInt32(dt.Rows[row]["duein_cycles"]).ToString("n");
                    break;
                case "4":
                    this.txtCurrent.Text = System.Convert.ToDouble(dt.Rows[row]["current_landings"]).ToString("n");
                    this.txtDueIn.Text = System.Convert.ToDouble(dt.Rows[row]["due_landings"]).ToString("n");
                    this.txtDueInCountdown.Text = System.Convert.ToInt32(dt.Rows[row]["duein_landings"]).ToString("n");
                    break;
            }

            // Without this step every detail line would repeat the first table row.
            row += 1;
        }

        private void Appliances_Upcoming_ReportStart(object sender, EventArgs eArgs)
        {
            // Landscape must match PrintWidth of 10 inches, which a portrait sheet cannot hold.
            this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
            if (LanraRel.Config.Options.IsA4Paper(objInfo.ConnectionString, objInfo.LocationID) == true)
            {
                // A4 landscape is 11.69 by 8.27 inches. With 0.3-inch side margins that leaves
                // 11.09 inches across.
                this.PageSettings.PaperWidth = (float) 11.69;
                this.PageSettings.PaperHeight = (float) 8.27;
                this.PageSettings.Margins.Top = (float)0.5;
                this.PageSettings.Margins.Bottom = (float)0.5;
                this.PageSettings.Margins.Left = (float)0.3;
                this.PageSettings.Margins.Right = (float)0.3;
            }
            else
            {
                // Letter landscape is 11 by 8.5 inches. With 0.5-inch side margins exactly 10
                // inches remain, equal to PrintWidth.
                this.PageSettings.PaperWidth = (float)11;
                this.PageSettings.PaperHeight = (float)8.5;
                this.PageSettings.Margins.Top = (float)0.5;
                this.PageSettings.Margins.Bottom = (float)0.5;
                this.PageSettings.Margins.Left = (float)0.5;
                this.PageSettings.Margins.Right = (float)0.5;
            }
            GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, false, false, true);
            Common.SetPageFooters(this.PageFooter, false, true);

            // The source is bound here, at report start, after the page setup above.
            this.DataSource = dt;
        }

        #region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        /// <summary>
        /// Groups on due_type and starts a new group when the value changes between consecutive
        /// rows, so rows of one type should be adjacent.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.TextBox txtDueType;
        private DataDynamics.ActiveReports.Label Label19;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.Label Label3;
        private DataDynamics.ActiveReports.Label Label4;
        private DataDynamics.ActiveReports.Label lblCurrent;
        private DataDynamics.ActiveReports.Label lblDueIn;
        private DataDynamics.ActiveReports.Label lblDueInCountdown;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.TextBox txtGrp_DueType;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox TextBox;
        private DataDynamics.ActiveReports.TextBox TextBox1;
        private DataDynamics.ActiveReports.TextBox TextBox2;
        private DataDynamics.ActiveReports.TextBox TextBox3;
        private DataDynamics.ActiveReports.TextBox txtPartNumber;
        private DataDynamics.ActiveReports.TextBox TextBox4;
        private DataDynamics.ActiveReports.TextBox txtCurrent;
        private DataDynamics.ActiveReports.TextBox txtDueIn;
        private DataDynamics.ActiveReports.TextBox txtDueInCountdown;
        private DataDynamics.ActiveReports.Line Line2;
        /// <summary>
        /// Hidden bound copy of due_type that Detail_Format switches on for each row.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtDetail_DueType;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private DataDynamics.ActiveReports.Label Label10;

        /// <summary>
        /// Designer layout of the sections and controls, which also attaches the Format and
        /// ReportStart handlers. The portrait 8.5 by 11 paper set here is replaced in ReportStart.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Appliances_Upcoming));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.txtDueType = new DataDynamics.ActiveReports.TextBox();
            this.Label19 = new DataDynamics.ActiveReports.Label();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.lblCurrent = new DataDynamics.ActiveReports.Label();
            this.lblDueIn = new DataDynamics.ActiveReports.Label();
            this.lblDueInCountdown = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.txtGrp_DueType = new DataDynamics.ActiveReports.TextBox();
            this.TextBox = new DataDynamics.ActiveReports.TextBox();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
            this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
            this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
            this.txtCurrent = new DataDynamics.ActiveReports.TextBox();
            this.txtDueIn = new DataDynamics.ActiveReports.TextBox();
            this.txtDueInCountdown = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.txtDetail_DueType = new DataDynamics.ActiveReports.TextBox();
            this.Label10 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDueIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDueInCountdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_DueType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueInCountdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetail_DueType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.TextBox,
                this.TextBox1,
                this.TextBox2,
                this.TextBox3,
                this.txtPartNumber,
                this.TextBox4,
                this.txtCurrent,
                this.txtDueIn,
                this.txtDueInCountdown,
                this.Line2,
                this.txtDetail_DueType});
            this.Detail.Height = 0.25F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            //
            // ReportHeader
            //
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            //
            // ReportFooter
            //
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Label10});
            this.ReportFooter.Height = 0.3333333F;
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
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Line,
                this.txtDueType,
                this.Label19,
                this.Label,
                this.Label1,
                this.Label2,
                this.Label3,
                this.Label4,
                this.lblCurrent,
                this.lblDueIn,
                this.lblDueInCountdown,
                this.Line1,
                this.txtGrp_DueType});
            this.GroupHeader1.DataField = "due_type";
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.GroupHeader1.Height = 0.5F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
            //
            // GroupFooter1
            //
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            //
            // Line
            //
            this.Line.Height = 0F;
            this.Line.Left = 0F;
            this.Line.LineWeight = 3F;
            this.Line.Name = "Line";
            this.Line.Top = 0.0625F;
            this.Line.Width = 9.9375F;
            this.Line.X1 = 0F;
            this.Line.X2 = 9.9375F;
            this.Line.Y1 = 0.0625F;
            this.Line.Y2 = 0.0625F;
            //
            // txtDueType
            //
            this.txtDueType.DataField = "due_type_str";
            this.txtDueType.Height = 0.1875F;
            this.txtDueType.Left = 0F;
            this.txtDueType.Name = "txtDueType";
            this.txtDueType.Style = "ddo-char-set: 1; font-weight: bold; font-size: 10pt";
            this.txtDueType.Text = "txtDueType";
            this.txtDueType.Top = 0.125F;
            this.txtDueType.Width = 6.25F;
            //
            // Label19
            //
            this.Label19.Height = 0.1770833F;
            this.Label19.HyperLink = null;
            this.Label19.Left = 0F;
            this.Label19.Name = "Label19";
            this.Label19.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.Label19.Text = "Reg. Number";
            this.Label19.Top = 0.3229167F;
            this.Label19.Width = 1F;
            //
            // Label
            //
            this.Label.Height = 0.1875F;
            this.Label.HyperLink = null;
            this.Label.Left = 1.0625F;
            this.Label.Name = "Label";
            this.Label.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.Label.Text = "Name";
            this.Label.Top = 0.3125F;
            this.Label.Width = 1.1875F;
            //
            // Label1
            //
            this.Label1.Height = 0.1875F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 2.3125F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.Label1.Text = "Make";
            this.Label1.Top = 0.3125F;
            this.Label1.Width = 1F;
            //
            // Label2
            //
            this.Label2.Height = 0.1875F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 3.375F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.Label2.Text = "Model";
            this.Label2.Top = 0.3125F;
            this.Label2.Width = 1F;
            //
            // Label3
            //
            this.Label3.Height = 0.1875F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 4.4375F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.Label3.Text = "Part Number";
            this.Label3.Top = 0.3125F;
            this.Label3.Width = 1.1875F;
            //
            // Label4
            //
            this.Label4.Height = 0.1875F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 5.6875F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.Label4.Text = "Serial";
            this.Label4.Top = 0.3125F;
            this.Label4.Width = 1.0625F;
            //
            // lblCurrent
            //
            this.lblCurrent.Height = 0.1875F;
            this.lblCurrent.HyperLink = null;
            this.lblCurrent.Left = 6.8125F;
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.lblCurrent.Text = "lblCurrent";
            this.lblCurrent.Top = 0.3125F;
            this.lblCurrent.Width = 1F;
            //
            // lblDueIn
            //
            this.lblDueIn.Height = 0.1875F;
            this.lblDueIn.HyperLink = null;
            this.lblDueIn.Left = 7.875F;
            this.lblDueIn.Name = "lblDueIn";
            this.lblDueIn.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.lblDueIn.Text = "lblDueIn";
            this.lblDueIn.Top = 0.3125F;
            this.lblDueIn.Width = 1F;
            //
            // lblDueInCountdown
            //
            this.lblDueInCountdown.Height = 0.1875F;
            this.lblDueInCountdown.HyperLink = null;
            this.lblDueInCountdown.Left = 8.9375F;
            this.lblDueInCountdown.Name = "lblDueInCountdown";
            this.lblDueInCountdown.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
            this.lblDueInCountdown.Text = "lblDueInCountdown";
            this.lblDueInCountdown.Top = 0.3125F;
            this.lblDueInCountdown.Width = 1F;
            //
            // Line1
            //
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.5F;
            this.Line1.Width = 9.9375F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 9.9375F;
            this.Line1.Y1 = 0.5F;
            this.Line1.Y2 = 0.5F;
            //
            // txtGrp_DueType
            //
            this.txtGrp_DueType.CanGrow = false;
            this.txtGrp_DueType.DataField = "due_type";
            this.txtGrp_DueType.Height = 0.1875F;
            this.txtGrp_DueType.Left = 6.625F;
            this.txtGrp_DueType.Name = "txtGrp_DueType";
            this.txtGrp_DueType.Style = "ddo-char-set: 1; font-size: 8.25pt";
            this.txtGrp_DueType.Text = "txtGrp_DueType";
            this.txtGrp_DueType.Top = 0.125F;
            this.txtGrp_DueType.Visible = false;
            this.txtGrp_DueType.Width = 1.0625F;
            //
            // TextBox
            //
            this.TextBox.DataField = "nnumber";
            this.TextBox.Height = 0.1875F;
            this.TextBox.Left = 0F;
            this.TextBox.Name = "TextBox";
            this.TextBox.Style = "ddo-char-set: 1; font-size: 8.25pt";
            this.TextBox.Text = "nnumber";
            this.TextBox.Top = 0.0625F;
            this.TextBox.Width = 1F;
            //
            // TextBox1
            //
            this.TextBox1.DataField = "name";
            this.TextBox1.Height = 0.1875F;
            this.TextBox1.Left = 1.0625F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Style = "ddo-char-set: 1; font-size: 8.25pt";
            this.TextBox1.Text = "name";
            this.TextBox1.Top = 0.0625F;
            this.TextBox1.Width = 1.1875F;
            //
            // TextBox2
            //
            this.TextBox2.DataField = "man";
            this.TextBox2.Height = 0.1875F;
            this.TextBox2.Left = 2.3125F;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Style = "ddo-char-set: 1; font-size: 8.25pt";
            this.TextBox2.Text = "man";
            this.TextBox2.Top = 0.0625F;
            this.TextBox2.Width = 1F;
            //
            // TextBox3
            //
            this.TextBox3.DataField = "model";
            this.TextBox3.Height = 0.1875F;
            this.TextBox3.Left = 3.375F;
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Style = "ddo-char-set: 1; font-size: 8.25pt";
            this.TextBox3.Text = "model";
            this.TextBox3.Top = 0.0625F;
            this.TextBox3.Width = 1F;
            //
            // txtPartNumber
            //
            this.txtPartNumber.DataField = "part_number";
            this.txtPartNumber.Height = 0.1875F;
            this.txtPartNumber.Left = 4.4375F;
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Style = "ddo-char-set: 1; font-size: 8.25pt";
            this.txtPartNumber.Text = "part_number";
            this.txtPartNumber.Top = 0.0625F;
            this.txtPartNumber.Width = 1.1875F;
            //
            // TextBox4
            //
            this.TextBox4.DataField = "serial";
            this.TextBox4.Height = 0.1875F;
            this.TextBox4.Left = 5.6875F;
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Style = "ddo-char-set: 1; font-size: 8.25pt";
            this.TextBox4.Text = "serial";
            this.TextBox4.Top = 0.0625F;
            this.TextBox4.Width = 1.0625F;
            //
            // txtCurrent
            //
            this.txtCurrent.Height = 0.1875F;
            this.txtCurrent.Left = 6.8125F;
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.Style = "ddo-char-set: 1; font-size: 8.25pt";
            this.txtCurrent.Text = "txtCurrent";
            this.txtCurrent.Top = 0.0625F;
            this.txtCurrent.Width = 1F;
            //
            // txtDueIn
            //
            this.txtDueIn.Height = 0.1875F;
            this.txtDueIn.Left = 7.875F;
            this.txtDueIn.Name = "txtDueIn";
            this.txtDueIn.Style = "ddo-char-set: 1; font-size: 8.25pt";
            this.txtDueIn.Text = "txtDueIn";
            this.txtDueIn.Top = 0.0625F;
            this.txtDueIn.Width = 1F;
            //
            // txtDueInCountdown
            //
            this.txtDueInCountdown.Height = 0.1875F;
            this.txtDueInCountdown.Left = 8.9375F;
            this.txtDueInCountdown.Name = "txtDueInCountdown";
            this.txtDueInCountdown.Style = "ddo-char-set: 1; font-size: 8.25pt";
            this.txtDueInCountdown.Text = "txtDueInCountdown";
            this.txtDueInCountdown.Top = 0.0625F;
            this.txtDueInCountdown.Width = 1F;
            //
            // Line2
            //
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.25F;
            this.Line2.Width = 9.9375F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 9.9375F;
            this.Line2.Y1 = 0.25F;
            this.Line2.Y2 = 0.25F;
            //
            // txtDetail_DueType
            //
            this.txtDetail_DueType.CanGrow = false;
            this.txtDetail_DueType.DataField = "due_type";
            this.txtDetail_DueType.Height = 0.1875F;
            this.txtDetail_DueType.Left = 8.1875F;
            this.txtDetail_DueType.Name = "txtDetail_DueType";
            this.txtDetail_DueType.Style = "ddo-char-set: 1; font-size: 8.25pt";
            this.txtDetail_DueType.Text = "txtDetail_DueType";
            this.txtDetail_DueType.Top = 0F;
            this.txtDetail_DueType.Visible = false;
            this.txtDetail_DueType.Width = 1.0625F;
            //
            // Label10
            //
            this.Label10.Height = 0.25F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 0.04166667F;
            this.Label10.Name = "Label10";
            this.Label10.Style = "";
            this.Label10.Text = "This report is supplied for planning purposes only and is not intended to supplement or replace permanent log book records.";
            this.Label10.Top = 0.04166667F;
            this.Label10.Width = 9.875F;
            //
            // Appliances_Upcoming
            //
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Appliances_Upcoming_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtDueType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDueIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDueInCountdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_DueType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueInCountdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetail_DueType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
