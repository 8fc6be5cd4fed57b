/*
 * The aircraft times a work order's log book entries print (its Aircraft_Maint row): total time,
 * tach, hobbs and landings, edited in a small dialog and saved when it is closed with Save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.WO.LogBooks
{
	public class LogBookValues : System.Windows.Forms.Form
	{
		private C1.Win.C1Input.C1NumericEdit c1TT;
		private C1.Win.C1Input.C1NumericEdit c1Tach;
		private C1.Win.C1Input.C1NumericEdit c1Hobbs;
		private C1.Win.C1Input.C1NumericEdit c1Landings;
		private Button cmdSave;
		private Button cmdCancel;
		/// <summary>
		/// Set only by Save, so Cancel or the close box leave it false and ShowScreen drops the
		/// edits.
		/// </summary>
		private bool bSave;

		/// <summary>
		/// Only ShowScreen creates the dialog; ReadOnly locks all four boxes and disables Save, so
		/// nothing can be saved.
		/// </summary>
		private LogBookValues(bool ReadOnly)
		{
			this.Text = "Log Book Values";
			this.ClientSize = new Size(280, 176);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			c1TT = AddBox("Aircraft Total Time", 0, ReadOnly);
			c1Tach = AddBox("Tach", 1, ReadOnly);
			c1Hobbs = AddBox("Hobbs", 2, ReadOnly);
			c1Landings = AddBox("Landings", 3, ReadOnly);
			cmdSave = new Button();
			cmdSave.Text = "Save";
			cmdSave.Location = new Point(104, 140);
			cmdSave.Enabled = !ReadOnly;
			cmdSave.Click += delegate(object s, EventArgs e) { bSave = true; this.Close(); };
			cmdCancel = new Button();
			cmdCancel.Text = "Cancel";
			cmdCancel.Location = new Point(188, 140);
			cmdCancel.Click += delegate(object s, EventArgs e) { this.Close(); };
			this.Controls.Add(cmdSave);
			this.Controls.Add(cmdCancel);
		}

		private C1.Win.C1Input.C1NumericEdit AddBox(string Caption, int Row, bool ReadOnly)
		{
			Label lbl = new Label();
			lbl.Text = Caption;
			// Rows sit 30 pixels apart, e.g. row 3's label at y 102 and its box at y 100, above
			// the buttons at y 140.
			lbl.Location = new Point(8, 12 + Row * 30);
			lbl.Size = new Size(130, 20);
			C1.Win.C1Input.C1NumericEdit box = new C1.Win.C1Input.C1NumericEdit();
			box.Location = new Point(144, 10 + Row * 30);
			box.Size = new Size(124, 20);
			box.ReadOnly = ReadOnly;
			this.Controls.Add(lbl);
			this.Controls.Add(box);
			return box;
		}

		public static void ShowScreen(Settings settings, EBisLib.Records.WO.Overview ov)
		{
			// The four times come back in the order total time, tach, hobbs, landings, matching
			// indices 0 to 3 below.
			double[] v = EBisLib.Records.WO.Overview.GetLogBookTimes(settings.dbString, ov.PrimaryKey);
			// A locked work order opens the dialog read-only.
			LogBookValues frm = new LogBookValues(ov.Get_IsWOLocked);
			frm.c1TT.Value = v[0];
			frm.c1Tach.Value = v[1];
			frm.c1Hobbs.Value = v[2];
			frm.c1Landings.Value = v[3];
			// ShowDialog blocks until the window closes, so bSave and the boxes are read only
			// after the user is done.
			frm.ShowDialog();
			if (frm.bSave)
				EBisLib.Records.WO.Overview.SetLogBookTimes(settings.dbString, ov.PrimaryKey, ov.RegNumber,
					Convert.ToDouble(frm.c1TT.Value), Convert.ToDouble(frm.c1Tach.Value), Convert.ToDouble(frm.c1Hobbs.Value), Convert.ToDouble(frm.c1Landings.Value));
			// A form shown with ShowDialog is not disposed by closing, so it is disposed here once
			// its values have been read.
			frm.Dispose();
		}
	}
}
