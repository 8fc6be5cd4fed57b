/*
 * Asks for a vendor name, either typed or picked from a combo filled with all vendors on load, and
 * returns it from ShowScreen. Continue, reached through the Continue button or Enter, accepts any
 * non-empty text. When CheckIfValid is set, it first requires DoesVendorExist to confirm the name.
 * Cancel or Escape close the form without setting strVendor, so the caller gets an empty string.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.MultiUse
{
	/// <summary>
	/// Summary description for SelectVendor.
	/// </summary>
	public class SelectVendor : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdContinue;
		private System.Windows.Forms.Label label1;
		private C1.Win.C1List.C1Combo c1Vendor;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private RensaTra.Settings mySettings;
		private bool bCheckIfValid;
		/// <summary>
		/// Starts empty and is set only by an accepted Continue, so an empty result means no vendor
		/// was chosen.
		/// </summary>
		private string strVendor = "";

		public SelectVendor(RensaTra.Settings settings, bool CheckIfValid)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mySettings = settings;
			bCheckIfValid = CheckIfValid;
		}

		private void SelectVendor_Load(object sender, System.EventArgs e)
		{
			GetList();
		}

		private void GetList()
		{
			c1Vendor.DataSource = EBisLib.Records.Vendors.Vendor.ListAll_JustVendors(mySettings.dbString).Tables[0];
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectVendor));
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdContinue = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.c1Vendor = new C1.Win.C1List.C1Combo();
			((System.ComponentModel.ISupportInitialize)(this.c1Vendor)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(228, 59);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "C&ancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdContinue
			// 
			this.cmdContinue.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdContinue.Location = new System.Drawing.Point(149, 59);
			this.cmdContinue.Name = "cmdContinue";
			this.cmdContinue.Size = new System.Drawing.Size(75, 23);
			this.cmdContinue.TabIndex = 1;
			this.cmdContinue.Text = "Continue";
			this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(212, 16);
			this.label1.TabIndex = 3;
			this.label1.Text = "Please enter a vendor";
			// 
			// c1Vendor
			// 
			this.c1Vendor.AddItemSeparator = ';';
			this.c1Vendor.AllowColMove = false;
			this.c1Vendor.AutoCompletion = true;
			this.c1Vendor.AutoDropDown = true;
			this.c1Vendor.Caption = "";
			this.c1Vendor.CaptionHeight = 17;
			this.c1Vendor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Vendor.ColumnCaptionHeight = 17;
			this.c1Vendor.ColumnFooterHeight = 17;
			this.c1Vendor.ColumnHeaders = false;
			this.c1Vendor.ContentHeight = 15;
			this.c1Vendor.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1Vendor.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Vendor.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Vendor.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1Vendor.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Vendor.EditorHeight = 15;
			this.c1Vendor.ExtendRightColumn = true;
			this.c1Vendor.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Vendor.Images"))));
			this.c1Vendor.ItemHeight = 15;
			this.c1Vendor.Location = new System.Drawing.Point(12, 28);
			this.c1Vendor.MatchEntryTimeout = ((long)(100));
			this.c1Vendor.MaxDropDownItems = ((short)(5));
			this.c1Vendor.MaxLength = 32767;
			this.c1Vendor.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Vendor.Name = "c1Vendor";
			this.c1Vendor.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Vendor.Size = new System.Drawing.Size(292, 21);
			this.c1Vendor.TabIndex = 0;
			this.c1Vendor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1Vendor_KeyPress);
			this.c1Vendor.PropBag = resources.GetString("c1Vendor.PropBag");
			// 
			// SelectVendor
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(318, 95);
			this.ControlBox = false;
			this.Controls.Add(this.c1Vendor);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdContinue);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "SelectVendor";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Please enter a vendor name";
			this.Load += new System.EventHandler(this.SelectVendor_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1Vendor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public static string ShowScreen(RensaTra.Settings settings, bool CheckIfValid)
		{
			SelectVendor frmSelectVendor = new SelectVendor(settings, CheckIfValid);
			frmSelectVendor.ShowDialog();
			string strvalue = frmSelectVendor.strVendor;
			frmSelectVendor.Dispose();
			return strvalue;
		}

		private void cmdContinue_Click(object sender, System.EventArgs e)
		{
			Continue();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Continue()
		{
			// Empty text does nothing and the dialog stays open.
			if (this.c1Vendor.Text != "")
			{
				// Without the check, a typed name that is not in the list is accepted as it
				// stands. A rejected name is reselected so the user can overtype it.
				if (bCheckIfValid && (!(EBisLib.Records.Vendors.Vendor.DoesVendorExist(mySettings.dbString, this.c1Vendor.Text))))
				{
					// Doesn't exist.  Tell them
					this.c1Vendor.Select();
					this.c1Vendor.SelectAll();
					MessageBox.Show("Please select a valid vendor.", "Invalid Vendor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				else
				{
					this.strVendor = this.c1Vendor.Text;
					this.Close();
				}
			}

		}

		private void c1Vendor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)27)
			{
				// Marking the key handled keeps the combo from acting on Escape itself before the
				// form closes.
				e.Handled = true;
				this.Close();
			}

			else
			{
				if (e.KeyChar == (char)13)
				{
					Continue();
				}
			}
		}

	}
}
