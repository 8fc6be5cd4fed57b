/*
 * Edits one labor kit (View > Labor Kits): its category and its items (each a discrepancy and corrective action)
 * with each item's parts. The chosen item's text is written when another item is chosen, a new one added or the
 * window closed; parts are written as they are added. Check Stock lists the kit's parts that the stock at this
 * location cannot cover. Deleting the kit, or asking for another, is handed to the owner, which shows the open
 * screen. Outside Repair and Limit To open the shown item's outside repairs (OSR) and the makes, models and classes
 * it is limited to (LimitTo), see EditKit.OSR.cs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using EBisLib.Records.Kits;

namespace RensaTra.Kits.Labor
{
	public partial class EditKit : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtCategory;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Items;
		private System.Windows.Forms.TextBox txtDiscrep;
		private System.Windows.Forms.TextBox txtCAction;
		private System.Windows.Forms.Button cmdNewItem;
		private System.Windows.Forms.Button cmdDeleteItem;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Parts;
		private System.Windows.Forms.TextBox txtPartNumber;
		private C1.Win.C1Input.C1NumericEdit c1Qty;
		private System.Windows.Forms.Button cmdAddPart;
		private System.Windows.Forms.Button cmdRemovePart;
		private System.Windows.Forms.Button cmdCheckStock;
		private System.Windows.Forms.Button cmdOpenAnother;
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.Button cmdOSR;
		private System.Windows.Forms.Button cmdLimitTo;

		/// <summary>
		/// Supplies the connection string, the location and the inspection setting used by the
		/// stock check and the part checks.
		/// </summary>
		private RensaTra.Settings mySettings;
		/// <summary>
		/// Every read and write of the kit's category, items and parts goes through this object,
		/// loaded by name in the constructor.
		/// </summary>
		private LaborKits myKit;
		/// <summary>The item shown in the text boxes (0 when there is none).</summary>
		private long itemID;
		/// <summary>The item's text as it was shown, to write only what changed.</summary>
		private string shownDiscrep = "", shownCAction = "";
		/// <summary>
		/// The grid row last shown; AfterRowColChange compares against it so a move to another
		/// column of the same row does nothing. It is -1 until ShowItem first runs.
		/// </summary>
		private int itemRow = -1;
		/// <summary>
		/// Set while a grid is rebound or the text boxes are filled, so the row changes those cause
		/// are not taken as the user choosing an item.
		/// </summary>
		private bool mflgLoading;

		/// <summary>The kit was deleted: the owner shows the open screen again.</summary>
		public event LaborKit_LoadOpenScreenAfterDelete LoadOpenScreenAfterDelete;
		/// <summary>The user asks for another kit: the owner shows the open screen.</summary>
		public event LaborKit_OpenAnotherKit OpenAnotherKit;

		public EditKit(RensaTra.Settings settings, string KitName)
		{
			InitializeComponent();
			mySettings = settings;
			// The title shows the kit's name as myKit holds it, not the name passed in.
			myKit = new LaborKits(mySettings.dbString, KitName);
			this.Text = "Labor Kit: " + myKit.KitName;
			txtCategory.Text = myKit.Category;
			// Id 0 is never an item's id, so no row is chosen by the search at start.
			LoadItems(0);
		}

		public string KitName { get { return myKit.KitName; } }

		/// <summary>Lists the items and shows the one with this id (the first when it is not there).</summary>
		private void LoadItems(long ShowItemID)
		{
			mflgLoading = true;
			c1Items.DataSource = myKit.ListItems();
			c1Items.Cols["id"].Visible = false;
			c1Items.Cols["category"].Visible = false;
			// Starts at Rows.Fixed to skip the header rows; the loop runs on after a match, and
			// without a match the row stays where rebinding left it.
			for (int r = c1Items.Rows.Fixed; r < c1Items.Rows.Count; r++)
			{
				if (Convert.ToInt64(c1Items[r, "id"]) == ShowItemID)
					c1Items.Row = r;
			}
			// The flag is cleared before ShowItem, which sets and clears it again itself.
			mflgLoading = false;
			ShowItem();
		}

		private void ShowItem()
		{
			mflgLoading = true;
			// A row below Rows.Fixed means no item row, for example an empty kit; itemID then
			// becomes 0, which SaveItem and the part and OSR buttons refuse.
			if (c1Items.Row >= c1Items.Rows.Fixed)
			{
				itemID = Convert.ToInt64(c1Items[c1Items.Row, "id"]);
				// The shown text is kept so SaveItem can tell whether the user changed it.
				txtDiscrep.Text = shownDiscrep = c1Items[c1Items.Row, "discrep"].ToString();
				txtCAction.Text = shownCAction = c1Items[c1Items.Row, "caction"].ToString();
			}
			else
			{
				itemID = 0;
				txtDiscrep.Text = txtCAction.Text = shownDiscrep = shownCAction = "";
			}
			itemRow = c1Items.Row;
			// With itemID 0 the parts grid lists the parts for id 0.
			c1Parts.DataSource = myKit.ListParts(itemID);
			c1Parts.Cols["id"].Visible = false;
			mflgLoading = false;
		}

		/// <summary>Writes the shown item's text when it changed.</summary>
		private void SaveItem()
		{
			if (itemID == 0)
				return;
			// Unchanged text is not written, so moving between items does not touch the database.
			if (txtDiscrep.Text != shownDiscrep || txtCAction.Text != shownCAction)
			{
				myKit.SaveItem(itemID, txtDiscrep.Text, txtCAction.Text);
				shownDiscrep = txtDiscrep.Text;
				shownCAction = txtCAction.Text;
			}
		}

		/// <summary>Another item chosen: the one shown is written, then the chosen one shown.</summary>
		private void c1Items_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			if (!mflgLoading && c1Items.Row != itemRow)
			{
				// The chosen id is read before saving, because LoadItems rebinds the grid and its
				// rows may move.
				long chosen = c1Items.Row >= c1Items.Rows.Fixed ? Convert.ToInt64(c1Items[c1Items.Row, "id"]) : 0;
				if (txtDiscrep.Text != shownDiscrep || txtCAction.Text != shownCAction)
				{
					SaveItem();
					// The list is reloaded so the grid shows the new text, and the chosen item is
					// found again by id.
					LoadItems(chosen);
				}
				else
				{
					// Nothing changed, so only the text boxes and parts grid are refilled.
					ShowItem();
				}
			}
		}

		private void cmdNewItem_Click(object sender, System.EventArgs e)
		{
			// Written first, because LoadItems refills the text boxes and would lose unsaved text.
			SaveItem();
			// AddItem returns the new item's id, which LoadItems then selects, leaving the new
			// blank item shown.
			LoadItems(myKit.AddItem("", ""));
			txtDiscrep.Select();
		}

		private void cmdDeleteItem_Click(object sender, System.EventArgs e)
		{
			if (itemID == 0)
				return;
			if (MessageBox.Show(this, "Are you sure you want to remove this item with its parts?  This cannot be undone.", "DELETE Item?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				myKit.DeleteItem(itemID);
				itemID = 0;
				LoadItems(0);
			}
		}

		/// <summary>Adds the part (it must be a master part) to the shown item.</summary>
		private void cmdAddPart_Click(object sender, System.EventArgs e)
		{
			string pn = txtPartNumber.Text.Trim();
			// Null or DBNull counts as 0, which the check below then rejects.
			double qty = c1Qty.Value == null || c1Qty.Value == DBNull.Value ? 0 : Convert.ToDouble(c1Qty.Value);
			if (itemID == 0)
			{
				MessageBox.Show(this, "Please add an item first.");
				return;
			}
			if (pn == "" || qty <= 0)
			{
				MessageBox.Show(this, "Please enter a part number and a quantity.");
				return;
			}
			// A parts kit name is accepted as well as a master part number.
			if (!EBisLib.Records.MasterParts.General.DoesPartNumberExist(mySettings.dbString, pn) && !PartsKits.DoesKitExist(mySettings.dbString, pn))
			{
				MessageBox.Show(this, "The part number \"" + pn + "\" is not in the master parts list.");
				return;
			}
			myKit.AddPart(itemID, pn, qty);
			txtPartNumber.Text = "";
			// The quantity goes back to 1, its starting value, for the next part.
			c1Qty.Value = 1;
			c1Parts.DataSource = myKit.ListParts(itemID);
			c1Parts.Cols["id"].Visible = false;
		}

		private void cmdRemovePart_Click(object sender, System.EventArgs e)
		{
			// With no part row selected there is nothing to remove.
			if (c1Parts.Row < c1Parts.Rows.Fixed)
				return;
			myKit.RemovePart(Convert.ToInt64(c1Parts[c1Parts.Row, "id"]));
			c1Parts.DataSource = myKit.ListParts(itemID);
			c1Parts.Cols["id"].Visible = false;
		}

		/// <summary>Shows the kit's parts that the stock at this location cannot cover.</summary>
		private void cmdCheckStock_Click(object sender, System.EventArgs e)
		{
			// Only this location's stock is checked; an empty result means every part is covered.
			DataTable dt = myKit.PartsNotInStock(mySettings.glb_LocNow, mySettings.Parts_UseIndivInspect);
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show(this, "The stock covers every part on this labor kit.");
				return;
			}
			PartsNotInStock f = new PartsNotInStock(mySettings, dt);
			f.ShowDialog(this);
			f.Dispose();
		}

		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(this, "Are you sure you want to delete the labor kit \"" + myKit.KitName + "\"?  This cannot be undone.", "DELETE Labor Kit?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				myKit.Delete();
				// Zeroed so the SaveInfo run by Closing writes nothing for the deleted kit.
				itemID = 0;
				// the Closed handler unhooks the event, so it is taken first
				LaborKit_LoadOpenScreenAfterDelete open = LoadOpenScreenAfterDelete;
				this.Close();
				if (open != null)
					open();
			}
		}

		private void cmdOpenAnother_Click(object sender, System.EventArgs e)
		{
			if (OpenAnotherKit != null)
				OpenAnotherKit();
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>Writes the shown item and the kit's category (a deleted kit has nothing to write).</summary>
		public void SaveInfo()
		{
			if (itemID == 0)
				return;
			SaveItem();
			// The category is written only when it differs from the kit's.
			if (txtCategory.Text != myKit.Category)
				myKit.Category = txtCategory.Text;
		}

		private void EditKit_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Runs on every close, whether by the Close button, Delete Kit or the window's own
			// close box, so changes are written without a save button.
			SaveInfo();
		}

		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides laying out the controls, this hooks the items grid's row change, every button
		/// and the Closing handler that writes the kit.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtCategory = new System.Windows.Forms.TextBox();
			this.c1Items = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.txtDiscrep = new System.Windows.Forms.TextBox();
			this.txtCAction = new System.Windows.Forms.TextBox();
			this.cmdNewItem = new System.Windows.Forms.Button();
			this.cmdDeleteItem = new System.Windows.Forms.Button();
			this.c1Parts = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.txtPartNumber = new System.Windows.Forms.TextBox();
			this.c1Qty = new C1.Win.C1Input.C1NumericEdit();
			this.cmdAddPart = new System.Windows.Forms.Button();
			this.cmdRemovePart = new System.Windows.Forms.Button();
			this.cmdCheckStock = new System.Windows.Forms.Button();
			this.cmdOpenAnother = new System.Windows.Forms.Button();
			this.cmdDelete = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmdOSR = new System.Windows.Forms.Button();
			this.cmdLimitTo = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.Text = "Category";
			// 
			// txtCategory
			// 
			this.txtCategory.Location = new System.Drawing.Point(92, 8);
			this.txtCategory.Size = new System.Drawing.Size(200, 21);
			// 
			// c1Items
			// 
			this.c1Items.AllowEditing = false;
			this.c1Items.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1Items.Location = new System.Drawing.Point(8, 36);
			this.c1Items.Size = new System.Drawing.Size(560, 130);
			this.c1Items.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.c1Items_AfterRowColChange);
			// 
			// cmdNewItem
			// 
			this.cmdNewItem.Location = new System.Drawing.Point(576, 36);
			this.cmdNewItem.Size = new System.Drawing.Size(90, 23);
			this.cmdNewItem.Text = "New Item";
			this.cmdNewItem.Click += new System.EventHandler(this.cmdNewItem_Click);
			// 
			// cmdDeleteItem
			// 
			this.cmdDeleteItem.Location = new System.Drawing.Point(576, 64);
			this.cmdDeleteItem.Size = new System.Drawing.Size(90, 23);
			this.cmdDeleteItem.Text = "Delete Item";
			this.cmdDeleteItem.Click += new System.EventHandler(this.cmdDeleteItem_Click);
			// 
			// cmdOSR
			// 
			this.cmdOSR.Location = new System.Drawing.Point(576, 92);
			this.cmdOSR.Size = new System.Drawing.Size(90, 23);
			this.cmdOSR.Text = "Outside Repair";
			this.cmdOSR.Click += new System.EventHandler(this.cmdOSR_Click);
			// 
			// cmdLimitTo
			// 
			this.cmdLimitTo.Location = new System.Drawing.Point(576, 120);
			this.cmdLimitTo.Size = new System.Drawing.Size(90, 23);
			this.cmdLimitTo.Text = "Limit To";
			this.cmdLimitTo.Click += new System.EventHandler(this.cmdLimitTo_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 176);
			this.label2.Size = new System.Drawing.Size(200, 16);
			this.label2.Text = "Discrepancy";
			// 
			// txtDiscrep
			// 
			this.txtDiscrep.Location = new System.Drawing.Point(8, 194);
			this.txtDiscrep.Multiline = true;
			this.txtDiscrep.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDiscrep.Size = new System.Drawing.Size(326, 70);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(342, 176);
			this.label3.Size = new System.Drawing.Size(200, 16);
			this.label3.Text = "Corrective Action";
			// 
			// txtCAction
			// 
			this.txtCAction.Location = new System.Drawing.Point(342, 194);
			this.txtCAction.Multiline = true;
			this.txtCAction.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCAction.Size = new System.Drawing.Size(326, 70);
			// 
			// c1Parts
			// 
			this.c1Parts.AllowEditing = false;
			this.c1Parts.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1Parts.Location = new System.Drawing.Point(8, 272);
			this.c1Parts.Size = new System.Drawing.Size(560, 120);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 404);
			this.label4.Size = new System.Drawing.Size(80, 16);
			this.label4.Text = "Part Number";
			// 
			// txtPartNumber
			// 
			this.txtPartNumber.Location = new System.Drawing.Point(92, 400);
			this.txtPartNumber.Size = new System.Drawing.Size(150, 21);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(250, 404);
			this.label5.Size = new System.Drawing.Size(30, 16);
			this.label5.Text = "Qty";
			// 
			// c1Qty
			// 
			this.c1Qty.Location = new System.Drawing.Point(282, 400);
			this.c1Qty.Size = new System.Drawing.Size(60, 21);
			this.c1Qty.Value = 1;
			// 
			// cmdAddPart
			// 
			this.cmdAddPart.Location = new System.Drawing.Point(350, 399);
			this.cmdAddPart.Size = new System.Drawing.Size(76, 23);
			this.cmdAddPart.Text = "Add Part";
			this.cmdAddPart.Click += new System.EventHandler(this.cmdAddPart_Click);
			// 
			// cmdRemovePart
			// 
			this.cmdRemovePart.Location = new System.Drawing.Point(576, 272);
			this.cmdRemovePart.Size = new System.Drawing.Size(90, 23);
			this.cmdRemovePart.Text = "Remove Part";
			this.cmdRemovePart.Click += new System.EventHandler(this.cmdRemovePart_Click);
			// 
			// cmdCheckStock
			// 
			this.cmdCheckStock.Location = new System.Drawing.Point(576, 300);
			this.cmdCheckStock.Size = new System.Drawing.Size(90, 23);
			this.cmdCheckStock.Text = "Check Stock";
			this.cmdCheckStock.Click += new System.EventHandler(this.cmdCheckStock_Click);
			// 
			// cmdOpenAnother
			// 
			this.cmdOpenAnother.Location = new System.Drawing.Point(8, 436);
			this.cmdOpenAnother.Size = new System.Drawing.Size(120, 23);
			this.cmdOpenAnother.Text = "Open Another Kit";
			this.cmdOpenAnother.Click += new System.EventHandler(this.cmdOpenAnother_Click);
			// 
			// cmdDelete
			// 
			this.cmdDelete.Location = new System.Drawing.Point(136, 436);
			this.cmdDelete.Size = new System.Drawing.Size(100, 23);
			this.cmdDelete.Text = "Delete Kit";
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.Location = new System.Drawing.Point(588, 436);
			this.cmdClose.Size = new System.Drawing.Size(80, 23);
			this.cmdClose.Text = "Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// EditKit
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(676, 468);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1, this.txtCategory, this.c1Items, this.cmdNewItem, this.cmdDeleteItem, this.label2, this.txtDiscrep,
				this.label3, this.txtCAction, this.c1Parts, this.label4, this.txtPartNumber, this.label5, this.c1Qty,
				this.cmdAddPart, this.cmdRemovePart, this.cmdCheckStock, this.cmdOpenAnother, this.cmdDelete, this.cmdClose, this.cmdOSR, this.cmdLimitTo});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "EditKit";
			this.Text = "Labor Kit";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.EditKit_Closing);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
