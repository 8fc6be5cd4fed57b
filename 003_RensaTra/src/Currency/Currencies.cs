/*
 * Lists the currencies stored in the database and lets the user add or delete one. It also sets
 * the default currency from a drop-down and opens bank instructions for the selected currency.
 * LoadList rebinds the grid and then always refreshes the drop-down through LoadDefaultList. The
 * default chosen in the drop-down is saved, with its currency id, only when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using EBisLib.Records.Customers;
using EBisLib;

namespace RensaTra.Currency
{
	/// <summary>
	/// Summary description for Currencies.
	/// </summary>
	public partial class Currencies : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.Button cmdDelete;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox cmbDefault;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmdBank;

        private Settings mySettings;
        private string defaultCurrency = "";
		public Currencies(Settings settings)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            mySettings = settings;
		}

        private void LoadDefaultList()
        {
            string DefaultCurrency = "";
            // Prefers the current drop-down text, so a choice made before an Add or Delete
            // survives the reload; the stored default is read only while the box is empty, as on
            // first load.
            if (cmbDefault.Text == "")
                DefaultCurrency = LanraRel.Config.Currency_Default.GetDefault(mySettings.dbString);
            else
                DefaultCurrency = cmbDefault.Text;


            System.Data.DataTable dt = LanraRel.Config.Currency.ListAllCurrencies(mySettings.dbString);

            cmbDefault.Items.Clear();
            // Fills the drop-down from column 0 of the currency table, the same names the grid
            // shows in its first column.
            for (int x = 0; x < dt.Rows.Count; x++)
            {
                this.cmbDefault.Items.Add(dt.Rows[x][0].ToString());
            }
            // Items.Clear dropped the selection, so the remembered name is set back.
            cmbDefault.Text = DefaultCurrency;
            defaultCurrency = cmbDefault.Text;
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





		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Currencies));
            this.label1 = new System.Windows.Forms.Label();
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbDefault = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdBank = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(292, 32);
            this.label1.TabIndex = 0;
            this.label1.Text = "GarnoDor uses the regional options that is built into Windows to determine currency a" +
                "nd number formatting.";
            // 
            // c1List
            // 
            this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List.AllowEditing = false;
            this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1List.AutoResize = false;
            this.c1List.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1List.ExtendLastCol = true;
            this.c1List.Location = new System.Drawing.Point(12, 76);
            this.c1List.Name = "c1List";
            this.c1List.Rows.DefaultSize = 18;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List.Size = new System.Drawing.Size(296, 136);
            this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
            this.c1List.TabIndex = 49;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(292, 17);
            this.label2.TabIndex = 50;
            this.label2.Text = "List of Currencies in GarnoDor";
            // 
            // cmdAdd
            // 
            this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAdd.Location = new System.Drawing.Point(12, 224);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(75, 23);
            this.cmdAdd.TabIndex = 51;
            this.cmdAdd.Text = "Add";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdDelete.Location = new System.Drawing.Point(92, 224);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(75, 23);
            this.cmdDelete.TabIndex = 53;
            this.cmdDelete.Text = "Delete";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(292, 4);
            this.groupBox1.TabIndex = 99;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(12, 256);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(292, 4);
            this.groupBox2.TabIndex = 100;
            this.groupBox2.TabStop = false;
            // 
            // cmbDefault
            // 
            this.cmbDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefault.Location = new System.Drawing.Point(12, 284);
            this.cmbDefault.Name = "cmbDefault";
            this.cmbDefault.Size = new System.Drawing.Size(296, 21);
            this.cmbDefault.TabIndex = 102;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 268);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(292, 16);
            this.label3.TabIndex = 101;
            this.label3.Text = "Default Currency";
            // 
            // cmdBank
            // 
            this.cmdBank.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdBank.Location = new System.Drawing.Point(223, 224);
            this.cmdBank.Name = "cmdBank";
            this.cmdBank.Size = new System.Drawing.Size(85, 23);
            this.cmdBank.TabIndex = 103;
            this.cmdBank.TabStop = false;
            this.cmdBank.Text = "Bank Instr.";
            this.cmdBank.Click += new System.EventHandler(this.cmdBank_Click);
            // 
            // Currencies
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(322, 320);
            this.Controls.Add(this.cmdBank);
            this.Controls.Add(this.cmbDefault);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.c1List);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Currencies";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Currencies";
            this.Load += new System.EventHandler(this.Currencies_Load);
            this.Closed += new System.EventHandler(this.Currencies_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            this.ResumeLayout(false);

        }
		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			AddItem();
		}
        private void AddItem()
        {
            // An empty first element is treated as nothing to add; otherwise elements 0 to 2 go to
            // AddNew and the list is reloaded.
            String[] newItem = AddCurrency.ShowScreen(mySettings);
            if (newItem[0] != "")
            {
                LanraRel.Config.Currency cs = new LanraRel.Config.Currency(mySettings.dbString);
                cs.AddNew(newItem[0], newItem[1], newItem[2]);
                LoadList();
            }
        }
		private void cmdRename_Click(object sender, System.EventArgs e)
		{
		}
		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
            // The && means the prompt appears only when a data row is selected, and Button2 makes
            // No the default answer.
            if (this.c1List.RowSel > 0 && MessageBox.Show(this, "Are you sure you want to remove this record?  This cannot be undone.", "DELETE record?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                // Column 0 holds the currency name, which Load uses to find the record to delete.
                String Name = this.c1List.GetData(this.c1List.RowSel, 0).ToString();

                LanraRel.Config.Currency cs = new LanraRel.Config.Currency(mySettings.dbString);
                cs.Load(Name);
                cs.Delete();
                LoadList();
            }
		}

        private void Currencies_Load(object sender, System.EventArgs e)
        {
            LoadList();
        }

		private void LoadList()
		{
			c1List.Redraw = false;
			c1List.DataSource = LanraRel.Config.Currency.ListAllCurrencies(mySettings.dbString);
			// Column 1 is narrowed to 5 pixels, leaving the name column as the visible content.
			c1List.Cols[0].Width = 200; ;
			c1List.Cols[1].Width = 5; ;
			c1List.Redraw = true;

            // Runs after the grid rebinds, so the drop-down lists the same currencies as the grid.
            this.LoadDefaultList();
		}

        private void Currencies_Closed(object sender, System.EventArgs e)
        {
            // Runs on every close; the id is looked up from the drop-down's name so both are
            // stored together.
            LanraRel.Config.Currency_Default.SetDefaults(mySettings.dbString, this.cmbDefault.Text, LanraRel.Config.Currency.GetCurrencyID_FromCurrencyName(mySettings.dbString, this.cmbDefault.Text));
        }

        private void cmdBank_Click(object sender, EventArgs e)
        {
            // Needs a data row whose name is not empty; the dialog is modal and is disposed as
            // soon as it returns.
            if (this.c1List.RowSel > 0)
            {
                String Name = this.c1List[this.c1List.RowSel, 0].ToString();
                if (Name != "")
                {
                    BankInstruct frm = new BankInstruct(mySettings, Name);
                    frm.ShowDialog();
                    frm.Dispose();
                    frm = null;
                }
            }
        }
	}
}
