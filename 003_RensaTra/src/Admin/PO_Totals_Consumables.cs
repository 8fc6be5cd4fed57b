/*
 * The consumable parts bought on completed P/Os (P/O Totals > Consumables), which no file holds:
 * a range of completed dates, and per part the quantity and amount bought in it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Admin
{
	public partial class PO_Totals_Consumables : System.Windows.Forms.Form
	{
		/// <summary>
		/// Source of the connection string, current location and company that the query filters on.
		/// </summary>
		private Settings mySettings;
		private DateTimePicker dtFrom;
		private DateTimePicker dtTo;
		private Button cmdShow;
		private Button cmdClose;
		private DataGridView grdList;

		public PO_Totals_Consumables(Settings settings)
		{
			mySettings = settings;
			Label lblFrom = new Label(), lblTo = new Label();
			dtFrom = new DateTimePicker();
			dtTo = new DateTimePicker();
			cmdShow = new Button();
			cmdClose = new Button();
			grdList = new DataGridView();
			lblFrom.Text = "From:";
			lblFrom.SetBounds(12, 15, 40, 18);
			dtFrom.Format = DateTimePickerFormat.Short;
			// From starts a month before today while To keeps the picker's default, the current
			// date, so the first Show covers the last month.
			dtFrom.Value = DateTime.Today.AddMonths(-1);
			dtFrom.SetBounds(54, 12, 100, 21);
			lblTo.Text = "To:";
			lblTo.SetBounds(162, 15, 26, 18);
			dtTo.Format = DateTimePickerFormat.Short;
			dtTo.SetBounds(190, 12, 100, 21);
			cmdShow.Text = "&Show";
			cmdShow.SetBounds(300, 10, 80, 24);
			cmdShow.Click += new EventHandler(cmdShow_Click);
			grdList.SetBounds(12, 42, 456, 300);
			// The grid only displays results; rows cannot be edited or added.
			grdList.ReadOnly = true;
			grdList.AllowUserToAddRows = false;
			grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			cmdClose.Text = "&Close";
			cmdClose.SetBounds(388, 350, 80, 24);
			cmdClose.Click += new EventHandler(cmdClose_Click);
			this.Controls.AddRange(new Control[] { lblFrom, dtFrom, lblTo, dtTo, cmdShow, grdList, cmdClose });
			this.ClientSize = new Size(480, 386);
			this.Font = new Font("Tahoma", 8.25F);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "PO_Totals_Consumables";
			this.Text = "Consumables Purchased";
		}

		private void cmdShow_Click(object sender, EventArgs e)
		{
			// Only the date parts are compared, so equal days pass; the query below still receives
			// the full picker values with their time of day.
			if (dtFrom.Value.Date > dtTo.Value.Date)
			{
				MessageBox.Show(this, "Please enter a 'To' date that is greater than the 'From' date.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Each Show replaces the grid's content with the fresh result bound as its data
			// source.
			grdList.DataSource = EBisLib.Records.PO.PO_Totals_Multiple.Consumables(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, dtFrom.Value, dtTo.Value);
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
