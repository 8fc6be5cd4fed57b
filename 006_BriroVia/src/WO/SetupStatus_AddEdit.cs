/*
 * Modal dialog that SetupStatus opens to add a work order status or to edit the one picked in
 * its list: a name and a type (Open, Completed or Void). Save checks the name (not empty, not
 * another status's name), writes it through EBisLib's Status, raises Setup_Status_AddedItem with
 * the new id or Setup_Status_EditedItem, and closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BriroVia.WO
{
	public class SetupStatus_AddEdit : System.Windows.Forms.Form
	{
		public event SetupStatus_AddedItem Setup_Status_AddedItem;
		public event SetupStatus_EditedItem Setup_Status_EditedItem;

		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.TextBox txtStatus;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.Button cmdCancel;

		private string dbString;
		/// <summary>Id of the status being edited; 0 in add mode.</summary>
		private long editID = 0;

		public SetupStatus_AddEdit(string ConnectionString)
		{
			InitializeComponent();
			dbString = ConnectionString;
		}

		public void EnterAddMode()
		{
			// Reset so that a dialog used earlier for editing adds a new status instead of
			// updating the old one.
			editID = 0;
			this.Text = "New Status";
			txtStatus.Text = "";
			// cmbType is a drop-down list, so the type can only be Open, Completed or Void.
			cmbType.Text = "Open";
		}

		public void EnterEditMode(long ID)
		{
			editID = ID;
			this.Text = "Edit Status";
			DataTable dt = EBisLib.Records.WO.Status.LoadStatus(dbString, ID);
			// When no row is found, the fields keep their previous text while editID still holds
			// ID.
			if (dt.Rows.Count > 0)
			{
				txtStatus.Text = dt.Rows[0]["status"].ToString();
				cmbType.Text = dt.Rows[0]["status_type"].ToString();
			}
		}

		private void Save()
		{
			string name = txtStatus.Text.Trim();
			if (name == "")
			{
				MessageBox.Show(this, "Please enter a name for the status.", "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtStatus.Focus();
				return;
			}
			// The check runs in both modes, with editID 0 when adding.
			if (EBisLib.Records.WO.Status.StatusExists(dbString, name, editID))
			{
				MessageBox.Show(this, "The status \"" + name + "\" already exists.", "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtStatus.Focus();
				return;
			}
			if (editID == 0)
			{
				long newID = EBisLib.Records.WO.Status.AddStatus(dbString, name, cmbType.Text);
				if (Setup_Status_AddedItem != null) { Setup_Status_AddedItem(newID); }
			}
			else
			{
				EBisLib.Records.WO.Status.UpdateStatus(dbString, editID, name, cmbType.Text);
				if (Setup_Status_EditedItem != null) { Setup_Status_EditedItem(); }
			}
			// The dialog closes only after a successful save. When a check fails it stays open
			// with the focus on the name.
			this.Close();
		}

		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			Save();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel raises no event and writes nothing.
			this.Close();
		}

		/// <summary>
		/// cmdSave is the AcceptButton and cmdCancel the CancelButton, so Enter saves and Esc
		/// closes. The name is limited to 50 characters.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblStatus = new System.Windows.Forms.Label();
			this.txtStatus = new System.Windows.Forms.TextBox();
			this.lblType = new System.Windows.Forms.Label();
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblStatus.Location = new System.Drawing.Point(8, 8);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(160, 16);
			this.lblStatus.Text = "Status Name";
			this.txtStatus.Location = new System.Drawing.Point(8, 24);
			this.txtStatus.MaxLength = 50;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Size = new System.Drawing.Size(176, 21);
			this.txtStatus.TabIndex = 0;
			this.lblType.Location = new System.Drawing.Point(192, 8);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(100, 16);
			this.lblType.Text = "Type";
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.Items.AddRange(new object[] { "Open", "Completed", "Void" });
			this.cmbType.Location = new System.Drawing.Point(192, 24);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(104, 21);
			this.cmbType.TabIndex = 1;
			this.cmdSave.Location = new System.Drawing.Point(136, 56);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(75, 23);
			this.cmdSave.TabIndex = 2;
			this.cmdSave.Text = "Save";
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(221, 56);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			this.AcceptButton = this.cmdSave;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(304, 88);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.txtStatus);
			this.Controls.Add(this.lblType);
			this.Controls.Add(this.cmbType);
			this.Controls.Add(this.cmdSave);
			this.Controls.Add(this.cmdCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetupStatus_AddEdit";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
