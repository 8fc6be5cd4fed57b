/*
 * Prints four-across part labels from a DataTable with ActiveReports, filling each fixed 2-inch
 * label across then down with the part number, description and location bound directly from their
 * columns. The constructor sets the data source and the shelf-life flag, and ReportStart sets the
 * margins. Detail_Format can then append the shelf-life date to the location text, using its own
 * row counter.
 */
using System;
using System.Data;
using CalvaTia.Formatting;
using DataDynamics.ActiveReports.Document;


namespace RendaFen.MasterParts
{
	/// <summary>
	/// Summary description for Labels_Uline10434_Basic.
	/// </summary>
	public class Labels_Uline10434_Basic : DataDynamics.ActiveReports.ActiveReport
	{
		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.TextBox TextBox1 = null;
        private DataDynamics.ActiveReports.TextBox TextBox2 = null;
        private DataDynamics.ActiveReports.TextBox txtLocation = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		public void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RendaFen.MasterParts.Labels_Uline10434_Basic));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.txtLocation = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.ColumnCount = 4;
            this.Detail.ColumnDirection = DataDynamics.ActiveReports.ColumnDirection.AcrossDown;
            this.Detail.ColumnSpacing = 0.4f;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.TextBox1,
                        this.TextBox2,
                        this.txtLocation});
            this.Detail.Height = 2F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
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
            // TextBox1
            // 
            this.TextBox1.CanGrow = false;
            this.TextBox1.DataField = "part_number";
            this.TextBox1.Height = 0.25F;
            this.TextBox1.Left = 0.125F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Style = "ddo-char-set: 1; font-weight: bold; font-size: 11pt";
            this.TextBox1.Text = "EDM-800-6COAFM/R";
            this.TextBox1.Top = 0.1875F;
            this.TextBox1.Width = 1.375F;
            // 
            // TextBox2
            // 
            this.TextBox2.CanGrow = false;
            this.TextBox2.DataField = "descrip";
            this.TextBox2.Height = 0.9375F;
            this.TextBox2.Left = 0.125F;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Style = "ddo-char-set: 1; font-size: 10pt";
            this.TextBox2.Text = "descrip";
            this.TextBox2.Top = 0.5F;
            this.TextBox2.Width = 1.375F;
            // 
            // txtLocation
            // 
            this.txtLocation.CanGrow = false;
            this.txtLocation.DataField = "location";
            this.txtLocation.Height = 0.375F;
            this.txtLocation.Left = 0.125F;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Style = "ddo-char-set: 1; font-weight: normal; font-size: 10pt";
            this.txtLocation.Text = "location";
            this.txtLocation.Top = 1.5F;
            this.txtLocation.Width = 1.375F;
            // 
            // Labels_Uline10434_Basic
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-wei" +
                        "ght: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.Labels_8463_Basic_ReportStart);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);

        }
		#endregion
        System.Data.DataTable dt;
        private bool bShowShelfLife;
        /// <summary>
        /// Index of the row Detail_Format reads; it advances on every Format call, including when
        /// the table is empty.
        /// </summary>
        private int onRow = 0;
		public Labels_Uline10434_Basic(System.Data.DataTable dtLabels, bool ShowShelfLife)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            dt = dtLabels;
            this.DataSource = dt;
            this.bShowShelfLife = ShowShelfLife;
		}

		private void Labels_8463_Basic_ReportStart(object sender, System.EventArgs eArgs)
		{
            this.Document.Name = "Parts - Uline S-10434 Labels";
            this.PageSettings.Margins.Top = Convert.ToSingle(.56);
            this.PageSettings.Margins.Left = Convert.ToSingle(.25);
            this.PageSettings.Margins.Right = Convert.ToSingle(.25);
            this.PageSettings.Margins.Bottom = Convert.ToSingle(0);
		}

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            if (dt.Rows.Count > 0)
            {
                if (this.bShowShelfLife)
                {
                    try
                    {
                        if (dt.Rows[onRow]["shelf_life"].ToString() != "")
                        {
                            // A location of B-4 with a parseable shelf_life becomes B-4 followed
                            // by the short date in square brackets; an empty or unparseable value
                            // leaves the location unchanged.
                            this.txtLocation.Text += " [" + DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString() + "]";
                        }
                    }
                    catch (Exception e)
                    {
                    }

                }
            }
            onRow++;
        }
	}

}
