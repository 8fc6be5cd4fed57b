/*
 * Builds a landscape ActiveReports list of ADs for one registration number. The constructor only
 * stores its arguments. The ReportStart handler then sets margins, header, footer and date
 * formats, chooses one of six data queries by report type and binds the resulting DataView. After
 * that, Detail_Format runs for each detail record: it shades alternate rows and blanks the cycles
 * and landings columns unless a cycles or landings query was chosen. Detail_Format reads the
 * DataView that ReportStart assigns, so it depends on ReportStart having run first.
 */
using EBisLib.Records;
using EBisLib.Reports;
namespace RendaFen.Customers
{
	public class Ads : DataDynamics.ActiveReports.ActiveReport
	{
        #region ActiveReports Designer generated code

        /// <summary>
        /// InitializeComponent must run before the fields are set because it creates every control.
        /// No data is fetched here; the query waits until ReportStart.
        /// </summary>
        public Ads(EBisReportInfo info,
                   bool UseGray,
                   string RegistrationNumber,
                   Ads_ReportType type,
                   double NumToAdd)
			: base()
		{
            //This call is required by the ActiveReport Designer.
			InitializeComponent();
            this.objInfo = info;
            this.bUseGray = UseGray;
            this.strNNum = RegistrationNumber;
            this.enumType = type;
            this.dNumToAdd = NumToAdd;
		}

        private DataDynamics.ActiveReports.Detail Detail;

        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label Label33;
        private DataDynamics.ActiveReports.Label Label13;
        private DataDynamics.ActiveReports.Label Label35;
        private DataDynamics.ActiveReports.Label lblRecurringDate;
        private DataDynamics.ActiveReports.Label lblRecurringTime;
        private DataDynamics.ActiveReports.Label Label38;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Label Label39;
        private DataDynamics.ActiveReports.Label Label40;
        private DataDynamics.ActiveReports.TextBox txtName;
        private DataDynamics.ActiveReports.TextBox TextBox1;
        private DataDynamics.ActiveReports.TextBox TextBox2;
        private DataDynamics.ActiveReports.TextBox txtReoccurTime;
        private DataDynamics.ActiveReports.TextBox txtReoccurDate;
        private DataDynamics.ActiveReports.TextBox TextBox5;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.TextBox txtCycles;
        private DataDynamics.ActiveReports.TextBox txtLandings;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        #endregion

        #region Private Variables
        /// <summary>
        /// Supplies the connection string, location and header values; ReportStart rewrites its
        /// ReportName.
        /// </summary>
        private EBisReportInfo objInfo = default(EBisReportInfo);
        /// <summary>
        /// Null until ReportStart assigns it; Detail_Format reads its Count.
        /// </summary>
        System.Data.DataView dv;
        /// <summary>
        /// Counts formatted rows to decide shading: row 0 is gray, row 1 white, row 2 gray again.
        /// </summary>
        int row = 0;
        private bool bUseGray;
        private string strNNum;
        private Ads_ReportType enumType;
        /// <summary>
        /// Passed only to the Cycles, Date, Landings and Time queries; the Recurring and default
        /// queries do not receive it.
        /// </summary>
        private double dNumToAdd;
        /// <summary>
        /// Stays false unless the report type is Recurring_Cycles or Recurring_Landings.
        /// </summary>
        private bool IsCycleLandings = false;
        #endregion

        #region  Procedures

