/*
 * Keeps a list box in step with a lookup table whose name column, second column and boolean column
 * are set by the host through Initialize, which must run first. LoadInfo reads every row into four
 * parallel ArrayLists, and LoadList copies the names into the list box, so a list index is also an
 * index into those arrays. Double-clicking an entry loads it for editing and changes the Save
 * button to Update; SaveRecord inserts or updates based on that caption. After each successful
 * insert, update or delete, the matching event is raised and everything reloads from the database.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;

namespace BriroVia.Preferences
{
	/// <summary>
	/// Summary description for Prefs_MediumList_2AndCheckbox.
	/// </summary>
	public class Prefs_MediumList_2AndCheckbox : System.Windows.Forms.UserControl
	{
		#region Variable Declarations
		System.Windows.Forms.GroupBox groupBox1;
		System.Windows.Forms.Button cmdSave;
		System.Windows.Forms.Button cmdAdd;
		System.Windows.Forms.TextBox txtItem;
		System.Windows.Forms.Label lblDescription;
        System.Windows.Forms.ListBox listBox1;

		/// <summary>
		/// Id of the entry being edited, as text; "0" marks a new entry. SelectItem sets it from
		/// arrID, and only the add paths reset it, so after an update it keeps the old id and
		/// saving goes by the button caption instead.
		/// </summary>
		private string id = "0";
		private string dbString;
		private string strTableName;
		private string strFieldName;
		private string strFieldName2;
		private string strFieldNameCheckBox;
		/// <summary>
		/// Parallel lists that LoadInfo fills in query order: ids, names, second-column values and
		/// boolean values as text. Entry i of each belongs to list box row i, so they must always
		/// be cleared and refilled together.
		/// </summary>
		System.Collections.ArrayList arrID = new System.Collections.ArrayList();
		System.Collections.ArrayList arrList = new System.Collections.ArrayList();
		System.Collections.ArrayList arrList2 = new System.Collections.ArrayList();
		System.Collections.ArrayList arrList3 = new System.Collections.ArrayList();
		int selectedItem;
		/// <summary>
		/// Name of the entry as SelectItem loaded it; UpdateRecord passes it to Updated_Value as
		/// the old name beside the new text.
		/// </summary>
		string itemValue;
        string itemValue2;
		/// <summary>
		/// Rows read by the last LoadInfo; LoadList shows exactly this many names.
		/// </summary>
		int RecordCount;
		int tType;
		private string strLocID = "";
		private string strCompName = "";

        public event UpdatedValue Updated_Value;
        public event DeletedValue Deleted_Value;
        public event InsertedValue Inserted_Value;
        public event DeletedValue_String Deleted_ValueString;
        public event UserPressedAddButton User_PressedAddButton;

        /// <summary>
        /// When true, the Add button only raises User_PressedAddButton, and the host can then
        /// supply the new text through ManuallyAddButtonPressed.
        /// </summary>
        public bool OverrideAddEvent = false;
        bool bLockItemField = false;
        private System.Windows.Forms.CheckBox chkBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb;
		System.ComponentModel.Container components;
		#endregion

		#region Constructor and Dispose
		public Prefs_MediumList_2AndCheckbox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
 
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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

		#endregion


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb = new System.Windows.Forms.ComboBox();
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
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmb);
            this.groupBox1.Controls.Add(this.chkBox1);
            this.groupBox1.Controls.Add(this.cmdSave);
            this.groupBox1.Controls.Add(this.cmdAdd);
            this.groupBox1.Controls.Add(this.txtItem);
            this.groupBox1.Controls.Add(this.lblDescription);
            this.groupBox1.Controls.Add(this.listBox1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 199);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Description";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(158, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 16);
            this.label1.TabIndex = 23;
            this.label1.Text = "lbl2";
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
            this.chkBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chkBox1.Location = new System.Drawing.Point(8, 145);
            this.chkBox1.Name = "chkBox1";
            this.chkBox1.Size = new System.Drawing.Size(184, 16);
            this.chkBox1.TabIndex = 21;
            this.chkBox1.Text = "chkBox1";
            // 
            // cmdSave
            // 
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSave.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdSave.Location = new System.Drawing.Point(82, 165);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(70, 24);
            this.cmdSave.TabIndex = 20;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAdd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdAdd.Location = new System.Drawing.Point(8, 165);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(70, 24);
            this.cmdAdd.TabIndex = 19;
            this.cmdAdd.Text = "Add";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // txtItem
            // 
            this.txtItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtItem.Location = new System.Drawing.Point(8, 121);
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new System.Drawing.Size(144, 21);
            this.txtItem.TabIndex = 18;
            this.txtItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItem_KeyPress_1);
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDescription.Location = new System.Drawing.Point(8, 105);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(147, 16);
            this.lblDescription.TabIndex = 17;
            this.lblDescription.Text = "lblDescription";
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.listBox1.Location = new System.Drawing.Point(8, 16);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(271, 82);
            this.listBox1.TabIndex = 16;
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
            // 
            // Prefs_MediumList_2AndCheckbox
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "Prefs_MediumList_2AndCheckbox";
            this.Size = new System.Drawing.Size(293, 202);
            this.Load += new System.EventHandler(this.Prefs_MediumList_2AndCheckbox_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Stores the connection string and the table and column names that every query here builds
        /// into its SQL text, and sets the captions. It fills the drop-down from dtList before
        /// loading the rows, so later selections can be matched against its entries.
        /// </summary>
        public void Initialize(string sConnString, string tableName, string fieldName, string fieldName2, string booleanFieldName, string sDescription, string sDescription2, string CheckBoxName, string strGroupBoxDescription, System.Data.DataTable dtList)
        {
			dbString = sConnString;
			strTableName = tableName;
			strFieldName = fieldName;
            strFieldName2 = fieldName2;
            strFieldNameCheckBox = booleanFieldName;
            chkBox1.Text = CheckBoxName;
			txtItem.Text = "";
			lblDescription.Text = sDescription;
			label1.Text = sDescription2;
			groupBox1.Text = strGroupBoxDescription;
            ObreRa.Controls.ComboBoxItems.FillCombo(cmb, dtList, 0);
			LoadInfo();
        }
        
        void LoadInfo()
        {
			// Cleared first so a reload replaces the lists instead of adding to them.
			arrID.Clear();
			arrList.Clear();
			arrList2.Clear();
			arrList3.Clear();

			System.Data.SqlClient.SqlConnection dbTACTTEMP = new System.Data.SqlClient.SqlConnection(dbString);
            System.Data.SqlClient.SqlDataReader rdrTEMP = null;
			try
			{
			dbTACTTEMP.Open();
			System.Data.SqlClient.SqlCommand dbCMDTEMP = dbTACTTEMP.CreateCommand();

            // Rows are sorted by the name column, so list positions follow that order and shift
            // when a name is added or renamed; no index stays valid across a reload.
            dbCMDTEMP.CommandText = "SELECT id, " + strFieldName + ", " + strFieldName2 + ", " + strFieldNameCheckBox + " FROM " + strTableName + " ORDER BY " + strFieldName + " ASC";

            rdrTEMP = dbCMDTEMP.ExecuteReader();

            RecordCount = 0;
            while (rdrTEMP.Read())
            {
                // Each value is stored with ToString, so a database null becomes an empty string
                // and a boolean column value becomes True or False.
                arrID.Add(rdrTEMP[0].ToString());
                arrList.Add(rdrTEMP[1].ToString());
                arrList2.Add(rdrTEMP[2].ToString());
                arrList3.Add(rdrTEMP[3].ToString());
                RecordCount++;
            }

			}
			finally
			{
			if (rdrTEMP != null) rdrTEMP.Close();
			dbTACTTEMP.Close();
			dbTACTTEMP.Dispose();
			}

			LoadList();
		}

		public void RefreshInfo()
		{
			LoadInfo();
			txtItem.Text = "";
		}

        void LoadList()
        {
			listBox1.Items.Clear();
			for (int i = 0; i < RecordCount; i++)
			{
				listBox1.Items.Add(arrList[i]);
			}
		}
        
		/// <summary>
		/// Puts the control into new-entry mode with the given text, for hosts that handle the Add
		/// button themselves. It does not clear the check box or the list selection.
		/// </summary>
		public void ManuallyAddButtonPressed(string NewItemData)
		{
			txtItem.Text = NewItemData;
			id = "0";
			itemValue = "";
            itemValue2 = "";
            ObreRa.Controls.ComboBoxItems.Set_MakeSureOnList(cmb, "");
			cmdSave.Text = "Save";
			txtItem.Select();
		}


		/// <summary>
		/// While true, the name box is read-only; the drop-down, check box and buttons still work.
		/// </summary>
		public bool LockItemField
		{
			get { return bLockItemField;}
			set 
            {
				bLockItemField = value;
				txtItem.ReadOnly = value;
			}
        }

        #region Buttons
        private void cmdAdd_Click(object sender, System.EventArgs e)
        {
            if (OverrideAddEvent)
            {
                // Raising the event with no subscriber throws, and the empty catch hides that
                // along with any exception from the handler.
                try { User_PressedAddButton(); }
                catch (Exception) { }
            }
            else
            {
                // A second press of Add saves, but only when the control is already in new-entry
                // mode, no row is selected and the trimmed text is not blank. Otherwise the press
                // clears every field and the selection to start a new entry.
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
                    itemValue2 = "";

                    ObreRa.Controls.ComboBoxItems.Set_MakeSureOnList(cmb, "");

                    cmdSave.Text = "Save";
                    txtItem.Select();
                }
            }
		}

        private void cmdSave_Click(object sender, System.EventArgs e)
        {
			// Only an empty box is refused; text made only of spaces passes here, unlike the
			// trimmed check in cmdAdd_Click.
			if (txtItem.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid item and try again.");
            }
            else
            {
				SaveRecord();
			}
		}

        void SaveRecord()
        {
			// The button caption is the mode flag: "Save" inserts a row, and "Update", set by
			// SelectItem, updates the row whose id is in id.
			if (cmdSave.Text == "Save")
            {
				InsertRecord();
			}
            else
            {
				UpdateRecord();
			}
		}
        #endregion

        #region Refresh
        private void RefreshAfterAdd()
        {
            // Kept before the box is cleared so the same name can be highlighted once the list
            // reloads.
            string x = txtItem.Text;
            txtItem.Text = "";
            ObreRa.Controls.ComboBoxItems.Set_MakeSureOnList(cmb, "");
			cmdSave.Text = "Save";
            chkBox1.Checked = false;
			LoadInfo();
            HighlightItem(x);
		}

        private void RefreshAfterDelete()
        {
			txtItem.Text = "";
            ObreRa.Controls.ComboBoxItems.Set_MakeSureOnList(cmb, "");
            chkBox1.Checked = false;
			cmdSave.Text = "Save";
			LoadInfo();
		}

        void HighlightItem(string str)
        {
			//highlight involved in the action
			int i = 0;
			// Compares names without regard to case and stops at the first match by setting i to
			// the item count.
			while (i < listBox1.Items.Count)
			{
				listBox1.SelectedIndex = i;
                if (listBox1.Text.ToLower() == str.ToLower())
				{
					listBox1.SetSelected(i, true);
					i = listBox1.Items.Count;
				}
                else
				{
					i++;
				}
			}
		}
        #endregion

        #region Table Actions
        void InsertRecord()
        {
			string strErrorMsg = "";

			System.Data.SqlClient.SqlConnection dbTACTTEMP = new System.Data.SqlClient.SqlConnection(dbString);
			dbTACTTEMP.Open();
			System.Data.SqlClient.SqlCommand dbCMDTEMP = dbTACTTEMP.CreateCommand();

			int rowsaffected = 0;
            // The check box state goes into the SQL text as a literal 1 or 0, while the two text
            // values are passed as parameters.
            int myBoolean = 0;
            if (chkBox1.Checked == true)
            { myBoolean = 1; }

			try
            {
				dbCMDTEMP.CommandText = "INSERT INTO " + strTableName + "(" + strFieldName + ", " + strFieldName2 + ", " + strFieldNameCheckBox + ") VALUES (@item, @item2, " + myBoolean + ")";
				dbCMDTEMP.Parameters.AddWithValue("@item", txtItem.Text);
				dbCMDTEMP.Parameters.AddWithValue("@item2", cmb.Text);
				// rowsaffected stays 0 on any exception, and that alone leads to the error branch
				// below.
				rowsaffected = dbCMDTEMP.ExecuteNonQuery();
			}
			catch(System.Data.SqlClient.SqlException SQLexc)
            {
				strErrorMsg = SQLexc.Message;
				rowsaffected = 0;
			}
			catch(System.Exception exc)
            {
				strErrorMsg = exc.Message;
				rowsaffected = 0;
			}

			dbCMDTEMP.Dispose();
			dbTACTTEMP.Close();
			dbTACTTEMP.Dispose();

            if (rowsaffected > 0)
            {
                // Raised before RefreshAfterAdd because the event takes the text that the refresh
                // then clears.
                try { Inserted_Value(txtItem.Text); }
                catch (Exception) { }
				RefreshAfterAdd();
				txtItem.Select();
			}
            else
            {
                System.Windows.Forms.MessageBox.Show("An error occurred when adding this item:\r\n\r\n" + strErrorMsg);
            }
		}

        void UpdateRecord()
        {
			string strErrorMsg = "";

			System.Data.SqlClient.SqlConnection dbTACTTEMP = new System.Data.SqlClient.SqlConnection(dbString);
			dbTACTTEMP.Open();
			System.Data.SqlClient.SqlCommand dbCMDTEMP = dbTACTTEMP.CreateCommand();

			int rowsaffected = 0;
            int myBoolean = 0;
            if (chkBox1.Checked == true)
            { myBoolean = 1; }

			try
			{
                // The row is matched on id, the value SelectItem took from arrID.
                dbCMDTEMP.CommandText = "UPDATE " + strTableName + " SET " + strFieldName + " = @item, " + strFieldName2 + " = @item2, " + strFieldNameCheckBox + " = " + myBoolean + " WHERE id = " + id;
                dbCMDTEMP.Parameters.AddWithValue("@item", txtItem.Text);
                dbCMDTEMP.Parameters.AddWithValue("@item2", cmb.Text);
				rowsaffected = dbCMDTEMP.ExecuteNonQuery();
                
				try 
				{
                    // Raised inside the outer try: a missing subscriber is ignored, but any other
                    // exception from a handler reaches the outer catches, which set rowsaffected
                    // to 0, so the error box appears even though ExecuteNonQuery has already run.
                    Updated_Value(System.Convert.ToInt64(id), itemValue, txtItem.Text);
				} 
				catch (System.NullReferenceException)
				{
				}
			}
			catch(System.Data.SqlClient.SqlException SQLexc)
			{
				strErrorMsg = SQLexc.Message;
				rowsaffected = 0;
			}
			catch(System.Exception exc)
			{
				strErrorMsg = exc.Message;
				rowsaffected = 0;
			}

			dbCMDTEMP.Dispose();
			dbTACTTEMP.Close();
			dbTACTTEMP.Dispose();

			if (rowsaffected > 0)
			{
				RefreshAfterAdd();
			}
			else
			{
                System.Windows.Forms.MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + strErrorMsg);
			}
		}

        void DeleteSelectedItem()
        {
			// The name and id are captured before the delete because the reload afterwards
			// rebuilds the list and the arrays. A row must be selected, since an index of -1
			// cannot be read from arrID.
			string strItemDeletedString = listBox1.Text;
			string strErrorMsg = "";
			int x = listBox1.SelectedIndex;
			string idHolder = arrID[x].ToString();

			System.Data.SqlClient.SqlConnection dbTACTTEMP = new System.Data.SqlClient.SqlConnection(dbString);
			dbTACTTEMP.Open();
			System.Data.SqlClient.SqlCommand dbCMDTEMP = dbTACTTEMP.CreateCommand();

			int rowsaffected = 0;

			try
			{
				dbCMDTEMP.CommandText = "DELETE FROM " + strTableName + " WHERE id = " + idHolder;
				rowsaffected = dbCMDTEMP.ExecuteNonQuery();
			}
			catch(System.Data.SqlClient.SqlException SQLexc)
			{
				strErrorMsg = SQLexc.Message;
				rowsaffected = 0;
			}
			catch(System.Exception exc)
			{
				strErrorMsg = exc.Message;
				rowsaffected = 0;
			}

			dbCMDTEMP.Dispose();
			dbTACTTEMP.Close();
			dbTACTTEMP.Dispose();

			if(rowsaffected > 0)
			{
                // Two events report the deletion, one with the numeric id and one with the name.
                // Each has its own guard, so a failure in the first still lets the second run.
                try { Deleted_Value(System.Convert.ToInt64(idHolder)); }
                catch (Exception) { }
                try { Deleted_ValueString(strItemDeletedString); }
                catch (Exception) { }
				// The reload goes through RefreshAfterDelete, which clears the fields and leaves
				// nothing selected.
				RefreshAfterDelete();
			}
		    else
            {
			    System.Windows.Forms.MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + strErrorMsg);
		    }
		}
        #endregion

        /// <summary>
        /// Loads the selected row, or the first row when none is selected, into the editing fields
        /// and switches to Update mode. With an empty list it does nothing.
        /// </summary>
        private void SelectItem()
        {
            if (listBox1.Items.Count > 0)
            {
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
                itemValue2 = arrList2[selectedItem].ToString();
                // Matches only the text True, which is how LoadInfo stores a true boolean column
                // value.
                if (arrList3[selectedItem].ToString() == "True")
                {
                    chkBox1.Checked = true;
                }
                else
                {
                    chkBox1.Checked = false;
                }
				cmdSave.Text = "Update";
				ObreRa.Controls.ComboBoxItems.Set_MakeSureOnList(cmb, itemValue2);

				txtItem.Text = itemValue;
				txtItem.Select();
				txtItem.SelectAll();
			}
		}
        private void listBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key codes 8 and 46 are Backspace and Delete. A deletion needs a selected row and a
            // Yes answer, and No is the default button.
            if (e.KeyValue == 8 || e.KeyValue == 46)
            {
                if (listBox1.SelectedIndex != -1)
                {
                    if (System.Windows.Forms.MessageBox.Show(this, "Are you sure you want to remove this item (" + listBox1.Text + ")?", "Remove Item?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        DeleteSelectedItem();
                    }
                }
            }
        }
        private void txtItem_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter (character 13) saves when the box has text; marking the key handled stops the
            // text box from processing it further.
            if (e.KeyChar == 13 && txtItem.Text.Length > 0)
            {
                e.Handled = true;
                SaveRecord();
            }
        }
        private void listBox1_DoubleClick(object sender, System.EventArgs e)
        {
            SelectItem();
        }
        private void groupBox1_Enter(object sender, System.EventArgs e)
        {}

        private void Prefs_MediumList_2AndCheckbox_Load(object sender, System.EventArgs e)
        {}
    }
}
#pragma warning restore 1591
