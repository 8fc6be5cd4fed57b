/*
 * Prints one line per row of the Horiz_IndivItems table through a DataView, breaking first on
 * currency_name and then on item_num. The constructor reads the currency count and the options.
 * ReportStart then chooses the sort order, binds the view and fills the disclaimer. Detail_Format
 * shades kit rows by reading the view at its own row counter, so it must advance in step with the
 * records being printed.
 */
#region

using System;

#endregion

namespace RendaFen.WO.Parts {
	/// <summary>
	///     Summary description for Estimate1.
	/// </summary>
	public partial class Estimate1 : DataDynamics.ActiveReports.ActiveReport {
		private System.Data.DataSet ds;
		private bool bUseGray;
		private int row;
		private string strLocID;
		private string strCompName;
		private System.Data.DataView dv;
		private int numCurrencies = 0;
		private string regNumber;
		private EBisLib.Reports.EBisReportInfo objInfo = default(EBisLib.Reports.EBisReportInfo);

		public Estimate1(EBisLib.Reports.EBisReportInfo info, System.Data.DataSet s, bool UseGray, string LocationID, string CompanyName, string RegNumber) {
			InitializeComponent();
			// Vert_Totals must have at least one row whose number_currencies holds an int,
			// otherwise construction throws.
			this.numCurrencies = (int)s.Tables["Vert_Totals"].Rows[0]["number_currencies"];
			this.objInfo = info;
			this.ds = s;
			this.bUseGray = UseGray;
			this.strLocID = LocationID;
			this.strCompName = CompanyName;
			this.regNumber = RegNumber;
			txtTotal.OutputFormat = "n";
			// Keeps the kit shading box behind the detail text boxes so it doesn't hide them.
			boxPKit.SendToBack();
		}


		private void Estimate_ReportStart(object sender, System.EventArgs eArgs) {
			this.Document.Name = "GarnoDor " + objInfo.ReportName;
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, true, objInfo.MainNumber);
			Common.SetPageFooters(PageFooter);

			dv = new System.Data.DataView(this.ds.Tables["Horiz_IndivItems"]);
			// With one currency or none, the view keeps the table's order and the currency header
			// is hidden. With several, sorting by currency first makes GroupHeader2 break once per
			// currency, and item_num next keeps GroupHeader1 groups contiguous.
			if (numCurrencies <= 1) {
				GroupHeader2.Visible = false;
			} else {
				dv.Sort = "currency_name ASC, item_num ASC, auto_number ASC";
			}
			this.DataSource = dv;

			LanraRel.Config.Instructions c = new LanraRel.Config.Instructions(objInfo.ConnectionString, "", strLocID, strCompName);
			c.Load();
			txtDisclaimer.Text = c.WorkOrder_PartsEstimate;

			// Tokens are replaced only when a registration number is given, the text holds at
			// least one token and the aircraft is found, otherwise they print as written.
			if (regNumber != "") {
				if (txtDisclaimer.Text.IndexOf("[*Make*]") != -1 || txtDisclaimer.Text.IndexOf("[*Model*]") != -1 || txtDisclaimer.Text.IndexOf("[*Year*]") != -1) {
					EBisLib.Records.Customers.Aircraft aircraft = new EBisLib.Records.Customers.Aircraft(objInfo.ConnectionString, "");
					aircraft.Load(regNumber);
					if (aircraft.DidFindRecord == true) {
						txtDisclaimer.Text = txtDisclaimer.Text.Replace("[*Make*]", aircraft.AircraftMake).Replace("[*Model*]", aircraft.AircraftModel).Replace("[*Year*]", aircraft.AircraftYear);
					}
					((EBisLib.Records.EBisGeneral_Record)aircraft).DisposeEverything();
					aircraft = null;
				}
			}
		}

		private void Estimate_ReportEnd(object sender, System.EventArgs eArgs) {
		}

		private void Detail_Format(object sender, System.EventArgs eArgs) {
			// Rows with a blank part number are hidden, yet row still advances below so later rows
			// stay aligned.
			if (TextBox6.Text == "") {
				Detail.Visible = false;
			} else {
				Detail.Visible = true;
			}
			// row indexes the view directly, so a kit row stretches the gray box to the detail
			// height and any other row clears it.
			if (this.dv.Count > 0 && this.bUseGray) {
				if (Convert.ToBoolean(this.dv[this.row]["part_is_kit"])) {
					boxPKit.Height = Detail.Height;
					boxPKit.BackColor = System.Drawing.Color.LightGray;
				} else {
					boxPKit.BackColor = System.Drawing.Color.Transparent;
				}
			}
			row++;
		}

		private void GroupHeader1_Format(object sender, System.EventArgs eArgs) {
			if (this.bUseGray) {
				this.GroupHeader1.BackColor = System.Drawing.Color.LightGray;
			}
		}

		private void ReportFooter_Format(object sender, System.EventArgs eArgs) {
		}

		private void GroupHeader2_Format(object sender, System.EventArgs eArgs) {
			// A blank currency name still prints as a visible group heading.
			if (txtCurrency.Text == "") {
				txtCurrency.Text = "(No Currency Specified)";
			}
		}
	}
}
