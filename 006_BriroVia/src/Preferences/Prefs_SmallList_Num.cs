/*
 * Shows a table's rows as a list of names, each paired with a numeric value, and lets the user
 * insert, update and delete rows through SQL built from the configured table and column names. One
 * of the Initialize overloads stores the connection string, the table and column names and an
 * optional location or location-plus-company scope (tType). It then calls LoadInfo, which reads
 * the rows into three parallel ArrayLists, and LoadList, which copies the names into the list box.
 * Double-clicking a row copies its id and values into shared fields and changes the Save button
 * caption to "Update"; SaveRecord reads that caption to choose between InsertRecord and
 * UpdateRecord. After each change that affects rows, the matching public event is raised and the
 * list is reloaded. Set_Extra_Filter must be called before Initialize if its filter should apply
 * to the first load.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using C1.Win.C1Input;

namespace  BriroVia.Preferences
{


    public class Prefs_SmallList_Num : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.TextBox txtItem;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label lblDescription2;
        /// <summary>
        /// Id of the row being edited, as text. "0" means insert mode: it is set to a row id by
        /// SelectItem and concatenated unquoted into the UPDATE's WHERE clause.
        /// </summary>
        private string id = "0";
        /// <summary>
        /// Connection string used to open a new SqlConnection for every load, insert, update and
        /// delete.
        /// </summary>
        private string dbString;

        /// <summary>
        /// Table and column names are concatenated into every statement as given, without quoting,
        /// so they must be valid SQL identifiers.
        /// </summary>
        private string strTableName;
        /// <summary>
        /// Default field name to display for list
        /// </summary>
        private string strFieldName;
        /// <summary>
        /// Numeric field associated with this small list (a description or something else)
        /// </summary>
        private string strFieldName2;
        /// <summary>
        /// List box index captured by SelectItem; it is valid only because the ArrayLists and list
        /// box share indices.
        /// </summary>
        private int selectedItem;

        /// <summary>
        /// Index i of arrID, arrList and arrList2 always describes the same row, and it matches
        /// list box index i because LoadList adds names in the same order.
        /// </summary>
        private System.Collections.ArrayList arrID = new ArrayList();
        //e.g., testname
		private System.Collections.ArrayList arrList = new ArrayList();
        //e.g., cost of test
		private System.Collections.ArrayList arrList2 = new ArrayList();
        /// <summary>
        /// Name and value of the row as they were when selected; itemValue is passed as the old
        /// value to Updated_Value.
        /// </summary>
        private string itemValue;
        private string itemValue2;
        
        /// <summary>
        /// Number of rows read by the last LoadInfo; LoadList adds exactly this many names.
        /// </summary>
        private int RecordCount;

        /// <summary>
        /// Used as the loc_id filter and insert value when tType is 1 or 2; strCompName is used
        /// only when tType is 2.
        /// </summary>
        private string strLocID = "";
        private string strCompName = "";

        //Advantage:  allows program to work with the new reseller db structure, (such as labs_info 'id', labtests 'id'),
        //and so on, by adding the lab_id to the insert statement and loading listbox contents.  Programmer should use the
        //Method: Set_Extra_Filter (which allows you to sepcify the field name and also the FULL text you want to insert at the point
        //of saving a record.
        private int tType = 0;
        //0: none (Original structure, no labtests, lab_info, reseller-lab-related stuff
        //1: Location (resellers only have LocID row but lab table has lab_id)
        //2: Location + company (Sample types and panels have to have these values, for example )
        string strExtra = "";
        /// <summary>
        /// When the field name is not empty, InsertRecord adds this column with strExtra_FieldValue
        /// to every INSERT, whatever tType is.
        /// </summary>
        string strExtra_FieldName = "";
        string strExtra_FieldValue = "";
        /// <summary>
        /// Numeric input for the second field; a DBNull value means "nothing entered" and blocks
        /// saving while the control is enabled.
        /// </summary>
        private C1.Win.C1Input.C1NumericEdit c1Num;
        private System.ComponentModel.Container components = null;

        public Prefs_SmallList_Num()
        {
            //
            // Required for Win Form Designer support
            //
            InitializeComponent();
            // Makes the numeric editor report a value change on every edit instead of only when
            // the edit is committed.
            c1Num.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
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
            this.c1Num = new C1.Win.C1Input.C1NumericEdit();
            this.lblDescription2 = new System.Windows.Forms.Label();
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
            this.groupBox1.Controls.Add(this.c1Num);
            this.groupBox1.Controls.Add(this.lblDescription2);
            this.groupBox1.Controls.Add(this.cmdSave);
            this.groupBox1.Controls.Add(this.cmdAdd);
            this.groupBox1.Controls.Add(this.txtItem);
            this.groupBox1.Controls.Add(this.lblDescription);
            this.groupBox1.Controls.Add(this.listBox1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 160);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Description";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // c1Num
            // 
            this.c1Num.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Num.Location = new System.Drawing.Point(140, 104);
            this.c1Num.Name = "c1Num";
            this.c1Num.Size = new System.Drawing.Size(68, 21);
            this.c1Num.TabIndex = 19;
            this.c1Num.Tag = null;
            this.c1Num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1Num_KeyPress);
            // 
            // lblDescription2
            // 
            this.lblDescription2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription2.Location = new System.Drawing.Point(140, 88);
            this.lblDescription2.Name = "lblDescription2";
            this.lblDescription2.Size = new System.Drawing.Size(68, 16);
            this.lblDescription2.TabIndex = 21;
            this.lblDescription2.Text = "lblDescription2";
            // 
            // cmdSave
            // 
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.cmdAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.Location = new System.Drawing.Point(8, 128);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(64, 24);
            this.cmdAdd.TabIndex = 19;
            this.cmdAdd.Text = "Add";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // txtItem
            // 
            this.txtItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItem.Location = new System.Drawing.Point(8, 104);
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new System.Drawing.Size(128, 21);
            this.txtItem.TabIndex = 18;
            this.txtItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItem_KeyPress_1);
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(8, 88);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(120, 16);
            this.lblDescription.TabIndex = 17;
            this.lblDescription.Text = "lblDescription";
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox1.Location = new System.Drawing.Point(8, 16);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(200, 69);
            this.listBox1.TabIndex = 16;
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
            // 
            // Prefs_SmallList_Num
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "Prefs_SmallList_Num";
            this.Size = new System.Drawing.Size(216, 160);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Num)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Every occurrence of the uppercase text "WHERE" is removed so LoadInfo can splice the
        /// condition into its own WHERE clause. For example, "WHERE lab_id = 5" becomes " lab_id =
        /// 5". FieldName and FieldValue are used only by InsertRecord, to write the same value into
        /// new rows.
        /// </summary>
        public void Set_Extra_Filter(string FieldName, string FieldValue, string FullText)
        {
            strExtra = FullText.Replace("WHERE", "");
            strExtra_FieldName = FieldName;
            strExtra_FieldValue = FieldValue;
        }

        /// <summary>
        /// Load listbox with db information from data in the specified 'tablename' and 'fieldname1' and 'fieldname2'
        /// fields.   If it is a different database than current app (for example Test, Sample Type, Panel info preferences),
        /// use the LocID (and possibly CompanyName version) or else the data we load here will not reflect the changes entered
        /// in the DB after edits (cost, sample type, anything)
        /// </summary>
        /// <param name="sConnString">if this is from the same database as the preference form, specify "" in this value</param>
        /// <param name="tableName">table name to load data from</param>
        /// <param name="fieldName">1st display field to load</param>
        /// <param name="fieldName2">2nd numeric field (value)</param>
        /// <param name="sDescription">description for main dispaly field,for example Test Name</param>
        /// <param name="sDescription2">Description for 2nd, numeric field, Cost</param>
        public void Initialize(string sConnString, string tableName, string fieldName, string fieldName2, string sDescription, string sDescription2, string strGroupBoxDescription)
        {
            // This overload does not touch tType, strLocID or strCompName, so they keep whatever
            // an earlier call set. On a new control tType is 0 and queries are not scoped.
            dbString = sConnString;
            strTableName = tableName;
            strFieldName = fieldName;
            strFieldName2 = fieldName2;
            lblDescription.Text = sDescription;
            lblDescription2.Text = sDescription2;
            txtItem.Text = "";
            // DBNull marks the number as empty; cmdSave_Click and the Enter-key handlers test for
            // this before saving.
            c1Num.Value = DBNull.Value;

            groupBox1.Text = strGroupBoxDescription;
            // Queries the database at once, so the connection string and names must already be
            // usable here.
            LoadInfo();
        }

        /// <summary>
        /// Used with Resellers only -  some of their tables now use a different PK/FK combo: resellers use a 'lab_id'
        /// instead of a LocID in the same fashion as lablite lab users do when looking at preference data
        /// Load listbox with db information from data in the specified 'tablename' and 'fieldname1' and 'fieldname2'
        /// fields.   If it is a different database than current app (for example Test, Sample Type, Panel info preferences),
        /// use the LocID (and possibly CompanyName version) or else the data we load here will not reflect the changes entered
        /// in the DB after edits (cost, sample type, anything)
        /// </summary>
        /// <param name="sConnString">if this is from the same database as the preference form, specify "" in this value</param>
        /// <param name="tableName">table name to load data from</param>
        /// <param name="fieldName">1st display field to load</param>
        /// <param name="fieldName2">2nd (okay the 2nd field value or description for the 2nd value)</param>
        /// <param name="sDescription">description for main dispaly field,for example Test Name</param>
        /// <param name="sDescription2">Description for 2nd, numeric field, Cost</param>
        public void Initialize(string sConnString, string tableName, string fieldName, string fieldName2, string sDescription, string sDescription2, string strGroupBoxDescription, string LocationID)
        {
            dbString = sConnString;
            strTableName = tableName;
            strFieldName = fieldName;
            strFieldName2 = fieldName2;
            strLocID = LocationID;
            // tType 1 adds a loc_id condition to the load and a loc_id column to every insert.
            tType = 1;
            lblDescription.Text = sDescription;
            lblDescription2.Text = sDescription2;
            txtItem.Text = "";
            c1Num.Value = DBNull.Value;

            groupBox1.Text = strGroupBoxDescription;
            LoadInfo();
        }

        /// <summary>
        /// Used with Resellers only -  some of their tables now use a different PK/FK combo: resellers use a 'lab_id' + 'comp_name'
        /// instead of a LocID in the same fashion as lablite lab users do when looking at preference data
        /// Load listbox with db information from data in the specified 'tablename' and 'fieldname1' and 'fieldname2'
        /// fields.   If it is a different database than current app (for example Test, Sample Type, Panel info preferences),
        /// use the LocID (and possibly CompanyName version) or else the data we load here will not reflect the changes entered
        /// in the DB after edits (cost, sample type, anything)
        /// </summary>
        /// <param name="sConnString">if this is from the same database as the preference form, specify "" in this value</param>
        /// <param name="tableName">table name to load data from</param>
        /// <param name="fieldName">1st display field to load</param>
        /// <param name="fieldName2">2nd field to load (display or value?)</param>
        /// <param name="sDescription">description for main dispaly field,for example Test Name</param>
        /// <param name="sDescription2">Description for 2nd, numeric field, Cost</param>
        public void Initialize(string sConnString, string tableName, string fieldName, string fieldName2, string sDescription, string sDescription2, string strGroupBoxDescription, string LocationID, string CompanyName)
        {
            dbString = sConnString;
            strTableName = tableName;
            strFieldName = fieldName;
            strFieldName2 = fieldName2;
            strLocID = LocationID;
            strCompName = CompanyName;
            // tType 2 adds both loc_id and company_name conditions to the load and both columns to
            // every insert.
            tType = 2;
            lblDescription.Text = sDescription;
            lblDescription2.Text = sDescription2;
            txtItem.Text = "";
            c1Num.Value = DBNull.Value;

            groupBox1.Text = strGroupBoxDescription;
            LoadInfo();
        }

        /// <summary>
        /// Used to enable /disable the 2nd (numeric field)  If you dont need the 2nd field for some reason
        /// Always call this function BEFORE you Re-Initialize (or else your setting will be overwritten by the
        /// initialize code
        /// </summary>
        /// <param name="bEnable"></param>
        public void DisableNumberField(bool bEnable)
        {
            // True enables the number field and false disables it. While it is disabled,
            // cmdSave_Click and the Enter key in txtItem save without asking for a number.
            if (bEnable == true)
            {
                lblDescription2.Enabled = true;
                c1Num.Enabled = true;
            }
            else
            {
                lblDescription2.Enabled = false;
                c1Num.Enabled = false;
            }
            
        }

        /// <summary>
        /// clears txtitem, txtItem2, and reloads listbox info (after delete, add, whatever)
        /// </summary>
        public void RefreshInfo()
        {
            // Reloads and clears the inputs, but leaves id and the Save/Update caption as they
            // were.
            LoadInfo();
            txtItem.Text = "";
            c1Num.Value = DBNull.Value;
        }

        /// <summary>
        /// Load data into arraylist for use in faster display, also enables searching of listbox contents
        /// </summary>
        private void LoadInfo()
        {
            // Clears the three lists together so that their indices restart at zero in step.
            arrID.Clear();
            arrList.Clear();
            arrList2.Clear();

            int iAddParm = 0;
            // Opens a new connection for each load and closes it after reading.
            SqlConnection conn = new SqlConnection(dbString);
            SqlDataReader dr = null;
            try
            {
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            if (tType == 1)
            {
                // Single quotes in the filter values are doubled so a value such as O'Neil stays
                // inside its string literal.
                cmd.CommandText = "SELECT id, " + strFieldName + ", " + strFieldName2 + " FROM " + strTableName + " WHERE loc_id = '" + strLocID.Replace("'","''") + "' ORDER BY " + strFieldName + " ASC";
            }
            else if (tType == 2)
            {
                cmd.CommandText = "SELECT id, " + strFieldName + ", " + strFieldName2 + " FROM " + strTableName + " WHERE loc_id = '" + strLocID.Replace("'", "''") + "' AND company_name = '" + strCompName.Replace("'", "''") + "' ORDER BY " + strFieldName + " ASC";
            }
            else
            {
                // tType 0 reads every row of the table, with no WHERE clause.
                cmd.CommandText = "SELECT id, " + strFieldName + ", " + strFieldName2 + " FROM " + strTableName + " ORDER BY " + strFieldName + " ASC";
            }

            //this checks to see if an extraneous (extra) filter has been set before load occurs.
            iAddParm = cmd.CommandText.IndexOf("WHERE ");

            // With strExtra " lab_id = 5" and tType 0, the condition goes before " ORDER BY",
            // giving "... FROM t  WHERE  lab_id = 5 ORDER BY ...". With tType 1 it goes straight
            // after "WHERE ", giving "WHERE  lab_id = 5 AND loc_id = '...'".
            if (strExtra != "")
            {

                //'check for previously specified filter so we dont duplicate the where clause statement
                if (iAddParm == -1)
                {
                    // Inserts the WHERE clause before the ORDER BY clause, which every query built
                    // above contains.
                    iAddParm = cmd.CommandText.IndexOf(" ORDER BY");
                    cmd.CommandText = cmd.CommandText.Insert(iAddParm, " WHERE " + strExtra);
                }
                else
                {
                    // 6 is the length of "WHERE ", so the extra condition is placed in front of
                    // the existing one and joined to it with AND.
                    cmd.CommandText = cmd.CommandText.Insert(iAddParm + 6, strExtra + " AND ");
                }
            }

            //execute query and fill arraylists
            dr = cmd.ExecuteReader();
            // Reset before reading so LoadList never walks past the freshly filled lists.
            RecordCount = 0;
            while (dr.Read())
            {
                // All three columns are stored as text. SelectItem later gives the value column
                // back to c1Num as a string.
                arrID.Add(dr[0].ToString());
                arrList.Add(dr[1].ToString());
                arrList2.Add(dr[2].ToString());
                RecordCount += 1;
            }
            // The reader is closed before the connection; if loading fails, both are released
            // before the error is passed on.
            dr.Close();
            conn.Close();
            conn.Dispose();
            }
            catch
            {
                if (dr != null) dr.Close();
                conn.Dispose();
                throw;
            }

            //load listbox
            LoadList();
        }



        /// <summary>
        /// Sets number display data to look like a percentage  8.5% for US.
        /// </summary>
        public void FormatNumberAsPercent(bool FormatAsPercent)
        {
            // Changes only how c1Num shows its value; the stored column value still comes from
            // c1Num.Value.
            if (FormatAsPercent == true)
            {
                c1Num.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
            }
            else
            {
                c1Num.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
            }
        }

        /// <summary>
        /// Shows the value as currency; there is no call here that switches back except
        /// FormatNumberAsPercent.
        /// </summary>
        public void FormatNumberAsDollar()
        {
            c1Num.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
        }

        /// <summary>
        /// Load listbox with entries from arraylist (for easier nav and search operations)
        /// </summary>
        private void LoadList()
        {

            // Rebuilding from arrList keeps list box positions equal to ArrayList positions, which
            // SelectItem and DeleteSelectedItem depend on.
            listBox1.Items.Clear();
            for (int intx = 0; intx < RecordCount; intx++)
            {
                listBox1.Items.Add(arrList[intx]);
            }
        }

        /// <summary>
        /// fake an add button press
        /// </summary>
        public void ManuallyAddButtonPressed(string NewItemData)
        {
            // Puts the control in insert mode with the name already filled in and moves focus to
            // the number. Typing a value and pressing Enter then saves through c1Num_KeyPress.
            txtItem.Text = NewItemData;
            c1Num.Value = DBNull.Value;
            id = "0";
            itemValue = "";
            itemValue2 = "";
            cmdSave.Text = "Save";	
            c1Num.Select();
        }

        /// <summary>
        /// Makes the name box read-only; the stored flag is read only by this getter.
        /// </summary>
        public bool LockItemField
        {
            get { return bLockItemField; }
            set
            {
                bLockItemField = value;
                txtItem.ReadOnly = value;
            }
        }

        /// <summary>
        /// These events are raised only after a statement reports affected rows, except
        /// Updated_Value, which is raised whenever the UPDATE runs without throwing.
        /// </summary>
        public event UpdatedValue Updated_Value;
        public event DeletedValue Deleted_Value;
        public event DeletedValue_String Deleted_ValueString;
        public event InsertedValue Inserted_Value;

        /// <summary>
        /// When true, the Add button raises User_PressedAddButton and does nothing else: no save
        /// and no clearing.
        /// </summary>
        public bool OverrideAddEvent = false;
        private bool bLockItemField = false;
        public event UserPressedAddButton User_PressedAddButton;

        private void cmdAdd_Click(object sender, System.EventArgs e)
        {
            // Every exception is swallowed here, including any thrown inside a subscriber, so a
            // handler's failure is never shown.
            if (OverrideAddEvent == true)
            {
                try
                {
                    User_PressedAddButton(); //throws error - nullreference exception if not used
                }
                catch (Exception)
                {
                    //do nothing
                }
            }
            else
            {
                // The Add button saves only in insert mode with no list entry selected and a
                // non-blank name. In every other case it clears the inputs and returns to insert
                // mode; after a double-click on a row, for example, it clears the fields instead
                // of saving.
                if (id == "0" && listBox1.SelectedIndex == -1 && txtItem.Text.Trim() != "")
                {
                    cmdSave_Click(sender, e);
                }
                else
                {
                    txtItem.Text = "";
                    c1Num.Value = DBNull.Value;
                    id = "0";
                    itemValue = "";
                    itemValue2 = "";
                    cmdSave.Text = "Save";
                    txtItem.Select();
                }
            }
        }

        private void cmdSave_Click(object sender, System.EventArgs e)
        {
            // The name must be non-empty, and a number is required only while c1Num is enabled.
            if (txtItem.Text.Length == 0 || (c1Num.ValueIsDbNull == true && c1Num.Enabled == true))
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
            // The button caption is the mode flag: SelectItem sets "Update" and the refresh
            // methods set "Save", so changing either text changes which statement runs.
            if (cmdSave.Text == "Save")
            {
                InsertRecord();
            }
            else
            {                
                UpdateRecord();
            }
        }

        /// <summary>
        /// reset various controls to appropriate state, and also attempt to REselect last added event to show the user we added the record
        /// and that their act was successful.
        /// </summary>
        private void RefreshAfterAdd()
        {
            //save last item the user typed in before we clear the textbox
            string strRecentlyAdded = txtItem.Text;

            // The typed name was copied above before the box is cleared, so it can be highlighted
            // after the reload.
            txtItem.Text = "";
            c1Num.Value = DBNull.Value;
            cmdSave.Text = "Save";

            //reload listbox and try to highlight the last item 
            LoadInfo();
            // Also used after updates and deletes, where it reselects the entry whose text matches
            // what was in txtItem.
            HighlightItem(strRecentlyAdded);
        }

        /// <summary>
        /// reset various controls to appropriate state and reload the listbox after a delete.
        /// </summary>
        private void RefreshAfterDelete()
        {
            // Same reset as RefreshAfterAdd, but reloads without trying to reselect an entry.
            txtItem.Text = "";
            c1Num.Value = DBNull.Value;
            cmdSave.Text = "Save";

            //reload listbox
            LoadInfo();
        }


        /// <summary>
        /// Highlight item (typically after insert) if found
        /// </summary>
        /// <param name="str"></param>
        private void HighlightItem(string str)
        {
            // Walks the list and compares text case-insensitively, so "abc" matches "ABC".
            for (int x = 0; x < listBox1.Items.Count; x++)
            {
                //set selectedindex so 'search' code will work
                listBox1.SelectedIndex = x;
                if (listBox1.Text.ToLower() == str.ToLower())
                {
                    //user s setselected to multi-highlight items..
                    listBox1.SetSelected(x, true);
                    // Forces the loop to end after the first match, so when names repeat only the
                    // first in sorted order is highlighted.
                    x = listBox1.Items.Count; //exit loop
                }
            }
        }

        /// <summary>
        /// Builds one of six INSERT shapes: tType chooses which scope columns come first, and
        /// strExtra_FieldName decides whether the extra column is added. For example, tType 1 with
        /// an extra field gives "INSERT INTO t(loc_id, lab_id,name, cost) VALUES ('L1', '5','Item',
        /// '12')".
        /// </summary>
        private void InsertRecord()
        {
            string strError = "";
            // The connection is opened outside the try, so failing to open it throws to the caller
            // instead of showing the error message.
            SqlConnection conn = new SqlConnection(dbString);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            int iResults = 0;

            try
            {
                string strQuery = "";
                if (tType == 2) //resellers only right now.
                {
                    if (strExtra_FieldName != "")
                    {
                        strQuery = "INSERT INTO " + strTableName + "(loc_id, company_name, " + strExtra_FieldName + "," + strFieldName + ", " + strFieldName2 + ") " +
                            "VALUES ('" + strLocID.Replace("'", "''") + "', '" +
                            strCompName.Replace("'", "''") + "', '" + strExtra_FieldValue.Replace("'", "''") + "','" +
                            txtItem.Text.Replace("'", "''") + "', '" + c1Num.Value.ToString() + "')";
                    }
                    else
                    {
                        strQuery = "INSERT INTO " + strTableName + "(loc_id, company_name, " + strFieldName + ", " + strFieldName2 + ") " +
                            "VALUES ('" + strLocID.Replace("'", "''") + "', '" +
                            strCompName.Replace("'", "''") + "', '" +
                            txtItem.Text.Replace("'", "''") + "', '" + c1Num.Value.ToString() + "')";
                    }
                }
                else if (tType == 1) //all resellers (but only labtests uses this now)
                {
                    if (strExtra_FieldName != "")
                    {
                        strQuery = "INSERT INTO " + strTableName + "(loc_id, " + strExtra_FieldName + "," + strFieldName + ", " + strFieldName2 + ") " +
                            "VALUES ('" + strLocID.Replace("'", "''") + "', '" +
                            strExtra_FieldValue.Replace("'", "''") + "','" +
                            txtItem.Text.Replace("'", "''") + "', '" + c1Num.Value.ToString() + "')";
                    }
                    else
                    {
                        strQuery = "INSERT INTO " + strTableName + "(loc_id, " + strFieldName + ", " + strFieldName2 + ") " +
                            "VALUES ('" + strLocID.Replace("'", "''") + "', '" +
                            txtItem.Text.Replace("'", "''") + "', '" + c1Num.Value.ToString() + "')";
                    }
                }
                else //tType = 0 - this maintains original functionality for those areas that don't need tType 1, 2, etc.
                {
                    if (strExtra_FieldName != "")
                    {
                        strQuery = "INSERT INTO " + strTableName + "(" + strExtra_FieldName + ", " + strFieldName + ", " + strFieldName2 + ") " +
                            "VALUES ('" + strExtra_FieldValue.Replace("'", "''") + "', '" +
                            txtItem.Text.Replace("'", "''") + "', '" + c1Num.Value.ToString() + "')";
                    }
                    else
                    {
                        strQuery = "INSERT INTO " + strTableName + "(" + strFieldName + ", " + strFieldName2 + ") " +
                            "VALUES ('" +
                            txtItem.Text.Replace("'", "''") + "', '" + c1Num.Value.ToString() + "')";
                    }
                }

                cmd.CommandText = strQuery;
                // ExecuteNonQuery returns the number of affected rows; a value above zero is
                // treated as success below.
                iResults = cmd.ExecuteNonQuery();
            }
            catch (SqlException x1)
            {
                // Both catches keep the message and force iResults to zero, which sends control to
                // the error message box.
                strError = x1.Message;
                iResults = 0;
            }
            catch (Exception x)
            {
                strError = x.Message;
                iResults = 0;
            }

            // Cleanup runs on both the success and the failure path, because the catches do not
            // rethrow.
            cmd.Dispose();
            conn.Close();
            conn.Dispose();

            //success
            if (iResults > 0)
            {
                //event for 'after you add the row' code
                try
                {
                    // Raised before RefreshAfterAdd clears txtItem, so the handler still receives
                    // the name that was typed.
                    Inserted_Value(txtItem.Text); //throws error - nullreference exception if not used
                }
                catch (Exception)
                {
                    //do nothing
                }

                //clear add textbox, save btn, and highlight previously added item
                RefreshAfterAdd();

                //fpr easier data entry
                txtItem.Select();
            }
            //failure
            else 
            {
                // The message is empty when the statement ran but affected no rows.
                MessageBox.Show("An error occurred when adding this item:\r\n\r\n" + strError);
            }
        }

        /// <summary>
        /// Changes both fields of the row whose id SelectItem stored; the id is concatenated as a
        /// number and the name has its quotes doubled.
        /// </summary>
        private void UpdateRecord()
        {
            string strError = "";
            SqlConnection conn = new SqlConnection(dbString);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            int iResults = 0;

            try
            {
                //update it
                cmd.CommandText = "UPDATE " + strTableName + " SET " + strFieldName + " = '" + txtItem.Text.Replace("'", "''") + "'," + strFieldName2 + " = '" + c1Num.Value.ToString() + "' WHERE id = " + id;
                // iResults is the affected row count, but the event below fires whether or not any
                // row matched.
                iResults = cmd.ExecuteNonQuery();

                // Only NullReferenceException, which is what happens when no handler is attached,
                // is caught here. Any other exception from a handler reaches the outer catch,
                // which sets iResults to zero and reports an error even though the UPDATE has
                // already run.
                try
                {
                    //put the 'brains' after the update here in form..
                    Updated_Value(Convert.ToInt64(id), itemValue, txtItem.Text); //throws error - nullreference exception if not used
	            }
	            catch (NullReferenceException)
	            {
		            //do nothing
	            }
            }
            catch (SqlException x1)
            {
                strError = x1.Message;
                iResults = 0;
            }
            catch (Exception x)
            {
                strError = x.Message;
                iResults = 0;
            }
            
            cmd.Dispose();
            conn.Close();
            conn.Dispose();

            // On success the list reloads and the edited name is highlighted, and the caption
            // returns to "Save".
            if (iResults > 0)
            {
                RefreshAfterAdd();
            }
            else
            {
                MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + strError);
            }
        }

        /// <summary>
        /// Requires a selected entry; listBox1_KeyDown checks this before calling. The selected
        /// index is used directly as an index into arrID.
        /// </summary>
        private void DeleteSelectedItem()
        {
            // Text and index are captured before the reload clears the list box.
            string strSelectedText = listBox1.Text;
            string strError = "";
            int intSelectedIndex = listBox1.SelectedIndex;
            string strSelectedID = arrID[intSelectedIndex].ToString();
            SqlConnection conn = new SqlConnection(dbString);
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            int iResults = 0;

            try
            {
                // Deletes by id only, without the loc_id, company or extra filter.
                cmd.CommandText = "DELETE FROM " + strTableName + " WHERE id = " + strSelectedID;
                iResults = cmd.ExecuteNonQuery();
            }
            catch (SqlException x1)
            {
                strError = x1.Message;
                iResults = 0;
            }
            catch (Exception x)
            {
                strError = x.Message;
                iResults = 0;
            }

            cmd.Dispose();
            conn.Close();
            conn.Dispose();

            if (iResults > 0)
            {
                //event for 'after you delete the row' code
                try
                {
                    // Subscribers get the deleted row's id first and then, through
                    // Deleted_ValueString, its displayed name. Exceptions from either call are
                    // swallowed.
                    Deleted_Value(Convert.ToInt64(strSelectedID)); //throws error - nullreference exception if not used
                }
                catch (Exception)
                {
                    //do nothing
                }




                //event for 'after you delete the row' code - - this one takes the DELETED VALUE..
                try
                {
                    Deleted_ValueString(strSelectedText); //throws error - nullreference exception if not used
                }
                catch (Exception)
                {
                    //do nothing
                }

                // Reloads the list and leaves nothing selected.
                RefreshAfterDelete();
            }
            else
            {
                // Shown when the DELETE fails or affects no rows.
                MessageBox.Show("An error occurred when doing this update:\r\n\r\n" + strError);
            }
        }

        /// <summary>
        /// Copies the selected row into the edit fields and switches the control to update mode. If
        /// nothing is selected it picks the first entry.
        /// </summary>
        private void SelectItem()
        {
            if (listBox1.Items.Count > 0)
            {
                if (listBox1.SelectedIndex == -1)
                {
                    if (listBox1.Items.Count > 0)
                    {
                        // Double-clicking empty space below the items can leave nothing selected,
                        // so the first row is used instead.
                        listBox1.SelectedIndex = 0;
                    }
                    else
                    {
                        return;
                    }
                }

                // Because the indices are aligned, one index reads the id, the name and the value
                // of the same row.
                selectedItem = listBox1.SelectedIndex;
                id = arrID[selectedItem].ToString();
                itemValue = arrList[selectedItem].ToString();
                itemValue2 = arrList2[selectedItem].ToString();

                // This caption makes SaveRecord run UpdateRecord on the next save.
                cmdSave.Text = "Update";
                txtItem.Text = itemValue;
                // The stored text value is given back to the numeric editor, which shows it in its
                // current format.
                c1Num.Value = itemValue2;
                // Selecting all the text lets the user type over the name at once.
                txtItem.Select();
                txtItem.SelectAll();
            }
        }

        //This event determines when the user presses the 'delete' key on the arraylist box.
        //and actually deletes the marked-for-deletion-record.
        private void listBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key codes 8 and 46 are Backspace and Delete; both ask for confirmation before
            // deleting.
            if (e.KeyValue == 8 || e.KeyValue == 46)
            {

                if (listBox1.SelectedIndex != -1)
                {
                    // Button2 makes "No" the default, so pressing Enter in the prompt does not
                    // delete.
                    if (MessageBox.Show(this, "Are you sure you want to remove this item (" + listBox1.Text + ")?", "Remove Item?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        DeleteSelectedItem();
                    }
                }
            }
        }

        private void txtItem_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter in the name box moves to the number box if a required number is missing, and
            // saves otherwise. For example: type a name, press Enter, type 12, press Enter again
            // to save.
            if (e.KeyChar == (char)13 && txtItem.Text.Length > 0)
            {
                // Marks the key as handled so the text box does not process the Enter itself.
                e.Handled = true;
                if (c1Num.ValueIsDbNull == true && c1Num.Enabled == true)
                {
                    c1Num.Focus();
                    c1Num.SelectAll();
                }
                else
                {
                    SaveRecord();
                }
            }
        }

        private void txtItem2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Saves only when both the name and the number are filled in.
            if (e.KeyChar == (char)13 && txtItem.Text.Length > 0 && !c1Num.ValueIsDbNull)
            {
                e.Handled = true;
                SaveRecord();
            }
        }

        private void groupBox1_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking is the only way shown here to enter update mode.
        /// </summary>
        private void listBox1_DoubleClick(object sender, System.EventArgs e)
        {
            SelectItem();
        }

        private void c1Num_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the number box saves whenever a number is present, in the mode set by the
            // button caption.
            if (e.KeyChar == (char)13 && !c1Num.ValueIsDbNull)
            {
                e.Handled = true;
                SaveRecord();
            }
        }
    }
}
