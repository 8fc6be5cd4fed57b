/*
 * Edits a short list of lookup values stored in one column of a database table, shown in a list
 * box with a text box and Add/Save buttons beneath. One of three Initialize overloads records the
 * connection, table, column and any location or company filter. LoadInfo then reads id and text
 * pairs into two parallel lists and fills the list box from them. Double-clicking an item loads it
 * for editing and changes the Save button's caption to Update, and that caption decides whether
 * SaveRecord inserts or updates. Every successful insert, update or delete raises an event for the
 * host and reloads the list.
 */
namespace BriroVia.Preferences
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data.SqlClient;


	public class Prefs_SmallList : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.TextBox txtItem;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.ListBox listBox1;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Id of the row being edited, kept as text; "0" means the text box holds a new item rather
		/// than an existing row.
		/// </summary>
		private string id = "0";
		private string dbString;
		private string strTableName;
		private string strFieldName;
		private int selectedItem;
		/// <summary>
		/// arrID and arrList are parallel: entry i of each belongs to list box item i, because
		/// LoadList adds arrList entries in the order LoadInfo read them.
		/// </summary>
		private System.Collections.ArrayList arrID = new ArrayList();
		private System.Collections.ArrayList arrList = new ArrayList();
		/// <summary>
		/// Text of the selected item as it was loaded, passed as the old value to Updated_Value.
		/// </summary>
		private string itemValue;
		private int RecordCount;
		/// <summary>
		/// Filter mode set by the Initialize overload. 0 reads the whole table, 1 filters on
		/// loc_id, and 2 filters on loc_id and company_name. Inserts fill the same columns.
		/// </summary>
		private int tType;
		private string strLocID = "";
		private string strCompName = "";
		/// <summary>
		/// When true, the editing paths show DISABLE_MESSAGE and stop instead of changing data.
		/// </summary>
		public bool DISABLE_EDITING = false;
		public string DISABLE_MESSAGE = "";
		public event UpdatedValue Updated_Value; 
		public event DeletedValue Deleted_Value;
		public event InsertedValue Inserted_Value;
		public event DeletedValue_String Deleted_ValueString;
		/// <summary>
		/// When true, the Add button only raises User_PressedAddButton; the host can then call
		/// ManuallyAddButtonPressed to prefill the text box.
		/// </summary>
		public bool OverrideAddEvent =false;
		private bool bLockItemField = false;
		public event UserPressedAddButton User_PressedAddButton;

		public Prefs_SmallList()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void Dispose (bool disposing)
		{
			// If disposing equals true, dispose the associated managed resources that are located in component variables.
			if ( disposing )
			{
				if ( components != null ) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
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
			this.groupBox1.Controls.Add(this.cmdSave);
			this.groupBox1.Controls.Add(this.cmdAdd);
			this.groupBox1.Controls.Add(this.txtItem);
			this.groupBox1.Controls.Add(this.lblDescription);
			this.groupBox1.Controls.Add(this.listBox1);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(240, 160);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Description";
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// cmdSave
			// 
			this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdSave.Location = new System.Drawing.Point(76, 128);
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
			this.cmdAdd.Location = new System.Drawing.Point(8, 128);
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
			// Prefs_SmallList
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "Prefs_SmallList";
			this.Size = new System.Drawing.Size(248, 168);
			this.Load += new System.EventHandler(this.Prefs_SmallList_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Events
		private void Prefs_SmallList_Load(object sender, System.EventArgs e)
		{
			
		}
		#endregion

		#region Initializations
		/// <summary>
		/// Leaves tType unchanged, so on a fresh control the whole table is listed; the table needs
		/// an id column besides fieldName.
		/// </summary>
		public void Initialize(string sConnString, string tableName, string fieldName, string sDescription, string strGroupBoxDescription)
		{
			dbString = sConnString;
			strTableName = tableName;
			strFieldName = fieldName;
			this.txtItem.Text = "";
			lblDescription.Text = sDescription;
			this.groupBox1.Text = strGroupBoxDescription;
			LoadInfo();
		}
		/// <summary>
		/// Limits the list to rows whose loc_id equals LocationID, and new rows are given that
		/// loc_id.
		/// </summary>
		public void Initialize(string sConnString, string tableName, string fieldName, string sDescription, string strGroupBoxDescription, string LocationID)
		{
			dbString = sConnString;
			strTableName = tableName;
			strFieldName = fieldName;
			strLocID = LocationID;
			tType =1;
			this.txtItem.Text = "";
			lblDescription.Text = sDescription;
			this.groupBox1.Text = strGroupBoxDescription;
			LoadInfo();
		}
		/// <summary>
		/// Limits the list and new rows to both LocationID and CompanyName.
		/// </summary>
		public void Initialize(string sConnString, string tableName, string fieldName, string sDescription, string strGroupBoxDescription, string LocationID, string CompanyName)
		{
			dbString = sConnString;
			strTableName = tableName;
			strFieldName = fieldName;
			strLocID = LocationID;
			strCompName = CompanyName;
			tType =2;
			this.txtItem.Text = "";
			lblDescription.Text = sDescription;
			this.groupBox1.Text = strGroupBoxDescription;
			LoadInfo();
		}
		/// <summary>
		/// Rebuilds arrID, arrList and RecordCount from the database, then repaints the list box.
		/// Rows are sorted by the item column, so the list is alphabetical rather than in id order.
		/// </summary>
		private void LoadInfo()
		{
			arrID.Clear();
			arrList.Clear();
			SqlConnection myConnection = new SqlConnection(dbString);
			try
			{
				myConnection.Open();
				SqlCommand myCommand = myConnection.CreateCommand();

				if(tType==1)
				{
					myCommand.CommandText = "SELECT id, " + strFieldName + " FROM " + strTableName + " WHERE loc_id = @loc_id ORDER BY " + strFieldName + " ASC";
					myCommand.Parameters.AddWithValue("@loc_id", strLocID);
				}
				else if(tType==2)
				{
					myCommand.CommandText = "SELECT id, " + strFieldName + " FROM " + strTableName + " WHERE loc_id = @loc_id AND company_name = @company_name ORDER BY " + strFieldName + " ASC";
					myCommand.Parameters.AddWithValue("@loc_id", strLocID);
					myCommand.Parameters.AddWithValue("@company_name", strCompName);
				}
				else
				{
					myCommand.CommandText = "SELECT id, " + strFieldName + " FROM " + strTableName + " ORDER BY " + strFieldName + " ASC";
				}

			

				SqlDataReader myReader = myCommand.ExecuteReader();
				try
				{
		
					// RecordCount bounds the loop in LoadList, so it must equal the number of entries
					// added to both arrays.
					RecordCount = 0;
					while (myReader.Read())
					{
						arrID.Add(myReader[0].ToString());
						arrList.Add(myReader[1].ToString());
						RecordCount++;
					}
				}
				finally
				{
					myReader.Close();
				}
			}
			finally
			{
				myConnection.Close();
				myConnection.Dispose();
			}

			LoadList();
		}
		public void RefreshInfo()
		{
			LoadInfo();
			this.txtItem.Text  = "";
		}
		private void LoadList()
		{
			this.listBox1.Items.Clear();
			for(int i=0;i<RecordCount;i++)
			{
				this.listBox1.Items.Add(arrList[i]);
			}
		}
		/// <summary>
		/// Puts a host-supplied value into the text box in new-item mode, so the next save inserts
		/// it.
		/// </summary>
		public void ManuallyAddButtonPressed(string NewItemData)
		{
			txtItem.Text = NewItemData;
			id = "0";
			itemValue ="";
			this.cmdSave.Text = "Save";
			txtItem.Select();
		}
		/// <summary>
		/// Setting this makes the text box read-only, so values can be chosen from the list but not
		/// typed.
		/// </summary>
		public bool LockItemField
		{
			get{return bLockItemField;}
			set{bLockItemField = value;txtItem.ReadOnly = value;}
		}
		#endregion

		#region Control Events
		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			if(DISABLE_EDITING == true)
			{
				MessageBox.Show(DISABLE_MESSAGE);
				return;
			}

			// The handler call sits in an empty catch, so a missing subscriber or a handler that
			// throws is ignored.
			if(OverrideAddEvent == true)
			{
				try
				{
					User_PressedAddButton();
				}
				catch
				{
				}
			}
			else
			{
				// With no row selected and non-blank text, Add saves the typed text at once.
				// Otherwise it clears the selection and the text and returns to new-item mode. A
				// user editing an item therefore presses Add once to clear, then again after
				// typing to insert.
				if(id=="0" && listBox1.SelectedIndex == -1 && txtItem.Text.Trim() != "")
				{
					SaveRecord();
				}
				else
				{
					this.listBox1.SelectedIndex = -1;
					txtItem.Text = "";
					id = "0";
					itemValue ="";
					this.cmdSave.Text = "Save";
					txtItem.Select();
				}
			}
		}

		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			if(DISABLE_EDITING == true)
			{
				MessageBox.Show(DISABLE_MESSAGE);
				return;
			}

			// Only empty text is refused here; SaveRecord then chooses insert or update by the
			// button caption.
			if(this.txtItem.Text.Length == 0)
			{
				MessageBox.Show("Please enter a valid item and try again.");
			}
			else
			{
				SaveRecord();
			}
		}
		#endregion

		#region Record Functions
		/// <summary>
		/// The Save button caption is the mode flag: "Save" inserts a new row, and anything else
		/// (SelectItem sets "Update") updates the row in id.
		/// </summary>
		private void SaveRecord()
		{
			if(DISABLE_EDITING == true)
			{
				MessageBox.Show(DISABLE_MESSAGE);
				return;
			}

			if(this.cmdSave.Text=="Save")
			{
				InsertRecord();
			}
			else
			{
				UpdateRecord();
			}
		}
		/// <summary>
		/// The typed text is kept before clearing, so that after the reload the matching list entry
		/// can be selected.
		/// </summary>
		private void RefreshAfterAdd()
		{
			string strSavedItem = this.txtItem.Text;
			this.txtItem.Text = "";
			this.cmdSave.Text = "Save";
			LoadInfo();
			HighlightItem(strSavedItem);
		}
		private void RefreshAfterDelete()
		{
			this.txtItem.Text = "";
			this.cmdSave.Text = "Save";
			LoadInfo();
		}
		/// <summary>
		/// Steps the selection through the items one at a time and stops at the first whose text
		/// equals str, ignoring case, by pushing nCount past the end. If nothing matches, the last
		/// item stays selected.
		/// </summary>
		private void HighlightItem(string str)
		{
			int nCount=0;
			for(nCount=0; nCount < this.listBox1.Items.Count;nCount++)
			{
				this.listBox1.SelectedIndex = nCount;
				if(this.listBox1.Text.ToLower()==str.ToLower())
				{
					this.listBox1.SetSelected(nCount,true);
					nCount = this.listBox1.Items.Count;
				}
			}
		}
		/// <summary>
		/// Inserts txtItem's text, adding loc_id and company_name values to match tType. On success
		/// it raises Inserted_Value and reloads; on failure it shows the exception message and
		/// leaves the list as it was.
		/// </summary>
		private void InsertRecord()
		{
			string strError ="";
			SqlConnection myConnection = new SqlConnection(dbString);
			myConnection.Open();
			SqlCommand myCommand = myConnection.CreateCommand();

			int nRecords = 0;

			try
			{
				string strSql = "";
				if(tType==2)
				{
					strSql = "INSERT INTO " + strTableName + "(loc_id, company_name, " + strFieldName + ") VALUES (@loc_id, @company_name, @item)";
					myCommand.Parameters.AddWithValue("@loc_id", strLocID);
					myCommand.Parameters.AddWithValue("@company_name", strCompName);
				}
				else if(tType==1)
				{
					strSql = "INSERT INTO " + strTableName + "(loc_id, " + strFieldName + ") VALUES (@loc_id, @item)";
					myCommand.Parameters.AddWithValue("@loc_id", strLocID);
				}
				else
				{
					strSql = "INSERT INTO " + strTableName + "(" + strFieldName + ") VALUES (@item)";
				}
				myCommand.Parameters.AddWithValue("@item", txtItem.Text);

				myCommand.CommandText = strSql;
				nRecords = myCommand.ExecuteNonQuery();
			}
			catch(SqlException sqlEx)
			{
				strError = sqlEx.Message;
				nRecords = 0;
			}
			catch(Exception ex)
			{
				strError = ex.Message;
				nRecords = 0;
			}
			// Cleanup runs after both catches, so the connection is closed whether or not the
			// insert failed.
			myCommand.Dispose();
			myConnection.Close();
			myConnection.Dispose();

			// A row count of 0 covers both an exception and an insert that affected no rows; both
			// cases show the message box.
			if(nRecords > 0)
			{
				try
				{
					// Invoked with no null check; the empty catch also absorbs the exception
					// raised when nobody has subscribed.
					Inserted_Value(txtItem.Text);
				}
				catch
				{
				}

				RefreshAfterAdd();
				txtItem.Select();
			}
			else
			{
				MessageBox.Show("An error occurred when adding this item:\r\n\r\n" + strError);
			}
		}
		/// <summary>
		/// Writes the text box value over the row whose id SelectItem loaded, and reports the old
		/// and new text through Updated_Value before the reload.
		/// </summary>
		private void UpdateRecord()
		{
			string strError ="";
			SqlConnection myConnection = new SqlConnection(dbString);
			myConnection.Open();
			SqlCommand myCommand = myConnection.CreateCommand();

			int nRecords = 0;
			try
			{
				myCommand.CommandText = "UPDATE " + strTableName + " SET " + strFieldName + " = @item WHERE id = @id";
				myCommand.Parameters.AddWithValue("@item", this.txtItem.Text);
				myCommand.Parameters.AddWithValue("@id", id);
				nRecords = myCommand.ExecuteNonQuery();
				try
				{
					// itemValue still holds the text from when the row was selected, so handlers
					// receive both old and new text; Convert.ToInt64 turns the stored id string
					// back into a number.
					Updated_Value(Convert.ToInt64(id), itemValue, txtItem.Text);
				}
				catch(NullReferenceException)
				{

				}
			}
			catch(SqlException sqlEx)
			{
				strError = sqlEx.Message;
				nRecords = 0;
			}
			catch(Exception ex)
			{
				strError = ex.Message;
				nRecords = 0;
			}
			myCommand.Dispose();
			myConnection.Close();
			myConnection.Dispose();

			if(nRecords > 0)
			{
				RefreshAfterAdd();
			}
			else
			{
				MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + strError);
			}
		}
		/// <summary>
		/// Deletes the row behind the current list selection, reading its id from arrID at the same
		/// index. The text and id are captured first because the reload afterwards rebuilds the
		/// list and both arrays.
		/// </summary>
		private void DeleteSelectedItem()
		{
			if(DISABLE_EDITING == true)
			{
				MessageBox.Show(DISABLE_MESSAGE);
				return;
			}

			string strError ="";
			string deletedItemValue = this.listBox1.Text;
			int intselected= this.listBox1.SelectedIndex;
			string strId = arrID[intselected].ToString();
			SqlConnection myConnection = new SqlConnection(dbString);
			myConnection.Open();
			SqlCommand myCommand = myConnection.CreateCommand();

			int nRecords = 0;
			try
			{
				myCommand.CommandText = "DELETE FROM " + strTableName + " WHERE id = @id";
				myCommand.Parameters.AddWithValue("@id", strId);
				nRecords = myCommand.ExecuteNonQuery();
			}
			catch(SqlException sqlEx)
			{
				strError = sqlEx.Message;
				nRecords = 0;
			}
			catch(Exception ex)
			{
				strError = ex.Message;
				nRecords = 0;
			}
			myCommand.Dispose();
			myConnection.Close();
			myConnection.Dispose();

			if(nRecords > 0)
			{
				try
				{
					// The two events are raised in separate try blocks, so a failure in the first
					// does not stop the second.
					Deleted_Value(Convert.ToInt64(strId));
				}
				catch
				{
				}

				try
				{
					Deleted_ValueString(deletedItemValue);
				}
				catch
				{
				}
				
				RefreshAfterDelete();
			}
			else
			{
				MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + strError);
			}
		}
		#endregion

		#region Other Functions
		/// <summary>
		/// Loads the selected item for editing, picking the first item when none is selected.
		/// </summary>
		private void SelectItem()
		{
			if(listBox1.Items.Count > 0)
			{
				if(this.listBox1.SelectedIndex == -1)
				{
					if(this.listBox1.Items.Count > 0)
					{
						this.listBox1.SelectedIndex = 0;
					}
					else
					{
						return;
					}
				}
				selectedItem = this.listBox1.SelectedIndex;
					
				id = arrID[selectedItem].ToString();
				itemValue = arrList[selectedItem].ToString();
				// From here on SaveRecord updates instead of inserting, until the Add button or a
				// successful save resets the caption to "Save".
				this.cmdSave.Text = "Update";
				txtItem.Text = itemValue;
				txtItem.Select();
				txtItem.SelectAll();

				// The value is still loaded so it can be seen, but the text box becomes read-only
				// before the message appears.
				if(DISABLE_EDITING == true)
				{
					txtItem.ReadOnly = true;
					MessageBox.Show(DISABLE_MESSAGE);
				}
			}			
		}
		#endregion

		#region More Events
		private void listBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Key values 8 and 46 are Backspace and Delete; the confirmation box defaults to No.
			if(e.KeyValue == 8 || e.KeyValue == 46)
			{
				if(listBox1.SelectedIndex != -1)
				{
					if(MessageBox.Show(this, "Are you sure you want to remove this item (" + listBox1.Text + ")?", "Remove Item?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						DeleteSelectedItem();
					}
				}
			}
		}
		private void txtItem_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(DISABLE_EDITING == true)
			{
				MessageBox.Show(DISABLE_MESSAGE);
				return;
			}

			// Character 13 is Enter. When the text box is not empty, marking the key handled keeps
			// the text box from processing it, and the item is saved.
			if (e.KeyChar==13)
			{
				if(this.txtItem.Text.Length > 0)
				{
					e.Handled = true;
					SaveRecord();
				}
			}
		}
		/// <summary>
		/// Double-clicking loads the selected item into the text box for editing.
		/// </summary>
		private void listBox1_DoubleClick(object sender, System.EventArgs e)
		{
			SelectItem();
		}
		#endregion

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}
	}
}
