/*
 * Prints one block per row of the given table: an item header, the discrepancy text and the
 * corrective action. ReportStart sets the page layout and binds the table, then Detail_Format
 * fills each block using a running row index.
 */
using DataDynamics.ActiveReports;
using CalvaTia.Formatting;
using EBisLib.Reports;

namespace RendaFen.WO.Service
{
	/// <summary>
	/// Summary description for DiscrepancyAction.
	/// </summary>
	public partial class DiscrepancyAction:ActiveReport
	{	
		EBisReportInfo objInfo;
		System.Data.DataTable dt;
		/// <summary>
		/// Index into dt that rises by one on each Detail_Format call, so headers stay right only
		/// while one detail section is formatted per table row, in table order.
		/// </summary>
		int row;

		bool bUseGray;
		bool bShowNotes;

		public DiscrepancyAction(EBisReportInfo info, System.Data.DataTable t, bool UseGray, bool ShowNotes)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			objInfo = info;
			dt = t;
			bUseGray = UseGray;
			bShowNotes = ShowNotes;
		}
		
		private void DiscrepancyAction_ReportStart(object sender, System.EventArgs eArgs) {
			this.Document.Name = "EBis " +  objInfo.ReportName;
	
			// Adjust Report Margins
			Common.SetReportMargins(this, this.objInfo.ConnectionString,this.objInfo.LocationID);

			GeneratePageHeader.SetPageHeader(PageHeader, 
				this.objInfo.myType, 
				this.objInfo.ReportName, 
				this.objInfo.ConnectionString,
				this.objInfo.CompanyName_ForReport,
				this.objInfo.glb_loctype,
				this.objInfo.LocationID,
				this.objInfo.logoPrefs,
				true,
				objInfo.MainNumber); 

			// Adjust Footer
			Common.SetPageFooters(PageFooter); 
			this.DataSource = this.dt;

			if (bShowNotes) 
			{
				// With the binding cleared, Detail_Format builds the action text itself from the
				// row, with any item notes added.
				this.txtCAction.DataField = "";

			}
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// On an empty table, nothing is set and row stays at zero.
			if(dt.Rows.Count>0)
			{
				txtHeader.Text = "Item #" + dt.Rows[row]["item_num"].ToString() + " - " + dt.Rows[row]["status"].ToString();

				if(dt.Rows[row]["inspect_by"].ToString()!="") 
				{
					txtHeader.Text = txtHeader.Text + " (Inspected By: " + dt.Rows[row]["inspect_by"].ToString() + ")";  
				}

				//Transform formatting
				this.txtDiscrep.Text = this.txtDiscrep.Text.Replace("<br>","");
				this.txtCAction.Text = this.txtCAction.Text.Replace("<br>","");

				if (bShowNotes) 
				{
					this.txtCAction.Text = dt.Rows[row]["caction"].ToString().Replace("<br>","");

					if (dt.Rows[row]["item_notes"].ToString()!="") 
					{
						txtCAction.Text = Formatting.AddLineToString(txtCAction.Text,"\r\nNotes:\r\n" + dt.Rows[row]["item_notes"].ToString());	    	
					}
				}

				row++;
			}
		}
	}
}
