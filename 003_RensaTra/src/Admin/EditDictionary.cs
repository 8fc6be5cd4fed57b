/*
 * Shows the custom word list from the database in a one-column grid. The user can add, edit or
 * delete words with the buttons, a double-click, or the Enter, Backspace, Delete and Escape keys.
 * Every change is written straight to the database through the Dictionary.Custom calls. The grid
 * is then reloaded in full and the affected word is selected again. A flag records that something
 * changed, so that closing the form can tell users the changes apply after a restart.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using EBisLib;
using EBisLib.Records;
using EBisLib.Reports;

using ObreRa.MultiUse;
using C1.Win.C1FlexGrid;

namespace RensaTra.Admin
{
    /// <summary>
    /// Summary description for EditDictionary.
    /// </summary>
    public class EditDictionary : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Button cmdDelete;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		/// <summary>
		/// Bound to the word list; column 0 is hidden and column 1 holds the word text that every
		/// action reads.
		/// </summary>
		public C1.Win.C1FlexGrid.C1FlexGrid c1List1;
		/// <summary>
		/// Supplies dbString, the connection used by every load and change; the constructor sets
		/// it, so it is ready before Load fires.
		/// </summary>
		private Settings mySettings;
		/// <summary>
		/// Set by any confirmed add, edit or delete and never cleared, so the closing notice shows
		/// once if anything changed.
		/// </summary>
		private bool bWasChange;

        public EditDictionary(Settings settings)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

			mySettings = settings;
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

		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditDictionary));
            this.c1List1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1List1)).BeginInit();
            this.SuspendLayout();
            // 
            // c1List1
            // 
            this.c1List1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List1.AllowEditing = false;
            this.c1List1.AutoResize = false;
            this.c1List1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List1.AutoSearchDelay = 2;
            this.c1List1.ColumnInfo = "1,0,0,0,0,90,Columns:";
            this.c1List1.ExtendLastCol = true;
            this.c1List1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
            this.c1List1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.c1List1.Location = new System.Drawing.Point(12, 24);
            this.c1List1.Name = "c1List1";
            this.c1List1.Rows.Count = 0;
            this.c1List1.Rows.DefaultSize = 18;
            this.c1List1.Rows.Fixed = 0;
            this.c1List1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List1.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
            this.c1List1.ShowCursor = true;
            this.c1List1.Size = new System.Drawing.Size(224, 292);
            this.c1List1.StyleInfo = resources.GetString("c1List1.StyleInfo");
            this.c1List1.TabIndex = 0;
            this.c1List1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1List1_KeyDown);
            this.c1List1.DoubleClick += new System.EventHandler(this.c1List1_DoubleClick);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "List of Custom Words";
            // 
            // cmdAdd
            // 
            this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdAdd.Location = new System.Drawing.Point(12, 324);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(224, 28);
            this.cmdAdd.TabIndex = 1;
            this.cmdAdd.Text = "&Add New Word";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdEdit.Location = new System.Drawing.Point(12, 356);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(224, 28);
            this.cmdEdit.TabIndex = 2;
            this.cmdEdit.Text = "&Edit Word";
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdDelete.Location = new System.Drawing.Point(12, 388);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(224, 28);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = "&Delete Word";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // EditDictionary
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(249, 429);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdEdit);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.c1List1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditDictionary";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Custom Words";
            this.Load += new System.EventHandler(this.EditDictionary_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.EditDictionary_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.c1List1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			AddWord();
		}

		private void cmdEdit_Click(object sender, System.EventArgs e)
		{
			EditWord();
		}

		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			DeleteWord();
		}

		private void EditDictionary_Load(object sender, System.EventArgs e)
		{
			LoadList();
		}

		private void LoadList()
		{
			this.c1List1.Redraw = false;
			// Rebinding replaces every row, so callers that want a selection must restore it
			// afterwards, either by index or by searching for the word.
			this.c1List1.DataSource = EBisLib.Records.Dictionary.Custom.ListAllWords(mySettings.dbString);
			this.c1List1.Cols[0].Visible = false;
			this.c1List1.ExtendLastCol = true;
			// With no fixed header row, grid row 0 is the first word and row indexes match list
			// positions.
			this.c1List1.Rows.Fixed = 0;
			this.c1List1.Redraw = true;
		}

		private void c1List1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// With an empty list these keys do nothing, Escape included.
			if (this.c1List1.Rows.Count>0)
			{
				// 27 is Escape, 8 Backspace, 46 Delete and 13 Enter; marking each as handled stops
				// the grid from acting on it too.
				if (e.KeyValue == 27)
				{
					e.Handled = true;
					Close();							
				}
				else if (e.KeyValue == 8 || e.KeyValue == 46)
				{
					//Backspace OR Delete
					e.Handled = true;
					DeleteWord();			
				}
				else if (e.KeyValue == 13)
				{
					e.Handled = true;
					EditWord();
				}
			}
		}

		private void DeleteWord()
		{
			// A RowSel below zero means no row is selected.
			if (this.c1List1.RowSel < 0)
				return;
			String sWord = this.c1List1[this.c1List1.RowSel, 1].ToString();
			// An empty word counts as no word, so nothing is asked or deleted.
			if (sWord!="")
			{
				if (MessageBox.Show(this, "Delete the word \"" + sWord + "\" from the custom dictionary?",
					"DELETE \"" + sWord + "\"?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)==DialogResult.Yes)
				{
					bWasChange = true;

					EBisLib.Records.Dictionary.Custom.DeleteWord(mySettings.dbString, sWord);

					// The index is saved so that the cursor lands on the row that moved up into
					// the deleted word's place; deleting row 3 of 5, for example, leaves row 3
					// showing the old row 4.
					int iRow = this.c1List1.RowSel;
					LoadList();

					// Any exception from setting the saved index on the reloaded list is ignored,
					// so a failed reselection never undoes or reports the delete that has already
					// been done.
					try
					{
						this.c1List1.Row = iRow;
						this.c1List1.RowSel = iRow;
					}
					catch (Exception)
					{}
				}
			}
		}

		private void EditWord()
		{
			if (this.c1List1.RowSel < 0)
				return;
			String sWord = this.c1List1[this.c1List1.RowSel, 1].ToString();
			if (sWord!="")
			{
				String sNewWord = RensaTra.MultiUse.frm_Rename.ShowRenameItem_Generic(
					"Edit \"" + sWord + "\"", sWord, sWord, 0, true, "Current Word", "New Word");
				// An empty return from the rename dialog is taken as a cancel, so nothing is
				// changed.
				if (sNewWord!="")
				{
					bWasChange = true;

					EBisLib.Records.Dictionary.Custom.ChangeWord(mySettings.dbString, sWord, sNewWord);
					LoadList();

					// The reload may put the word in a new place, so its row is found by searching
					// column 1 from row 0; if no row matches, the selection stays where the reload
					// left it.
					int iFindRow = this.c1List1.FindRow(sNewWord, 0, 1, false);
					if (iFindRow!=-1)
					{
						this.c1List1.Row = iFindRow;
						this.c1List1.RowSel = iFindRow;
					}
				}
			}
		}

		private void AddWord()
		{
			String sNewWord = ObreRa.MultiUse.EnterName.ShowScreen("Add New Word", "New Word", "", true, false, "&Add", false);
			// An empty entry is taken as a cancel.
			if (sNewWord!="")
			{
				bWasChange = true;

				EBisLib.Records.Dictionary.Custom.AddWord(mySettings.dbString, sNewWord);
				LoadList();

				int iFindRow = this.c1List1.FindRow(sNewWord, 0, 1, false);
				if (iFindRow!=-1)
				{
					this.c1List1.Row = iFindRow;
					this.c1List1.RowSel = iFindRow;
				}
			}
		}

		private void EditDictionary_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// This is only a notice; the close is never cancelled.
			if (bWasChange)
			{
				MessageBox.Show("All changes made will take effect for each user when each user restarts EBis.","",
					MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		private void c1List1_DoubleClick(object sender, System.EventArgs e)
		{
			EditWord();
		}
    }
}
