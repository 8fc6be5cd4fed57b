/*
 * Shows rows of a configurable table in a list box and lets the user insert, update or delete them
 * through two text boxes and the Add and Save buttons. Each row's id and two field values are kept
 * in three parallel lists whose index matches the list box index. One of the Initialize overloads
 * must run first: it stores the connection string, the table and field names and an optional
 * location and company filter, then loads the rows. Every insert, update or delete opens its own
 * connection, tells any subscribed host through the public events, and then reloads everything
 * through LoadInfo so the lists and the list box stay aligned.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace BriroVia.Preferences
{
	public class Prefs_SmallList2 : UserControl
	{
		private string dbString;
		private string strTableName;
		private string strFieldName;
		private string strFieldName2;
		private int selectedItem;
		/// <summary>
		/// "0" marks that no existing row is loaded for editing; cmdAdd_Click tests it, while
		/// SaveRecord decides by the Save button caption instead.
		/// </summary>
		private string id = "0";
		/// <summary>
		/// Values of the row as it was loaded by SelectItem; itemValue is passed as the old value
		/// to Updated_Value.
		/// </summary>
		private string itemValue;
		private string itemValue2;
	    /// <summary>
	    /// Number of rows read by the last LoadInfo; LoadList copies exactly this many entries into
	    /// the list box.
	    /// </summary>
	    private int RecordCount;

		/// <summary>
		/// Entry i of arrID, arrList and arrList2 belongs to the same row and to list box item i,
		/// because LoadList adds items in the same order.
		/// </summary>
		private ArrayList arrID = new System.Collections.ArrayList();
		private ArrayList arrList = new System.Collections.ArrayList();
		private ArrayList arrList2 = new System.Collections.ArrayList();
		
		private string strLocID = "";
		private string strCompName = "";
		/// <summary>
		/// Chooses the query shape: 1 filters by location, 2 by location and company, any other
		/// value (0 by default) applies no filter. The first Initialize overload leaves it
		/// unchanged.
		/// </summary>
		private Int32 tType;

		#region events
		public event UpdatedValue Updated_Value;
		public event DeletedValue Deleted_Value;
		public event DeletedValue_String Deleted_ValueString;
		public event InsertedValue Inserted_Value;
		/// <summary>
		/// When true, the Add button raises User_PressedAddButton instead of clearing or inserting;
		/// the host can then call ManuallyAddButtonPressed.
		/// </summary>
		public bool OverrideAddEvent;
		private bool bLockItemField;
		public event UserPressedAddButton User_PressedAddButton;
		#endregion 

		private GroupBox groupBox1;
		private Button cmdSave;
		private Button cmdAdd;
		public TextBox txtItem;
		public Label lblDescription;
		private ListBox listBox1;
		public Label lblDescription2;
		public TextBox txtItem2;

		private System.ComponentModel.Container components = null;

		public Prefs_SmallList2()
		{
			InitializeComponent();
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

		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtItem2 = new System.Windows.Forms.TextBox();
			this.lblDescription2 = new System.Windows.Forms.Label();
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
			this.groupBox1.Controls.Add(this.txtItem2);
			this.groupBox1.Controls.Add(this.lblDescription2);
			this.groupBox1.Controls.Add(this.cmdSave);
			this.groupBox1.Controls.Add(this.cmdAdd);
			this.groupBox1.Controls.Add(this.txtItem);
			this.groupBox1.Controls.Add(this.lblDescription);
			this.groupBox1.Controls.Add(this.listBox1);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(216, 160);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Description";
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// txtItem2
			// 
			this.txtItem2.Location = new System.Drawing.Point(140, 104);
			this.txtItem2.Name = "txtItem2";
			this.txtItem2.Size = new System.Drawing.Size(68, 21);
			this.txtItem2.TabIndex = 19;
			this.txtItem2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItem2_KeyPress);
			// 
			// lblDescription2
			// 
			this.lblDescription2.Location = new System.Drawing.Point(140, 88);
			this.lblDescription2.Name = "lblDescription2";
			this.lblDescription2.Size = new System.Drawing.Size(68, 16);
			this.lblDescription2.TabIndex = 21;
			this.lblDescription2.Text = "lblDescription2";
			// 
			// cmdSave
			// 
			this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdSave.Location = new System.Drawing.Point(76, 128);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(60, 24);
			this.cmdSave.TabIndex = 20;
			this.cmdSave.Text = "Save";
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// cmdAdd
			// 
			this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdAdd.Location = new System.Drawing.Point(8, 128);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(64, 24);
			this.cmdAdd.TabIndex = 19;
			this.cmdAdd.Text = "Add";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// txtItem
			// 
			this.txtItem.Location = new System.Drawing.Point(8, 104);
			this.txtItem.Name = "txtItem";
			this.txtItem.Size = new System.Drawing.Size(128, 21);
			this.txtItem.TabIndex = 18;
			this.txtItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItem_KeyPress_1);
			// 
			// lblDescription
			// 
			this.lblDescription.Location = new System.Drawing.Point(8, 88);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(120, 16);
			this.lblDescription.TabIndex = 17;
			this.lblDescription.Text = "lblDescription";
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(8, 16);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(200, 69);
			this.listBox1.TabIndex = 16;
			this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
			this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
			// 
			// Prefs_SmallList2
			// 
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "Prefs_SmallList2";
			this.Size = new System.Drawing.Size(216, 160);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Unfiltered setup: stores the table and field names, sets captions, empties both boxes
		/// and loads the rows.
		/// </summary>
		public void Initialize(string sConnString, string tableName, string fieldName, string fieldName2, string sDescription, 
			string sDescription2, string strGroupBoxDescription)
		{
			dbString = sConnString;
			strTableName = tableName;
			strFieldName = fieldName;
			strFieldName2 = fieldName2;
			lblDescription.Text = sDescription;
			lblDescription2.Text = sDescription2;
			txtItem.Text = "";
			txtItem2.Text = "";
			groupBox1.Text = strGroupBoxDescription;
			LoadInfo();						
		}

		public void Initialize(string sConnString, string tableName, string fieldName, string fieldName2, string sDescription, 
			string sDescription2, string strGroupBoxDescription, string LocationID)
		{
			dbString = sConnString;
			strTableName = tableName;
			strFieldName = fieldName;
			strFieldName2 = fieldName2;
			strLocID = LocationID;
			tType = 1;
			lblDescription.Text = sDescription;
			lblDescription2.Text = sDescription2;
			txtItem.Text = "";
			txtItem2.Text = "";
			groupBox1.Text = strGroupBoxDescription;
			LoadInfo();
		}

		public void Initialize(string sConnString, string tableName, string fieldName, string fieldName2, string sDescription, 
			string sDescription2, string strGroupBoxDescription, string LocationID, string CompanyName)
		{
			dbString = sConnString;
			strTableName = tableName;
			strFieldName = fieldName;
			strFieldName2 = fieldName2;
			strLocID = LocationID;
			strCompName = CompanyName;
			tType = 2;
			lblDescription.Text = sDescription;
			lblDescription2.Text = sDescription2;
			txtItem.Text = "";
			txtItem2.Text= "";
			groupBox1.Text = strGroupBoxDescription;
			LoadInfo();
		}

		/// <summary>
		/// Table and field names are joined into the SQL text, while filter values go in as
		/// parameters. Rows are sorted ascending by the first field, so list position equals index
		/// into the parallel lists. ToString turns a database null into an empty string.
		/// </summary>
		private void LoadInfo()
		{
			arrID.Clear();
			arrList.Clear();
			arrList2.Clear();

			//build the command
			SqlConnection conn = new SqlConnection(dbString);
			SqlDataReader reader = null;
			try
			{

			conn.Open();
			SqlCommand cmd = conn.CreateCommand();

			if (tType == 1)
			{
			    cmd.CommandText = "SELECT id, " + strFieldName + ", " + strFieldName2 + " FROM " + strTableName
					+ " WHERE loc_id = @loc_id"
					+ " ORDER BY " + strFieldName + " ASC";
				cmd.Parameters.AddWithValue("@loc_id", strLocID);
			}
			else if (tType == 2)
			{
				cmd.CommandText = "SELECT id, " + strFieldName + ", " + strFieldName2 + " FROM " + strTableName
					+ " WHERE loc_id = @loc_id AND company_name = @company_name"
					+ " ORDER BY " + strFieldName + " ASC";
				cmd.Parameters.AddWithValue("@loc_id", strLocID);
				cmd.Parameters.AddWithValue("@company_name", strCompName);
			}
			else
				cmd.CommandText = "SELECT id, " + strFieldName + ", " + strFieldName2 + " FROM " + strTableName
					+ " ORDER BY " + strFieldName + " ASC";

			reader = cmd.ExecuteReader();
			// Reset before counting so RecordCount matches only the rows read now.
			RecordCount = 0;
			while (reader.Read()) 
			{
				arrID.Add(reader[0].ToString());
				arrList.Add(reader[1].ToString());
				arrList2.Add(reader[2].ToString());
				RecordCount += 1;
			}
			}
			finally
			{
				if (reader != null)
					reader.Close();
				conn.Close();
				conn.Dispose();
			}

			// Must follow the read loop, since LoadList reads the freshly filled lists.
			LoadList();
		}

		public void RefreshInfo()
		{
			LoadInfo();
			txtItem.Text = "";
			txtItem2.Text = "";
		}

		private void LoadList()
		{
			listBox1.Items.Clear();

			for (int i=0; i < RecordCount; ++i) 
			{
				listBox1.Items.Add(arrList[i]);
			}		
		}

		/// <summary>
		/// Puts host-supplied text into the first box and returns to insert mode (id "0", caption
		/// "Save"); focus goes to the second box because the first is already filled.
		/// </summary>
		public void ManuallyAddButtonPressed(string NewItemData)
		{
			txtItem.Text = NewItemData;
			txtItem2.Text = "";
			id = "0";
			itemValue = "";
			itemValue2 = "";
			cmdSave.Text = "Save";
			txtItem2.Select();
		}

		public bool LockItemField
		{
			get {return bLockItemField;}
			set {bLockItemField = value;txtItem.ReadOnly = value;}
		}

		#region general events

		/// <summary>
		/// With id "0", no selection and non-blank text, Add saves at once; otherwise it clears the
		/// form to start a new entry. Example: after double-clicking a row the selection remains,
		/// so the first press only clears the form.
		/// </summary>
		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			if (OverrideAddEvent)
			{
				try
				{
					// With no subscriber this call throws and the empty catch ignores it.
					this.User_PressedAddButton();
				}
				catch(Exception){}
			}
			else
			{
				if (this.id == "0" && this.listBox1.SelectedIndex == -1 && this.txtItem.Text.Trim() != "")
				{
					SaveRecord();
				}
				else
				{
					listBox1.SelectedIndex = -1;
					txtItem.Text = "";
					txtItem2.Text = "";
					id = "0";
					itemValue = "";
					itemValue2 = "";
					cmdSave.Text = "Save";
					txtItem.Select();
				}
			}
		}

		/// <summary>
		/// Both boxes must be non-empty; text made only of spaces still counts as filled here.
		/// </summary>
		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			if (txtItem.Text.Length == 0 || txtItem2.Text.Length == 0)
			{
				MessageBox.Show("Please enter a valid item and try again.");
			}
			else
			{
				SaveRecord();
			}
		}

		/// <summary>
		/// The caption is the mode flag: "Save" inserts, while "Update", set by SelectItem, updates
		/// the loaded row.
		/// </summary>
		private void SaveRecord()
		{
			if (cmdSave.Text == "Save")
				InsertRecord();
			else
				UpdateRecord();
		}

		private void RefreshAfterAdd()
		{
			// Captured before the boxes are cleared so the new or edited row can be reselected
			// after the reload.
			string strAddedData = txtItem.Text;
			
			txtItem.Text = "";
			txtItem2.Text = "";
			cmdSave.Text = "Save";
			LoadInfo();

			HighlightItem(strAddedData);
		}

		private void RefreshAfterDelete()
		{
			txtItem.Text = "";
			txtItem2.Text = "";
			cmdSave.Text = "Save";
			LoadInfo();
		}

		/// <summary>
		/// Selects the first item equal to str, ignoring case; if none matches, the selection is
		/// left unchanged.
		/// </summary>
		private void HighlightItem(string str)
		{
			for (int i=0; i<listBox1.Items.Count; i++)
			{
				if (listBox1.Items[i].ToString().ToLower() == str.ToLower())
				{
					listBox1.SetSelected(i, true);
					i = listBox1.Items.Count; //to exit the for loop
				}
			}
		}

		/// <summary>
		/// Which columns are inserted depends on tType, matching the filter LoadInfo uses, so the
		/// new row is included when the list reloads.
		/// </summary>
		private void InsertRecord()
		{
			string strErrMsg = "";
			SqlConnection conn = new SqlConnection(dbString);

			conn.Open();
			SqlCommand cmd = conn.CreateCommand();
			int rows = 0;

			try 
			{
				string executeSQLCommand = "";
				if(tType == 2)
				{
					executeSQLCommand = "INSERT INTO " + strTableName
						+ "(loc_id, company_name, " + strFieldName + ", " + strFieldName2 + ") VALUES (@loc_id, @company_name, @item, @item2)";
					cmd.Parameters.AddWithValue("@loc_id", strLocID);
					cmd.Parameters.AddWithValue("@company_name", strCompName);
				}
				else if (tType == 1)
				{
					executeSQLCommand = "INSERT INTO " + strTableName
						+ "(loc_id, " + strFieldName + ", " + strFieldName2 + ") VALUES (@loc_id, @item, @item2)";
					cmd.Parameters.AddWithValue("@loc_id", strLocID);
				}
				else
					executeSQLCommand = "INSERT INTO " + strTableName
						+ "(" + strFieldName + ", " + strFieldName2 + ") VALUES (@item, @item2)";

				cmd.Parameters.AddWithValue("@item", txtItem.Text);
				cmd.Parameters.AddWithValue("@item2", txtItem2.Text);
				cmd.CommandText = executeSQLCommand;
				rows = cmd.ExecuteNonQuery();


			}
			catch (SqlException SQLx) 
			{
				strErrMsg = SQLx.Message;
				rows = 0;
			}
			catch (Exception x) 
			{
				strErrMsg = x.Message;
				rows = 0;
			}
			finally 
			{
				cmd.Dispose();
				conn.Close();
				conn.Dispose();
				// rows stays 0 after any exception, so the message box shows the captured error
				// text.
				if (rows > 0)
				{
					//if ever need to do something upon inserted value, put here
					try
					{
						// Raised before RefreshAfterAdd clears the box, so the handler receives
						// the entered text.
						this.Inserted_Value(txtItem.Text);
					}
					catch (Exception){}

					RefreshAfterAdd();
					txtItem.Select();
				}
				else
				{
					MessageBox.Show("An error occurred when adding this item:\r\n\r\n" + strErrMsg);
				}
			}
		}

		/// <summary>
		/// Changes both fields of the row whose id SelectItem stored; the WHERE clause uses only
		/// id, not the location or company filter.
		/// </summary>
		private void UpdateRecord()
		{
			string strErrMsg = "";
			SqlConnection conn = new SqlConnection(dbString);

			conn.Open();
			SqlCommand cmd = conn.CreateCommand();
			int rows = 0;

			try 
			{
				cmd.CommandText = "UPDATE " + strTableName + " SET " + strFieldName + " = @item,"
					+ strFieldName2 + " = @item2 WHERE id = @id";
				cmd.Parameters.AddWithValue("@item", txtItem.Text);
				cmd.Parameters.AddWithValue("@item2", txtItem2.Text);
				cmd.Parameters.AddWithValue("@id", id);
				rows = cmd.ExecuteNonQuery();

				// id = record primary key, itemValue = old value, txtItem.Text = new item value
				try
				{
					// Raised straight after the command runs, inside the try, with the id
					// converted to long, the old value and the new text. If no handler is
					// attached or it throws, the exception is swallowed here.
					this.Updated_Value(Convert.ToInt64(id), itemValue, txtItem.Text);
				}
				catch(Exception) {}
			}
			catch (SqlException SQLx) {
				strErrMsg = SQLx.Message;
				rows = 0;
			}
			catch (Exception x) {
				strErrMsg = x.Message;
				rows = 0;
			}
			finally {
				cmd.Dispose();
				conn.Close();
				conn.Dispose();
				if (rows > 0) 
				{
					RefreshAfterAdd();
				}
				else 
				{
					MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + strErrMsg);
				}
			}

		}

		/// <summary>
		/// Reads the id from arrID at the selected index, so it depends on the list box and arrID
		/// being aligned; callers make sure an item is selected. The display text is captured first
		/// for Deleted_ValueString.
		/// </summary>
		private void DeleteSelectedItem()
		{
			string strValueName = listBox1.Text;

			string strErrMsg = "";
			int i = listBox1.SelectedIndex;
			string strID = arrID[i].ToString();

			SqlConnection conn = new SqlConnection(dbString);

			conn.Open();
			SqlCommand cmd = conn.CreateCommand();
			int rows = 0;

			try 
			{
				cmd.CommandText = "DELETE FROM " + strTableName + " WHERE id = @id";
				cmd.Parameters.AddWithValue("@id", strID);
				rows = cmd.ExecuteNonQuery();
			}
			catch (SqlException SQLx) 
			{
				strErrMsg = SQLx.Message;
				rows = 0;
			}
			catch (Exception x) 
			{
				strErrMsg = x.Message;
				rows = 0;
			}
			finally 
			{
				cmd.Dispose();
				conn.Close();
				conn.Dispose();
				if (rows > 0) 
				{
					try
					{
						// Each event is guarded separately, so a missing subscriber for one does
						// not stop the other from being raised.
						this.Deleted_Value(Convert.ToInt64(strID));
					}
					catch (Exception){}
					try
					{
						this.Deleted_ValueString(strValueName);
					}
					catch (Exception){}
					// Reloads the list, then reselects an item matching whatever text txtItem
					// holds at that moment.
					RefreshAfterAdd();
				}
				else 
				{
					MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + strErrMsg);
				}
			}
		}

		/// <summary>
		/// Copies the selected row into the edit boxes and switches the Save button to "Update"; if
		/// nothing is selected, the first row is chosen.
		/// </summary>
		private void SelectItem()
		{ 
			if (listBox1.Items.Count > 0)
			{
				if (listBox1.SelectedIndex == -1)
				{
					if (listBox1.Items.Count > 0)
						listBox1.SelectedIndex = 0;
					else
						return;
				}
				selectedItem = listBox1.SelectedIndex;
				id = arrID[selectedItem].ToString();
				itemValue = arrList[selectedItem].ToString();
				itemValue2 = arrList2[selectedItem].ToString();
				cmdSave.Text = "Update";
				txtItem.Text = itemValue;
				txtItem2.Text = itemValue2;


				// Selecting all the text lets the user overwrite the value by simply typing.
				txtItem.Select();
				txtItem.SelectAll();
			}
		}

		#endregion

		#region listbox events

		private void listBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == 8 || e.KeyValue == 46) //if backspace or delete
			{
				// Deletion needs a selected item and a Yes answer; No is the default button, so
				// pressing Enter on the prompt does not delete.
				if (listBox1.SelectedIndex != -1 && MessageBox.Show(this, ("Are you sure you want to remove this item (" + listBox1.Text + ")?")
					, "Remove Item?", MessageBoxButtons.YesNo, MessageBoxIcon.Question
					, MessageBoxDefaultButton.Button2) 
					== DialogResult.Yes) 
				{
					DeleteSelectedItem();
				}
			}
		}

		#endregion

		#region key press events
		private void txtItem_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter (character 13) saves only when both boxes have text; Handled keeps the Enter
			// key from being processed further by the text box.
			if ((int)(e.KeyChar) == 13) 
			{
				if (txtItem.Text.Length > 0 && txtItem2.Text.Length > 0) 
				{
					e.Handled = true;
					SaveRecord();
				}
			}
		}

		private void txtItem2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((int)(e.KeyChar) == 13) 
			{
				if (txtItem.Text.Length > 0 && txtItem2.Text.Length > 0) 
				{
					e.Handled = true;
					SaveRecord();
				}
			}
		}
		#endregion

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Double-clicking a row is the way to enter edit mode for it.
		/// </summary>
		private void listBox1_DoubleClick(object sender, System.EventArgs e)
		{
			this.SelectItem();
		}
	}
}
