/*
 * A dialog that lets the user tick one or more values of a list; ShowScreen returns the ticked
 * values one a line ("" when the user cancels or ticks none).
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.WO
{
	/// <summary>
	/// A dialog whose checked list holds the text of Column for each row of dt, in row order.
	/// ShowScreen builds the dialog, shows it modally, copies strReturn once it closes and then
	/// disposes it. OK gathers the ticked items into strReturn through AddLineToString before
	/// closing, while Cancel closes without touching it.
	/// </summary>
	public class SelectMultiple : System.Windows.Forms.Form
	{
		private CheckedListBox lstItems;
		private Button cmdOK;
		private Button cmdCancel;
		/// <summary>
		/// Stays "" unless OK is clicked, so ShowScreen gets "" from any other way of closing.
		/// </summary>
		private string strReturn = "";

		private SelectMultiple(string FormText, string LabelText, DataTable dt, string Column)
		{
			this.Text = FormText;
			this.ClientSize = new Size(300, 320);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			Label lbl = new Label();
			lbl.Text = LabelText;
			lbl.Location = new Point(8, 8);
			lbl.AutoSize = true;
			lstItems = new CheckedListBox();
			// Ticks an item on its first click instead of needing one click to select and a second
			// to tick.
			lstItems.CheckOnClick = true;
			lstItems.Location = new Point(8, 28);
			lstItems.Size = new Size(284, 250);
			foreach (DataRow r in dt.Rows)
				lstItems.Items.Add(r[Column].ToString());
			cmdOK = new Button();
			cmdOK.Text = "OK";
			cmdOK.Location = new Point(130, 288);
			cmdOK.Click += new EventHandler(cmdOK_Click);
			cmdCancel = new Button();
			cmdCancel.Text = "Cancel";
			cmdCancel.Location = new Point(212, 288);
			cmdCancel.Click += delegate { this.Close(); };
			this.Controls.AddRange(new Control[] { lbl, lstItems, cmdOK, cmdCancel });
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			// CheckedItems yields the ticked items in their list order, so the returned lines
			// follow the table's row order.
			foreach (object o in lstItems.CheckedItems)
				strReturn = CalvaTia.Formatting.Formatting.AddLineToString(strReturn, o.ToString());
			this.Close();
		}

		public static string ShowScreen(string FormText, string LabelText, DataTable dt, string Column)
		{
			SelectMultiple frm = new SelectMultiple(FormText, LabelText, dt, Column);
			frm.ShowDialog();
			// Read before Dispose, since the form is no longer used after this.
			string s = frm.strReturn;
			frm.Dispose();
			return s;
		}
	}
}
