/*
 * Records new flight-time readings for one helicopter registration: either new total time and
 * cycles, a new hobbs reading, or a fixed amount of time and cycles to add. Both constructors call
 * Run_Initialize, which loads the current readings into string fields and picks the update mode
 * from the options table. cmbType_SelectedValueChanged then relabels the inputs for that mode. The
 * Update button or Enter runs StartUpdate, which validates the input, asks for confirmation, calls
 * UpdateTimes and passes the result string to ProcessUpdate. On "OK", ProcessUpdate offers the
 * open work orders, raises Updated_AircraftTimes and closes the form. Every method chooses the
 * mode by comparing cmbType.Text with the literal item strings, so those strings must stay
 * identical everywhere.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using RensaTra.Errors;

namespace RensaTra.Customers
{
	public class Maintenance_UpdateTimes_Heli : System.Windows.Forms.Form
	{
		#region " Component Designer generated code "

		public Maintenance_UpdateTimes_Heli(string ConnectionString, long UserID, string Username, string LocID, string RegNumber)
		{
			InitializeComponent();
			Run_Initialize(ConnectionString, UserID, Username, LocID, RegNumber, false);
		}
		public Maintenance_UpdateTimes_Heli(string ConnectionString, long UserID, string Username, string LocID, string RegNumber, bool IsUpdateAccountOnly)
		{
			InitializeComponent();
			Run_Initialize(ConnectionString, UserID, Username, LocID, RegNumber, IsUpdateAccountOnly);
		}
		/// <summary>
		/// Returns an empty string when the row is null or the column holds DBNull, so the reading
		/// labels show blank instead of failing.
		/// </summary>
		private string GetReading(System.Data.DataRow r, string columnName)
		{
			string t = "";
			if (r != null && r[columnName] != System.DBNull.Value)
			{
				t = r[columnName].ToString();
			}
			return t;
		}
		private void Run_Initialize(string ConnectionString, long UserID, string Username, string LocID
										, string RegNumber, bool IsUpdateAccountOnly)
		{
			this.c1TT.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			this.c1TC.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

			this.isUpdateTimesOnlyAccount = IsUpdateAccountOnly;

			dbString = ConnectionString;
			strLocID = LocID;
			strUserName = Username;
			this.lngUserID = UserID;
			nnumber = RegNumber;

			this.Text = this.Text + " (" + RegNumber + ")";

			//default
			this.cmbType.Text = "Update from current time";

			try
			{
				// Only the first row is used. If there is no row, Rows[0] throws, the catch
				// swallows it, and all three current readings stay empty.
				DataRow r = EBisLib.Records.Customers.Aircraft_Maint_Helicopter.LoadRecord(
					dbString, nnumber, 0, this.lngUserID).Rows[0];
				if (r != null)
				{
					this.currentTT = GetReading(r, "actt");
					this.currentTC = GetReading(r, "actc");
					this.currentHobbs = GetReading(r, "hobbs");
				}
			}
			catch (Exception ex) { }

			// The first row of Options_All supplies two flags. A times-only account with
			// heli_user_uptimesonly_hobbs set gets a list cut down to hobbs mode alone. Otherwise
			// heli_uptimes_hobbs_default only preselects hobbs mode. If the query or a conversion
			// fails, the handler is never called, so the designer labels remain and lbl1 and lbl2
			// stay empty.
			try
			{
				DataRow r = CalvaTia.Data.AccessSP.Manual_Query_DataSet(dbString,
						"SELECT TOP 1 heli_uptimes_hobbs_default, heli_user_uptimesonly_hobbs FROM Options_All with(nolock)", null)
					.Tables[0].Rows[0];

				if (IsUpdateAccountOnly && System.Convert.ToBoolean(r["heli_user_uptimesonly_hobbs"]))
				{
					this.cmbType.Items.Clear();
					this.cmbType.Items.Add("Update from current hobbs");
					this.cmbType.Text = "Update from current hobbs";
					// The handler is called directly with null arguments; it ignores them and
					// reads only cmbType.Text.
					this.cmbType_SelectedValueChanged(null, null);
				}
				else if (System.Convert.ToBoolean(r["heli_uptimes_hobbs_default"]))
				{
					this.cmbType.Text = "Update from current hobbs";
					this.cmbType_SelectedValueChanged(null, null);
				}
				else { this.cmbType_SelectedValueChanged(null, null); }
			}
			catch (Exception ex) { }

			this.c1TT.Focus(); this.c1TT.Select();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.lblTT = new System.Windows.Forms.Label();
			this.c1TT = new C1.Win.C1Input.C1NumericEdit();
			this.cmdUpdate = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.lblHeader = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.c1TC = new C1.Win.C1Input.C1NumericEdit();
			this.lblTC = new System.Windows.Forms.Label();
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.lbl1 = new System.Windows.Forms.Label();
			this.lbl2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.c1TT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1TC)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTT
			// 
			this.lblTT.Location = new System.Drawing.Point(12, 87);
			this.lblTT.Name = "lblTT";
			this.lblTT.Size = new System.Drawing.Size(108, 16);
			this.lblTT.TabIndex = 0;
			this.lblTT.Text = "Current TT";
			// 
			// c1TT
			// 
			this.c1TT.Location = new System.Drawing.Point(134, 84);
			this.c1TT.Name = "c1TT";
			this.c1TT.Size = new System.Drawing.Size(108, 21);
			this.c1TT.TabIndex = 1;
			this.c1TT.Tag = null;
			this.c1TT.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1TT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1TT_KeyPress);
			// 
			// cmdUpdate
			// 
			this.cmdUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdUpdate.Location = new System.Drawing.Point(134, 145);
			this.cmdUpdate.Name = "cmdUpdate";
			this.cmdUpdate.Size = new System.Drawing.Size(76, 28);
			this.cmdUpdate.TabIndex = 10;
			this.cmdUpdate.Text = "&Update";
			this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(216, 145);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(76, 28);
			this.cmdCancel.TabIndex = 11;
			this.cmdCancel.Text = "&Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// lblHeader
			// 
			this.lblHeader.Location = new System.Drawing.Point(12, 14);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(325, 31);
			this.lblHeader.TabIndex = 6;
			this.lblHeader.Text = "Update times on helicopter based off of the current information, or add a specifi" +
    "c amount of time.";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 58);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(108, 16);
			this.label1.TabIndex = 7;
			this.label1.Text = "Update Type";
			// 
			// c1TC
			// 
			this.c1TC.Location = new System.Drawing.Point(134, 111);
			this.c1TC.Name = "c1TC";
			this.c1TC.Size = new System.Drawing.Size(108, 21);
			this.c1TC.TabIndex = 2;
			this.c1TC.Tag = null;
			this.c1TC.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1TC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1TC_KeyPress);
			// 
			// lblTC
			// 
			this.lblTC.Location = new System.Drawing.Point(12, 114);
			this.lblTC.Name = "lblTC";
			this.lblTC.Size = new System.Drawing.Size(108, 16);
			this.lblTC.TabIndex = 9;
			this.lblTC.Text = "Current TC";
			// 
			// cmbType
			// 
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.FormattingEnabled = true;
			this.cmbType.Items.AddRange(new object[] {
            "Update from current time",
            "Update from current hobbs",
            "Add specific amount of time"});
			this.cmbType.Location = new System.Drawing.Point(134, 55);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(203, 21);
			this.cmbType.TabIndex = 0;
			this.cmbType.SelectedValueChanged += new System.EventHandler(this.cmbType_SelectedValueChanged);
			// 
			// lbl1
			// 
			this.lbl1.Location = new System.Drawing.Point(248, 87);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(89, 19);
			this.lbl1.TabIndex = 12;
			// 
			// lbl2
			// 
			this.lbl2.Location = new System.Drawing.Point(248, 111);
			this.lbl2.Name = "lbl2";
			this.lbl2.Size = new System.Drawing.Size(89, 19);
			this.lbl2.TabIndex = 13;
			// 
			// Maintenance_UpdateTimes_Heli
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(353, 188);
			this.Controls.Add(this.lbl2);
			this.Controls.Add(this.lbl1);
			this.Controls.Add(this.cmbType);
			this.Controls.Add(this.lblTC);
			this.Controls.Add(this.c1TC);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblHeader);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdUpdate);
			this.Controls.Add(this.c1TT);
			this.Controls.Add(this.lblTT);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Maintenance_UpdateTimes_Heli";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Update Helicopter Times";
			((System.ComponentModel.ISupportInitialize)(this.c1TT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1TC)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region " Events "

		/// <summary>
		/// Raised with no arguments only after a successful save, once any work-order dialog has
		/// closed.
		/// </summary>
		public event UpdateAircraftTimes Updated_AircraftTimes;
		
		private void cmdCancel_Click(object sender, System.EventArgs e) { this.Close(); }
		/// <summary>
		/// Enter (13) moves to the cycles box while it is visible. In hobbs mode that box is
		/// hidden, so Enter submits directly. Escape (27) closes the form.
		/// </summary>
		private void c1TT_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == 13) { e.Handled = true;
				if (this.c1TC.Visible) { this.c1TC.Focus(); this.c1TC.Select(); return;
				} else { StartUpdate(); }
			} else if (e.KeyChar == 27) { e.Handled = true; this.Close(); }
		}
		private void c1TC_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == 13) { e.Handled = true; StartUpdate(); } else if (e.KeyChar == 27) { e.Handled = true; this.Close(); }
		}
		private void cmdUpdate_Click(object sender, System.EventArgs e) { StartUpdate(); }

		#endregion

		#region " Controls "

		// dim
		private long lngUserID;
		// controls
		private System.Windows.Forms.Button cmdUpdate;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Label lblTT;
		private System.ComponentModel.Container components = null;
		private string dbString = "";
		private string strLocID = "";
		private string strUserName = "";
		private string nnumber = "";
		private string currentTT = "";
		private string currentTC = "";
		private string currentHobbs = "";
		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.Label label1;
		private C1.Win.C1Input.C1NumericEdit c1TC;
		private System.Windows.Forms.Label lblTC;
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.Label lbl1;
		private System.Windows.Forms.Label lbl2;
		private bool isUpdateTimesOnlyAccount;
		private C1.Win.C1Input.C1NumericEdit c1TT;

		/// <summary>
		/// When the form has no MDI parent, the second assignment throws after this.Cursor is
		/// already set. The catch swallows it, so only the form's own cursor changes.
		/// </summary>
		private void SetCursorWait(bool Wait)
		{
			try
			{
				if (Wait) { this.Cursor = System.Windows.Forms.Cursors.WaitCursor; this.MdiParent.Cursor = System.Windows.Forms.Cursors.WaitCursor; }
				else { this.Cursor = System.Windows.Forms.Cursors.Default; this.MdiParent.Cursor = System.Windows.Forms.Cursors.Default; }
			}
			catch (System.Exception ex) { }
		}
		private void StartUpdate()
		{
			// update times
			SetCursorWait(true);

			// In hobbs mode the reading is typed into c1TT. A zero or unconvertible value is
			// rejected. UpdateTimes receives isAdd false, zero time and cycles, and the hobbs
			// value.
			if (cmbType.Text == "Update from current hobbs")
			{
				double dHobbs = 0;
				try { dHobbs = System.Convert.ToDouble(c1TT.Value); } catch { }

				if (dHobbs == 0)
				{
					MessageBox.Show("Please enter a valid hobbs value and try again.");
					SetCursorWait(false);
					return;
				}
				// verify
				if (MessageBox.Show("Please verify the values entered on this screen:" + "\r\n\r\n"
					+ "Update Type: " + cmbType.Text + "\r\n"
					+ "Current Hobbs Reading: " + System.Convert.ToString(dHobbs) + "\r\n"
					+ "If they are correct, please press YES to continue.", "Please Verify Values",
					MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					string result = EBisLib.Records.Customers.Aircraft_Maint_Helicopter.UpdateTimes(this.dbString,
						this.lngUserID, this.nnumber, false, 0, 0, dHobbs);
					ProcessUpdate(result);
				}
			}
			else
			{
				// If both boxes are empty, nothing happens and no message is shown; the cursor is
				// reset at the end.
				if (this.c1TC.ValueIsDbNull == false || this.c1TT.ValueIsDbNull == false)
				{
					double dTT = 0; double dTC = 0;
					bool isAdd = false;

					// convert values
					try { dTT = System.Convert.ToDouble(this.c1TT.Value); } catch (Exception ex) { }
					try { dTC = System.Convert.ToDouble(this.c1TC.Value); } catch (Exception ex) { }

					// check values
					if (dTT == 0 && dTC == 0)
					{
						MessageBox.Show("Please enter a value in at least one field and try again.");
						SetCursorWait(false);
						return;
					}

					// ask questions
					if (MessageBox.Show("Please verify the values entered on this screen:" + "\r\n\r\n"
						+ "Update Type: " + cmbType.Text + "\r\n"
						+ (dTT != 0 ? (lblTT.Text + ": " + System.Convert.ToString(dTT) + "\r\n") : "")
						+ (dTC != 0 ? (lblTC.Text + ": " + System.Convert.ToString(dTC) + "\r\n") : "")
						+ "\r\nIf they are correct, please press YES to continue.", "Please Verify Values",
						MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						// Only "Add specific amount of time" sets isAdd. In that mode, time 2.5
						// and cycles 3 are sent as amounts to add. In any other mode the values
						// are sent as new totals.
						isAdd = (cmbType.Text == "Add specific amount of time");
						string result = EBisLib.Records.Customers.Aircraft_Maint_Helicopter.UpdateTimes(this.dbString,
							this.lngUserID, this.nnumber, isAdd, dTT, dTC, 0);
						ProcessUpdate(result);
					}
				}
			}

			// This also runs after a No answer. After a successful update, ProcessUpdate has
			// already reset the cursor and closed the form.
			SetCursorWait(false);
		}
		/// <summary>
		/// "OK" means success; any other string is shown to the user as the message. Only
		/// ApplicationException is caught here, so other exceptions reach StartUpdate's caller.
		/// </summary>
		private void ProcessUpdate(string result)
		{
			if (result == "OK")
			{
				try
				{
					// show Update WOs 
					ShowUpdateWOs();

					// inform Aircraft form to update time screen
					if (this.Updated_AircraftTimes != null)
					{ this.Updated_AircraftTimes.Invoke(); }
					// clear cursor
					SetCursorWait(false);
					this.Close();
				}
				catch (System.ApplicationException ex)
				{ ShowErrorMessage.ShowProperMessage(ex.Message, "HELIUPDATE", ex.StackTrace); }
			}
			else { MessageBox.Show(result); }
		}
		private void ShowUpdateWOs()
		{
			// The work-order dialog opens only when the count of open work orders is positive. It
			// is modal and disposed right after, so the event fires only once it closes.
			int iNum = EBisLib.Records.WO.Overview.UpdatedMaintInfo_List_OpenWOs_Num(dbString, nnumber);
			if (iNum <= 0) { return; }

			Maintenance_UpdateWOs frmWO = new Maintenance_UpdateWOs(dbString, nnumber, lngUserID, strUserName, strLocID);
			frmWO.ShowDialog(); frmWO.Dispose(); frmWO = null;
		}
		/// <summary>
		/// Hobbs mode hides the cycles box and shows the current hobbs reading in lbl1. Add mode
		/// shows no current readings. Any other text is treated as update from current time and
		/// shows the current TT and TC.
		/// </summary>
		private void cmbType_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// clear old
			this.lbl1.Text = ""; this.lbl2.Text = "";

			if (cmbType.Text == "Update from current hobbs")
			{
				this.c1TC.Visible = false;
				this.lblTT.Text = "Current Hobbs";
				this.lblTC.Text = "";
				this.lbl1.Text = this.currentHobbs;
			}
			else if (cmbType.Text == "Add specific amount of time")
			{
				this.c1TC.Visible = true;
				this.lblTT.Text = "Add Time";
				this.lblTC.Text = "Add Cycles";
			}
			else
			{
				this.c1TC.Visible = true;
				this.lblTT.Text = "Current TT";
				this.lblTC.Text = "Current TC";
				this.lbl1.Text = this.currentTT;
				this.lbl2.Text = this.currentTC;
			}
		}

		#endregion
	}
}
