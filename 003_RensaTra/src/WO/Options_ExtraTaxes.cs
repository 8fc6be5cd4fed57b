/*
 * Shows the extra taxes of one work or repair order and edits them through a single ExtraTax
 * record object, myExtra, which is bound to the order's type and key. The grid lists tax names,
 * with their IDs in hidden column 0. A click or Enter on a row loads that ID into myExtra, and its
 * Loaded_Record handler copies the values into the extraTaxes1 editor. Each editor change event
 * writes one field back into myExtra. Adding, deleting and renaming go through myExtra, and its
 * Inserted, Updated and Deleted handlers rebuild the list. SaveInfo runs on rename and when the
 * form closes, and the record is disposed after that last save.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using RensaTra.Errors;
using EBisLib.Records.WO;
using BriroVia.MultiUse;
using RensaTra.MultiUse;
using EBisLib.Records;
using ObreRa.Controls;
namespace RensaTra.WO
{
	/// <summary>
	/// Summary description for Options_ExtraTaxes.
	/// </summary>
	public class Options_ExtraTaxes : System.Windows.Forms.Form
	{
		private BriroVia.MultiUse.ExtraTaxes extraTaxes1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.Button cmdNew;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Settings mySettings;
		private EBisLib.Records.WO.Overview myOv;
		private EBisLib.Records.WO.ExtraTax myExtra;
		/// <summary>
		/// While this is true, LoadFromList does nothing, so a list rebuild or a row selection made
		/// in code cannot reload the record.
		/// </summary>
		private bool mflgLoading;
	    /// <summary>
	    /// Used around the rebind in LoadList, with the ID in column 0, so the row that was
	    /// selected before a refresh can be found again.
	    /// </summary>
	    private GetSetLastLoadedItem lastLoadedItem = new GetSetLastLoadedItem();
		public Options_ExtraTaxes(RensaTra.Settings settings, EBisLib.Records.WO.Overview ov)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			
			mySettings = settings;
			myOv = ov;
			// The record is created and bound to this order before any handler is attached; every
			// later Load, AddNew, Delete and SaveInfo acts on this one instance.
			myExtra = new EBisLib.Records.WO.ExtraTax(mySettings.dbString, mySettings.strUserName);
			myExtra.InitializeInfo(myOv.Is_RepairOrder, myOv.PrimaryKey);

			
			// These record events drive the screen: a load fills the editor, and an insert, update
			// or delete rebuilds the list.
			myExtra.Loaded_Record += new LoadedRecord(myExtra_Loaded_Record);
			myExtra.Updated_Record += new UpdatedRecord(myExtra_Updated_Record);
			myExtra.Deleted_Record += new DeletedRecord(myExtra_Deleted_Record);
			myExtra.Inserted_Record += new InsertedRecord(myExtra_Inserted_Record);
			
			// Each editor change copies one value straight into myExtra; apart from a rename,
			// nothing is written until the form closes.
			extraTaxes1.Changed_EPA += new BriroVia.MultiUse.ChangedCheckBox(extraTaxes1_Changed_EPA);
			extraTaxes1.Changed_Fuel += new BriroVia.MultiUse.ChangedCheckBox(extraTaxes1_Changed_Fuel);
			extraTaxes1.Changed_Labor += new BriroVia.MultiUse.ChangedCheckBox(extraTaxes1_Changed_Labor);
			extraTaxes1.Changed_Labor_OSR += new BriroVia.MultiUse.ChangedCheckBox(extraTaxes1_Changed_Labor_OSR);
			extraTaxes1.Changed_MaxAmount += new BriroVia.MultiUse.ChangedNumber(extraTaxes1_Changed_MaxAmount);
			extraTaxes1.Changed_MinAmount += new BriroVia.MultiUse.ChangedNumber(extraTaxes1_Changed_MinAmount);
			extraTaxes1.Changed_MiscCharges += new BriroVia.MultiUse.ChangedCheckBox(extraTaxes1_Changed_MiscCharges);
			extraTaxes1.Changed_OilAnalysis += new BriroVia.MultiUse.ChangedCheckBox(extraTaxes1_Changed_OilAnalysis);
			extraTaxes1.Changed_Parts += new BriroVia.MultiUse.ChangedCheckBox(extraTaxes1_Changed_Parts);
			extraTaxes1.Changed_Parts_OSR += new BriroVia.MultiUse.ChangedCheckBox(extraTaxes1_Changed_Parts_OSR);
			extraTaxes1.Changed_PilotServices += new BriroVia.MultiUse.ChangedCheckBox(extraTaxes1_Changed_PilotServices);
			extraTaxes1.Changed_ShipIn += new BriroVia.MultiUse.ChangedCheckBox(extraTaxes1_Changed_ShipIn);
			extraTaxes1.Changed_ShipOut += new BriroVia.MultiUse.ChangedCheckBox(extraTaxes1_Changed_ShipOut);
			extraTaxes1.Changed_ShopSupplies += new BriroVia.MultiUse.ChangedCheckBox(extraTaxes1_Changed_ShopSupplies);
			extraTaxes1.Changed_TaxName += new BriroVia.MultiUse.ChangedText(extraTaxes1_Changed_TaxName);
			extraTaxes1.Changed_TaxPercentage += new BriroVia.MultiUse.ChangedNumber(extraTaxes1_Changed_TaxPercentage);
			extraTaxes1.Changed_TireDisposal += new BriroVia.MultiUse.ChangedCheckBox(extraTaxes1_Changed_TireDisposal);
			extraTaxes1.Changed_AlwaysCharge += new BriroVia.MultiUse.ChangedCheckBox(extraTaxes1_Changed_AlwaysCharge);
			
			extraTaxes1.SetCurrency(myOv.Default_CurrencyLCID);
			
			
			// A locked order, or one the user cannot edit, locks the editor from the start;
			// LoadInfoToScreen applies the same test again on every load.
			if(myOv.Get_IsWOLocked == true || myOv.CanEdit == false)
			{
				extraTaxes1.LockItem(true);
			}


		}
		#region Form Methods
		/// <summary>
		/// The designer starts the editor and Delete disabled, so both stay off until a row is
		/// loaded.
		/// </summary>
		private void Options_ExtraTaxes_Load(object sender, System.EventArgs e)
		{
			
			LoadList();
		}
		private void Options_ExtraTaxes_Closed(object sender, System.EventArgs e)
		{
			try
			{
				myExtra.SaveInfo(); // No matter if this was new or saving later, we need to call this, and only via the SaveInfo.  It will do the checks to see if a save is indeed needed.
			}
			catch(System.Exception ex)
			{ShowErrorMessage.ShowProperMessage(ex.Message, "5400", ex.StackTrace);}

			// A disposal failure is ignored so that closing always finishes; myExtra is null
			// afterwards, so no handler may touch it after close.
			try
			{
				myExtra.DisposeEverything();
				myExtra = null;
			}
			catch(System.Exception)
			{}
	      
			return;
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options_ExtraTaxes));
            this.extraTaxes1 = new BriroVia.MultiUse.ExtraTaxes();
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            this.SuspendLayout();
            // 
            // extraTaxes1
            // 
            this.extraTaxes1.Enabled = false;
            this.extraTaxes1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.extraTaxes1.Location = new System.Drawing.Point(156, 20);
            this.extraTaxes1.Name = "extraTaxes1";
            this.extraTaxes1.Size = new System.Drawing.Size(300, 360);
            this.extraTaxes1.TabIndex = 1;
            this.extraTaxes1.Load += new System.EventHandler(this.extraTaxes1_Load);
            // 
            // c1List
            // 
            this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List.AllowEditing = false;
            this.c1List.AutoResize = false;
            this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List.AutoSearchDelay = 2;
            this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1List.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.c1List.ExtendLastCol = true;
            this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.c1List.Location = new System.Drawing.Point(12, 28);
            this.c1List.Name = "c1List";
            this.c1List.Rows.Count = 5;
            this.c1List.Rows.DefaultSize = 18;
            this.c1List.Rows.Fixed = 0;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
            this.c1List.ShowCursor = true;
            this.c1List.Size = new System.Drawing.Size(132, 312);
            this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
            this.c1List.TabIndex = 0;
            this.c1List.Click += new System.EventHandler(this.c1List_Click);
            this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
            this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "List of Extra Taxes";
            // 
            // cmdDelete
            // 
            this.cmdDelete.Enabled = false;
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdDelete.Location = new System.Drawing.Point(80, 352);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(64, 24);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdNew.Location = new System.Drawing.Point(12, 352);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(60, 24);
            this.cmdNew.TabIndex = 2;
            this.cmdNew.Text = "&New";
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // Options_ExtraTaxes
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(466, 390);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdNew);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.c1List);
            this.Controls.Add(this.extraTaxes1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options_ExtraTaxes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Extra Taxes";
            this.Load += new System.EventHandler(this.Options_ExtraTaxes_Load);
            this.Closed += new System.EventHandler(this.Options_ExtraTaxes_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		#region List Maintenance
		private void LoadList()
		{
			// Redraw is turned off, and the current selection is saved before DataSource is
			// replaced, because rebinding rebuilds every row.
			c1List.Redraw = false;
		    lastLoadedItem.Save(c1List, 0, ListVarType.IntegerType);

			// Only this order's taxes are listed; column 0 holds the record ID and the visible
			// column holds the name.
			c1List.DataSource = EBisLib.Records.WO.ExtraTax.ListNames(mySettings.dbString, myOv.PrimaryKey);
			c1List.Cols[0].Visible = false; // This list holds all ID's as hidden fields.
            
		    lastLoadedItem.Load(c1List, 0);
			c1List.Redraw = true;

		}
		
		private void c1List_DoubleClick(object sender, System.EventArgs e)
		{
			// Nothing to do, for now.
		}
		private void c1List_Click(object sender, System.EventArgs e)
		{
			LoadFromList();
		}

		private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter, character 13, loads the selected row just as a click does; Handled keeps the
			// grid from acting on the key as well.
			if(e.KeyChar == (char)13)
			{
				e.Handled = true;
				LoadFromList();
			}
		}
		private void LoadFromList()
		{
			// Skipped during a refresh. RowSel is the selected row, and an ID of 0 or less loads
			// nothing, so a click on a row without a positive ID leaves the editor as it is.
			if(mflgLoading == false)
			{
				if(c1List.Rows.Count > 0)
				{
					long nID = 0;
					nID = Convert.ToInt64(c1List[c1List.RowSel,0]); // id field
					if(nID > 0)
					{
						LoadActualItem(nID);
					}

				}
			}
		}
		private void LoadActualItem(long id)
		{
			myExtra.Load(id);
		}
		private void myExtra_Loaded_Record()
		{
			LoadInfoToScreen();
		}
		#endregion

		#region Load Info to screen
		private void LoadInfoToScreen()
		{
			// Enablement is worked out again on every load, because the Deleted handler and the
			// designer both leave the editor and Delete disabled.
			extraTaxes1.LoadInfo(myExtra.ReturnInfo());



			if(myOv.Get_IsWOLocked == true || myOv.CanEdit == false)
			{
				extraTaxes1.Enabled = false;
				cmdDelete.Enabled = false;
			}
			else
			{	
				extraTaxes1.Enabled = true;
				cmdDelete.Enabled = true;
			}

		}
		#endregion
		#region Add / Remove
		private void cmdNew_Click(object sender, System.EventArgs e)
		{
			AddNew();
		}

		private void AddNew()
		{
			string strName = "";
            // An empty result is treated as a cancel. A name must be unique within this order; the
            // record's Inserted handler then selects the new row.
            strName = ObreRa.MultiUse.EnterName.ShowScreen("Enter New Tax Name", "Tax Name");
            if (strName != "")
            {
                if (EBisLib.Records.WO.ExtraTax.DoesNameExist(mySettings.dbString, strName, myOv.PrimaryKey) == true)
                {
                    MessageBox.Show("This tax name already exists and cannot be added again.");
                    return;
                }
                else
                {
                    myExtra.AddNew(strName, myOv.PrimaryKey);
                }
				
			}
			
		}
		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			DeleteRecord();
		}
		private void DeleteRecord()
		{
			
			// An empty Name means no record is loaded, for example after MakeRecordBlank, so there
			// is nothing to delete.
			if(myExtra.Name != "")
			{
                if(MessageBox.Show(this, "Remove this tax name (" + myExtra.Name + ") from this " + myOv.Wording_WO_or_RO + "?", "Remove tax name?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					// The other options will take care of disabling buttons & such
					myExtra.Delete();
				}
			}
		}
		private void myExtra_Updated_Record(long id)
		{
			RefreshList();
		}
		private void RefreshList()
		{	
			// The flag is held for the whole rebuild, so any selection change during LoadList
			// cannot trigger a record load.
			mflgLoading = true;
			LoadList();
			mflgLoading = false;
		}

		private void myExtra_Inserted_Record(long id)
		{
			RefreshList();
			// Looks for the new ID in column 0, starting at row 0; -1 means it was not found, and
			// the selection is then left alone.
			int nRow = c1List.FindRow(id, 0, 0, false);
			if(nRow != -1)
			{
				mflgLoading = true;
				c1List.Row = nRow;
				c1List.RowSel = nRow;
				mflgLoading = false;
			}
		}
		private void myExtra_Deleted_Record(long id)
		{
			// This one just removes this items from the display, so that we aren't messing with any more functions requiring access.
			myExtra.MakeRecordBlank();
			LoadInfoToScreen();

			RefreshList();

			extraTaxes1.Enabled = false;
			cmdDelete.Enabled = false;

		}
		#endregion

		#region Changed Information back to Record
		private void extraTaxes1_Changed_EPA(bool Checked)
		{
			myExtra.Tax_EPACharges = Checked;
		}

		private void extraTaxes1_Changed_Fuel(bool Checked)
		{
			myExtra.Tax_Fuel = Checked;
		}
		private void extraTaxes1_Changed_Labor(bool Checked)
		{
			myExtra.Tax_Labor = Checked;
		}

		private void extraTaxes1_Changed_Labor_OSR(bool Checked)
		{
			myExtra.Tax_Labor_OSR = Checked;
		}
		private void extraTaxes1_Changed_Parts_OSR(bool Checked)
		{
			myExtra.Tax_Parts_OSR = Checked;
		}
		

		private void extraTaxes1_Changed_MaxAmount(double Value)
		{
			myExtra.Tax_MaxAmount = Value;
		}
		private void extraTaxes1_Changed_MinAmount(double Value)
		{
			myExtra.Tax_MinAmount = Value;
		}
		private void extraTaxes1_Changed_AlwaysCharge(bool Checked)
		{
			myExtra.Always_Tax = Checked;
		}
		private void extraTaxes1_Changed_MiscCharges(bool Checked)
		{
			myExtra.Tax_MiscCharges = Checked;
		}
		private void extraTaxes1_Changed_OilAnalysis(bool Checked)
		{
			myExtra.Tax_OilAnalysis = Checked;
		}
		private void extraTaxes1_Changed_Parts(bool Checked)
		{
			myExtra.Tax_Parts = Checked;
		}
		private void extraTaxes1_Changed_PilotServices(bool Checked)
		{
			myExtra.Tax_PilotServices = Checked;
		}
		private void extraTaxes1_Changed_ShipIn(bool Checked)
		{
			myExtra.Tax_ShipIn = Checked;
		}
		private void extraTaxes1_Changed_ShipOut(bool Checked)
		{
			myExtra.Tax_ShipOut = Checked;
		}
		private void extraTaxes1_Changed_ShopSupplies(bool Checked)
		{
			myExtra.Tax_ShopSupplies = Checked;
		}
		/// <summary>
		/// The name field is never edited directly: it is reset to the current name and a rename
		/// dialog opens instead. An empty name or an unchanged name is ignored, and a duplicate
		/// puts focus back on the name field. A valid new name is saved at once, while other fields
		/// wait for close.
		/// </summary>
		private void extraTaxes1_Changed_TaxName(string Value)
		{

            // No more direct editing
            extraTaxes1.SetTaxName(myExtra.Name);

            // The dialog opens with the current name as the old name and the typed text as the
            // suggested new one.
            string strNewName = RensaTra.MultiUse.frm_Rename.ShowRenameItem_Generic("Change Tax Name", myExtra.Name, Value, 0, true, "Old Tax Name", "New Tax Name");
            if (strNewName != "" && strNewName != myExtra.Name)
            {
                if (EBisLib.Records.WO.ExtraTax.DoesNameExist(mySettings.dbString, strNewName, myOv.PrimaryKey) == true)
                {
                    MessageBox.Show("This tax name already exists");
                    extraTaxes1.SelectNameField();
                    return;
                }
                string strOldName = myExtra.Name;
                myExtra.Name = strNewName;
                extraTaxes1.SetTaxName(strNewName);
                // SaveInfo is called here because a rename must reach storage before DoesNameExist
                // can see it for the next check.
                myExtra.SaveInfo();
            }
            

			
		}
		private void extraTaxes1_Changed_TaxPercentage(double Value)
		{
			myExtra.Tax_Percentage = Value;
		}
		private void extraTaxes1_Changed_TireDisposal(bool Checked)
		{
			myExtra.Tax_TireDisposal = Checked;
		}
		
		#endregion

		private void extraTaxes1_Load(object sender, System.EventArgs e)
		{
		
		}
		

	}
}