        /// <summary>
        /// Runs once before any section is formatted; InitializeComponent attaches it to
        /// ReportStart.
        /// </summary>
        private void Ads_ReportStart(object sender, System.EventArgs eArgs)
        {
            this.Document.Name = "EBis AD List";
            this.PageSettings.Orientation =
                DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
            // Turns a two-line name into a single header line, so "A\r\nB" becomes "A - B".
            objInfo.ReportName = objInfo.ReportName.Replace("\r\n", " - ");

			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
            GeneratePageHeader.SetPageHeader(
                PageHeader,
                objInfo.myType,
                objInfo.ReportName,
                objInfo.ConnectionString,
                objInfo.CompanyName,
                objInfo.glb_loctype,
                objInfo.LocationID,
                objInfo.logoPrefs,
                false,   //show logo
                true,    //show date
                true     //show page numbers
            );

            Common.SetPageFooters(PageFooter, false, true);

            //DATA FORMATTING
            string strFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

            this.TextBox2.OutputFormat =
                strFormat;
            this.txtReoccurDate.OutputFormat =
                strFormat;

            // Any report type not listed, including plain AD listings, falls to the default query,
            // which takes only the connection string and registration number.
            switch (enumType)
            {
                case Ads_ReportType.Recurring:
                    dv = EBisLib.Records.Customers.Reports.Reports.Ads_Recurring_All
                        (objInfo.ConnectionString, strNNum);
                    break;
                case Ads_ReportType.Recurring_Cycles:
                    dv = EBisLib.Records.Customers.Reports.Reports.Ads_Recurring_Cycles
                        (objInfo.ConnectionString, strNNum, dNumToAdd);
                    IsCyclesLandings();
                    break;
                case Ads_ReportType.Recurring_Date:
                    dv = EBisLib.Records.Customers.Reports.Reports.Ads_Recurring_Date
                        (objInfo.ConnectionString, strNNum, dNumToAdd);
                    break;
                case Ads_ReportType.Recurring_Landings:
                    dv = EBisLib.Records.Customers.Reports.Reports.Ads_Recurring_Landings
                        (objInfo.ConnectionString, strNNum, dNumToAdd);
                    IsCyclesLandings();
                    break;
                case Ads_ReportType.Recurring_Time:
                    dv = EBisLib.Records.Customers.Reports.Reports.Ads_Recurring_Time
                        (objInfo.ConnectionString, strNNum, dNumToAdd);
                    break;
                default:
                    dv = EBisLib.Records.Customers.Reports.Reports.Ads
                        (objInfo.ConnectionString, strNNum);
                    break;
            }
            // Binding here, in ReportStart, happens before any Detail_Format call.
            this.DataSource = dv;
        }

        /// <summary>
        /// Only raises the flag; it is called right after the cycles and landings queries.
        /// </summary>
        private void IsCyclesLandings()
        {
            this.IsCycleLandings = true;
        }

        /// <summary>
        /// Attached to Detail.Format in InitializeComponent, it runs once per detail record before
        /// that record is rendered.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            // With an empty view nothing is shaded or cleared and row does not advance.
            if (dv.Count > 0)
            {
                if (bUseGray == true)
                {
                    if (row % 2 == 0)
                    {
                        this.Detail.BackColor = System.Drawing.Color.LightGray;
                    }
                    else
                    {
                        this.Detail.BackColor = System.Drawing.Color.White;
                    }
                }
                // Clears the values bound from the cycles and landings fields, so those columns
                // print empty for every other report type.
                if (IsCycleLandings == false)
                {
                    this.txtCycles.Text = "";
                    this.txtLandings.Text = "";
                }

                // Incremented only inside the non-empty branch, so parity follows formatted rows.
                row++;
            }
        }
        #endregion

