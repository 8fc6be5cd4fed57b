/*
 * Shows the rows of one column of a database table in a list box and lets the user insert, rename
 * and delete them. Each change is written straight to the database and followed by a full reload.
 * One of the Initialize overloads must run first: it stores the connection, table, column and
 * optional location or company filter, then loads the list. Two parallel lists hold row ids and
 * texts in list-box order, and the Save button's caption acts as the mode flag: "Save" inserts the
 * text box contents, while "Update" renames the row chosen by double-click. After each successful
 * change the matching event is raised, and a missing subscriber is caught and ignored.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BriroVia.Preferences
{
	public class Prefs_SmallList3 : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.TextBox txtItem;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.ListBox listBox1;

		/// <summary>
		/// Raised with the selected entry's text when the configurable extra button is clicked.
		/// </summary>
		public event CustomButtonPressed CustomButton_Pressed;
		
		public event UpdatedValue Updated_Value;
		public event DeletedValue Deleted_Value;
		public event DeletedValue_String Deleted_ValueString;
		public event InsertedValue Inserted_Value;

		/// <summary>
		/// Raised instead of the built-in add behaviour when OverrideAddEvent is true.
		/// </summary>
		public event UserPressedAddButton User_PressedAddButton;
		
		private string dbString;
		private string strTableName;
		private string strFieldName;
		/// <summary>
		/// Index of the row last loaded into the text box by SelectItem.
		/// </summary>
		private int selectedItem;

		/// <summary>
		/// Database id of the row being edited; "0" means no row is chosen and the text box holds a
		/// new entry.
		/// </summary>
		private string id = "0";
		/// <summary>
		/// Text the edited row had when it was selected, passed to Updated_Value as the old value.
		/// </summary>
		private string itemValue;
		/// <summary>
		/// arrID and arrList are filled row by row from the same query, so index j in either list
		/// matches list-box row j.
		/// </summary>
		private ArrayList arrID = new System.Collections.ArrayList();
		private ArrayList arrList = new System.Collections.ArrayList();
		private int RecordCount;
		/// <summary>
		/// Filter mode used by every query: 0 no filter, 1 by location, 2 by location and company
		/// name.
		/// </summary>
		private int tType;
		private string strLocID = "";
		private string strCompName = "";


		/// <summary>
		/// When true, the Add button only raises User_PressedAddButton and does not touch the form.
		/// </summary>
		public bool OverrideAddEvent = false;
		private bool bLockItemField = false;
		private System.Windows.Forms.Button cmdCustom;
		private System.ComponentModel.Container components = null;


		public Prefs_SmallList3()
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.txtItem = new System.Windows.Forms.TextBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.cmdCustom = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.cmdSave,
																					this.cmdAdd,
																					this.txtItem,
																					this.lblDescription,
																					this.listBox1,
																					this.cmdCustom});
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
			this.txtItem.Size = new System.Drawing.Size(224, 21);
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
			this.listBox1.Size = new System.Drawing.Size(224, 69);
			this.listBox1.TabIndex = 16;
			this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
			this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
			// 
			// cmdCustom
			// 
			this.cmdCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCustom.Location = new System.Drawing.Point(144, 128);
			this.cmdCustom.Name = "cmdCustom";
			this.cmdCustom.Size = new System.Drawing.Size(88, 24);
			this.cmdCustom.TabIndex = 21;
			this.cmdCustom.Click += new System.EventHandler(this.cmdCustom_Click);
			// 
			// Prefs_SmallList3
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox1});
			this.Name = "Prefs_SmallList3";
			this.Size = new System.Drawing.Size(240, 160);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Leaves tType as it is, so the list is unfiltered only if no filtered overload has run on
		/// this control before.
		/// </summary>
		public void Initialize(string sConnString, string tableName, string fieldName, string sDescription, string strGroupBoxDescription, string CustomButtonName)
		{
			dbString = sConnString;
			strTableName = tableName;
			strFieldName = fieldName;
			lblDescription.Text = sDescription;
			txtItem.Text = "";
			groupBox1.Text = strGroupBoxDescription;
			this.cmdCustom.Text = CustomButtonName;
			LoadInfo();
		}

		public void Initialize(string sConnString, string tableName, string fieldName, string sDescription, string strGroupBoxDescription, string CustomButtonName, string LocationID)
		{
			dbString = sConnString;
			strTableName = tableName;
			strFieldName = fieldName;

			strLocID = LocationID;
			tType = 1;

			lblDescription.Text = sDescription;
			txtItem.Text = "";
			groupBox1.Text = strGroupBoxDescription;
			this.cmdCustom.Text = CustomButtonName;
			LoadInfo();
		}

		public void Initialize(string sConnString, string tableName, string fieldName, string sDescription, string strGroupBoxDescription, string CustomButtonName, string LocationID, string CompanyName)
		{
			dbString = sConnString;
			strTableName = tableName;
			strFieldName = fieldName;
			strLocID = LocationID;
			strCompName = CompanyName;
			tType = 2;

			lblDescription.Text = sDescription;
			txtItem.Text = "";
			groupBox1.Text = strGroupBoxDescription;
			this.cmdCustom.Text = CustomButtonName;
			LoadInfo();
		}

		private void LoadInfo()
		{
			arrID.Clear();
			arrList.Clear();

			SqlConnection cn = new SqlConnection(dbString);
			SqlCommand cmd = null;
			try
			{
			cn.Open();
			SqlDataReader rst;

			cmd = cn.CreateCommand();
			// With a field "name" and table "colors", mode 1 builds "SELECT id, name FROM colors
			// WHERE loc_id = @loc_id ORDER BY name ASC"; modes 1 and 2 pass the filter values as
			// parameters.
			if(tType == 1)
			{
				cmd.CommandText = "SELECT id, " + strFieldName + 
					" FROM " + strTableName + 
					" WHERE loc_id = @loc_id ORDER BY " + strFieldName + " ASC";	
				cmd.Parameters.AddWithValue("@loc_id", strLocID.Replace("'","''").Replace("''","'"));
			}
			else if (tType==2)
			{
				cmd.CommandText = "SELECT id, " + strFieldName + 
					" FROM " + strTableName + 
					" WHERE loc_id = @loc_id AND company_name = @company_name ORDER BY " + strFieldName + " ASC";	
				cmd.Parameters.AddWithValue("@loc_id", strLocID.Replace("'","''").Replace("''","'"));
				cmd.Parameters.AddWithValue("@company_name", strCompName.Replace("'","''").Replace("''","'"));
			}
			else 
			{
				cmd.CommandText = "SELECT id, " + strFieldName + 
					" FROM " + strTableName + 
					" ORDER BY " + strFieldName + " ASC";	
			}
			
			rst = cmd.ExecuteReader();
			// RecordCount is how many rows were read, and LoadList copies exactly that many texts.
			RecordCount = 0;
			while (rst.Read())
			{
				arrID.Add(rst[0].ToString());
				arrList.Add(rst[1].ToString());
            
				RecordCount++;
			}
			rst.Close();
			}
			finally
			{
				if (cmd != null) cmd.Dispose();
				cn.Close();
				cn.Dispose();
			}

			// The list box is rebuilt only after the connection is closed, and it uses the same
			// order as arrID.
			LoadList();
		}

		public void RefreshInfo()
		{
			LoadInfo();
			txtItem.Text = "";
		}

		
		/// <summary>
		/// Adding items in arrList order keeps list-box indexes aligned with arrID, which
		/// SelectItem and DeleteSelectedItem depend on.
		/// </summary>
		private void LoadList()
		{
			listBox1.Items.Clear();

			for(int j = 0; j < RecordCount; j++)
			{
				listBox1.Items.Add(arrList[j]);
			}
		}

		/// <summary>
		/// Lets a host that handles the Add button itself put text in the box in new-entry state,
		/// so the next Save inserts it.
		/// </summary>
		public void ManuallyAddButtonPressed(string NewItemData)
		{
			txtItem.Text = NewItemData;
			id = "0";
			itemValue = "";
			cmdSave.Text = "Save";
			txtItem.Select();

		}

		
		/// <summary>
		/// Keeps the flag and the text box's ReadOnly state in step. The buttons still act on
		/// whatever text is present.
		/// </summary>
		public bool LockItemField
		{
			get { return bLockItemField; }
			set {	bLockItemField = value;
					txtItem.ReadOnly = value;
			}
		}

		#region Events
		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			if(OverrideAddEvent == true)
			{
				try
				{
					User_PressedAddButton();
				}
				catch(Exception) {}
			}
			else
			{
				// With no row chosen and non-empty text, Add saves the typed entry at once.
				// Otherwise it clears the form back to new-entry state.
				if(id == "0" && listBox1.SelectedIndex == -1 && txtItem.Text.Trim() != "")
				{
					SaveRecord();
				}
				else
				{
					listBox1.SelectedIndex = -1;
					txtItem.Text = "";
					id = "0";
					itemValue = "";
					cmdSave.Text = "Save";
					txtItem.Select();
				}
			}
		}

		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			if(txtItem.Text.Length == 0)
			{
				MessageBox.Show("Please enter a valid item and try again.");
				return;
			}
			SaveRecord();
		}

		/// <summary>
		/// The button caption decides the action: "Save" inserts, and any other caption (set to
		/// "Update" by SelectItem) updates the row in id.
		/// </summary>
		private void SaveRecord()
		{
			if(cmdSave.Text == "Save")
			{
				InsertRecord();
			}
			else
			{
				UpdateRecord();
			}
		}

		/// <summary>
		/// The text is captured before it is cleared so the reloaded list can highlight the saved
		/// entry.
		/// </summary>
		private void RefreshAfterAdd()
		{
			string str = txtItem.Text;
			txtItem.Text = "";
			cmdSave.Text = "Save";
			LoadInfo();

			HighlightItem(str);
		}
		
		private void RefreshAfterDelete()
		{
			txtItem.Text = "";
			cmdSave.Text = "Save";
			LoadInfo();
		}

		/// <summary>
		/// Compares case-insensitively and sets j to the item count so the loop ends after the
		/// first match.
		/// </summary>
		private void HighlightItem(string str) 
		{
			for(int j = 0; j < listBox1.Items.Count; j++)
			{
				listBox1.SelectedIndex = j;
				if(listBox1.Text.ToLower() == str.ToLower())
				{
					listBox1.SetSelected(j,true);
					j = listBox1.Items.Count;
				}
			}
		}

		private void InsertRecord()
		{
			string sErr = "";
			SqlConnection cn = new SqlConnection(dbString);
			cn.Open();
			SqlCommand cmd;

			cmd = cn.CreateCommand();

			// RUE holds the number of affected rows. Any exception resets it to 0, so only a
			// positive count counts as success.
			int RUE = 0;
			try
			{
				string strCmd="";
				if (tType == 2)
				{
					strCmd = "INSERT INTO " + strTableName + "(loc_id, company_name, " + strFieldName + ") VALUES (@loc_id, @company_name, @item)";	
					cmd.Parameters.AddWithValue("@loc_id", strLocID.Replace("'","''").Replace("''","'"));
					cmd.Parameters.AddWithValue("@company_name", strCompName.Replace("'","''").Replace("''","'"));
				}
				else if (tType == 1)
				{
					strCmd = "INSERT INTO " + strTableName + "(loc_id, " + strFieldName + ") VALUES (@loc_id, @item)";	
					cmd.Parameters.AddWithValue("@loc_id", strLocID.Replace("'","''").Replace("''","'"));
				}
				else 
				{
					strCmd = "INSERT INTO " + strTableName + "(" + strFieldName + ") VALUES (@item)";	
				}
				cmd.Parameters.AddWithValue("@item", txtItem.Text);
				cmd.CommandText = strCmd;
				RUE = cmd.ExecuteNonQuery();
				
			}
			
				
			catch (SqlException se)
			{
				sErr = se.Message;
				RUE=0;
			}
			catch (Exception ex) 
			{
				sErr = ex.Message;
				RUE=0;
			}
			cmd.Dispose();

			cn.Close();
			cn.Dispose();

			if(RUE>0)
			{
				try
				{
					// Raised before RefreshAfterAdd clears the text box, so subscribers still
					// receive the new text. Any exception from the call is swallowed.
					Inserted_Value(txtItem.Text);
				}
				catch(Exception){}

				RefreshAfterAdd();
				txtItem.Select();
			}
			else
			{
				MessageBox.Show("An error occurred when adding this item:\r\n\r\n" + sErr);
			}
		}

		private void UpdateRecord()
		{
			string sErr = "";
			SqlConnection cn = new SqlConnection(dbString);
			cn.Open();
			SqlCommand cmd;

			cmd = cn.CreateCommand();
			int RUE = 0;
			try
			{
				cmd.CommandText = "UPDATE " + strTableName + " SET " + strFieldName + 
					" = @item WHERE id = @id";
				cmd.Parameters.AddWithValue("@item", txtItem.Text);
				cmd.Parameters.AddWithValue("@id", id);
				RUE = cmd.ExecuteNonQuery();
				
				try
				{
					// Raised after the update with the row id, the old text and the new text. A
					// NullReferenceException from a missing subscriber is ignored.
					Updated_Value(System.Convert.ToInt64(id), itemValue , txtItem.Text);
				}
				catch(NullReferenceException)
				{
					// EVENT NOT ASSIGNED TO A MAIN DELEGATE
				}
			}
			catch (SqlException se)
			{
				sErr = se.Message;
				RUE=0;
			}
			catch (Exception ex) 
			{
				sErr = ex.Message;
				RUE=0;
			}
			cmd.Dispose();

			cn.Close();
			cn.Dispose();

			if(RUE>0)
			{
				RefreshAfterAdd();
			}
			else
			{
				MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + sErr);
			}
		}

		private void DeleteSelectedItem()
		{
			// Text and id are read before the delete because the reload afterwards rebuilds the
			// list. Callers must ensure a row is selected.
			string deletedValue	= listBox1.Text;
			string sErr			= "";
			int j				= listBox1.SelectedIndex;
			string RecID		= arrID[j].ToString();

			SqlConnection cn	= new SqlConnection(dbString);
			cn.Open();
			SqlCommand cmd;
			cmd = cn.CreateCommand();
			int RUE = 0;
			try
			{
				cmd.CommandText = "DELETE FROM " + strTableName + " WHERE id = @id";
				cmd.Parameters.AddWithValue("@id", RecID);
				RUE = cmd.ExecuteNonQuery();
			}
			catch (SqlException se)
			{
				sErr=se.Message;
				RUE=0;
			}
			catch (Exception ex) 
			{
				sErr = ex.Message;
				RUE=0;
			}
			cmd.Dispose();

			cn.Close();
			cn.Dispose();

			if(RUE>0)
			{
				try
				{
					// Subscribers get the numeric id first, then the deleted text. Each call's
					// exceptions are swallowed separately.
					Deleted_Value(System.Convert.ToInt64(RecID));
				}
				catch(Exception){}

				try
				{
					Deleted_ValueString(deletedValue);
				}
				catch(Exception){}

				RefreshAfterDelete();
			}
			else
			{
				MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + sErr);
			}
		}

		/// <summary>
		/// Double-click loads the selected row, or row 0 if none is selected, into the text box and
		/// switches the Save button to "Update". Nothing happens on an empty list.
		/// </summary>
		private void SelectItem()
		{
			if(listBox1.Items.Count > 0)
			{
				if(listBox1.SelectedIndex == -1)
				{
					if(listBox1.Items.Count > 0)
					{
						listBox1.SelectedIndex = 0;
					}
					else
						return;
				}

				selectedItem = listBox1.SelectedIndex;
				id = arrID[selectedItem].ToString();
				itemValue = arrList[selectedItem].ToString();
				cmdSave.Text = "Update";
				txtItem.Text = itemValue;
				// Selecting all the text lets the user type a replacement directly.
				txtItem.Select();
				txtItem.SelectAll();
			}
		}

		private void listBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KEY DOWN EVENT LETS USER REMOVE SELECTED ITEM
			if(e.KeyValue == 46 || e.KeyValue == 8)
			{
				// The confirmation dialog's default button is the second one (No), so confirming
				// needs a deliberate choice.
				if(listBox1.SelectedIndex != -1)
				{
					if(MessageBox.Show(this, "Are you sure you want to remove this item (" + listBox1.Text + ")?" , 
						"Remove Item?",MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						DeleteSelectedItem();
					}
				}
			}
		}


		private void txtItem_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13 && txtItem.Text.Length > 0)
			{
				// Marking the key press handled stops the text box from also processing it after
				// the save.
				e.Handled = true;
				SaveRecord();
			}
		}

		private void txtItem2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13 && txtItem.Text.Length > 0)
			{
				e.Handled = true;
				SaveRecord();
			}
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void listBox1_DoubleClick(object sender, System.EventArgs e)
		{
			SelectItem();
		}

		private void cmdCustom_Click(object sender, System.EventArgs e)
		{
   
			try
			{
				// CHECK TO MAKE SURE AN ITEM IS SELECTED
				if(listBox1.Text != "")
				{
					CustomButton_Pressed(listBox1.Text);
				}
				else
				{
					MessageBox.Show("Please select an item from the list and try again.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				}
			// IF NO CUSTOM BUTTON EVENT IS ASSIGNED, THEN NOTHING HAPPENS
			}
			catch(NullReferenceException){}
		}
		#endregion




	}
}
