/*
 * Shows a modal prompt with a drop-down list bound to a table and returns the text picked or typed.
 * The text shows the first visible column. Column widths may be given (0 hides a column), with
 * captions, and the column headers shown. The default text goes into the box when the form loads,
 * selected when HighlightTextDefault is set. OK or Enter accepts: empty text is ignored, and with
 * LimitToList the text must be one of the list's items ("Please select a valid ..." otherwise).
 * Cancel or Escape returns an empty string.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1List;

namespace ObreRa.MultiUse
{
	public partial class EnterName_FromDropDown : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private C1.Win.C1List.C1Combo c1Combo;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Stays empty unless ContinueAndClose accepts text; ShowScreen reads it after the dialog
		/// closes, so every other way out returns an empty string.
		/// </summary>
		private string strReturn = "";
		private string strDefault = "";
		private bool bHighlightDefault = false;
		private bool bLimitToList = false;

		/// <summary>
		/// Only stores the settings and binds the table; the default text goes in later, in the
		/// Load handler.
		/// </summary>
		public EnterName_FromDropDown(string FormText, string LabelText, string TextDefaultValue, bool HighlightTextDefault,
			DataTable dt, bool LimitToList, int[] ColumnWidths, string[] ColumnNames, bool ShowColumnHeaders)
		{
			InitializeComponent();
			this.Text = FormText;
			label1.Text = LabelText;
			strDefault = TextDefaultValue;
			bHighlightDefault = HighlightTextDefault;
			bLimitToList = LimitToList;

			c1Combo.ColumnHeaders = ShowColumnHeaders;
			c1Combo.DataSource = dt;
			// Stops at the shorter of the array and the split's display columns, so extra widths
			// are ignored and columns past a short array keep their width; for example {0, 150}
			// hides column 0 and makes column 1 150 wide.
			for (int i = 0; ColumnWidths != null && i < ColumnWidths.Length && i < c1Combo.Splits[0].DisplayColumns.Count; i++)
			{
				if (ColumnWidths[i] == 0)
				{
					c1Combo.Splits[0].DisplayColumns[i].Visible = false;
				}
				else
				{
					c1Combo.Splits[0].DisplayColumns[i].Width = ColumnWidths[i];
				}
			}
			// Captions go by position in the same way, stopping at the shorter of ColumnNames and
			// Columns.
			for (int i = 0; ColumnNames != null && i < ColumnNames.Length && i < c1Combo.Columns.Count; i++)
			{
				c1Combo.Columns[i].Caption = ColumnNames[i];
			}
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
			this.label1 = new System.Windows.Forms.Label();
			this.c1Combo = new C1.Win.C1List.C1Combo();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(260, 16);
			this.label1.Text = "label1";
			this.c1Combo.Location = new System.Drawing.Point(12, 30);
			this.c1Combo.Name = "c1Combo";
			this.c1Combo.Size = new System.Drawing.Size(260, 21);
			this.c1Combo.TabIndex = 0;
			this.c1Combo.AutoCompletion = true;
			this.c1Combo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1Combo_KeyDown);
			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdOK.Location = new System.Drawing.Point(116, 64);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 24);
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(197, 64);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 24);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(284, 100);
			this.ControlBox = false;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.c1Combo);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "EnterName_FromDropDown";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EnterName_FromDropDown";
			this.Load += new System.EventHandler(this.EnterName_FromDropDown_Load);
			this.ResumeLayout(false);
		}

		public static string ShowScreen(string FormText, string LabelText, string TextDefaultValue, bool HighlightTextDefault,
			DataTable dt, bool LimitToList)
		{
			// Passes no widths or captions and hides the column headers.
			return ShowScreen(FormText, LabelText, TextDefaultValue, HighlightTextDefault, dt, LimitToList, null, null, false);
		}

		public static string ShowScreen(string FormText, string LabelText, string TextDefaultValue, bool HighlightTextDefault,
			DataTable dt, bool LimitToList, int[] ColumnWidths, bool ShowColumnHeaders)
		{
			// Passes widths but no captions.
			return ShowScreen(FormText, LabelText, TextDefaultValue, HighlightTextDefault, dt, LimitToList, ColumnWidths, null, ShowColumnHeaders);
		}

		public static string ShowScreen(string FormText, string LabelText, string TextDefaultValue, bool HighlightTextDefault,
			DataTable dt, bool LimitToList, int[] ColumnWidths, string[] ColumnNames, bool ShowColumnHeaders)
		{
			EnterName_FromDropDown frm = new EnterName_FromDropDown(FormText, LabelText, TextDefaultValue, HighlightTextDefault,
				dt, LimitToList, ColumnWidths, ColumnNames, ShowColumnHeaders);
			frm.ShowDialog();
			string strRet = frm.strReturn;
			// strReturn is copied out before Dispose, since ShowDialog does not dispose the form
			// on close.
			frm.Dispose();
			return strRet;
		}

		private void EnterName_FromDropDown_Load(object sender, System.EventArgs e)
		{
			// An empty default leaves the combo untouched; Select gives the combo focus before
			// SelectAll marks its text, so the first key typed replaces the default.
			if (strDefault != "")
			{
				c1Combo.Text = strDefault;
				if (bHighlightDefault)
				{
					c1Combo.Select();
					c1Combo.SelectAll();
				}
			}
		}

		private void ContinueAndClose()
		{
			// Blank or all-space text makes OK and Enter do nothing, and the form stays open.
			string strText = c1Combo.Text.Trim();
			if (strText == "")
			{
				return;
			}
			int iFound = c1Combo.FindString(strText);
			// With LimitToList, a text FindString cannot place shows a warning that names the
			// label, marks the text again and keeps the form open.
			if (bLimitToList && iFound == -1)
			{
				MessageBox.Show("Please select a valid " + label1.Text + ".", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				c1Combo.Select();
				c1Combo.SelectAll();
				return;
			}
			if (iFound != -1)
			{
				// Returns the item as the list spells it.
				c1Combo.SelectedIndex = iFound;
				strText = c1Combo.Text;
			}
			// Without LimitToList, text that is not on the list is returned as typed, trimmed.
			strReturn = strText;
			Close();
		}

		private void CancelAndClose()
		{
			strReturn = "";
			Close();
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			ContinueAndClose();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			CancelAndClose();
		}

		private void c1Combo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				// Escape and Enter are handled in the combo's KeyDown, with Handled set so the
				// combo does not act on them too; the form sets no accept or cancel button of its
				// own.
				e.Handled = true;
				CancelAndClose();
			}
			else if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				ContinueAndClose();
			}
		}
	}
}
