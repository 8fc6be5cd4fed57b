/*
 * Keeps the rows of Options_Signoffs in five parallel ArrayLists whose indexes match the list box,
 * and lets the user add, edit and delete rows through one editor area. Initialize must run first:
 * it stores the connection string, fills the status combo and loads the rows. Double-clicking a
 * row copies it into the editors and changes the Save caption to "Update", and that caption
 * decides whether SaveRecord inserts or updates. After each successful write the lists are
 * reloaded, the editors are reset and host screens are told through the events.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data.SqlClient;

using C1.Win.C1Input;
using ObreRa.Controls;


namespace BriroVia.Preferences
{
	public class Prefs_Signoff_Setup : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.TextBox txtItem;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.ListBox listBox1;
		/// <summary>
		/// Connection string set by Initialize; each query opens and closes its own connection with
		/// it.
		/// </summary>
		string dbString;
		/// <summary>
		/// List index of the row that SelectItem last copied into the editors.
		/// </summary>
		int selectedItem;
		/// <summary>
		/// Stored name of the row being edited, sent to Updated_Value as the old name.
		/// </summary>
		string itemValue;
		string itemValue2;
		int rnkValue;
		/// <summary>
		/// Parallel lists: index x of each holds the id, name, status, print flag text and rank of
		/// the xth row in name order, which is also listBox1 index x. LoadInfo always rebuilds all
		/// of them together.
		/// </summary>
		System.Collections.ArrayList arrID = new System.Collections.ArrayList();
		System.Collections.ArrayList arrList = new System.Collections.ArrayList();
		System.Collections.ArrayList arrList2 = new System.Collections.ArrayList();
		System.Collections.ArrayList arrList3 = new System.Collections.ArrayList();
		System.Collections.ArrayList arrList4 = new System.Collections.ArrayList();
		/// <summary>
		/// Number of rows read by the last LoadInfo, used as the loop bound in LoadList.
		/// </summary>
		int RecordCount;

		int tType;
		public event UpdatedValue Updated_Value;
		public event DeletedValue Deleted_Value;
		public event InsertedValue Inserted_Value;
		public event DeletedValue_String Deleted_ValueString;
		/// <summary>
		/// When true, the Add button raises User_PressedAddButton instead of clearing the editors,
		/// and the host can then call ManuallyAddButtonPressed.
		/// </summary>
		public bool OverrideAddEvent;
		public event UserPressedAddButton User_PressedAddButton;
		private System.Windows.Forms.CheckBox chkBox1;
		bool bLockItemField;
		/// <summary>
		/// "0" means no stored row is loaded. Any other value is the id used in the UPDATE's WHERE
		/// clause.
		/// </summary>
		string id = "0";
		string strLocID = "";
		string strCompName = "";

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb;
        private System.Windows.Forms.Label label2;
        private C1.Win.C1Input.C1NumericEdit c1Num;
        private System.ComponentModel.Container components = null;

		public Prefs_Signoff_Setup()
		{
			InitializeComponent();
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.c1Num = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb = new System.Windows.Forms.ComboBox();
            this.chkBox1 = new System.Windows.Forms.CheckBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.txtItem = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Num)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.c1Num);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmb);
            this.groupBox1.Controls.Add(this.chkBox1);
            this.groupBox1.Controls.Add(this.cmdSave);
            this.groupBox1.Controls.Add(this.cmdAdd);
            this.groupBox1.Controls.Add(this.txtItem);
            this.groupBox1.Controls.Add(this.lblDescription);
            this.groupBox1.Controls.Add(this.listBox1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(375, 199);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "All Sign-Offs";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(285, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 16);
            this.label2.TabIndex = 25;
            this.label2.Text = "Priority Rank";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // c1Num
            // 
            this.c1Num.Location = new System.Drawing.Point(285, 121);
            this.c1Num.Name = "c1Num";
            this.c1Num.Size = new System.Drawing.Size(84, 21);
            this.c1Num.TabIndex = 23;
            this.c1Num.Tag = null;
            this.c1Num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(158, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 16);
            this.label1.TabIndex = 23;
            this.label1.Text = "Chg. Item Status To";
            // 
            // cmb
            // 
            this.cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb.FormattingEnabled = true;
            this.cmb.Location = new System.Drawing.Point(158, 121);
            this.cmb.Name = "cmb";
            this.cmb.Size = new System.Drawing.Size(121, 21);
            this.cmb.TabIndex = 22;
            // 
            // chkBox1
            // 
            this.chkBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox1.Location = new System.Drawing.Point(8, 145);
            this.chkBox1.Name = "chkBox1";
            this.chkBox1.Size = new System.Drawing.Size(184, 16);
            this.chkBox1.TabIndex = 24;
            this.chkBox1.Text = "Print on Invoice";
            // 
            // cmdSave
            // 
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.Location = new System.Drawing.Point(82, 165);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(70, 24);
            this.cmdSave.TabIndex = 31;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.Location = new System.Drawing.Point(8, 165);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(70, 24);
            this.cmdAdd.TabIndex = 30;
            this.cmdAdd.Text = "Add";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // txtItem
            // 
            this.txtItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItem.Location = new System.Drawing.Point(8, 121);
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new System.Drawing.Size(144, 21);
            this.txtItem.TabIndex = 18;
            this.txtItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItem_KeyPress_1);
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(8, 105);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(147, 16);
            this.lblDescription.TabIndex = 17;
            this.lblDescription.Text = "Sign-Off Name";
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox1.Location = new System.Drawing.Point(8, 16);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(361, 82);
            this.listBox1.TabIndex = 16;
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
            // 
            // Prefs_Signoff_Setup
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "Prefs_Signoff_Setup";
            this.Size = new System.Drawing.Size(378, 202);
            this.Load += new System.EventHandler(this.Prefs_MediumList_2AndCheckbox_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Num)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		public void Initialize(string sConnString, System.Data.DataTable dtList)
		{
			dbString = sConnString;

			txtItem.Text = "";

            ObreRa.Controls.ComboBoxItems.FillCombo(cmb, dtList, 0);

			LoadInfo();
		}

		/// <summary>
		/// Clears every list before reading, so the lists never hold rows from an earlier load.
		/// ORDER BY name makes the list indexes follow the alphabetical order that LoadList shows.
		/// </summary>
		private void LoadInfo()
		{
			arrID.Clear();
			arrList.Clear();
			arrList2.Clear();
			arrList3.Clear();
			arrList4.Clear();

			SqlConnection sqlConn = new SqlConnection(dbString);
			sqlConn.Open();
			SqlCommand sqlComm = sqlConn.CreateCommand();
            sqlComm.CommandText = "SELECT id, name, item_status_change, print_on_invoice, rnk FROM Options_Signoffs ORDER BY name ASC";
			SqlDataReader drTab = sqlComm.ExecuteReader();

			RecordCount = 0;

			while(drTab.Read())
			{
				// Every column is stored as text. A bit column becomes "True" or "False", which
				// SelectItem compares against.
				arrID.Add(drTab[0].ToString());
				arrList.Add(drTab[1].ToString());
				arrList2.Add(drTab[2].ToString());
				arrList3.Add(drTab[3].ToString());
				arrList4.Add(drTab[4].ToString());

				RecordCount += 1;
			}
			drTab.Close();
			sqlConn.Close();
			sqlConn.Dispose();

			LoadList();
		}

		/// <summary>
		/// Public reload for hosts, for when the table has changed elsewhere. It clears only the
		/// name box.
		/// </summary>
		public void RefreshInfo()
		{
			LoadInfo();
			txtItem.Text = "";
		}

		private void LoadList()
		{
			listBox1.Items.Clear();

			for(int x = 0; x < RecordCount; x++)
			{
				listBox1.Items.Add(arrList[x]);
			}		
		}

		/// <summary>
		/// Puts the editors into insert mode with a name already filled in. It is meant for hosts
		/// that handle Add themselves.
		/// </summary>
		public void ManuallyAddButtonPressed(string NewItemData)
		{
			txtItem.Text = NewItemData;
			id = "0";
			itemValue = "";
			itemValue2 = "";
			rnkValue = 0;
			ComboBoxItems.Set_MakeSureOnList(cmb, "");
			cmdSave.Text = "Save";
			c1Num.Value = "0";
			txtItem.Select();
		}

		public bool LockItemField
		{
			get
			{
				return bLockItemField;
			}
			set
			{
				bLockItemField = value;
				txtItem.ReadOnly = value;
			}
		}

		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			if(OverrideAddEvent == true)
			{
				try
				{
					User_PressedAddButton();
				}
				catch	(Exception exc)
				{
					exc.GetBaseException();
				}
			}else{
				// Add doubles as a save key. If the user types "Inspection" with nothing selected
				// and nothing loaded, the row is saved. Otherwise the editors are cleared for a
				// new entry.
				if(id == "0" && listBox1.SelectedIndex == -1 && txtItem.Text.Trim() != "")
				{
					SaveRecord();
					return;
				}

				listBox1.SelectedIndex = -1;
				txtItem.Text = "";
				chkBox1.Checked = false;
				c1Num.Value = "0";
				
				id = "0";
				itemValue = "";
				itemValue2 = "";
				rnkValue = 0;
				ComboBoxItems.Set_MakeSureOnList(cmb, "");
				cmdSave.Text = "Save";
				txtItem.Select();
			}
		}

		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			// Only an empty string is rejected, so a name of only spaces passes.
			if(txtItem.Text.Length == 0)
			{
				MessageBox.Show("Please enter a valid item and try again.");
				return;
			}

			SaveRecord();
		}

		private void SaveRecord()
		{
			// The mode comes from the button caption, not from id. After SelectItem the caption is
			// "Update", so the loaded id is updated.
			if(cmdSave.Text == "Save")
				InsertRecord();
			else UpdateRecord();
		}

		private void RefreshAfterAdd()
		{
			// The name is kept before the box is cleared so the reloaded list can reselect the
			// same entry.
			string sHL = txtItem.Text;
			
			txtItem.Text = "";
			ComboBoxItems.Set_MakeSureOnList(cmb, "");
			cmdSave.Text = "Save";
			chkBox1.Checked = false;
			c1Num.Value = "0";

			LoadInfo();
			HighlightItem(sHL);
		}

		private void RefreshAfterDelete()
		{
			txtItem.Text = "";
			ComboBoxItems.Set_MakeSureOnList(cmb, "");
			chkBox1.Checked = false;
			c1Num.Value = "0";
			cmdSave.Text = "Save";

			LoadInfo();
		}

		private void HighlightItem(string str)
		{
			// The match ignores case, so "inspection" finds "Inspection". Setting x to Count ends
			// the loop at the first match.
			for(int x = 0; x < listBox1.Items.Count; x++)
			{
				listBox1.SelectedItem = x;
				if(listBox1.Items[x].ToString().ToLower() == str.ToLower())
				{
					listBox1.SetSelected(x, true);
					x = listBox1.Items.Count;
				}
			}
		}

		private void InsertRecord()
		{
			string strError = "";
			// Create connection
			SqlConnection sqlConn = new SqlConnection(dbString);
			sqlConn.Open();

			SqlCommand sqlComm = sqlConn.CreateCommand();
			// Rows affected by the statement. It stays 0 on any exception, and 0 is what sends the
			// code to the error message.
			int x = 0;

			int y = 0;
			// The checkbox is stored as 1 or 0.
			if(chkBox1.Checked == true)
				y = 1;

			try
			{
				int i = 0;
				// If the rank does not convert to an integer, i keeps 0, so the row is inserted
				// with rank 0.
				try
				{
					i = System.Convert.ToInt32(c1Num.Value.ToString());
				}
				catch {}
				sqlComm.CommandText = "INSERT INTO Options_Signoffs (name, item_status_change, print_on_invoice, rnk) VALUES (@name, @status, @print, @rnk)";
				sqlComm.Parameters.AddWithValue("@name", txtItem.Text);
				sqlComm.Parameters.AddWithValue("@status", cmb.Text);
				sqlComm.Parameters.AddWithValue("@print", y);
				sqlComm.Parameters.AddWithValue("@rnk", i);
				x = sqlComm.ExecuteNonQuery();
			}
			catch(System.Data.SqlClient.SqlException sqlException)
			{
				strError = sqlException.Message;
				x = 0;
			}
			catch(Exception exc)
			{
				strError = exc.Message;
				x = 0;
			}
			
			// Close connection
			sqlComm.Dispose();
			sqlConn.Close();
			sqlConn.Dispose();

			if(x > 0)
			{
				try
				{
					// txtItem.Text is read here, before RefreshAfterAdd clears it. With no handler
					// attached, invoking the event throws NullReferenceException, which is
					// swallowed.
					Inserted_Value(txtItem.Text);
				}
				catch {}
				RefreshAfterAdd();
				txtItem.Select();
			}else{
				MessageBox.Show("An error occurred when adding this item:\r\n\r\n" + strError);
			}

		}

		private void UpdateRecord()
		{
			string strError = "";
			// Create connection
			SqlConnection sqlConn = new SqlConnection(dbString);
			sqlConn.Open();

			SqlCommand sqlComm = sqlConn.CreateCommand();
			int x = 0;
			int y = 0;
			if(chkBox1.Checked == true)
				y = 1;

			try
			{
				sqlComm.CommandText = "UPDATE Options_Signoffs " + 
					" SET name = @name"  +  
					", item_status_change = @status"  +  
					", print_on_invoice = @print" +  
					", rnk = @rnk" +
					" WHERE id = @id";
				sqlComm.Parameters.AddWithValue("@name", txtItem.Text);
				sqlComm.Parameters.AddWithValue("@status", cmb.Text);
				sqlComm.Parameters.AddWithValue("@print", y);
				// Unlike the insert, the rank is sent as the control's text and left for the
				// server to convert.
				sqlComm.Parameters.AddWithValue("@rnk", c1Num.Value.ToString());
				sqlComm.Parameters.AddWithValue("@id", id.ToString());
				x = sqlComm.ExecuteNonQuery();

				try
				{
					// Sends the id, the old name and the new name, for example (7, "Inspection",
					// "Final Inspection"). It runs straight after ExecuteNonQuery inside the same
					// try.
					Updated_Value(Convert.ToInt64(id), itemValue, txtItem.Text);
				}
				catch	(Exception)
				{
				}
			}
			catch(System.Data.SqlClient.SqlException sqlException)
			{
				strError = sqlException.Message;
				x = 0;
			}
			catch(Exception exc)
			{
				strError = exc.Message;
				x = 0;
			}

			// Close connection
			sqlComm.Dispose();
			sqlConn.Close();
			sqlConn.Dispose();

			if(x > 0)
			{
				RefreshAfterAdd();
			}else{
				MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + strError);
			}

		}

		private void DeleteSelectedItem()
		{
			string itemText = listBox1.Text;
			string strError = "";
			int i = listBox1.SelectedIndex;
			// Looks up the id through the list index, which depends on the lists matching the list
			// box order. This local id hides the field, so the editors' id is not changed here.
			string id = arrID[i].ToString();

			// Create connection
			SqlConnection sqlConn = new SqlConnection(dbString);
			sqlConn.Open();

			SqlCommand sqlComm = sqlConn.CreateCommand();
			int x = 0;

			try
			{
				sqlComm.CommandText = "DELETE FROM Options_Signoffs " + 
					" WHERE id = @id";
				sqlComm.Parameters.AddWithValue("@id", id);
				x = sqlComm.ExecuteNonQuery();
			}
			catch(System.Data.SqlClient.SqlException sqlException)
			{
				strError = sqlException.Message;
				x = 0;
			}
			catch(Exception exc)
			{
				strError = exc.Message;
				x = 0;
			}

			// Close connection
			sqlComm.Dispose();
			sqlConn.Close();
			sqlConn.Dispose();

			if(x > 0)
			{
				try
				{
					// Two notifications, one by id and one by name. Each has its own try, so a
					// failure or a missing handler in one does not skip the other.
					Deleted_Value(Convert.ToInt64(id));
				}
				catch	(Exception)
				{
				}

				try
				{
					Deleted_ValueString(itemText);
				}
				catch	(Exception)
				{
				}
				RefreshAfterAdd();
			}else{
				MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + strError);
			}

		}

		private void SelectItem()
		{
			if(listBox1.Items.Count > 0)
			{
				// With nothing selected, the first row is loaded instead.
				if(listBox1.SelectedIndex == -1)
				{
					if(listBox1.Items.Count > 0)
					{
						listBox1.SelectedIndex = 0;
					}else{
						return;
					}
				}

				selectedItem = listBox1.SelectedIndex;
				id = arrID[selectedItem].ToString();
				itemValue = arrList[selectedItem].ToString();
				itemValue2 = arrList2[selectedItem].ToString();
				if(arrList3[selectedItem].ToString() == "True")
					chkBox1.Checked = true;
				else chkBox1.Checked = false;
				// The rank text loaded by LoadInfo is converted back to a number to fill c1Num.
				rnkValue = Convert.ToInt32(arrList4[selectedItem]);
				c1Num.Value = rnkValue.ToString();
				// This caption makes the next SaveRecord run an UPDATE on id.
				cmdSave.Text = "Update";
				ComboBoxItems.Set_MakeSureOnList(cmb, itemValue2);
				txtItem.Text = itemValue;
				txtItem.Select(); 
				txtItem.SelectAll();
			}
		}

		private void listBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Key values 8 and 46 are Backspace and Delete. Button2 makes "No" the default answer.
			if(e.KeyValue == 8 || e.KeyValue == 46)
			{
				if(listBox1.SelectedIndex != -1)
				{
					if (MessageBox.Show(this, "Are you sure you want to remove this item (" + listBox1.Text + ")?", "Remove Item?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) 
					{
						DeleteSelectedItem();
					}
				}
			}
		}

		private void txtItem_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Char 13 is Enter. Setting Handled stops the text box from processing the key, then
			// the record is saved.
			if(e.KeyChar == 13 && txtItem.Text.Length > 0)
			{
				e.Handled = true;

				SaveRecord();
			}
		}

		private void listBox1_DoubleClick(object sender, System.EventArgs e)
		{
			SelectItem();
		}

		private void groupBox1_Enter(object sender, EventArgs e)
		{
		
		}

		private void Prefs_MediumList_2AndCheckbox_Load(object sender, EventArgs e)
		{
		
		}

		private void label2_Click(object sender, EventArgs e)
		{
			// Clicking the Priority Rank label shows how ranks should be ordered.
			MessageBox.Show("Sign-offs that are completed later in the item's progress should have higher numbers.  For example:\r\n\r\nPreliminary Inspection: 0\r\nInspection: 5\r\nFinal Inspection: 10\r\n\r\nYou can also keep all sign-offs at 0, or have multiple sign-offs with the same priority rank.");
		}
	}
}
