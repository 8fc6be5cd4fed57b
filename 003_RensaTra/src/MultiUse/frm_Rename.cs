/*
 * Shows a modal dialog that asks for a new name for an existing record and returns the typed text
 * to the caller. The static ShowRenameItem overloads all lead into one method. It stores the
 * connection string, section, ID, extra field and duplicate flag in static fields, sets captions
 * and a length limit for the section, then shows the form. Enter or the Rename button trims the
 * text and, when duplicates are refused, asks the database whether the item exists before closing.
 * Escape or Cancel empties the text, so the caller receives an empty string. Because the fields
 * are static, every call overwrites the settings of the previous call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.MultiUse
{
	/// <summary>
	/// Summary description for frm_Rename.
	/// </summary>
	public class frm_Rename : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.TextBox txtOld;
		private System.Windows.Forms.Button cmdRename;
		private System.Windows.Forms.Label lblOld;
		private System.Windows.Forms.TextBox txtNew;
		private System.Windows.Forms.Label lblNew;
		private System.Windows.Forms.CheckBox chkOptions;
		/// <summary>
		/// Static, so it keeps the section of the most recent ShowRenameItem call until the next
		/// one; both the key filter in txtNew_KeyPress and the existence check in ActualRename read
		/// it.
		/// </summary>
		private static EBisLib.Records.EBis_Sections enumSection = EBisLib.Records.EBis_Sections.Vendors;		// used
		/// <summary>
		/// Set by the ten-argument ShowRenameItem and read only by ActualRename when the duplicate
		/// check runs.
		/// </summary>
		private static string dbString;
		/// <summary>
		/// When false, ActualRename skips the database and closes on any non-blank name;
		/// ShowRenameItem_Generic always sets it false.
		/// </summary>
		private static bool bCheckIfExist;
		private static string strField1;
		/// <summary>
		/// The ID of the record being renamed, zero when none is given; ActualRename looks the
		/// new name up either way, on the other records when an ID is given.
		/// </summary>
		private static long lngID;
		// Disable Copy/Paste functionality for the following textboxes...
		private System.Windows.Forms.ContextMenu contextMenu1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frm_Rename()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkOptions = new System.Windows.Forms.CheckBox();
			this.lblNew = new System.Windows.Forms.Label();
			this.txtNew = new System.Windows.Forms.TextBox();
			// Disable Copy/Paste functionality for the following textboxes...
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();

			this.lblOld = new System.Windows.Forms.Label();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.txtOld = new System.Windows.Forms.TextBox();
			this.cmdRename = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkOptions);
			this.groupBox1.Controls.Add(this.lblNew);
			this.groupBox1.Controls.Add(this.txtNew);
			this.groupBox1.Controls.Add(this.lblOld);
			this.groupBox1.Controls.Add(this.cmdCancel);
			this.groupBox1.Controls.Add(this.txtOld);
			this.groupBox1.Controls.Add(this.cmdRename);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(244, 176);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "groupBox1";
			// 
			// chkOptions
			// 
			this.chkOptions.Enabled = false;
			this.chkOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkOptions.Location = new System.Drawing.Point(12, 112);
			this.chkOptions.Name = "chkOptions";
			this.chkOptions.Size = new System.Drawing.Size(136, 48);
			this.chkOptions.TabIndex = 1;
			this.chkOptions.Text = "chkOptions";
			this.chkOptions.Visible = false;
			// 
			// lblNew
			// 
			this.lblNew.Location = new System.Drawing.Point(12, 64);
			this.lblNew.Name = "lblNew";
			this.lblNew.Size = new System.Drawing.Size(216, 16);
			this.lblNew.TabIndex = 6;
			this.lblNew.Text = "lblNew";
			// 
			// txtNew
			// 
			// Disable Copy/Paste functionality for the following textboxes...
			this.txtNew.ContextMenu = this.contextMenu1;
			this.txtNew.Location = new System.Drawing.Point(12, 80);
			this.txtNew.Name = "txtNew";
			this.txtNew.Size = new System.Drawing.Size(216, 21);
			this.txtNew.TabIndex = 0;
			this.txtNew.Text = "";
			this.txtNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNew_KeyPress);
			// 
			// lblOld
			// 
			this.lblOld.Location = new System.Drawing.Point(12, 20);
			this.lblOld.Name = "lblOld";
			this.lblOld.Size = new System.Drawing.Size(208, 16);
			this.lblOld.TabIndex = 4;
			this.lblOld.Text = "lblOld";
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(156, 140);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// txtOld
			// 
			this.txtOld.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.txtOld.Location = new System.Drawing.Point(12, 36);
			this.txtOld.Name = "txtOld";
			this.txtOld.Size = new System.Drawing.Size(216, 21);
			this.txtOld.TabIndex = 100;
			this.txtOld.TabStop = false;
			this.txtOld.Text = "";
			// 
			// cmdRename
			// 
			this.cmdRename.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdRename.Location = new System.Drawing.Point(156, 112);
			this.cmdRename.Name = "cmdRename";
			this.cmdRename.Size = new System.Drawing.Size(75, 24);
			this.cmdRename.TabIndex = 2;
			this.cmdRename.Text = "Rename";
			this.cmdRename.Click += new System.EventHandler(this.cmdRename_Click);
			// 
			// frm_Rename
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(270, 200);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_Rename";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "frm_Rename";
			this.Load += new System.EventHandler(this.frm_Rename_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void frm_Rename_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Clearing the text before closing is what signals a cancel, because every Show method
		/// returns txtNew.Text after ShowDialog ends.
		/// </summary>
		private void CancelRename()
		{
			this.txtNew.Text = "";
			this.Close();
		}

		/// <summary>
		/// A blank or whitespace-only entry is ignored and the dialog stays open; for example "   "
		/// trims to length 0, so nothing happens.
		/// </summary>
		private void RenameItem()
		{
			if (this.txtNew.Text.Trim().Length > 0)
			{
				ActualRename();
				return;
			}
			else
			{
				return;
			}
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			CancelRename();
		}

		private void txtNew_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter (13) renames and Escape (27) cancels; marking them handled keeps the character
			// from being processed further by the box.
			if (e.KeyChar == 13)
			{
				this.RenameItem();
				e.Handled = true;
			}
			else if (e.KeyChar == 27)
			{
				e.Handled = true;
				this.CancelRename();
			}
			else if (enumSection == EBisLib.Records.EBis_Sections.RegistrationNumbers)
			{
				// For registration numbers, every key except Backspace is swallowed and replaced
				// by the text LimitKeys.RegistrationNumberOnly returns, inserted at the caret over
				// any selection. Backspace falls through so deleting still works.
				if (e.KeyChar != 8)					// BackSpace
				{
					string strKeyToUse = LimitKeys.RegistrationNumberOnly(e);
					
					e.Handled = true;
					this.txtNew.SelectedText = strKeyToUse;
				}
			}
		}

		private void cmdRename_Click(object sender, System.EventArgs e)
		{
			RenameItem();
		}

		/// <summary>
		/// Uses caller-supplied captions and skips the per-section setup, so MaxLength keeps its
		/// default and the duplicate check is off. Returns the entered text, or an empty string if
		/// the user cancelled.
		/// </summary>
		public static string ShowRenameItem_Generic(string FormTitle, string OldName, string NewName, int cursorLoc, bool HighlightField, string LabelOld, string LabelNew)
		{
			frm_Rename frmRename = new frm_Rename();

			frmRename.Text = FormTitle;
			frmRename.groupBox1.Text = "Rename";
			bCheckIfExist = false;
			enumSection = EBisLib.Records.EBis_Sections.Vendors;
			frmRename.lblOld.Text = LabelOld;
			frmRename.lblNew.Text = LabelNew;

			frmRename.txtOld.Text = OldName;
			frmRename.txtNew.Text = NewName;
			frmRename.txtNew.Select();
			// Either the whole proposed name is selected so typing replaces it, or the caret is
			// placed at cursorLoc; for NewName "Bolt-10" and cursorLoc 4 the caret sits after
			// "Bolt".
			if (HighlightField) { frmRename.txtNew.SelectAll(); }
			else { frmRename.txtNew.SelectionStart = cursorLoc; }
			frmRename.ShowDialog();
			string strToReturn = frmRename.txtNew.Text;
			frmRename.Dispose();
			return strToReturn;
		}
		
		/// <summary>
		/// The shorter overloads forward an empty Field1 and, where no ID is given, a CurrentID of
		/// zero.
		/// </summary>
		public static string ShowRenameItem(string ConnectionString, EBisLib.Records.EBis_Sections mySection, bool DoNotAllowDuplicates,
			long CurrentID, string OldName, string NewName, int cursorLoc)
		{
			return ShowRenameItem(ConnectionString, mySection, DoNotAllowDuplicates, OldName, NewName, "", "", CurrentID, cursorLoc, false);
		}

		public static string ShowRenameItem(string ConnectionString, EBisLib.Records.EBis_Sections mySection, bool DoNotAllowDuplicates,
			long CurrentID, string OldName, string NewName, string LocationNow, int cursorLoc)
		{
			return ShowRenameItem(ConnectionString, mySection, DoNotAllowDuplicates, OldName, NewName, "", LocationNow, CurrentID, cursorLoc, false);
		}

		public static string ShowRenameItem(string ConnectionString, EBisLib.Records.EBis_Sections mySection, bool DoNotAllowDuplicates,
			string OldName, string NewName, int cursorLoc)
		{
			return ShowRenameItem(ConnectionString, mySection, DoNotAllowDuplicates, OldName, NewName, "", "", 0, cursorLoc, false);
		}

		public static string ShowRenameItem(string ConnectionString, EBisLib.Records.EBis_Sections mySection, bool DoNotAllowDuplicates,
			string OldName, string NewName, string LocationNow, int cursorLoc)
		{
			return ShowRenameItem(ConnectionString, mySection, DoNotAllowDuplicates, OldName, NewName, "", LocationNow, 0, cursorLoc, false);
		}

		public static string ShowRenameItem(string ConnectionString, EBisLib.Records.EBis_Sections mySection, bool DoNotAllowDuplicates,
			string OldName, string NewName, int cursorLoc, bool HighlightField)
		{
			return ShowRenameItem(ConnectionString, mySection, DoNotAllowDuplicates, OldName, NewName, "", "", 0, cursorLoc, HighlightField);
		}

		public static string ShowRenameItem(string ConnectionString, EBisLib.Records.EBis_Sections mySection, bool DoNotAllowDuplicates,
			string OldName, string NewName, string LocationNow, int cursorLoc, bool HighlightField)
		{
			return ShowRenameItem(ConnectionString, mySection, DoNotAllowDuplicates, OldName, NewName, "", LocationNow, 0, cursorLoc, HighlightField);
		}

		/// <summary>
		/// The lookup settings go into the static fields before the form is shown, because
		/// ActualRename reads them while the dialog is open. Captions and a per-section MaxLength
		/// are set next.
		/// </summary>
		public static string ShowRenameItem(string ConnectionString, EBisLib.Records.EBis_Sections mySection, bool DoNotAllowDuplicates,
			string OldName, string NewName, string Field1, string LocationNow, long CurrentID, int cursorLoc, bool HighlightField)
		{
			frm_Rename frmRename = new frm_Rename();

			dbString = ConnectionString;
			enumSection = mySection;
			strField1 = Field1;
			lngID = CurrentID;
			bCheckIfExist = DoNotAllowDuplicates;

			// A section without a case keeps the designer placeholder captions and the default
			// MaxLength.
			switch (mySection)
			{
				case EBisLib.Records.EBis_Sections.RegistrationNumbers:
					frmRename.Text = "Rename Registration Number";
					frmRename.groupBox1.Text = "Rename Registration Number";
					frmRename.lblOld.Text = "Current Reg. Number";
					frmRename.lblNew.Text = "New Reg. Number";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					// MaxLength only limits what the user types; a longer NewName assigned below
					// is not truncated.
					frmRename.txtNew.MaxLength = 12;
					break;

				case EBisLib.Records.EBis_Sections.Companies:
					frmRename.Text = "Rename Company";
					frmRename.groupBox1.Text = "Rename Company";
					frmRename.lblOld.Text = "Current Company Name";
					frmRename.lblNew.Text = "New Company Name";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					frmRename.txtNew.MaxLength = 100;
					break;

				case EBisLib.Records.EBis_Sections.Location:
					frmRename.Text = "Rename Location";
					frmRename.groupBox1.Text = "Rename Location";
					frmRename.lblOld.Text = "Current Location";
					frmRename.lblNew.Text = "New Location";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					frmRename.txtNew.MaxLength = 50;
					break;

				case EBisLib.Records.EBis_Sections.Currency:
					frmRename.Text = "Rename Currency";
					frmRename.groupBox1.Text = "Rename Currency";
					frmRename.lblOld.Text = "Current Currency Name";
					frmRename.lblNew.Text = "New Currency Name";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					frmRename.txtNew.MaxLength = 50;
					break;

				case EBisLib.Records.EBis_Sections.Customers:
					frmRename.Text = "Rename Customer";
					frmRename.groupBox1.Text = "Rename Customer";
					frmRename.lblOld.Text = "Current Customer Name";
					frmRename.lblNew.Text = "New Customer Name";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					frmRename.txtNew.MaxLength = 50;
					break;

				case EBisLib.Records.EBis_Sections.CustomerIDs:
					frmRename.Text = "Change Customer ID";
					frmRename.groupBox1.Text = "Change Customer ID";
					frmRename.lblOld.Text = "Current Customer ID";
					frmRename.lblNew.Text = "New Customer ID";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					frmRename.txtNew.MaxLength = 50;
					break;

				case EBisLib.Records.EBis_Sections.ShipTo:
					frmRename.Text = "Rename Ship-to Description";
					frmRename.groupBox1.Text = "Rename Ship-to Description";
					frmRename.lblOld.Text = "Current Description";
					frmRename.lblNew.Text = "New Description";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					frmRename.txtNew.MaxLength = 50;
					break;

				case EBisLib.Records.EBis_Sections.Fields:
					frmRename.Text = "Rename Field";
					frmRename.groupBox1.Text = "Rename Field";
					frmRename.lblOld.Text = "Current Field Name";
					frmRename.lblNew.Text = "New Field Name";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					frmRename.txtNew.MaxLength = 25;
					break;

				case EBisLib.Records.EBis_Sections.Reports:
					frmRename.Text = "Rename Report";
					frmRename.groupBox1.Text = "Rename Report";
					frmRename.lblOld.Text = "Current Report";
					frmRename.lblNew.Text = "New Report";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					frmRename.txtNew.MaxLength = 25;
					break;

				case EBisLib.Records.EBis_Sections.MasterParts:
					frmRename.Text = "Rename Part";
					frmRename.groupBox1.Text = "Rename Part";
					frmRename.lblOld.Text = "Current Part Number";
					frmRename.lblNew.Text = "New Part Number";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					frmRename.txtNew.MaxLength = 50;
					break;

				case EBisLib.Records.EBis_Sections.Vendors:
					frmRename.Text = "Rename Vendor";
					frmRename.groupBox1.Text = "Rename Vendor";
					frmRename.lblOld.Text = "Current Vendor Name";
					frmRename.lblNew.Text = "New Vendor Name";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					frmRename.txtNew.MaxLength = 50;
					break;

				case EBisLib.Records.EBis_Sections.Counties:
					frmRename.Text = "Rename County";
					frmRename.groupBox1.Text = "Rename County";
					frmRename.lblOld.Text = "Current County";
					frmRename.lblNew.Text = "New County";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					frmRename.txtNew.MaxLength = 50;
					break;

				case EBisLib.Records.EBis_Sections.Tools:
					frmRename.Text = "Rename Tool";
					frmRename.groupBox1.Text = "Rename Tool";
					frmRename.lblOld.Text = "Current Tool Name";
					frmRename.lblNew.Text = "New Tool Name";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					frmRename.txtNew.MaxLength = 150;
					break;

				case EBisLib.Records.EBis_Sections.Users:
					frmRename.Text = "Rename User";
					frmRename.groupBox1.Text = "Rename User";
					frmRename.lblOld.Text = "Current Username";
					frmRename.lblNew.Text = "New Username";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					frmRename.txtNew.MaxLength = 50;
					break;

				case EBisLib.Records.EBis_Sections.RegNumberCompanyNames:
					frmRename.Text = "Rename Company Name";
					frmRename.groupBox1.Text = "Rename Company Name";
					frmRename.lblOld.Text = "Current Company Name";
					frmRename.lblNew.Text = "New Company Name";
					frmRename.chkOptions.Enabled = false;
					frmRename.chkOptions.Visible = false;
					frmRename.txtNew.MaxLength = 50;
					break;
			}

			frmRename.txtOld.Text = OldName;
			frmRename.txtNew.Text = NewName;
			frmRename.txtNew.Select();
			if (HighlightField) { frmRename.txtNew.SelectAll(); }
			else { frmRename.txtNew.SelectionStart = cursorLoc; }
			frmRename.ShowDialog();

			// The text is read before Dispose so the result is captured while the form still
			// exists.
			string strToReturn = frmRename.txtNew.Text;

			frmRename.Dispose();
			frmRename = null;

			return strToReturn;
		}

		private void ActualRename()
		{
			bool exists = false;

			// Trimming writes back into the box, so the caller receives the trimmed name; for
			// example "  Acme  " comes back as "Acme".
			this.txtNew.Text = this.txtNew.Text.Trim();

			if (bCheckIfExist)
			{
				EBisLib.Records.DoesItemExist rsDoesExist;
				// The lookup uses the new name plus strField1; with an ID the record's own row does not count.
				if (lngID == 0) { rsDoesExist = new EBisLib.Records.DoesItemExist(dbString, enumSection, this.txtNew.Text.ToString(), strField1); }
				else { rsDoesExist = new EBisLib.Records.DoesItemExist(dbString, enumSection, this.txtNew.Text.ToString(), strField1, lngID); }
				
				exists = rsDoesExist.DoesRecordExist();
			}

			// Closing leaves the trimmed text in txtNew for the Show method to return.
			if (!exists)
			{
				this.Close();
				return;
			}
			else
			{
				// On a duplicate the dialog stays open with the text selected so the user can
				// retype; nothing returns until a rename succeeds or the user cancels.
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage("db101", "3100", "");
				this.txtNew.Select();
				this.txtNew.SelectAll();
				return;
			}
		}
	}
}
