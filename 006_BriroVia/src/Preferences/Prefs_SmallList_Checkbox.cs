/*
 * Keeps a list of rows from one SQL Server table inside a user control, where each row has a text
 * column and a yes/no column. The host calls one of the Initialize overloads. It stores the
 * connection, the table and column names, and an optional location or location-and-company filter.
 * LoadInfo then reads the rows into three parallel ArrayLists, and LoadList copies the text into
 * the list box. Double-clicking a row loads it for editing and turns the Save button into Update.
 * SaveRecord reads that button caption to choose between InsertRecord and UpdateRecord, and every
 * successful change reloads the lists and raises an event to the host.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace BriroVia.Preferences
{
	/// <summary>
	/// This small list control is pretty much the same as the Prefs_SmallList except that is has a checkbox. This control should allow
	/// for the management of the other small lists such as ingredients, nutritional facts, etc.
	/// </summary>
	public class Prefs_SmallList_Checkbox : System.Windows.Forms.UserControl
	{
		#region DESKTOP WINDOWS FORM DESIGNER STUFF
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.TextBox txtItem;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.ListBox listBox1;
		private System.ComponentModel.Container components = null;
		#endregion
		
		#region MY VARIABLES
		/// <summary>
		/// Row id being edited; "0" means no existing row is loaded, so the next save inserts.
		/// </summary>
		private string id = "0";
		private string dbString;
		private string strTableName;
		private string strFieldName;
		private string strFieldName2;
		/// <summary>
		/// arrID, arrList and arrList2 are parallel: index x in each holds the id, text and flag
		/// text of the row shown at listBox1 index x, because LoadList adds items in the same
		/// order.
		/// </summary>
		private System.Collections.ArrayList arrID = new System.Collections.ArrayList();
		private System.Collections.ArrayList arrList = new System.Collections.ArrayList();
		private System.Collections.ArrayList arrList2 = new System.Collections.ArrayList();
		/// <summary>
		/// Set by SelectItem to the list index that was loaded for editing.
		/// </summary>
		private int selectedItem;
		/// <summary>
		/// Text of the row as it was loaded, passed as the old value to Updated_Value.
		/// </summary>
		private string itemValue = "";
		/// <summary>
		/// Number of rows read by the last LoadInfo; LoadList uses it as its loop bound.
		/// </summary>
		private int RecordCount = 0;
        /// <summary>
        /// strLocID and strCompName are only used in queries when tType is 1 or 2.
        /// </summary>
        private string strLocID = "";
        private string strCompName = "";
		private int tType = 0;  // 0 Standard
								// 1 LocationDetailed
								// 2 CompanyDetailed (Location + Company name)
		#endregion MY VARIABLES

		#region EVENTS
		public event UpdatedValue Updated_Value;
		public event DeletedValue Deleted_Value;
		public event InsertedValue Inserted_Value;
		public event DeletedValue_String Deleted_ValueString;
		/// <summary>
		/// When true, the Add button raises User_PressedAddButton instead of clearing or saving;
		/// the host can then call ManuallyAddButtonPressed.
		/// </summary>
		public bool OverrideAddEvent = false;
		public event UserPressedAddButton User_PressedAddButton;
		#endregion EVENTS

		#region METHODS
		public bool LockItemField
		{
			set 
			{
				bLockItemField = value;
				// Locking only makes the text box read-only; the buttons and Enter key still call
				// SaveRecord with whatever text is already there.
				txtItem.ReadOnly = value;
			}
			get
			{
				return bLockItemField;
			}
		}
		//Allow the control to be denied the capability to add new items
		private bool bLockItemField = false;
		private System.Windows.Forms.CheckBox chkBox1;

		#endregion METHODS

		public Prefs_SmallList_Checkbox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing is true; the base class always
			// gets the call.
			if( disposing )
			{
				if (components != null) 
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
			this.chkBox1 = new System.Windows.Forms.CheckBox();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.txtItem = new System.Windows.Forms.TextBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkBox1);
			this.groupBox1.Controls.Add(this.cmdSave);
			this.groupBox1.Controls.Add(this.cmdAdd);
			this.groupBox1.Controls.Add(this.txtItem);
			this.groupBox1.Controls.Add(this.lblDescription);
			this.groupBox1.Controls.Add(this.listBox1);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(240, 180);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Description";
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// chkBox1
			// 
			this.chkBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkBox1.Location = new System.Drawing.Point(8, 128);
			this.chkBox1.Name = "chkBox1";
			this.chkBox1.Size = new System.Drawing.Size(224, 16);
			this.chkBox1.TabIndex = 21;
			this.chkBox1.Text = "chkBox1";
			// 
			// cmdSave
			// 
			this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdSave.Location = new System.Drawing.Point(76, 148);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(64, 24);
			this.cmdSave.TabIndex = 20;
			this.cmdSave.Text = "Save";
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// cmdAdd
			// 
			this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdAdd.Location = new System.Drawing.Point(8, 148);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(64, 24);
			this.cmdAdd.TabIndex = 19;
			this.cmdAdd.Text = "Add";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// txtItem
			// 
			this.txtItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtItem.Location = new System.Drawing.Point(8, 104);
			this.txtItem.Name = "txtItem";
			this.txtItem.Size = new System.Drawing.Size(224, 21);
			this.txtItem.TabIndex = 18;
			this.txtItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItem_KeyPress_1);
			// 
			// lblDescription
			// 
			this.lblDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescription.Location = new System.Drawing.Point(8, 88);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(200, 16);
			this.lblDescription.TabIndex = 17;
			this.lblDescription.Text = "lblDescription";
			// 
			// listBox1
			// 
			this.listBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listBox1.Location = new System.Drawing.Point(8, 16);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(224, 69);
			this.listBox1.TabIndex = 16;
			this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
			this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
			// 
			// Prefs_SmallList_Checkbox
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "Prefs_SmallList_Checkbox";
			this.Size = new System.Drawing.Size(248, 184);
			this.Load += new System.EventHandler(this.Prefs_SmallList_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void Prefs_SmallList_Load(object sender, System.EventArgs e)
		{

		}

		#region initialization
		/// <summary>
		/// Standard form: tType is not assigned here, so queries use whatever tType already holds,
		/// which is 0 on a new control.
		/// </summary>
		public void Initialize(string sConnString, string tableName, string fieldName, string booleanFieldName, string sDescription, string CheckBoxName, string strGroupBoxDescription) 
		{
			dbString = sConnString;
			strTableName = tableName;
			strFieldName = fieldName;
			strFieldName2 = booleanFieldName;
			chkBox1.Text = CheckBoxName;
			txtItem.Text = "";
			lblDescription.Text = sDescription;
			groupBox1.Text = strGroupBoxDescription;
			LoadInfo();
		}

			public void Initialize(string sConnString, string tableName, string fieldName, string booleanFieldName, string sDescription, string CheckBoxName, string strGroupBoxDescription, string LocationID) 
		{
			dbString = sConnString;
			strTableName = tableName;
			strFieldName = fieldName;
			strLocID = LocationID;
			// Type 1 adds a loc_id filter to reads and a loc_id value to inserts.
			this.tType = 1;	//**TYPE 1**
			strFieldName2 = booleanFieldName;
			chkBox1.Text = CheckBoxName;
			txtItem.Text = "";
			lblDescription.Text = sDescription;
			groupBox1.Text = strGroupBoxDescription;
			LoadInfo();
		}

		public void Initialize(string sConnString, string tableName, string fieldName, string booleanFieldName, string sDescription, string CheckBoxName, string strGroupBoxDescription, string LocationID, string CompanyName) 
		{
			dbString = sConnString;
			strTableName = tableName;
			strFieldName = fieldName;
			strLocID = LocationID;
			strCompName = CompanyName;
			// Type 2 filters and inserts on both loc_id and company_name.
			this.tType = 2;	//**TYPE 2**
			strFieldName2 = booleanFieldName;
			chkBox1.Text = CheckBoxName;
			txtItem.Text = "";
			lblDescription.Text = sDescription;
			groupBox1.Text = strGroupBoxDescription;
			LoadInfo();
		}
		#endregion

		#region functions
		//This function loads the arraylists
		private void LoadInfo() 
		{
			// The three lists are cleared together so that their indexes stay aligned with the
			// list box.
			arrID.Clear();
			arrList.Clear();
			arrList2.Clear();

			SqlConnection Conn;
			Conn = new SqlConnection(dbString);
			Conn.Open();

			SqlCommand tmp;
			tmp = Conn.CreateCommand();
			// Table and column names come from Initialize; only the filter values are passed as
			// parameters.
			if (this.tType == 1) //This Type is {Location,description}
			{
				tmp.CommandText = "SELECT id, " + strFieldName + ", " + strFieldName2 + " FROM " + strTableName + 
					" WHERE loc_id = @loc_id ORDER BY " + strFieldName + " ASC";
				tmp.Parameters.AddWithValue("@loc_id", strLocID);
			}
			else if (tType == 2)
			{
				tmp.CommandText = "SELECT id, " + strFieldName + ", " + strFieldName2 + " FROM " + strTableName + 
					" WHERE loc_id = @loc_id AND company_name = @company_name ORDER BY " + strFieldName + " ASC";
				tmp.Parameters.AddWithValue("@loc_id", strLocID);
				tmp.Parameters.AddWithValue("@company_name", strCompName);
			}
			else 
			{
				//Standard is {Description} type only.
				tmp.CommandText = "SELECT id, " + strFieldName + ", " + strFieldName2 + " FROM " + strTableName + " ORDER BY " + strFieldName + " ASC";
			}

			SqlDataReader dr;
			try
			{
			dr = tmp.ExecuteReader();
			// RecordCount is reset before the read, so it equals the number of rows in this load,
			// for example 3 rows gives indexes 0 to 2 in each list.
			RecordCount = 0;
			while (dr.Read())
			{
				arrID.Add(dr[0].ToString());
				arrList.Add(dr[1].ToString());
				// The flag column's value is kept as text; SelectItem later tests it against
				// "True".
				arrList2.Add(dr[2].ToString());
				RecordCount += 1;
			}
			dr.Close();
			}
			finally
			{
			Conn.Close();
			Conn.Dispose();
			}
			
			// The list box is rebuilt only after the reader and connection are closed.
			LoadList();
		}

		//This function resets the form and refreshes the info in the list
		public void RefreshInfo() 
		{
			LoadInfo();
			txtItem.Text = "";
		}

		//This function loads the list
		private void LoadList() 
		{
			listBox1.Items.Clear();
			for (int x = 0; x < RecordCount; x++)
			{
				listBox1.Items.Add(arrList[x]);
			}
		}

        //This function will call the User_PressedAddButton event if it is needed
        public void ManuallyAddButtonPressed(string NewItemData)
        {
            //The reason this function is needed is we need to switch into Add mode and set the new data
            //from a user specified event of OverrideAddEvent being true.
            txtItem.Text = NewItemData;
            // Setting id to "0" and the caption to "Save" makes the next SaveRecord call an
            // insert. The check box and list selection are left as they are.
            id = "0";
            itemValue = "";
            cmdSave.Text = "Save";
            txtItem.Select();
        }
		#endregion
		
		#region actions
		//This event will be fired when the Add button is pressed
		private void cmdAdd_Click(object sender, System.EventArgs e) 
		{
			if (OverrideAddEvent)
			{
				try
				{
					this.User_PressedAddButton();
				}
				catch{}
			}
			else
			{
				// A click saves only in add mode with nothing selected and non-blank text. Any
				// other state, such as a row selected, resets the form to add mode, so adding
				// after an edit takes two clicks.
				if (id == "0" && listBox1.SelectedIndex == -1 && txtItem.Text.Trim() != "") 
				{
					SaveRecord();
				} 
				else 
				{
					listBox1.SelectedIndex = -1;
					txtItem.Text = "";
					chkBox1.Checked = false;
					id = "0";
					itemValue = "";
					cmdSave.Text = "Save";
					txtItem.Select();
				}
			}
		}
		//This event will be fired when the save button is pressed
		private void cmdSave_Click(object sender, System.EventArgs e) 
		{
			// Only empty text is refused; text made of spaces passes this check.
			if (txtItem.Text.Length == 0) 
			{
				MessageBox.Show("Please enter a valid item and try again.");
				return;
			}
			SaveRecord();
		}
		//This function will determine whether this will be an update or an insert
		private void SaveRecord() 
		{
			// The button caption is the mode flag: SelectItem sets it to "Update" and every reset
			// path sets it back to "Save".
			if (cmdSave.Text == "Save") 
			{
				InsertRecord();
			} 
			else 
			{
				UpdateRecord();
			}
		}
		//This function will reset the form when we've updated/inserted an item.
		private void RefreshAfterAdd() 
		{
			// The text is captured before it is cleared, so the reloaded list can reselect the
			// same entry.
			string desired = txtItem.Text;
			txtItem.Text = "";
			cmdSave.Text = "Save";
			chkBox1.Checked = false;
			LoadInfo();
			HighlightItem(desired);
		}
		//This function will reset the form when we've deleted an item.
		private void RefreshAfterDelete() 
		{
			
			txtItem.Text = "";
			chkBox1.Checked = false;
			cmdSave.Text = "Save";
			LoadInfo();

		}
		//This function will look through the list, find the item with the string and select it
		private void HighlightItem(string str) 
		{
			// Each index is selected in turn so that listBox1.Text can be compared without regard
			// to case. A match ends the loop by pushing x to Count. For items "Apple" and "Milk",
			// the string "milk" stops at index 1. If nothing matches, the last item is left
			// selected.
			for (int x = 0; x < listBox1.Items.Count; x++) 
			{
				listBox1.SelectedIndex = x;
				if (listBox1.Text.ToLower() == str.ToLower()) 
				{
					listBox1.SetSelected(x,true);
					x = listBox1.Items.Count;
				}
			}
			
		}
		//This function will insert the record into the server
		private void InsertRecord() 
		{
			// msg holds the exception text for the error box; impacted counts affected rows and
			// decides success.
			string msg = "";
			SqlConnection Conn;
			Conn = new SqlConnection(dbString);
			Conn.Open();

			SqlCommand tmp;
			tmp = Conn.CreateCommand();
			int impacted = 0;

			// The check box is stored as 1 or 0.
			int iChecked = 0;
			if (chkBox1.Checked == true) 
			{
				iChecked = 1;
			}
			try 
			{
				//This if handles the 3 types of small lists
				//1) SmallList_ID
				//2) SmallList_ID_LocationDetailed
				//3) SmallList_ID_LocationDetailed_CompanyDetailed
				string strTmpSQL = "";

				if (tType == 2)
				{
					strTmpSQL = "INSERT INTO " + strTableName + "(loc_id, company_name, " + strFieldName + ", " + strFieldName2 + ") VALUES (" +
						"@loc_id, @company_name, @item, @checked)";
					tmp.Parameters.AddWithValue("@loc_id", strLocID);
					tmp.Parameters.AddWithValue("@company_name", strCompName);
				}
				else if (tType == 1)
				{
					strTmpSQL = "INSERT INTO " + strTableName + "(loc_id, " + strFieldName + ", " + strFieldName2 + ") VALUES (" +
						"@loc_id, @item, @checked)";
					tmp.Parameters.AddWithValue("@loc_id", strLocID);
				}
				else 
				{
					strTmpSQL = "INSERT INTO " + strTableName + "(" + strFieldName + ", " + strFieldName2 + ") VALUES (" +
						"@item, @checked)";
				}

				tmp.CommandText = strTmpSQL;
				// @item and @checked are added after the type-specific parameters; every INSERT
				// form uses both.
				tmp.Parameters.AddWithValue("@item", txtItem.Text);
				tmp.Parameters.AddWithValue("@checked", iChecked);

				impacted = tmp.ExecuteNonQuery();
			} 
			catch (SqlException er) 
			{
				msg = er.Message;
				impacted = 0;
			} 
			catch (Exception er) 
			{
				msg = er.Message;
				impacted = 0;
			}
			tmp.Dispose();
			Conn.Close();
			Conn.Dispose();

			if (impacted > 0) 
			{
				try 
				{
					// Raised before RefreshAfterAdd clears the text box, so the handler receives
					// the new text. With no subscriber, the null invocation throws and the empty
					// catch ignores it.
					Inserted_Value(txtItem.Text);
				} 
				catch {}
				this.RefreshAfterAdd();
				txtItem.Select();
			} 
			else 
			{
				MessageBox.Show("An error occurred when adding this item:\r\n\r\n" + msg);
			}
		}

		//This function will update the record in the server.
		private void UpdateRecord() 
		{
			string msg = "";
			SqlConnection Conn;
			Conn = new SqlConnection(dbString);
			Conn.Open();

			SqlCommand tmp;
			tmp = Conn.CreateCommand();
			int impacted = 0;

			int iChecked = 0;
			if (chkBox1.Checked == true) 
			{
				iChecked = 1;
			}
			try 
			{
				// The update matches on id alone, so it does not use the location or company
				// filter.
				tmp.CommandText = "UPDATE " + strTableName + " SET " + strFieldName +
					" = @item, " + strFieldName2 + " = @checked" +
					" WHERE id = @id";
				tmp.Parameters.AddWithValue("@item", txtItem.Text);
				tmp.Parameters.AddWithValue("@checked", iChecked);
				tmp.Parameters.AddWithValue("@id", id);
				impacted = tmp.ExecuteNonQuery();
				try 
				{
					// Passes the row id, the text loaded by SelectItem and the new text. A missing
					// subscriber causes a NullReferenceException, which is ignored here.
					Updated_Value(System.Convert.ToInt64(id), itemValue, txtItem.Text);
				} 
				catch (NullReferenceException) {}
			} 
			catch (SqlException er) 
			{
				msg = er.Message;
				impacted = 0;
			} 
			catch (Exception er) 
			{
				msg = er.Message;
				impacted = 0;
			}
			tmp.Dispose();
			Conn.Close();
			Conn.Dispose();

			if (impacted > 0) 
			{
				this.RefreshAfterAdd();
			} 
			else 
			{
				MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + msg);
			}
		}

		//This function will delete the current entry from the database
		private void DeleteSelectedItem() 
		{
			// The text and index are read before the delete, because LoadInfo rebuilds the list
			// afterwards. The caller has already checked that an item is selected.
			string str = listBox1.Text;

			string msg = "";
			int x = listBox1.SelectedIndex;
			string del_id = arrID[x].ToString();

			SqlConnection Conn;
			Conn = new SqlConnection(dbString);
			Conn.Open();

			SqlCommand tmp;
			tmp = Conn.CreateCommand();
			int impacted = 0;
			try 
			{
				//This is the statement that does the Small List deletion.
				tmp.CommandText = "DELETE FROM " + strTableName + " WHERE id = @id";
				tmp.Parameters.AddWithValue("@id", del_id);
				impacted = tmp.ExecuteNonQuery();
			} 
			catch (SqlException er) 
			{
				msg = er.Message;
				impacted = 0;
			} 
			catch (Exception er) 
			{
				msg = er.Message;
				impacted = 0;
			}
			tmp.Dispose();
			Conn.Close();
			Conn.Dispose();

			if (impacted > 0) 
			{
				try 
				{
					// Both delete events are raised: one with the numeric id and one with the
					// removed text, each ignoring a missing subscriber.
					Deleted_Value(System.Convert.ToInt64(del_id));
				} 
				catch {}
				try 
				{
					Deleted_ValueString(str);
				} 
				catch {}
				// This reload clears the text box and leaves nothing selected, through
				// RefreshAfterDelete.
				this.RefreshAfterDelete();
			} 
			else 
			{
				MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + msg);
			}
		}
		//This function will select the item and set the variables locations
		private void SelectItem() 
		{
			if (listBox1.Items.Count > 0) 
			{
				// A double-click with no selection falls back to the first row.
				if (listBox1.SelectedIndex == -1) 
				{
					if (listBox1.Items.Count > 0) 
					{
						listBox1.SelectedIndex = 0;
					} 
					else 
					{
						return;
					}
				}
				selectedItem = listBox1.SelectedIndex; 
				id = arrID[selectedItem].ToString();
				itemValue = arrList[selectedItem].ToString();
				// The flag text reads "True" for a Boolean column value that is set; any other
				// text leaves the box unchecked.
				if (arrList2[selectedItem].ToString() == "True") 
				{
					chkBox1.Checked = true;
				} 
				else 
				{
					chkBox1.Checked = false;
				}
				// Switching the caption to "Update" makes the next save an UPDATE of this id.
				cmdSave.Text = "Update";
				txtItem.Text = itemValue;
				txtItem.Select();
				txtItem.SelectAll();
			}
		}
		#endregion


		#region control booyah!
		//This event handles the keydown for the list box. 
		//If the user presses 46 (Delete) or 8 (Backspace)
		private void listBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) 
		{
			// Backspace and Delete both ask before removing; the dialog defaults to No.
			if (e.KeyValue == 8 || e.KeyValue == 46) 
			{	//8 is Backspace 46 is delete. If we press delete...
				if (listBox1.SelectedIndex != -1) 
				{			//and theres a selected index...
					if (MessageBox.Show(this, "Are you sure you want to remove this item (" + listBox1.Text + ")?", 
						"Remove Item?", MessageBoxButtons.YesNo, 
						MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) 
					{	//prompt "remove this?"
						this.DeleteSelectedItem();	
					}
				}
			}
		}

		//In this keypress event, pressing Enter saves the item.
		private void txtItem_KeyPress_1(object sender, KeyPressEventArgs e) 
		{
			// Enter saves only when there is text. Marking the key as handled stops the text box
			// from processing it further.
			if (e.KeyChar == '\r' && txtItem.Text.Length > 0) 
			{
				e.Handled = true;
				SaveRecord();
			}
		}
		#endregion 
		#region double clicks for startin listbox selections
		//This event handles the Double Click event for the listbox
		private void listBox1_DoubleClick(object sender, System.EventArgs e) 
		{
			// Loading a row for editing happens only on double-click, not on a plain selection
			// change.
			SelectItem();
		}
		#endregion

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}
	}
}
