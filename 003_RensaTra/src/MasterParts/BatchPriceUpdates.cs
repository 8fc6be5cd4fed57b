/*
 * Raises the general cost and general retail prices of one supplier's parts in MParts by a
 * percentage. The Preview button runs VerifyInfo, then PreviewList queries the matching parts with
 * their old and computed new prices and shows them in a modal list whose buttons are wired back to
 * handlers on this form. Double-clicking a row toggles its part number in aList, which is the
 * exclusion set shared between the preview and the update. cmdNew_Click rebuilds the same filters,
 * runs the UPDATE while skipping excluded parts, can then refresh per-location retail for each
 * part, and writes an integration log entry.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using C1.Win.C1Input;

// Imaging
using Atalasoft.Imaging;
using Atalasoft.Imaging.WinControls;
using Atalasoft.Imaging.Codec;

namespace RensaTra.MasterParts
{
	/// <summary>
	/// Summary description for BatchPriceUpdates.
	/// </summary>
	public class BatchPriceUpdates : System.Windows.Forms.Form
	{
		#region Declarations
		private System.Windows.Forms.ComboBox cmbSupplier;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Percent-formatted input for the retail raise. Its value goes straight into the SQL as a
		/// multiplier, so a 5% raise must be the fraction 0.05.
		/// </summary>
		private C1.Win.C1Input.C1NumericEdit c1Retail;
		private System.Windows.Forms.TextBox txtDiscountCode;
		private System.Windows.Forms.CheckBox chkDiscountCode;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel status1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.CheckBox chkRetail;
		private System.Windows.Forms.CheckBox chkCost;
		/// <summary>
		/// Percent-formatted input for the cost raise. It follows the same fraction rule as
		/// c1Retail.
		/// </summary>
		private C1.Win.C1Input.C1NumericEdit c1Cost;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdUpdate;
		/// <summary>
		/// Supplies the connection string, current location, location type and user name that every
		/// query and permission check here relies on.
		/// </summary>
		private Settings mySettings;

		/// <summary>
		/// Holds the preview form only while it is shown. PreviewList sets it to null after
		/// ShowDialog returns, and the grid handlers and UpdateStatus depend on it during that
		/// time.
		/// </summary>
		private ObreRa.MultiUse.List myList;
		/// <summary>
		/// Part numbers the user marked as excluded. It is cleared whenever the preview closes, so
		/// each preview starts with no exclusions.
		/// </summary>
		private ArrayList aList = new ArrayList();
        #endregion
		#region Management Methods

		public BatchPriceUpdates(Settings settings)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// With Immediate behaviour, Value follows the typed text as it changes, so VerifyInfo
			// and the queries read the current entry.
			c1Retail.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Cost.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			mySettings = settings;

			// Fills the supplier list. PreviewList and cmdNew_Click use its Text as the supplier
			// filter.
			ObreRa.Controls.ComboBoxItems.FillCombo(this.cmbSupplier, EBisLib.Records.VariousLists.ListSuppliers(mySettings.dbString), 0);
		}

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
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BatchPriceUpdates));
			this.cmbSupplier = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtDiscountCode = new System.Windows.Forms.TextBox();
			this.chkDiscountCode = new System.Windows.Forms.CheckBox();
			this.c1Retail = new C1.Win.C1Input.C1NumericEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.chkRetail = new System.Windows.Forms.CheckBox();
			this.chkCost = new System.Windows.Forms.CheckBox();
			this.c1Cost = new C1.Win.C1Input.C1NumericEdit();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.status1 = new System.Windows.Forms.StatusBarPanel();
			this.cmdUpdate = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Retail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Cost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.status1)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbSupplier
			// 
			this.cmbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSupplier.Location = new System.Drawing.Point(12, 36);
			this.cmbSupplier.Name = "cmbSupplier";
			this.cmbSupplier.Size = new System.Drawing.Size(232, 21);
			this.cmbSupplier.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtDiscountCode);
			this.groupBox1.Controls.Add(this.chkDiscountCode);
			this.groupBox1.Controls.Add(this.cmbSupplier);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 36);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(256, 116);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Filters for Update";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(208, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "Supplier";
			// 
			// txtDiscountCode
			// 
			this.txtDiscountCode.Location = new System.Drawing.Point(12, 84);
			this.txtDiscountCode.Name = "txtDiscountCode";
			this.txtDiscountCode.Size = new System.Drawing.Size(132, 21);
			this.txtDiscountCode.TabIndex = 3;
			this.txtDiscountCode.Text = "";
			// 
			// chkDiscountCode
			// 
			this.chkDiscountCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkDiscountCode.Location = new System.Drawing.Point(12, 64);
			this.chkDiscountCode.Name = "chkDiscountCode";
			this.chkDiscountCode.Size = new System.Drawing.Size(216, 16);
			this.chkDiscountCode.TabIndex = 2;
			this.chkDiscountCode.Text = "Use Discount Code";
			// 
			// c1Retail
			// 
			this.c1Retail.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
			this.c1Retail.Location = new System.Drawing.Point(12, 184);
			this.c1Retail.Name = "c1Retail";
			this.c1Retail.Size = new System.Drawing.Size(144, 21);
			this.c1Retail.TabIndex = 2;
			this.c1Retail.TabStop = false;
			this.c1Retail.Tag = null;
			this.c1Retail.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(260, 20);
			this.label1.TabIndex = 12;
			this.label1.Text = "Update general cost and general retail information.";
			// 
			// chkRetail
			// 
			this.chkRetail.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkRetail.Location = new System.Drawing.Point(12, 160);
			this.chkRetail.Name = "chkRetail";
			this.chkRetail.Size = new System.Drawing.Size(152, 20);
			this.chkRetail.TabIndex = 1;
			this.chkRetail.Text = "Increase General Retail";
			// 
			// chkCost
			// 
			this.chkCost.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkCost.Location = new System.Drawing.Point(12, 212);
			this.chkCost.Name = "chkCost";
			this.chkCost.Size = new System.Drawing.Size(144, 20);
			this.chkCost.TabIndex = 3;
			this.chkCost.Text = "Increase General Cost";
			// 
			// c1Cost
			// 
			this.c1Cost.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
			this.c1Cost.Location = new System.Drawing.Point(12, 236);
			this.c1Cost.Name = "c1Cost";
			this.c1Cost.Size = new System.Drawing.Size(144, 21);
			this.c1Cost.TabIndex = 4;
			this.c1Cost.TabStop = false;
			this.c1Cost.Tag = null;
			this.c1Cost.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 270);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.status1});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(282, 22);
			this.statusBar1.SizingGrip = false;
			this.statusBar1.TabIndex = 86;
			// 
			// status1
			// 
			this.status1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.status1.Width = 282;
			// 
			// cmdUpdate
			// 
			this.cmdUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdUpdate.Location = new System.Drawing.Point(184, 232);
			this.cmdUpdate.Name = "cmdUpdate";
			this.cmdUpdate.Size = new System.Drawing.Size(84, 24);
			this.cmdUpdate.TabIndex = 87;
			this.cmdUpdate.Text = "&Preview";
			this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
			// 
			// BatchPriceUpdates
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(282, 292);
			this.Controls.Add(this.cmdUpdate);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.chkCost);
			this.Controls.Add(this.c1Cost);
			this.Controls.Add(this.chkRetail);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.c1Retail);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BatchPriceUpdates";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Batch Pricing Updates";
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Retail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Cost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.status1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region Methods

		/// <summary>
		/// used to verify the information is correct
		/// </summary>
		private bool VerifyInfo()
		{
			// Checks run in order, and only the first failure is reported and focused. A zero or
			// empty percentage on a ticked option counts as missing, while a negative value passes
			// and lowers prices.
			bool ok = true;
			if (this.cmbSupplier.Text == "")
			{
				ok = false;
				MessageBox.Show(this, "Please enter a supplier.");
				this.cmbSupplier.Focus();
			}
			else if (this.chkDiscountCode.Checked && txtDiscountCode.Text == "")
			{
				ok = false;
				MessageBox.Show(this, "Please enter a valid discount code.");
				this.txtDiscountCode.Focus();
			}
			else if(!chkCost.Checked && !chkRetail.Checked)
			{
				ok = false;
				MessageBox.Show(this, "You need to select to increase either the general retail prices or the general costs.");
			}
			else
			{
				double dCost = 0;
				double dRetail = 0;

				if (!this.c1Cost.ValueIsDbNull)
				{
					dCost = Convert.ToDouble(c1Cost.Value);
				}

				if (!this.c1Retail.ValueIsDbNull)
				{
					dRetail = Convert.ToDouble(c1Retail.Value);
				}

				if (dCost == 0 && chkCost.Checked)
				{
					ok = false;
					MessageBox.Show(this, "Please enter a valid increase in the cost field.");
					this.c1Cost.Focus();

				}
				else if (dRetail == 0 && chkRetail.Checked)
				{
					ok = false;
					MessageBox.Show(this, "Please enter a valid increase in the retail field.");
					this.c1Retail.Focus();
				}
			}
			return (ok);
		}
        #endregion
		#region Event Triggers
		/// <summary>
		/// used to update the values.
		/// </summary>
		private void cmdUpdate_Click(object sender, System.EventArgs e)
		{
			UpdatePrices();
		}

		/// <summary>
		/// used to check to run through the update prices process
		/// </summary>
		private void UpdatePrices()
		{
			this.SetCursorWait(true);

			// first let's check to see that everything is filled out and okay
			if (VerifyInfo())
			{
				// if so, then show the preview screen
				PreviewList();
			}	
			this.SetCursorWait(false);
		}

		/// <summary>
		/// used to show the preview of the update on a list form.
		/// </summary>
		private void PreviewList()
		{
			string sWhere = "";
			// New prices are computed by SQL Server for display only. For example, a Cost of 10.00
			// with @cost 0.05 gives a New Cost of 10 + 10 × 0.05 = 10.50.
			string sSQL = "SELECT part_number as [Part Number], convert(varchar(100),descrip) as [Description], " + 
				"general_cost as [Cost], (general_cost + (general_cost * @cost)) as [New Cost], " + 
				"general_retail as [Retail], (general_retail + (general_retail * @retail)) as [New Retail] " + 
				"FROM MParts " + 
				"WHERE supplier = @supplier";

			if (chkDiscountCode.Checked)
			{
				// The fragment is prefixed with AND below because the supplier condition already
				// opens the WHERE clause.
				CalvaTia.Data.MakeWhere.AddToWhereStatement(ref sWhere, "discount_code = @discount_code");
			}

			// some extra work
			if (sWhere != "")
			{
				sWhere = " AND " + sWhere;
				sSQL += sWhere;
			}
			sSQL += " ORDER BY part_number ASC";

			double dCost = 0;
			double dRetail = 0;

			// An unticked option leaves its multiplier at 0. In that case the New column equals
			// the old one, and the later UPDATE rewrites that price unchanged.
			if (!this.c1Cost.ValueIsDbNull && this.chkCost.Checked)
			{
				dCost = Convert.ToDouble(c1Cost.Value);
			}

			if (!this.c1Retail.ValueIsDbNull && this.chkRetail.Checked)
			{
				dRetail = Convert.ToDouble(c1Retail.Value);
			}
			string strDiscountCode = this.txtDiscountCode.Text;
			string strThousand = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
			// The placeholders are replaced by literal text, not bound as parameters. The
			// number text is written in the invariant culture before it is inserted.
			sSQL = sSQL.Replace("@cost", dCost.ToString(System.Globalization.CultureInfo.InvariantCulture));
			sSQL = sSQL.Replace("@retail", dRetail.ToString(System.Globalization.CultureInfo.InvariantCulture));
			// Single quotes are doubled so the value remains one quoted SQL string literal.
			// @discount_code is replaced even when no filter uses it, which has no effect.
			sSQL = sSQL.Replace("@discount_code", "'" + strDiscountCode.Replace("'", "''") + "'");
			sSQL = sSQL.Replace("@supplier", "'" + this.cmbSupplier.Text.Replace("'", "''") + "'");

			System.Data.DataSet dTbl = new System.Data.DataSet();
			dTbl = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, sSQL, null);
			System.Data.DataTable tTbl = dTbl.Tables[0];
				
			//only show passing entries
			myList = new ObreRa.MultiUse.List();
			myList.c1List.Styles.Clear();
			myList.c1List.Styles.Add("standard").BackColor = Color.White;
			myList.c1List.Styles.Add("dont_use").BackColor = Color.FromArgb(255,128,128);
			
			// Redraw is held off while the data source, styles and columns are set, and is turned
			// back on once setup finishes.
			myList.c1List.Redraw = false;
			myList.c1List.DataSource = tTbl;

			ObreRa.Controls.AlignAllColumns.SetAlignmnet(myList.c1List, C1.Win.C1FlexGrid.TextAlignEnum.LeftTop);

			// Column indexes follow the SELECT order. Columns 0 and 1 hold the part number and
			// description, and columns 2–5 hold old and new cost and retail, shown with the "n"
			// number format.
			myList.c1List.Cols[0].Width = 95;
			myList.c1List.Cols[1].Width = 140;
			myList.c1List.Cols[2].Width = 70;
			myList.c1List.Cols[2].Format = "n";
			myList.c1List.Cols[3].Width = 70;
			myList.c1List.Cols[3].Format = "n";
			myList.c1List.Cols[4].Width = 70;
			myList.c1List.Cols[4].Format = "n";
			myList.c1List.Cols[5].Width = 70;
			myList.c1List.Cols[5].Format = "n";

			myList.Width = 560;

			myList.cmdNew.Text = "&Update";
			myList.cmdFind.Visible = false;
			myList.cmdCustom2.Text = "&Cancel";
			myList.cmdCustom2.Visible = true;
			myList.cmdCustom2.Enabled = true;
			myList.FormBorderStyle = FormBorderStyle.FixedDialog;
			myList.statusBar1.SizingGrip = false;

			myList.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
			myList.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
			myList.cmdCustom2.Click += new System.EventHandler(this.cmdCustom2_Click);
			// Sorting is disabled, so each row keeps the style the double-click handler gave it.
			myList.c1List.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			myList.c1List.Redraw = true;
			
			myList.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			myList.Icon = this.Icon;
			myList.Text = "Preview Update of Prices";
			myList.status_Progress.Text = "Double-click on a part to turn an item RED, which will mark that part non-updatable.";
			
			// This call blocks until the preview closes. The Update and Cancel handlers run inside
			// it, so myList is still set while they work.
			myList.ShowDialog();
			myList.Dispose();
			myList = null;
			aList.Clear();
		}

		/// <summary>
		/// used to highlight the row in red for notifying.
		/// </summary>
		private void c1List_DoubleClick(object sender, System.EventArgs e)
		{
			// Row 0 is the header, so it is skipped. Column 0 holds the part number.
			if (myList.c1List.RowSel > 0)
			{
				string s = myList.c1List[myList.c1List.RowSel,0].ToString();
				if (s != "")
				{
					// Each double-click toggles the part. It is added and painted red if absent,
					// or removed and painted white if present, so a part number is never in aList
					// twice.
					if (aList.IndexOf(s) == -1)
					{
						aList.Add(s);
						myList.c1List.Rows[myList.c1List.RowSel].Style = myList.c1List.Styles["dont_use"];
					}
					else
					{
						aList.Remove(s);
						myList.c1List.Rows[myList.c1List.RowSel].Style = myList.c1List.Styles["standard"];
					}
				}
			}
		}

		/// <summary>
		/// used to refresh the screen
		/// </summary>
		private void RefreshScreen()
		{
			// MdiParent is null when the form is not an MDI child. The exception is swallowed
			// after this form itself has refreshed.
			try
			{
			this.Refresh();
			this.MdiParent.Refresh();
			}
			catch(Exception){}
		}
		

		/// <summary>
		///  Used to set the cursor a nice hour glass.
		/// </summary>
		/// <param name="Wait">Is the cursor waiting or on default</param>
		private void SetCursorWait( bool Wait)
		{
			// The form's own cursor is set before MdiParent is touched. Because of that order, a
			// null MdiParent still leaves the cursor changed, and the exception is swallowed.
			try
			{

			if (Wait)
			{
				this.Cursor = Cursors.WaitCursor;
				this.MdiParent.Cursor = Cursors.WaitCursor;		
			}
			else
			{
				this.Cursor = Cursors.Default;
				this.MdiParent.Cursor = Cursors.Default;
			}
			}
			catch(Exception){}
		}

		/// <summary>
		/// used to make the update
		/// </summary>
        private void cmdNew_Click(object sender, System.EventArgs e)
		{
			// Closing the dialog does not clear myList until ShowDialog returns, which happens
			// after this handler. Because of that, UpdateStatus can still write to its status bar.
			myList.Close();
			RefreshScreen();
			SetCursorWait(true);

			// check to see if can do it.
			bool bCanDoIt = false;
			// The per-location retail refresh runs only when this option is on for the current
			// location.
			if (LanraRel.Config.Options.Parts_ExternalPriceUpdate_DoIndividualParts(mySettings.dbString, mySettings.glb_LocNow) == true)
			{
				bCanDoIt = true;
			}
			
			// lower any restrictions now that special people have been set.
			if (mySettings.glb_LocType > 0)
			{
				if (bCanDoIt && !LanraRel.Config.Users.CanAccessAllLocations(mySettings.dbString, mySettings.strUserName))
				{
					this.SetCursorWait(false);
					MessageBox.Show("This process cannot be completed because the user does not have access to all company locations.");
					return;
				}
			}
			
			// set up the sql
			string sWhere = "";
			// This rebuilds the preview's filter and multipliers from the same controls, so the
			// update matches what was shown unless the inputs changed while the preview was open.
			string sSQL = "UPDATE MParts SET general_cost = (general_cost + (general_cost * @cost)), " +
				"general_retail = (general_retail + (general_retail * @retail)) " + 
				"WHERE supplier = @supplier";

			if (chkDiscountCode.Checked)
			{
				CalvaTia.Data.MakeWhere.AddToWhereStatement(ref sWhere, "discount_code = @discount_code");
			}

			// some extra work
			if (sWhere != "")
			{
				sWhere = " AND " + sWhere;
				sSQL += sWhere;
			}
			
			double dCost = 0;
			double dRetail = 0;

			if (!this.c1Cost.ValueIsDbNull && this.chkCost.Checked)
			{
				dCost = Convert.ToDouble(c1Cost.Value);
			}

			if (!this.c1Retail.ValueIsDbNull && this.chkRetail.Checked)
			{
				dRetail = Convert.ToDouble(c1Retail.Value);
			}

			string sDiscountCode = this.txtDiscountCode.Text;
			string strThousand = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
			sSQL = sSQL.Replace("@cost", dCost.ToString(System.Globalization.CultureInfo.InvariantCulture));
			sSQL = sSQL.Replace("@retail", dRetail.ToString(System.Globalization.CultureInfo.InvariantCulture));
			sSQL = sSQL.Replace("@discount_code", "'" + sDiscountCode.Replace("'", "''") + "'");
			sSQL = sSQL.Replace("@supplier", "'" + this.cmbSupplier.Text.Replace("'", "''") + "'");

			// add anything in the Array List
			string sArrayExtra = "";
			// The excluded part numbers are joined as quoted, comma-separated literals. For
			// example, A1 and B'2 become 'A1','B''2' for the NOT IN list.
			for (int i=0; i<aList.Count; i++)
			{
				sArrayExtra = CalvaTia.Formatting.Formatting.AddToLine(sArrayExtra, "'" + aList[i].ToString().Replace("'", "''") + "'", ",");
			}
			if (sArrayExtra != "")
			{
				sSQL += " AND part_number NOT IN (" + sArrayExtra + ")";
			}


			// finally, let's update the file
			CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, sSQL, null);

			this.SetCursorWait(true);

			// now if the options is true and retail prices are updated, then update individual parts as well
			if (bCanDoIt && this.chkRetail.Checked)
			{
				// This uses the same supplier, discount code and exclusions as the UPDATE, so only
				// the parts just repriced get their per-location retail refreshed.
				sSQL = "SELECT part_number FROM MParts WHERE supplier = '" + this.cmbSupplier.Text.Replace("'", "''") + "'";
				if (chkDiscountCode.Checked)
				{
					sSQL += " AND discount_code = '" + sDiscountCode.Replace("'", "''") + "'";
				}
				if (sArrayExtra != "")
				{
					sSQL += " AND part_number NOT IN (" + sArrayExtra + ")";
				}

				System.Data.DataSet dTbl = new System.Data.DataSet();
				dTbl = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, sSQL, null);
				System.Data.DataTable rTbl = dTbl.Tables[0];
				
				for(int j=0; j<rTbl.Rows.Count; j++)
				{
					this.UpdateStatus("Updating Individual Part Records for: " + rTbl.Rows[j][0].ToString());
					// This runs once per part, and the status bar shows which part is being
					// processed.
					EBisLib.Records.MasterParts.General.SetIndivRetail_FromMainPrice(mySettings.dbString, "", rTbl.Rows[j][0].ToString());
				}
				rTbl.Dispose();
				rTbl = null;

				this.UpdateStatus("");
			}

			// also add this to the transaction database
			EBisLib.Security.Security_Base.LogToIntegrationTable(mySettings.dbString, "mparts", this.cmbSupplier.Text, "", "", "", "", "", (int)LogUpdateValues.IntegrationEvents.ExternalPriceUpdate, "", "", false);

			this.SetCursorWait(false);
			MessageBox.Show(this, "The appropriate prices have been updated.");
		}

		/// <summary>
		/// Writes progress to the preview's status bar and repaints it at once, because the loop
		/// runs on the UI thread.
		/// </summary>
		private void UpdateStatus(string val)
		{
			this.SetCursorWait(true);
			myList.status_Progress.Text = val;
			myList.statusBar1.Refresh();
		}

		/// <summary>
		/// used to close the screen
		/// </summary>
		private void cmdCustom2_Click(object sender, System.EventArgs e)
		{
			// clear the string
			aList.Clear();
			// Clearing aList first means a later preview starts with no exclusions.
			myList.Close();
		}

		#endregion


	}
}
