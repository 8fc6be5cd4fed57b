/*
 * Asks for the name of a new record (a customer, a registration number, ...) and returns it
 * trimmed, or "" when the user cancels. A blank name is refused, and so is a name the section
 * already holds when duplicates are not allowed; the dialog then stays open.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.MultiUse
{
	/// <summary>
	/// A modal dialog reached only through ShowAddItem, which fills the three state fields below
	/// before showing it. cmdAdd_Click and cmdCancel_Click decide what text is left in the box, and
	/// that text is the result.
	/// </summary>
	public class frm_AddItem : System.Windows.Forms.Form
	{
		private Label lblNew;
		private TextBox txtNew;
		private Button cmdAdd;
		private Button cmdCancel;
		/// <summary>
		/// ShowAddItem sets the connection string, section and duplicate flag, and only
		/// cmdAdd_Click reads them.
		/// </summary>
		private string dbString;
		private EBisLib.Records.EBis_Sections mySection;
		private bool bCheckIfExist;

		public frm_AddItem()
		{
			this.lblNew = new Label();
			this.txtNew = new TextBox();
			this.cmdAdd = new Button();
			this.cmdCancel = new Button();
			this.lblNew.SetBounds(10, 12, 280, 16);
			this.txtNew.SetBounds(10, 30, 280, 20);
			// Fifty characters is the limit for every section except registration numbers, which
			// ShowAddItem lowers to 12.
			this.txtNew.MaxLength = 50;
			this.cmdAdd.Text = "&Add";
			this.cmdAdd.SetBounds(134, 60, 75, 23);
			this.cmdAdd.Click += new EventHandler(cmdAdd_Click);
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.SetBounds(215, 60, 75, 23);
			this.cmdCancel.Click += new EventHandler(cmdCancel_Click);
			this.Controls.Add(this.lblNew);
			this.Controls.Add(this.txtNew);
			this.Controls.Add(this.cmdAdd);
			this.Controls.Add(this.cmdCancel);
			// With these two properties, Enter runs the Add checks and Escape clicks Cancel, which
			// clears the text.
			this.AcceptButton = this.cmdAdd;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(300, 92);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "frm_AddItem";
		}

		/// <summary>The new name for the section ("" when cancelled).</summary>
		public static string ShowAddItem(string ConnectionString, EBisLib.Records.EBis_Sections Section, bool DoNotAllowDuplicates)
		{
			frm_AddItem f = new frm_AddItem();
			f.dbString = ConnectionString;
			f.mySection = Section;
			f.bCheckIfExist = DoNotAllowDuplicates;
			// Customers and R_Customers share one caption. Any other section gets the generic
			// caption and keeps the 50-character limit.
			switch (Section)
			{
				case EBisLib.Records.EBis_Sections.Customers:
				case EBisLib.Records.EBis_Sections.R_Customers:
					f.Text = "Add Customer";
					f.lblNew.Text = "New Customer Name";
					break;
				case EBisLib.Records.EBis_Sections.RegistrationNumbers:
					f.Text = "Add Registration Number";
					f.lblNew.Text = "New Reg. Number";
					f.txtNew.MaxLength = 12;
					break;
				default:
					f.Text = "Add New";
					f.lblNew.Text = "New Name";
					break;
			}
			// ShowDialog blocks until one of the two button handlers closes the form. The text is
			// read before Dispose, because the controls are released with the form.
			f.ShowDialog();
			string s = f.txtNew.Text;
			f.Dispose();
			return s;
		}

		private void cmdAdd_Click(object sender, EventArgs e)
		{
			// The trimmed text is written back into the box, so ShowAddItem returns it trimmed: "
			// Smith " becomes "Smith".
			this.txtNew.Text = this.txtNew.Text.Trim();
			if (this.txtNew.Text == "")
			{
				MessageBox.Show("Please enter a name.");
				this.txtNew.Select();
				return;
			}
			// Because of the short-circuit, the database is queried only when duplicates are
			// refused.
			if (bCheckIfExist && new EBisLib.Records.DoesItemExist(dbString, mySection, this.txtNew.Text, "").DoesRecordExist())
			{
				// On a duplicate the dialog stays open with the whole name selected, so typing
				// replaces it.
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage("db101", "3101", "");
				this.txtNew.Select();
				this.txtNew.SelectAll();
				return;
			}
			this.Close();
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			// Clearing the box before closing is what makes ShowAddItem return "" for a cancel.
			this.txtNew.Text = "";
			this.Close();
		}
	}
}
