/*
 * The purchase orders' start screen (Go to > P/O; written from mdiMain's field and the delegates of
 * PO_Delegates): opens a P/O by number, starts a new parts or service P/O, or lists P/Os of a kind
 * (for a vendor, a part number or a tracking number with the text typed).
 */
using System;
using System.Windows.Forms;

namespace RensaTra.PO
{
	/// <summary>
	/// The start screen. Each button only raises one of the three events below, and the listeners
	/// open the P/O, create one or show the list.
	/// </summary>
	public class POLoad : System.Windows.Forms.Form
	{
		public event LoadPurchaseOrderNumber Load_PurchaseOrderNumber;
		public event LoadCreatePOScreen Load_CreatePOScreen;
		/// <summary>
		/// Carries only the kind chosen in cmbList. The typed text is read separately through
		/// FilterText.
		/// </summary>
		public event LoadList Load_List;

		private Settings mySettings;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtPONum;
		private System.Windows.Forms.Button cmdOpen;
		private System.Windows.Forms.Button cmdNewParts;
		private System.Windows.Forms.Button cmdNewService;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbList;
		private System.Windows.Forms.Button cmdList;

		public POLoad(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;
			// The combo gets every POListingTypes value in declaration order. All_Open is
			// preselected, and with DropDownList style an item is always selected, so cmdList
			// always has a kind.
			foreach (POListingTypes t in Enum.GetValues(typeof(POListingTypes)))
				cmbList.Items.Add(t);
			cmbList.SelectedItem = POListingTypes.All_Open;
			int[] winsets = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, Name);
			Left = winsets[0];
			Top = winsets[1];
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtPONum = new System.Windows.Forms.TextBox();
			this.cmdOpen = new System.Windows.Forms.Button();
			this.cmdNewParts = new System.Windows.Forms.Button();
			this.cmdNewService = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbList = new System.Windows.Forms.ComboBox();
			this.cmdList = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Size = new System.Drawing.Size(200, 16);
			this.label1.Text = "P/O Number, Vendor, Part or Tracking #";
			this.txtPONum.Location = new System.Drawing.Point(8, 26);
			this.txtPONum.Size = new System.Drawing.Size(200, 20);
			this.txtPONum.Name = "txtPONum";
			this.cmdOpen.Location = new System.Drawing.Point(216, 24);
			this.cmdOpen.Size = new System.Drawing.Size(96, 24);
			this.cmdOpen.Text = "&Open P/O";
			this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
			this.cmdNewParts.Location = new System.Drawing.Point(8, 56);
			this.cmdNewParts.Size = new System.Drawing.Size(148, 24);
			this.cmdNewParts.Text = "New &Parts P/O";
			this.cmdNewParts.Click += new System.EventHandler(this.cmdNewParts_Click);
			this.cmdNewService.Location = new System.Drawing.Point(164, 56);
			this.cmdNewService.Size = new System.Drawing.Size(148, 24);
			this.cmdNewService.Text = "New &Service P/O";
			this.cmdNewService.Click += new System.EventHandler(this.cmdNewService_Click);
			this.label2.Location = new System.Drawing.Point(8, 90);
			this.label2.Size = new System.Drawing.Size(200, 16);
			this.label2.Text = "List";
			this.cmbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbList.Location = new System.Drawing.Point(8, 108);
			this.cmbList.Size = new System.Drawing.Size(200, 21);
			this.cmbList.Name = "cmbList";
			this.cmdList.Location = new System.Drawing.Point(216, 106);
			this.cmdList.Size = new System.Drawing.Size(96, 24);
			this.cmdList.Text = "&List";
			this.cmdList.Click += new System.EventHandler(this.cmdList_Click);
			this.AcceptButton = this.cmdOpen;
			this.ClientSize = new System.Drawing.Size(320, 140);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txtPONum, this.cmdOpen, this.cmdNewParts, this.cmdNewService, this.label2, this.cmbList, this.cmdList });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "POLoad";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Purchase Orders";
			this.Closed += new System.EventHandler(this.POLoad_Closed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>The text typed (a vendor, part or tracking number for those lists).</summary>
		public string FilterText { get { return txtPONum.Text.Trim(); } }

		private void cmdOpen_Click(object sender, EventArgs e)
		{
			string num = txtPONum.Text.Trim();
			// A blank number does nothing, and no message is shown.
			if (num == "") return;
			// The number is looked up in the current location (glb_LocNow). An id of 0 means it
			// was not found.
			long id = EBisLib.Records.PO.PO_Overview.GetPOID_FromPONumber2(mySettings.dbString, mySettings.glb_LocNow, num);
			if (id == 0)
			{
				MessageBox.Show(this, "There is no P/O number '" + num + "'.", "Open P/O", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// Selects the text so the user can type over the wrong number.
				txtPONum.SelectAll();
				return;
			}
			if (Load_PurchaseOrderNumber != null) Load_PurchaseOrderNumber(id);
		}

		/// <summary>
		/// false starts a parts P/O and true a service P/O, on the two buttons below.
		/// </summary>
		private void cmdNewParts_Click(object sender, EventArgs e) { if (Load_CreatePOScreen != null) Load_CreatePOScreen(false); }
		private void cmdNewService_Click(object sender, EventArgs e) { if (Load_CreatePOScreen != null) Load_CreatePOScreen(true); }
		/// <summary>
		/// The cast holds because the combo only ever received POListingTypes values.
		/// </summary>
		private void cmdList_Click(object sender, EventArgs e) { if (Load_List != null) Load_List((POListingTypes)cmbList.SelectedItem); }

		private void POLoad_Closed(object sender, EventArgs e)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, Name, Left, Top);
		}
	}
}
