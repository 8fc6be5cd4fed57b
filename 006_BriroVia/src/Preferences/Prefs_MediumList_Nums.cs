/*
 * Keeps a list of entries from one SQL Server table for a single location and company, and lets
 * the user add, change and delete them. Each entry has a text column and one or two number
 * columns. Initialize must run first: it stores the connection string, table and column names and
 * location, picks one-number or two-number mode, and does the first load. LoadInfo fills parallel
 * lists whose indexes match the list box rows, and SelectItem copies one row into the editors. The
 * Save button caption chooses between insert and update, and every successful change raises an
 * event and reloads the list.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BriroVia.Preferences
{


	/// <summary>
	/// Column names are set by Initialize and joined straight into SQL, while location, company,
	/// item and number values are sent as parameters.
	/// </summary>
	public class Prefs_MediumList_Nums : System.Windows.Forms.UserControl
	{

		// This is the list of events that other objects can hook into
		public event UpdatedValue Updated_Value;
		public event DeletedValue Deleted_Value;
		public event DeletedValue_String Deleted_ValueString;
		public event InsertedValue Inserted_Value;
		/// <summary>
		/// Raised in place of the built-in Add behaviour when OverrideAddEvent is true.
		/// </summary>
		public event UserPressedAddButton User_PressedAddButton;

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.TextBox txtItem;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Label lblDescription2;

		string dbString;
		string strTableName = "";
		string strFieldName = "";
		string strFieldName2 = "";
		string strFieldName3 = "";
		string id = "0";
		/// <summary>
		/// arrID, arrList, arrList2 and arrList3 are parallel: entry i of each list belongs to list
		/// box row i, because LoadList adds arrList in query order.
		/// </summary>
		System.Collections.ArrayList arrID = new ArrayList();
		System.Collections.ArrayList arrList = new ArrayList();
		System.Collections.ArrayList arrList2 = new ArrayList();
		System.Collections.ArrayList arrList3 = new ArrayList();
		int selectedItem = 0;
		string itemValue = "";
		string itemValue2 = "";
		string itemValue3 = "";
		/// <summary>
		/// Rows read by the last LoadInfo; LoadList loops up to this count.
		/// </summary>
		int RecordCount = 0;
		int tType = 0;
		private C1.Win.C1Input.C1NumericEdit c1Num;
		/// <summary>
		/// Set true by Initialize when no third column is given; nothing in this class sets it back
		/// to false.
		/// </summary>
		bool bOnly1Number = false;
		string strLocID = "";
		string strCompName = "";
		/// <summary>
		/// The extra condition with "WHERE" stripped, spliced into the SELECT by LoadInfo.
		/// </summary>
		string strExtra = "";
		string strExtra_FieldName = "";
		string strExtra_FieldValue = "";
		private C1.Win.C1Input.C1NumericEdit c1Num2;
		private System.Windows.Forms.Label lblDescription3;
		/// <summary>
		/// When true, cmdAdd only raises User_PressedAddButton, and the host fills the editor
		/// through ManuallyAddButtonPressed.
		/// </summary>
		public bool OverrideAddEvent = false;

		private bool bLockItemField = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Prefs_MediumList_Nums()
		{
			InitializeComponent();
			c1Num.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Num2.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.c1Num2 = new C1.Win.C1Input.C1NumericEdit();
			this.lblDescription3 = new System.Windows.Forms.Label();
			this.c1Num = new C1.Win.C1Input.C1NumericEdit();
			this.lblDescription2 = new System.Windows.Forms.Label();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.txtItem = new System.Windows.Forms.TextBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Num2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Num)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.c1Num2);
			this.groupBox1.Controls.Add(this.lblDescription3);
			this.groupBox1.Controls.Add(this.c1Num);
			this.groupBox1.Controls.Add(this.lblDescription2);
			this.groupBox1.Controls.Add(this.cmdSave);
			this.groupBox1.Controls.Add(this.cmdAdd);
			this.groupBox1.Controls.Add(this.txtItem);
			this.groupBox1.Controls.Add(this.lblDescription);
			this.groupBox1.Controls.Add(this.listBox1);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(356, 176);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Description";
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// c1Num2
			// 
			this.c1Num2.Location = new System.Drawing.Point(208, 112);
			this.c1Num2.Name = "c1Num2";
			this.c1Num2.Size = new System.Drawing.Size(136, 21);
			this.c1Num2.TabIndex = 20;
			this.c1Num2.Tag = null;
			this.c1Num2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Num2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1Num2_KeyPress);
			// 
			// lblDescription3
			// 
			this.lblDescription3.Location = new System.Drawing.Point(208, 96);
			this.lblDescription3.Name = "lblDescription3";
			this.lblDescription3.Size = new System.Drawing.Size(132, 16);
			this.lblDescription3.TabIndex = 23;
			this.lblDescription3.Text = "label1";
			// 
			// c1Num
			// 
			this.c1Num.Location = new System.Drawing.Point(208, 72);
			this.c1Num.Name = "c1Num";
			this.c1Num.Size = new System.Drawing.Size(136, 21);
			this.c1Num.TabIndex = 19;
			this.c1Num.Tag = null;
			this.c1Num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1Num_KeyPress);
			// 
			// lblDescription2
			// 
			this.lblDescription2.Location = new System.Drawing.Point(208, 56);
			this.lblDescription2.Name = "lblDescription2";
			this.lblDescription2.Size = new System.Drawing.Size(132, 16);
			this.lblDescription2.TabIndex = 21;
			this.lblDescription2.Text = "lblDescription2";
			// 
			// cmdSave
			// 
			this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdSave.Location = new System.Drawing.Point(76, 144);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(64, 24);
			this.cmdSave.TabIndex = 22;
			this.cmdSave.Text = "Save";
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// cmdAdd
			// 
			this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdAdd.Location = new System.Drawing.Point(8, 144);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(64, 24);
			this.cmdAdd.TabIndex = 21;
			this.cmdAdd.Text = "Add";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// txtItem
			// 
			this.txtItem.Location = new System.Drawing.Point(208, 32);
			this.txtItem.Name = "txtItem";
			this.txtItem.Size = new System.Drawing.Size(136, 21);
			this.txtItem.TabIndex = 18;
			this.txtItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItem_KeyPress_1);
			// 
			// lblDescription
			// 
			this.lblDescription.Location = new System.Drawing.Point(208, 16);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(120, 16);
			this.lblDescription.TabIndex = 17;
			this.lblDescription.Text = "lblDescription";
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(8, 16);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(192, 121);
			this.listBox1.TabIndex = 16;
			this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
			this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
			// 
			// Prefs_MediumList_Nums
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "Prefs_MediumList_Nums";
			this.Size = new System.Drawing.Size(356, 176);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Num2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Num)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public void Set_Extra_Filter(string FieldName, string FieldValue, string FullText)
		{
			// This method is used if you need to pull with the data based on extra
			// criteria.  You should pass the full text of the extra criteria, but it
			// can be all by itself or included in the actual main SQL statement.
			//
			// If it is all by itself, it just needs to be the item passed in the full-text.
			// Examples:
			//
			//		strFullText = "WHERE locations.id = 3"
			// or
			//		strFullText = "locations.id = 3"
			//
			// If it is included in the main SQL statement, the main SQL statement will be
			// transformed to not look at that for where options, and instead the full-text
			// will be added into the main SQL statement
			// Examples:
			//
			// ORIGINAL SQL STATEMENT
			//		SELECT * FROM patients WHERE loc_id = '" & loc_id & "' AND comp_name = '" & comp_name & "' ORDER BY Status
			// 
			// FULL TEXT
			//		strFullText = "WHERE locations.id = 3"
			// or
			//		strFullText = "locations.id = 3"
			//
			// NEW SQL STATEMENT
			//		SELECT * FROM patients WHERE locations.id = 3 AND loc_id = '" & loc_id & "' AND comp_name = '" & comp_name & "' ORDER BY Status
			//
			//
			// IMPORTANT!  
			// There is no checking against duplicate filters, so if you filter something again that
			// you already have done, you will get an error on the SQL statement.  The error does 
			// not have any descriptiveness though, so it will be very difficult to narrow down
			// what the problem is.  So be aware of it!

			strExtra = FullText.Replace("WHERE", "");
			// The Replace above removes every upper-case "WHERE", so "WHERE locations.id = 3"
			// becomes " locations.id = 3". The filter takes effect at the next LoadInfo. FieldName
			// and FieldValue are used only by InsertRecord, to stamp new rows with the extra
			// column.
			strExtra_FieldName = FieldName;
			strExtra_FieldValue = FieldValue;
		}

		/// <summary>
		/// Sets the text box the same way the LockItemField setter does, but leaves bLockItemField
		/// unchanged.
		/// </summary>
		public void LockMainField(bool LockMain)
		{
			if(LockMain)
			{
				txtItem.ReadOnly = true;
			}
			else
			{
				txtItem.ReadOnly = false;
			}
		}

		/// <summary>
		/// fieldName3 of "" selects one-number mode and hides the second editor and its label. The
		/// call ends by querying the database, so the connection string and column names must
		/// already be valid.
		/// </summary>
		public void Initialize(string sConnString, string tableName, string fieldName, 
			string fieldName2, string fieldName3, string sDescription, string sDescription2, string sDescription3, 
			string strGroupBoxDescription, string LocationID, string CompanyName)
		{
			dbString = sConnString;
			strTableName = tableName;
			strFieldName = fieldName;
			strFieldName2 = fieldName2;
			strFieldName3 = fieldName3;

			if(fieldName3 == "")
			{
				// don't have a third field that needs to be filled in
				bOnly1Number = true;
				c1Num2.Visible = false;
				lblDescription3.Visible = false;
			}

			strLocID = LocationID;
			strCompName = CompanyName;
			lblDescription.Text = sDescription;
			lblDescription2.Text = sDescription2;
			lblDescription3.Text = sDescription3;
			txtItem.Text = "";
			c1Num.Value = System.DBNull.Value;
			c1Num2.Value = System.DBNull.Value;

			groupBox1.Text = strGroupBoxDescription;

			LoadInfo();
		}

		/// <summary>
		/// Reloads and empties the editors, but leaves id, the item values and the Save/Update
		/// caption as they were.
		/// </summary>
		public void RefreshInfo()
		{
			LoadInfo();
			txtItem.Text = "";
			c1Num.Value = System.DBNull.Value;
			c1Num2.Value = System.DBNull.Value;
		}

		private void LoadInfo()
		{
			// first clear out the arrays of data
			arrID.Clear();
			arrList.Clear();
			arrList2.Clear();
			arrList3.Clear();

			SqlConnection cn = new SqlConnection(dbString);
			cn.Open();

			SqlCommand cmd = cn.CreateCommand();

			if(bOnly1Number == true)
			{
				// Reads the id, the text and the first number, ordered by the text column, so the
				// list box is alphabetical.
				cmd.CommandText = "SELECT id, " + strFieldName + ", " + strFieldName2 +
					" FROM " + strTableName + 
					" WHERE loc_id = @loc_id" +
					" AND company_name = @company_name" +
					" ORDER BY " + strFieldName + " ASC";
			}	// END IF
			else
			{
				cmd.CommandText = "SELECT id, " + strFieldName + ", " + strFieldName2 + ", " + strFieldName3 +
					" FROM " + strTableName + 
					" WHERE loc_id = @loc_id" +
					" AND company_name = @company_name" +
					" ORDER BY " + strFieldName + " ASC";
			}	// END ELSE

			cmd.Parameters.AddWithValue("@loc_id", strLocID);
			cmd.Parameters.AddWithValue("@company_name", strCompName);

			// Both statements built above contain " WHERE loc_id", so the second branch runs. For
			// example, " locations.id = 3" is inserted after "WHERE " (6 characters), which gives
			// "WHERE  locations.id = 3 AND loc_id = @loc_id".
			if(strExtra != "")
			{
				int iPos1 = cmd.CommandText.IndexOf("WHERE ");
				if(iPos1 == -1)
				{
					iPos1 = cmd.CommandText.IndexOf(" ORDER BY");
					cmd.CommandText = cmd.CommandText.Insert(iPos1, " WHERE " + strExtra);
				}
				else
				{
					cmd.CommandText = cmd.CommandText.Insert(iPos1 + 6, strExtra + " AND ");
				}
			}

			// Every column is stored as a string, and a database null becomes "" through
			// DBNull.ToString.
			SqlDataReader dr = cmd.ExecuteReader();
			RecordCount = 0;
			while(dr.Read())
			{
				// bring all the info into our arrays
				arrID.Add(dr[0].ToString());
				arrList.Add(dr[1].ToString());
				arrList2.Add(dr[2].ToString());
				if(bOnly1Number == false)
				{
					arrList3.Add(dr[3].ToString());
				}

				RecordCount++;	// add to the record count
			}

			dr.Close();
			cn.Close();
			cn.Dispose();

			LoadList();
		}

		/// <summary>
		/// IsSecondNumber picks c1Num2 rather than c1Num. Passing false resets that editor to a
		/// general number, which also removes any currency format.
		/// </summary>
		public void FormatNumberAsPercent(bool FormatAsPercent, bool IsSecondNumber)
		{
			if(FormatAsPercent)
			{
				if(IsSecondNumber)
				{
					this.c1Num2.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
				}
				else
				{
					this.c1Num.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
				}
			}
			else
			{
				if(IsSecondNumber)
				{
					this.c1Num2.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
				}
				else
				{
					this.c1Num.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
				}
			}
		}

		public void FormatNumberAsCurrency(bool FormatAsCurrency, bool IsSecondNumber, int CurrencyLCID)
		{
			if(FormatAsCurrency)
			{
				// Building the CultureInfo throws for an LCID the system does not know, before
				// either editor has been changed.
				System.Globalization.CultureInfo ciCurr = new CultureInfo(CurrencyLCID);

				if(IsSecondNumber)
				{
					this.c1Num2.Culture = CurrencyLCID;
					this.c1Num2.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
				}
				else
				{
					this.c1Num.Culture = CurrencyLCID;
					this.c1Num.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
				}
			}
			else
			{
				if(IsSecondNumber)
				{
					this.c1Num2.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
				}
				else
				{
					this.c1Num.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
				}
			}
		}

		/// <summary>
		/// Only the text column is shown, in array order, so SelectedIndex can index arrID and the
		/// other lists directly.
		/// </summary>
		private void LoadList()
		{
			int TempIterator;

			listBox1.Items.Clear();

			for(TempIterator = 0; TempIterator < RecordCount; TempIterator++)
			{
				listBox1.Items.Add(arrList[TempIterator]);
			}
		}

		/// <summary>
		/// Sets id to "0" and the caption to "Save", so the next save inserts. Only the first
		/// number is cleared, and focus goes to it because the text is already filled in.
		/// </summary>
		public void ManuallyAddButtonPressed(string NewItemData)
		{
			// this routine is used if there is not an add button on this object
			// and instead the add button is on another object, like the grid.
			txtItem.Text = NewItemData;
			c1Num.Value = System.DBNull.Value;
			id = "0";
			itemValue = "";
			itemValue2 = "";
			cmdSave.Text = "Save";
			c1Num.Select();
		}

		/// <summary>
		/// Keeps the flag and the text box's ReadOnly in step.
		/// </summary>
		public bool LockItemField
		{
			get {return bLockItemField;}
			set {bLockItemField = value;
					txtItem.ReadOnly = value;}
		}

		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			if(OverrideAddEvent == true)
			{
				try
				{
					// Raising an event with no handler throws NullReferenceException, which the
					// empty catch absorbs.
					User_PressedAddButton();
				}
				catch(Exception)
				{
					// no one hooked into the event
				}
			}
			else
			{
				// Typing a new item with nothing picked makes Add act as Save, with the same number
				// checks as cmdSave_Click.
				if(id == "0" && listBox1.SelectedIndex == -1 && txtItem.Text.Trim() != "")
				{
					// if there is an item filled in the item description and nothing selected,
					// that means the add button should place the options into the things to save.
					// in other words, the add button is acting as a save button, so it needs to save the 
					// information pretty much right away.
					cmdSave_Click(sender, e);
				}
				else
				{
					// Otherwise resets every field to the new-entry state, so the next save
					// inserts.
					listBox1.SelectedIndex = -1;
					txtItem.Text = "";
					c1Num.Value = System.DBNull.Value;
					if(bOnly1Number == false)
					{
						c1Num2.Value = System.DBNull.Value;
					}
					id = "0";
					itemValue = "";
					itemValue2 = "";
					itemValue3 = "";
					cmdSave.Text = "Save";
					txtItem.Select();
				}
			}
		}

		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			// Requires the text and the first number, and the second number only in two-number
			// mode.
			if(txtItem.Text.Length == 0 || this.c1Num.ValueIsDbNull == true || 
				(bOnly1Number == false && this.c1Num2.ValueIsDbNull == true))
			{
				MessageBox.Show("Please enter a valid item and try again.");
			}
			else
			{
				SaveRecord();
			}
		}

		private void SaveRecord()
		{
			// SelectItem sets the caption to "Update", and every reset path sets it back to
			// "Save", so the caption alone chooses the operation.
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
		/// Keeps the typed text so the reloaded list can select the saved row. id is not reset
		/// here, so the caption steers the next save.
		/// </summary>
		private void RefreshAfterAdd()
		{
			string strKeepItem = txtItem.Text;

			txtItem.Text = "";
			c1Num.Value = System.DBNull.Value;
			if(bOnly1Number == false)
			{
				this.c1Num2.Value = System.DBNull.Value;
			}
			cmdSave.Text = "Save";
			LoadInfo();
			HighlightItem(strKeepItem);
		}

		private void RefreshAfterDelete()
		{
			txtItem.Text = "";
			c1Num.Value = System.DBNull.Value;
			if(bOnly1Number == false)
			{
				this.c1Num2.Value = System.DBNull.Value;
			}
			cmdSave.Text = "Save";
			LoadInfo();
		}

		/// <summary>
		/// Matching ignores case, so "Rent" selects "RENT". Setting i to Count stops the loop at
		/// the first match.
		/// </summary>
		private void HighlightItem(string str)
		{
			for(int i = 0; i < listBox1.Items.Count; i++)
			{
				if(listBox1.GetItemText(listBox1.Items[i]).ToLower() == str.ToLower())
				{
					listBox1.SetSelected(i, true);
					i = listBox1.Items.Count;
				}
			}

		}

		private void InsertRecord()
		{
			string strServerMsg = "";

			SqlConnection cn = new SqlConnection(dbString);
			cn.Open();
			SqlCommand cmd = cn.CreateCommand();
			int iRes = 0;

			try
			{
				string strSQL = "";

				// Builds one of four column lists from the mode and whether an extra field is set.
				// The parameter names stay fixed across all four.
				if(bOnly1Number == true)
				{
					if(strExtra_FieldName != "")
					{
						strSQL = "INSERT INTO " + strTableName + "(loc_id, company_name, " + 
							strExtra_FieldName + "," + 
							strFieldName + 
							", " + strFieldName2 + ") VALUES (" + 
							"@loc_id, " + 
							"@company_name, " + 
							"@extra_value" +
							"," + 
							"@item, " + 
							"@num1)";
					}
					else
					{
						strSQL = "INSERT INTO " + strTableName + "(loc_id, company_name, " + strFieldName + 
							", " + strFieldName2 + ") VALUES (" + 
							"@loc_id, " + 
							"@company_name, " + 
							"@item, " + 
							"@num1)";
					}
				}
				else
				{
					if(strExtra_FieldName != "")
					{
						strSQL = "INSERT INTO " + strTableName + "(loc_id, company_name, " + 
							strExtra_FieldName + "," + 
							strFieldName + 
							", " + strFieldName2 + 
							", " + strFieldName3 + 
							") VALUES (" + 
							"@loc_id, " + 
							"@company_name, " + 
							"@extra_value" + 
							"," +
							"@item, " + 
							"@num1, " + 
							"@num2)";
					}
					else
					{
						strSQL = "INSERT INTO " + strTableName + "(loc_id, company_name, " + strFieldName + 
							", " + strFieldName2 + 
							", " + strFieldName3 + 
							") VALUES (" + 
							"@loc_id, " + 
							"@company_name, " + 
							"@item, " + 
							"@num1, " + 
							"@num2)";
					}
				}

				cmd.CommandText = strSQL;
				cmd.Parameters.AddWithValue("@loc_id", strLocID);
				cmd.Parameters.AddWithValue("@company_name", strCompName);
				cmd.Parameters.AddWithValue("@item", txtItem.Text);
				// The numbers are sent as their text, and SQL Server converts them to the column
				// type.
				cmd.Parameters.AddWithValue("@num1", c1Num.Value.ToString());
				if(strExtra_FieldName != "")
				{
					cmd.Parameters.AddWithValue("@extra_value", strExtra_FieldValue);
				}
				if(bOnly1Number == false)
				{
					cmd.Parameters.AddWithValue("@num2", c1Num2.Value.ToString());
				}
				// Holds the number of rows affected. Any exception leaves it at 0 and keeps the
				// message for the error box below.
				iRes = cmd.ExecuteNonQuery();
			}
			catch(System.Data.SqlClient.SqlException ex)
			{
				strServerMsg = ex.Message;
				iRes = 0;
			}
			catch(Exception ex)
			{
				strServerMsg = ex.Message;
				iRes = 0;
			}

			cmd.Dispose();
			cn.Close();
			cn.Dispose();

			if(iRes > 0)
			{
				try
				{
					// Raised before RefreshAfterAdd clears txtItem, so handlers get the inserted
					// text.
					Inserted_Value(txtItem.Text);
				}
				catch(Exception)
				{
					// no one hooked into the event
				}

				RefreshAfterAdd();		// this will refresh the list and choose the item that was just added
				txtItem.Select();
			}
			else
			{
				MessageBox.Show("An error occurred when adding this item:\r\n\r\n" + strServerMsg);
			}	// END ELSE
		}

		/// <summary>
		/// Changes only the text and number columns, selected by id; location, company and the
		/// extra column keep their values.
		/// </summary>
		private void UpdateRecord()
		{
			string strServerMsg = "";

			SqlConnection cn = new SqlConnection(dbString);
			cn.Open();
			SqlCommand cmd = cn.CreateCommand();

			int iRes = 0;
			try
			{
				if(bOnly1Number == true)
				{
					cmd.CommandText = "UPDATE " + strTableName + 
						" SET " + strFieldName + " = @item" + 
						"," + strFieldName2 + " = @num1" + 
						" WHERE id = @id";
				}
				else
				{
					cmd.CommandText = "UPDATE " + strTableName + 
						" SET " + strFieldName + " = @item" + 
						"," + strFieldName2 + " = @num1" + 
						"," + strFieldName3 + " = @num2" + 
						" WHERE id = @id";
					cmd.Parameters.AddWithValue("@num2", c1Num2.Value.ToString());
				}
				cmd.Parameters.AddWithValue("@item", txtItem.Text);
				cmd.Parameters.AddWithValue("@num1", c1Num.Value.ToString());
				cmd.Parameters.AddWithValue("@id", id);

				iRes = cmd.ExecuteNonQuery();

				try
				{
					// Runs after the UPDATE, still inside the try. It passes the text captured by
					// SelectItem as the old value. Only NullReferenceException is caught here, so
					// any other handler exception reaches the outer catch, sets iRes to 0 and
					// shows the error box although the row was already changed.
					this.Updated_Value(Convert.ToInt64(id), itemValue, txtItem.Text);
				}
					
				catch(NullReferenceException)
				{
					// no one hooked into the event
				}
			}
			catch(System.Data.SqlClient.SqlException ex)
			{
				strServerMsg = ex.Message;
				iRes = 0;
			}
			catch(Exception ex)
			{
				strServerMsg = ex.Message;
				iRes = 0;
			}
			cmd.Dispose();
			cn.Close();
			cn.Dispose();

			if(iRes > 0)
			{
				RefreshAfterAdd();
			}
			else
			{
				MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + strServerMsg);
			}
		}

		/// <summary>
		/// Needs a picked row, because SelectedIndex indexes arrID; listBox1_KeyDown checks this
		/// before calling.
		/// </summary>
		private void DeleteSelectedItem()
		{
			// get the item that we are about to delete
			// we need this when sending back the deleted item in the delete event
			string strItemName = listBox1.Text;

			string strServerMsg = "";
			int selectedIndex = listBox1.SelectedIndex;
			string str = arrID[selectedIndex].ToString();

			SqlConnection cn = new SqlConnection(dbString);
			cn.Open();

			SqlCommand cmd = cn.CreateCommand();
			cmd.CommandText = "DELETE FROM " + strTableName + " WHERE id = @id";
			cmd.Parameters.AddWithValue("@id", str);
			int iRes = 0;

			try
			{
				iRes = cmd.ExecuteNonQuery();
			}
			catch(System.Data.SqlClient.SqlException ex)
			{
				strServerMsg = ex.Message;
				iRes = 0;
			}
			catch(Exception ex)
			{
				strServerMsg = ex.Message;
				iRes = 0;
			}
			cmd.Dispose();
			cn.Close();
			cn.Dispose();

			if(iRes > 0)
			{
				try
				{
					// Raised with the id as a number and then with the item text; each handler
					// call has its own catch, so a missing handler for one does not skip the
					// other.
					this.Deleted_Value(Convert.ToInt64(str));
				}
					
				catch(Exception)
				{
					// no one hooked into the event
				}
				try
				{
					this.Deleted_ValueString(strItemName);
				}
					
				catch(Exception)
				{
					// no one hooked into the event
				}

				// Reloads the list; HighlightItem then selects a row only if another row has the
				// same text as the deleted one.
				RefreshAfterAdd();
			}
			else
			{
				MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + strServerMsg);
			}
		}

		/// <summary>
		/// When nothing is selected, the first row is picked. The chosen row's values are copied
		/// into the editors, and the caption switches to "Update".
		/// </summary>
		private void SelectItem()
		{
			if(this.listBox1.Items.Count > 0)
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
				// Saves the original text in itemValue so UpdateRecord can report the old value.
				selectedItem = listBox1.SelectedIndex;
				id = arrID[selectedItem].ToString();
				itemValue = arrList[selectedItem].ToString();
				itemValue2 = arrList2[selectedItem].ToString();
				if(bOnly1Number == false)
				{
					itemValue3 = arrList3[selectedItem].ToString();
				}
				cmdSave.Text = "Update";
				txtItem.Text = itemValue;
				c1Num.Value = itemValue2;
				if(bOnly1Number == false)
				{
					c1Num2.Value = itemValue3;
				}
				txtItem.Select();
				txtItem.SelectAll();
			}
		}

		private void listBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The confirmation box defaults to No (Button2), so an extra Enter does not delete.
			if(e.KeyValue == 8 || e.KeyValue == 46)
			{
				// user pressed the delete button
				// they could have pressed the backspace button too
				if(this.listBox1.SelectedIndex != -1)
				{
					if(MessageBox.Show(this, "Are you sure you want to remove this item (" + 
						this.listBox1.Text + ")?", "Remove Item?", 
						MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						DeleteSelectedItem();
					}
				}
			}
		}

		private void txtItem_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter (character 13) saves when the text and the first number are filled in; the
			// second number is not checked here.
			if(e.KeyChar == 13)
			{
				if(txtItem.Text.Length > 0 && this.c1Num.ValueIsDbNull == false)
				{
					e.Handled = true;
					SaveRecord();
				}
			}
		}

		private void txtItem2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == 13)
			{
				if(txtItem.Text.Length > 0 && this.c1Num.ValueIsDbNull == false)
				{
					e.Handled = true;
					SaveRecord();
				}
			}
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void listBox1_DoubleClick(object sender, System.EventArgs e)
		{
			SelectItem();
		}

		/// <summary>
		/// Enter here saves only in one-number mode; in two-number mode the second editor handles
		/// it.
		/// </summary>
		private void c1Num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == 13)
			{
				if(bOnly1Number == true && this.c1Num.ValueIsDbNull == false)
				{
					e.Handled = true;
					SaveRecord();
				}
			}
		}

		private void c1Num2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == 13)
			{
				// Only the second number is tested before saving; the text and first number are
				// not checked on this path.
				if(this.c1Num2.ValueIsDbNull == false)
				{
					e.Handled = true;
					SaveRecord();
				}
			}
		}
	}
}
