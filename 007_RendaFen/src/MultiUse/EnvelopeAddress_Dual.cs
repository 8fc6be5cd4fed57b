/*
 * Prints an envelope insert with two text blocks: the caller's address text, and a return address
 * looked up by company and location when the report is built. At report start the shared margin
 * routine runs for the location, then all four page margins are set to zero.
 */
using System;
using System.ComponentModel;
using DDCssLib;

namespace RendaFen.MultiUse
{
	/// <summary>
	/// Summary description for EnvelopeAddress_Dual.
	/// </summary>
	public class EnvelopeAddress_Dual : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// Kept from the constructor so ReportStart can pass the connection and location to the
        /// margin routine.
        /// </summary>
        private string dbString;
        private string strLocID;

        public EnvelopeAddress_Dual(string ConnectionString, string CompanyName, string LocationID, string InfoToDisplay)
		{
			InitializeComponent();
            this.dbString = ConnectionString;
            this.strLocID = LocationID;
            this.txtAddressInfo.Text = InfoToDisplay;
            this.txtReturnInfo.Text = LanraRel.Config.CompanyInfo.GetAddressInfo(ConnectionString, CompanyName, LocationID, false);
		}

        private void EnvelopeAddress_ReportStart(object sender, EventArgs eArgs)
        {
            this.Document.Name = "EBis Address Envelope Insert";

            Common.SetReportMargins(this, dbString, strLocID);
            // This runs after SetReportMargins, so these zeros replace any margins that call set.
            this.PageSettings.Margins.Bottom = 0F;

            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
        }

		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
        private DataDynamics.ActiveReports.TextBox txtAddressInfo;
		private DataDynamics.ActiveReports.TextBox txtReturnInfo;

		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnvelopeAddress_Dual));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.txtAddressInfo = new DataDynamics.ActiveReports.TextBox();
            this.txtReturnInfo = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtAddressInfo,
            this.txtReturnInfo});
            this.Detail.Height = 3.520139F;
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
            // txtAddressInfo
            // 
            this.txtAddressInfo.Height = 0.8333333F;
            this.txtAddressInfo.Left = 0.5625F;
            this.txtAddressInfo.Name = "txtAddressInfo";
            this.txtAddressInfo.Style = "ddo-char-set: 1; font-size: 9pt";
            this.txtAddressInfo.Text = "txtAddressInfo";
            this.txtAddressInfo.Top = 2.625F;
            this.txtAddressInfo.Width = 4.291667F;
            // 
            // txtReturnInfo
            // 
            this.txtReturnInfo.Height = 0.8333333F;
            this.txtReturnInfo.Left = 0.5625F;
            this.txtReturnInfo.Name = "txtReturnInfo";
            this.txtReturnInfo.Style = "ddo-char-set: 1; font-size: 9pt";
            this.txtReturnInfo.Text = "txtReturnInfo";
            this.txtReturnInfo.Top = 1.0625F;
            this.txtReturnInfo.Width = 4.291667F;
            // 
            // EnvelopeAddress_Dual
            //
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
                        "eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit" +
                        "", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.EnvelopeAddress_ReportStart);
		}
		#endregion
	}
}