        #region Designer Code
        /// <summary>
        /// Lays out the header labels above matching detail text boxes, which are bound by
        /// DataField to the query's columns. The last two lines attach the ReportStart and
        /// Detail.Format handlers; without them no data is loaded and no row formatting happens.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ads));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.Label33 = new DataDynamics.ActiveReports.Label();
            this.Label13 = new DataDynamics.ActiveReports.Label();
            this.Label35 = new DataDynamics.ActiveReports.Label();
            this.lblRecurringDate = new DataDynamics.ActiveReports.Label();
            this.lblRecurringTime = new DataDynamics.ActiveReports.Label();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Label39 = new DataDynamics.ActiveReports.Label();
            this.Label40 = new DataDynamics.ActiveReports.Label();
            this.txtName = new DataDynamics.ActiveReports.TextBox();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.txtReoccurTime = new DataDynamics.ActiveReports.TextBox();
            this.txtReoccurDate = new DataDynamics.ActiveReports.TextBox();
            this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.txtCycles = new DataDynamics.ActiveReports.TextBox();
            this.txtLandings = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecurringDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecurringTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReoccurTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReoccurDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLandings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtName,
            this.TextBox1,
            this.TextBox2,
            this.txtReoccurTime,
            this.txtReoccurDate,
            this.TextBox5,
            this.Line2,
            this.txtCycles,
            this.txtLandings});
            this.Detail.Height = 0.2458333F;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label33,
            this.Label13,
            this.Label35,
            this.lblRecurringDate,
            this.lblRecurringTime,
            this.Label38,
            this.Line1,
            this.Label39,
            this.Label40});
            this.PageHeader.Height = 0.2076389F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Label33
            // 
            this.Label33.Height = 0.1666665F;
            this.Label33.HyperLink = null;
            this.Label33.Left = -0.02083331F;
            this.Label33.Name = "Label33";
            this.Label33.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label33.Text = "AD No.";
            this.Label33.Top = 0.01041669F;
            this.Label33.Width = 1.041667F;
            // 
            // Label13
            // 
            this.Label13.Height = 0.1666665F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 1.541667F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label13.Text = "AD Name";
            this.Label13.Top = 0F;
            this.Label13.Width = 1.697917F;
            // 
            // Label35
            // 
            this.Label35.Height = 0.1666665F;
            this.Label35.HyperLink = null;
            this.Label35.Left = 3.479167F;
            this.Label35.Name = "Label35";
            this.Label35.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label35.Text = "Revision Date";
            this.Label35.Top = 0.01041669F;
            this.Label35.Width = 0.9375F;
            // 
            // lblRecurringDate
            // 
            this.lblRecurringDate.Height = 0.1666665F;
            this.lblRecurringDate.HyperLink = null;
            this.lblRecurringDate.Left = 4.458333F;
            this.lblRecurringDate.Name = "lblRecurringDate";
            this.lblRecurringDate.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.lblRecurringDate.Text = "Recurring Date";
            this.lblRecurringDate.Top = 0F;
            this.lblRecurringDate.Width = 0.9583333F;
            // 
            // lblRecurringTime
            // 
            this.lblRecurringTime.Height = 0.1666665F;
            this.lblRecurringTime.HyperLink = null;
            this.lblRecurringTime.Left = 5.458333F;
            this.lblRecurringTime.Name = "lblRecurringTime";
            this.lblRecurringTime.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.lblRecurringTime.Text = "Recurring Time";
            this.lblRecurringTime.Top = 0F;
            this.lblRecurringTime.Width = 0.9166667F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.1666665F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 8.208333F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label38.Text = "Last Inspection";
            this.Label38.Top = 0F;
            this.Label38.Width = 1.583334F;
            // 
            // Line1
            // 
            this.Line1.Height = 0.0004999936F;
            this.Line1.Left = -0.02083331F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.1875F;
            this.Line1.Width = 9.8125F;
            this.Line1.X1 = -0.02083331F;
            this.Line1.X2 = 9.791667F;
            this.Line1.Y1 = 0.1875F;
            this.Line1.Y2 = 0.188F;
            // 
            // Label39
            // 
            this.Label39.Height = 0.1666665F;
            this.Label39.HyperLink = null;
            this.Label39.Left = 6.416667F;
            this.Label39.Name = "Label39";
            this.Label39.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label39.Text = "Cycles Due";
            this.Label39.Top = 0F;
            this.Label39.Width = 0.7916667F;
            // 
            // Label40
            // 
            this.Label40.Height = 0.1666665F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 7.25F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label40.Text = "Landings Due";
            this.Label40.Top = 0F;
            this.Label40.Width = 0.9166667F;
            // 
            // txtName
            // 
            this.txtName.DataField = "ad_num";
            this.txtName.Height = 0.1875F;
            this.txtName.Left = 0F;
            this.txtName.Name = "txtName";
            this.txtName.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtName.Text = "ad_num";
            this.txtName.Top = 0.04166672F;
            this.txtName.Width = 1.5F;
            // 
            // TextBox1
            // 
            this.TextBox1.DataField = "name";
            this.TextBox1.Height = 0.1875F;
            this.TextBox1.Left = 1.541667F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox1.Text = "name";
            this.TextBox1.Top = 0.042F;
            this.TextBox1.Width = 1.916667F;
            // 
            // TextBox2
            // 
            this.TextBox2.DataField = "revision_date";
            this.TextBox2.Height = 0.1875F;
            this.TextBox2.Left = 3.5F;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.OutputFormat = resources.GetString("TextBox2.OutputFormat");
            this.TextBox2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox2.Text = "revision_date";
            this.TextBox2.Top = 0.04166667F;
            this.TextBox2.Width = 0.9166667F;
            // 
            // txtReoccurTime
            // 
            this.txtReoccurTime.DataField = "reoccur_time";
            this.txtReoccurTime.Height = 0.1875F;
            this.txtReoccurTime.Left = 5.458333F;
            this.txtReoccurTime.Name = "txtReoccurTime";
            this.txtReoccurTime.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtReoccurTime.Text = "reoccur_time";
            this.txtReoccurTime.Top = 0.04166667F;
            this.txtReoccurTime.Width = 0.9166667F;
            // 
            // txtReoccurDate
            // 
            this.txtReoccurDate.DataField = "reoccur_date";
            this.txtReoccurDate.Height = 0.1875F;
            this.txtReoccurDate.Left = 4.458333F;
            this.txtReoccurDate.Name = "txtReoccurDate";
            this.txtReoccurDate.OutputFormat = resources.GetString("txtReoccurDate.OutputFormat");
            this.txtReoccurDate.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtReoccurDate.Text = "reoccur_date";
            this.txtReoccurDate.Top = 0.04166667F;
            this.txtReoccurDate.Width = 0.9583333F;
            // 
            // TextBox5
            // 
            this.TextBox5.DataField = "last_inspect";
            this.TextBox5.Height = 0.1875F;
            this.TextBox5.Left = 8.208333F;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox5.Text = "last_inspect";
            this.TextBox5.Top = 0.04166667F;
            this.TextBox5.Width = 1.583334F;
            // 
            // Line2
            // 
            this.Line2.Height = 0.0004166812F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.2395833F;
            this.Line2.Width = 9.8F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 9.8F;
            this.Line2.Y1 = 0.2395833F;
            this.Line2.Y2 = 0.24F;
            // 
            // txtCycles
            // 
            this.txtCycles.DataField = "cycles";
            this.txtCycles.Height = 0.1875F;
            this.txtCycles.Left = 6.416667F;
            this.txtCycles.Name = "txtCycles";
            this.txtCycles.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtCycles.Text = "cycles";
            this.txtCycles.Top = 0.04166667F;
            this.txtCycles.Width = 0.7916667F;
            // 
            // txtLandings
            // 
            this.txtLandings.DataField = "landings";
            this.txtLandings.Height = 0.1875F;
            this.txtLandings.Left = 7.25F;
            this.txtLandings.Name = "txtLandings";
            this.txtLandings.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtLandings.Text = "landings";
            this.txtLandings.Top = 0.04166667F;
            this.txtLandings.Width = 0.9166667F;
            // 
            // Ads
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.8F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(((string)(resources.GetObject("$this.StyleSheet"))), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecurringDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecurringTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReoccurTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReoccurDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLandings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.Ads_ReportStart);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);

        }
		#endregion
	}
}
