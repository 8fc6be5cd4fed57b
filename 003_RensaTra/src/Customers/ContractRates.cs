/*
 * Shows the hourly contract rate for each department on one aircraft and lets the user add, change
 * or delete those rates. The constructor stores the settings, the registration number and its
 * database ID. Loading the form fills the grid. Buttons, a double-click or keys on the grid lead
 * to AddRate, EditRate or DeleteRate. Each of these writes through Aircraft_Contracts and then
 * calls LoadList again, so the grid always shows what was just saved.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Web.Mail;


namespace RensaTra.Customers
{
	public class ContractRates : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.Container components = null;
		private Settings mySettings;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		string strRegNum;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.Button cmdEdit;
		private System.Windows.Forms.Button cmdDelete;
		/// <summary>
		/// Database ID of the aircraft; every list, insert, update and delete call is keyed by it.
		/// </summary>
		private long lRegNumber_ID = 0;



		public ContractRates(Settings settings, string RegNumber, long RegNumber_ID)
		{
			InitializeComponent();
			mySettings = settings;
			strRegNum = RegNumber;
			lRegNumber_ID = RegNumber_ID;

			// InitializeComponent has already set the title, so this appends to it, e.g. "Setup
			// Contract Rates (Reg. Number: X)".
			this.Text = this.Text + " (Reg. Number: " + RegNumber + ")";
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractRates));
			this.label1 = new System.Windows.Forms.Label();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.cmdEdit = new System.Windows.Forms.Button();
			this.cmdDelete = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			// 
			// c1List
			// 
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List.AllowEditing = false;
			this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1List.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1List.ExtendLastCol = true;
			this.c1List.Location = new System.Drawing.Point(12, 30);
			this.c1List.Name = "c1List";
			this.c1List.Rows.DefaultSize = 18;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.Size = new System.Drawing.Size(308, 116);
			this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
			this.c1List.TabIndex = 6;
			this.c1List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1List_KeyDown);
			this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(232, 16);
			this.label1.TabIndex = 7;
			this.label1.Text = "List of Current Rates for Aircraft";
			// 
			// cmdAdd
			// 
			this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdAdd.Location = new System.Drawing.Point(12, 158);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(104, 24);
			this.cmdAdd.TabIndex = 8;
			this.cmdAdd.Text = "Add Department";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// cmdEdit
			// 
			this.cmdEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdEdit.Location = new System.Drawing.Point(124, 158);
			this.cmdEdit.Name = "cmdEdit";
			this.cmdEdit.Size = new System.Drawing.Size(92, 24);
			this.cmdEdit.TabIndex = 9;
			this.cmdEdit.Text = "Edit Rate";
			this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
			// 
			// cmdDelete
			// 
			this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdDelete.Location = new System.Drawing.Point(224, 158);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(96, 24);
			this.cmdDelete.TabIndex = 10;
			this.cmdDelete.Text = "Delete Rate";
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			// 
			// ContractRates
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(334, 195);
			this.Controls.Add(this.cmdDelete);
			this.Controls.Add(this.cmdEdit);
			this.Controls.Add(this.cmdAdd);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.c1List);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ContractRates";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Setup Contract Rates";
			this.Load += new System.EventHandler(this.ContractRates_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		private void ContractRates_Load(object sender, System.EventArgs e)
		{
			LoadList();
		}


		private void LoadList()
		{
			// Redraw stays off while the grid is rebound and its columns set up, so it repaints
			// once at the end.
			c1List.Redraw = false;
			c1List.DataSource = EBisLib.Records.Customers.Aircraft_Contracts.ListDepartments_ForAircraft(mySettings.dbString, lRegNumber_ID);

			// Column 0 holds the row key that EditRate and DeleteRate read; it is hidden from
			// view.
			c1List.Cols[0].Visible = false;
			c1List.Cols[1].Width = 220;
			// The small width does not matter, because ExtendLastCol stretches this last column to
			// fill the grid.
			c1List.Cols[2].Width = 5;

			c1List.Cols[1].Caption = "Department";
			c1List.Cols[2].Caption = "Rate";
			c1List.Cols[2].Format = "c";
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1List);
			
			c1List.Redraw = true;
		}


		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			AddRate();
		}

		private void cmdEdit_Click(object sender, System.EventArgs e)
		{
			EditRate();
		}

		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			DeleteRate();
		}


		private void AddRate()
		{
			// Lists only departments with no rate yet for this aircraft, so a department cannot be
			// added twice.
			DataTable dt = EBisLib.Records.Customers.Aircraft_Contracts.ListDepartments_NotAddedToAC(mySettings.dbString, lRegNumber_ID, mySettings.glb_LocNow);
			if(dt.Rows.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show("All departments have already been added to this aircraft.");
				return;
			}

			// The first department in the list is offered as the default choice.
			string strDepartment = dt.Rows[0][0].ToString();
			string strDepartment_NEW = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Add Department", "Department", strDepartment, true, dt, true);

			// An empty string means no department was chosen.
			if (strDepartment_NEW != "")
			{
				double[] numValue = ObreRa.MultiUse.EnterName.ShowScreen_Number("Enter a rate an hour", "Rate an hour", "0", true, "&Add", false);

				// A -1 in slot 0 means no number was entered; slot 1 holds the rate.
				if (numValue[0] != -1)
				{
					EBisLib.Records.Customers.Aircraft_Contracts.AddNew(mySettings.dbString, lRegNumber_ID, strDepartment_NEW, numValue[1]);
					LoadList();
				}
			}
		}


		private void EditRate()
		{
			// Row 0 is the header row, so a real data row must be selected.
			if (c1List.RowSel > 0)
			{
				long lKey = Convert.ToInt64(c1List[c1List.RowSel, 0]);

				if (lKey > 0)
				{
					double dblRate = Convert.ToDouble(c1List[c1List.RowSel, 2]);
					string strDepartment = c1List[c1List.RowSel, 1].ToString();

					double[] numValue = ObreRa.MultiUse.EnterName.ShowScreen_Number("Change Rate for: " + strDepartment, "New Rate", dblRate.ToString("n"), true, "&Change", false);

					if(numValue[0] != -1)
					{
						// The update is matched by aircraft and department name, not by the hidden
						// key.
						EBisLib.Records.Customers.Aircraft_Contracts.UpdateRate(mySettings.dbString, lRegNumber_ID, strDepartment, numValue[1]);
						LoadList();
					}
				}
			}
		}


		private void DeleteRate()
		{
			if (c1List.RowSel > 0)
			{
				long lKey = Convert.ToInt64(c1List[c1List.RowSel, 0]);

				if (lKey > 0)
				{
					double dblRate = Convert.ToDouble(c1List[c1List.RowSel, 2]);
					string strDepartment = c1List[c1List.RowSel, 1].ToString();
					// Button2 ("No") is the default, so pressing Enter at the prompt keeps the
					// rate.
					if(MessageBox.Show(this, "Are you sure you want to remove this set rate of " + dblRate.ToString("c") + " for department: " + strDepartment + "?", "Delete Rate?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						EBisLib.Records.Customers.Aircraft_Contracts.DeleteRate(mySettings.dbString, lRegNumber_ID, strDepartment);
						LoadList();
					}
				}
			}
		}


		private void c1List_DoubleClick(object sender, System.EventArgs e)
		{
			EditRate();
		}

		private void c1List_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == (short)System.Windows.Forms.Keys.Back || e.KeyValue == (short)System.Windows.Forms.Keys.Delete)
			{
				// Marking the key handled stops the grid from also acting on it; Backspace and
				// Delete both delete.
				e.Handled = true;
				DeleteRate();
			}
			else if (e.KeyValue == (short)System.Windows.Forms.Keys.Enter)
			{
				e.Handled = true;
				EditRate();
			}
			else if (e.KeyValue == (short)System.Windows.Forms.Keys.Insert)
			{
				e.Handled = true;
				AddRate();
			}
			else if (e.KeyValue == (short)System.Windows.Forms.Keys.Escape)
			{
				e.Handled = true;
				this.Close();
			}
		}
	}
}
