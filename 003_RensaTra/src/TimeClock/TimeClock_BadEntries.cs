/*
 * Lists the time clock entries that EBisLib finds open past LONG_HOURS, lets the user pick one and
 * a log-out time, and closes that entry through SetLogOut, recording who made the change. After
 * each change the list is read again, so the grid shows the database as it now stands.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.TimeClock
{
	/// <summary>
	/// The time clock entries still open after more than ten hours (a forgotten log-out): the user
	/// picks one, enters when the person really left, and the entry is closed at that time.
	/// </summary>
	public class TimeClock_BadEntries : System.Windows.Forms.Form
	{
		/// <summary>Hours an entry may stay open before it is listed here.</summary>
		private const double LONG_HOURS = 10;

		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtLogOut;
		private System.Windows.Forms.Button cmdSetLogOut;
		private System.Windows.Forms.Button cmdClose;
		private Settings mySettings;

		public TimeClock_BadEntries(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;
			LoadList();
		}

		private void InitializeComponent()
		{
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.label1 = new System.Windows.Forms.Label();
			this.dtLogOut = new System.Windows.Forms.DateTimePicker();
			this.cmdSetLogOut = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			this.c1List.AllowEditing = false;
			this.c1List.Location = new System.Drawing.Point(8, 8);
			this.c1List.Name = "c1List";
			this.c1List.Size = new System.Drawing.Size(400, 200);
			this.c1List.TabIndex = 0;
			this.label1.Location = new System.Drawing.Point(8, 220);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.Text = "Logged out at";
			this.dtLogOut.CustomFormat = "g";
			this.dtLogOut.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtLogOut.Location = new System.Drawing.Point(92, 216);
			this.dtLogOut.Name = "dtLogOut";
			this.dtLogOut.Size = new System.Drawing.Size(160, 21);
			this.dtLogOut.TabIndex = 1;
			this.cmdSetLogOut.Location = new System.Drawing.Point(260, 215);
			this.cmdSetLogOut.Name = "cmdSetLogOut";
			this.cmdSetLogOut.Size = new System.Drawing.Size(90, 23);
			this.cmdSetLogOut.TabIndex = 2;
			this.cmdSetLogOut.Text = "&Set Log Out";
			this.cmdSetLogOut.Click += new System.EventHandler(this.cmdSetLogOut_Click);
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.Location = new System.Drawing.Point(356, 215);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(52, 23);
			this.cmdClose.TabIndex = 3;
			this.cmdClose.Text = "&Close";
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(416, 246);
			this.Controls.Add(this.c1List);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dtLogOut);
			this.Controls.Add(this.cmdSetLogOut);
			this.Controls.Add(this.cmdClose);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TimeClock_BadEntries";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Time Clock Entries Open Too Long";
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);
		}

		private void LoadList()
		{
			c1List.DataSource = EBisLib.Records.TimeClock.TimeClock.ListLongEntries(mySettings.dbString, LONG_HOURS);
			// Columns are taken by position: 0 is the entry id (hidden, read when saving), 1 the
			// employee and 2 the login time.
			c1List.Cols[0].Visible = false;
			c1List.Cols[1].Caption = "Employee";
			c1List.Cols[1].Width = 200;
			c1List.Cols[2].Caption = "Time Login";
			c1List.Cols[2].Format = "g";
			c1List.ExtendLastCol = true;
		}

		private void cmdSetLogOut_Click(object sender, EventArgs e)
		{
			// RowSel is -1 with no selection and 0 on the header row, so both are caught here.
			if (c1List.RowSel < 1)
			{
				MessageBox.Show(this, "Please select an entry.");
				return;
			}
			DateTime login = Convert.ToDateTime(c1List[c1List.RowSel, 2]);
			// An equal time is refused as well, so a closed entry always lasts longer than zero.
			if (dtLogOut.Value <= login)
			{
				MessageBox.Show(this, "The log out time must be after the log in time (" + login.ToString("g") + ").");
				return;
			}
			// The entry id comes from hidden column 0, and the user making the change is recorded
			// as well.
			EBisLib.Records.TimeClock.TimeClock.SetLogOut(mySettings.dbString, mySettings.lngUserID, Convert.ToInt64(c1List[c1List.RowSel, 0]), dtLogOut.Value);
			LoadList();
		}
	}
}
