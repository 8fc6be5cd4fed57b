/*
 * Builds a landscape report of outstanding parts from one DataView, grouped by part_number in the
 * designer half of this class. The constructor only stores the report info and gray flag.
 * ReportStart must run before any section formats, because it sets margins, header and footer and
 * fetches the DataView. Detail_Format reads that same view by its own row index to build the
 * destination text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.PO.Parts
{
	/// <summary>
	/// Summary description for Outstanding_ByPartNumber.
	/// </summary>
	public partial class Outstanding_ByPartNumber : DataDynamics.ActiveReports.ActiveReport
	{
        EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
        System.Data.DataView dv;
        /// <summary>
        /// Index into dv of the record being formatted. It starts at 0 and advances once per
        /// Detail_Format, so it matches the bound record only while each row is formatted once, in
        /// DataView order.
        /// </summary>
        int row;
        private bool bUseGray;
        
        public Outstanding_ByPartNumber(EBisLib.Reports.EBisReportInfo info, bool UseGray)
		{
			//
			// Required for Win Form Designer support
			//
            InitializeComponent();

            objInfo = info;
            bUseGray = UseGray;
        }

        private void Outstanding_ByPartNumber_ReportStart(object sender, System.EventArgs eArgs)
        {
            Document.Name = "EBis " + objInfo.ReportName;
            this.PageSettings.Orientation = PageOrientation.Landscape;

            RendaFen.Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
 
            RendaFen.GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType,
                objInfo.ReportName,
                objInfo.ConnectionString, objInfo.CompanyName,
                objInfo.glb_loctype, objInfo.LocationID,
                false, false, "", objInfo.logoPrefs, false, true, "", true);

            RendaFen.Common.SetPageFooters(this.PageFooter, false, true);

            // One DataView is both the bound source and the table Detail_Format indexes, so both
            // walk the same row order.
            dv = EBisLib.Records.PO.Parts.Reports.OutstandingParts_ByPartNumber(
                objInfo.ConnectionString, objInfo.LocationID);

            this.DataSource = dv;
        }

        private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
        {
            if (bUseGray)
            {
                this.GroupHeader1.BackColor = Color.LightGray;
            }
        }

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            // On an empty view the lookup is skipped and txtDestinationInfo keeps its designer
            // text, but the notes formatting below still runs.
            if (dv.Count > 0)
            {
                this.txtDestinationInfo.Text = EBisLib.Records.PO.Parts.Parts.MakeFullDestinationWording(
                    dv[row]["dest"].ToString(),
                    dv[row]["dest_num"].ToString(),
                    Convert.ToInt32(dv[row]["dest_item"]));

                row++;
            }

            RendaFen.Customers.CommonFormatting.FormatNotesField_SmartDetail(this.Detail, this.txtNotes,
                this.lineDetail);
        }

        private void Outstanding_ByPartNumber_ReportEnd(object sender, System.EventArgs eArgs)
        {

        }
	}
}
