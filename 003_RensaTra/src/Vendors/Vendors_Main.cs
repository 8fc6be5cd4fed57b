/*
 * Master Vendors: the vendors (table Vendors) listed by name on the left, the chosen vendor's fields on the
 * right. New clears the fields for a new vendor; Save adds or updates it, refusing an empty name or a name
 * another vendor has; Delete removes it after asking. The window's place is kept per user (WindowSettings).
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EBisLib.Records;
using EBisLib.Records.Vendors;

namespace RensaTra.Vendors
{
	public partial class Vendors_Main : System.Windows.Forms.Form
	{
		/// <summary>The columns of Vendors the screen edits, with their captions.</summary>
		private static readonly string[,] fields = {
			{ "vendor", "Vendor" }, { "contact", "Contact" }, { "phone", "Phone" }, { "alt_phone", "Alt. Phone" },
			{ "fax", "Fax" }, { "email", "Email" }, { "address", "Address" }, { "address2", "Address 2" },
			{ "city", "City" }, { "state", "State" }, { "zip", "Zip" }, { "account", "Account #" }, { "class", "Class" }, { "notes", "Notes" } };

		/// <summary>
		/// The database string, location and user come from here for every query and save.
		/// </summary>
		private Settings mySettings;
		/// <summary>
		/// This is the row shown in the fields; an id of 0 means a vendor not yet saved.
		/// </summary>
		private DataRow myVendor;
		private ListBox lstVendors;
		private TextBox[] txtFields;
		private Button cmdNew, cmdSave, cmdDelete, cmdClose;

		public Vendors_Main(Settings settings)
		{
			mySettings = settings;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lstVendors = new ListBox();
			this.lstVendors.Location = new Point(8, 8);
			this.lstVendors.Size = new Size(200, 390);
			this.lstVendors.DisplayMember = "vendor";
			this.lstVendors.ValueMember = "id";
			this.lstVendors.Name = "lstVendors";
			this.lstVendors.SelectedIndexChanged += new EventHandler(this.lstVendors_SelectedIndexChanged);
			this.Controls.Add(this.lstVendors);

			this.txtFields = new TextBox[fields.GetLength(0)];
			for (int i = 0; i < txtFields.Length; i++)
			{
				Label lbl = new Label();
				lbl.Text = fields[i, 1];
				lbl.Location = new Point(220, 11 + i * 26);
				lbl.Size = new Size(80, 20);
				this.Controls.Add(lbl);
				txtFields[i] = new TextBox();
				txtFields[i].Name = "txt_" + fields[i, 0];
				txtFields[i].Location = new Point(305, 8 + i * 26);
				txtFields[i].Size = new Size(260, 20);
				this.Controls.Add(txtFields[i]);
			}
			this.cmdNew = MakeButton("&New", 0, new EventHandler(this.cmdNew_Click));
			this.cmdSave = MakeButton("&Save", 1, new EventHandler(this.cmdSave_Click));
			this.cmdDelete = MakeButton("&Delete", 2, new EventHandler(this.cmdDelete_Click));
			this.cmdClose = MakeButton("&Close", 3, new EventHandler(this.cmdClose_Click));

			this.ClientSize = new Size(575, 410 + 36);
			this.Name = "Vendors_Main";
			this.Text = "Master Vendors";
			this.Load += new EventHandler(this.Vendors_Main_Load);
			this.Closed += new EventHandler(this.Vendors_Main_Closed);
		}

		/// <summary>
		/// Lays buttons in one row at y 410, 88 pixels apart; for example, index 3 sits at x 484.
		/// </summary>
		private Button MakeButton(string text, int index, EventHandler click)
		{
			Button b = new Button();
			b.Text = text;
			b.Location = new Point(220 + index * 88, 410);
			b.Size = new Size(80, 26);
			b.Click += click;
			this.Controls.Add(b);
			return b;
		}

		private void Vendors_Main_Load(object sender, EventArgs e)
		{
			int[] coords = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			this.Left = coords[0];
			this.Top = coords[1];
			// Passing 0 shows the first vendor in the list.
			LoadList(0);
		}

		private void Vendors_Main_Closed(object sender, EventArgs e)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
		}

		/// <summary>Lists the vendors and shows the one with this id (the first one, or a new vendor when there is none).</summary>
		private void LoadList(long SelectID)
		{
			DataTable dt = Vendor.ListVendors(mySettings.dbString);
			// The handler is unhooked while the list is rebound, so the rebinding does not load
			// vendors; LoadVendor is called once at the end instead.
			lstVendors.SelectedIndexChanged -= new EventHandler(this.lstVendors_SelectedIndexChanged);
			lstVendors.DataSource = dt;
			lstVendors.SelectedIndexChanged += new EventHandler(this.lstVendors_SelectedIndexChanged);
			if (SelectID != 0)
			{
				lstVendors.SelectedValue = SelectID;
			}
			// SelectedValue is null when the list is empty, and then a new vendor is shown.
			LoadVendor(lstVendors.SelectedValue == null ? 0 : Convert.ToInt64(lstVendors.SelectedValue));
		}

		/// <summary>Shows a vendor's fields (id 0: a new, empty vendor).</summary>
		public void LoadVendor(long ID)
		{
			// Selects the vendor in the list so that the list matches the fields when this is
			// called from elsewhere.
			if (ID != 0) lstVendors.SelectedValue = ID;
			myVendor = RecordRow.Get(mySettings.dbString, "Vendors", ID);
			for (int i = 0; i < txtFields.Length; i++)
			{
				txtFields[i].Text = myVendor[fields[i, 0]].ToString();
			}
			// A vendor that was never saved cannot be deleted.
			cmdDelete.Enabled = ID != 0;
		}

		private void lstVendors_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstVendors.SelectedValue != null)
			{
				LoadVendor(Convert.ToInt64(lstVendors.SelectedValue));
			}
		}

		private void cmdNew_Click(object sender, EventArgs e)
		{
			// Clears the list's selection so that nothing appears chosen while a new vendor is
			// entered.
			lstVendors.ClearSelected();
			LoadVendor(0);
			txtFields[0].Focus();
		}

		/// <summary>Adds or updates the vendor shown; returns false (after saying why) for an empty name or one another vendor has.</summary>
		public bool SaveVendor()
		{
			string name = txtFields[0].Text.Trim();
			if (name == "")
			{
				MessageBox.Show(this, "Please enter the vendor's name.", "Missing Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			long existing = Vendor.GetVendorID(mySettings.dbString, name);
			// Finding the vendor's own id passes the check. For example, vendor 12 saved under its
			// own name gets 12 and passes, while a new vendor (id 0) using that name is refused.
			if (existing != 0 && existing != Convert.ToInt64(myVendor["id"]))
			{
				MessageBox.Show(this, "A vendor named " + name + " already exists.", "Vendor Exists", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			txtFields[0].Text = name;
			// The old name is read before the loop overwrites the row; for a new vendor it is
			// empty.
			string before = myVendor["vendor"].ToString();
			for (int i = 0; i < txtFields.Length; i++)
			{
				myVendor[fields[i, 0]] = txtFields[i].Text;
			}
			// This is checked before Save, while the id is still 0 for a new vendor.
			bool added = Convert.ToInt64(myVendor["id"]) == 0;
			long id = RecordRow.Save(mySettings.dbString, myVendor);
			// Records the old and new name under code 1 when the vendor was added and 3 when it
			// was updated; a delete uses 2.
			EBisLib.Security.Security_Base.LogToIntegrationTable(mySettings.dbString, "vendors", id.ToString(), before, name, "", "", "", added ? 1 : 3, "", "", false);
			// Reloads the list and shows the saved vendor by its id.
			LoadList(id);
			return true;
		}

		private void cmdSave_Click(object sender, EventArgs e)
		{
			SaveVendor();
		}

		private void cmdDelete_Click(object sender, EventArgs e)
		{
			long id = Convert.ToInt64(myVendor["id"]);
			// The default button is No, and the prompt is not shown for an unsaved vendor.
			if (id != 0 && MessageBox.Show(this, "Delete the vendor " + myVendor["vendor"] + "?", "Delete Vendor", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				RecordRow.Delete(mySettings.dbString, "Vendors", id);
				// The name comes from the row still held in memory after the delete.
				EBisLib.Security.Security_Base.LogToIntegrationTable(mySettings.dbString, "vendors", id.ToString(), myVendor["vendor"].ToString(), "", "", "", "", 2, "", "", false);
				LoadList(0);
			}
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
