/*
 * A list of purchase orders of one kind (POListingTypes; written from mdiMain's field and the
 * delegates of PO_Delegates): open, ordered or all parts/service P/Os, or those of a vendor, a part
 * number or a tracking number. A double-click (or Enter) opens the P/O.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.PO
{
	/// <summary>
	/// Lists one kind of purchase order in a read-only grid. LoadList runs the query and
	/// RefreshList repeats it. Opening a row only raises Load_PurchaseOrderNumber; the listener
	/// does the opening.
	/// </summary>
	public class POList : System.Windows.Forms.Form
	{
		/// <summary>
		/// Raised with the id of the opened row. Nothing happens when no handler is attached.
		/// </summary>
		public event LoadPurchaseOrderNumber Load_PurchaseOrderNumber;

		private Settings mySettings;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		/// <summary>
		/// myType and strFilter hold the last list asked for, so RefreshList can run the same query
		/// again.
		/// </summary>
		private POListingTypes myType = POListingTypes.All_Open;
		private string strFilter = "";

		public POList(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;
			// Restores the window position saved for this user and form name. The position is
			// written back in POList_Closed; winsets[0] is the left edge and winsets[1] the top.
			int[] winsets = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, Name);
			Left = winsets[0];
			Top = winsets[1];
		}

		private void InitializeComponent()
		{
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			this.c1List.AllowEditing = false;
			this.c1List.Dock = System.Windows.Forms.DockStyle.Fill;
			this.c1List.Name = "c1List";
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
			this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
			this.ClientSize = new System.Drawing.Size(640, 360);
			this.Controls.Add(this.c1List);
			this.Name = "POList";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Purchase Orders";
			this.Closed += new System.EventHandler(this.POList_Closed);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>Lists the P/Os of ListType; Filter is the vendor, part or tracking number those lists need.</summary>
		public void LoadList(POListingTypes ListType, string Filter)
		{
			myType = ListType;
			// A null filter becomes "", so the title test and the query never see null.
			strFilter = Filter ?? "";
			// service stays null for the All_ lists and the vendor, part and tracking lists. Each
			// case fills only the arguments it needs and leaves the others empty.
			bool? service = null;
			string status = "", vendor = "", part = "", tracking = "";
			switch (ListType)
			{
				case POListingTypes.Parts_Open: service = false; status = "Open"; break;
				case POListingTypes.Parts_Ordered: service = false; status = "Ordered"; break;
				case POListingTypes.Parts_All: service = false; break;
				case POListingTypes.Service_Open: service = true; status = "Open"; break;
				case POListingTypes.Service_Ordered: service = true; status = "Ordered"; break;
				case POListingTypes.Service_All: service = true; break;
				case POListingTypes.All_Open: status = "Open"; break;
				case POListingTypes.All_Ordered: status = "Ordered"; break;
				case POListingTypes.ForVendor: vendor = strFilter; break;
				case POListingTypes.ForPartNumber: part = strFilter; break;
				case POListingTypes.TrackingNumber: tracking = strFilter; break;
			}
			// The filter is shown only for the vendor, part and tracking lists. For example,
			// ForVendor with "ACME" gives "Purchase Orders - ForVendor: ACME", while Parts_Open
			// gives "Purchase Orders - Parts Open" even if a filter was passed.
			Text = "Purchase Orders - " + ListType.ToString().Replace("_", " ") + (strFilter != "" && (vendor + part + tracking) != "" ? ": " + strFilter : "");
			c1List.DataSource = EBisLib.Records.PO.PO_Overview.List(mySettings.dbString, mySettings.glb_LocNow, service, status, vendor, part, tracking);
			// The id column is hidden but kept, because OpenSelected reads it.
			c1List.Cols["id"].Visible = false;
		}

		/// <summary>Lists the same kind again (after a P/O changed).</summary>
		public void RefreshList()
		{
			LoadList(myType, strFilter);
		}

		private void OpenSelected()
		{
			// Row 0 is the header row. No selection, or a row past the end, opens nothing.
			if (c1List.Row < 1 || c1List.Row >= c1List.Rows.Count) return;
			long id = Convert.ToInt64(c1List[c1List.Row, "id"]);
			if (Load_PurchaseOrderNumber != null) Load_PurchaseOrderNumber(id);
		}

		private void c1List_DoubleClick(object sender, EventArgs e) { OpenSelected(); }

		private void c1List_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				OpenSelected();
			}
		}

		private void POList_Closed(object sender, EventArgs e)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, Name, Left, Top);
		}
	}
}
