/*
 * Edits one parts kit (View > Parts Kits): its description and kit price, and its parts (each a master part with
 * the quantity the kit holds). Changes are written as they are made; the description and price when the
 * window closes. Deleting the kit, or asking for another, is handed to the owner, which shows the open screen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using EBisLib.Records.Kits;

namespace RensaTra.Kits.Parts
{
	public partial class EditKit : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtDescription;
		private C1.Win.C1Input.C1NumericEdit c1KitPrice;
		private System.Windows.Forms.CheckBox chkUseKitPrice;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Parts;
		private System.Windows.Forms.TextBox txtPartNumber;
		private C1.Win.C1Input.C1NumericEdit c1Qty;
		private System.Windows.Forms.Button cmdAddPart;
		private System.Windows.Forms.Button cmdRemovePart;
		private System.Windows.Forms.Button cmdOpenAnother;
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.Button cmdClose;

		private RensaTra.Settings mySettings;
		private PartsKits myKit;

		/// <summary>The kit was deleted: the owner shows the open screen again.</summary>
		public event PartsKit_LoadOpenScreenAfterDelete LoadOpenScreenAfterDelete;
		/// <summary>The user asks for another kit: the owner shows the open screen.</summary>
		public event PartsKit_OpenAnotherKit OpenAnotherKit;

		/// <summary>
		/// InitializeComponent must run first so the controls exist before the kit's description,
		/// price and flag are copied into them. The kit is looked up by name, and the grid is then
		/// filled from it.
		/// </summary>
		public EditKit(RensaTra.Settings settings, string KitName)
		{
			InitializeComponent();
			mySettings = settings;
			myKit = new PartsKits(mySettings.dbString, KitName);
			this.Text = "Parts Kit: " + myKit.KitName;
			txtDescription.Text = myKit.Description;
			c1KitPrice.Value = myKit.KitPrice;
			chkUseKitPrice.Checked = myKit.UseKitPrice;
			LoadParts();
		}

		/// <summary>
		/// This is read from the loaded record, not from the name passed to the constructor.
		/// </summary>
		public string KitName { get { return myKit.KitName; } }

		/// <summary>
		/// The grid is rebound to a fresh list after every add or remove, so it shows what the kit
		/// now holds. The id column is hidden but still bound, because cmdRemovePart_Click reads
		/// it.
		/// </summary>
		private void LoadParts()
		{
			c1Parts.DataSource = myKit.ListParts();
			c1Parts.Cols["id"].Visible = false;
		}

		/// <summary>Adds the part (it must be a master part) with the quantity entered.</summary>
		private void cmdAddPart_Click(object sender, System.EventArgs e)
		{
			string pn = txtPartNumber.Text.Trim();
			// An empty or null quantity counts as 0, so the check below rejects it. For example, a
			// cleared Qty field gives 0 and the message is shown.
			double qty = c1Qty.Value == null || c1Qty.Value == DBNull.Value ? 0 : Convert.ToDouble(c1Qty.Value);
			if (pn == "" || qty <= 0)
			{
				MessageBox.Show(this, "Please enter a part number and a quantity.");
				return;
			}
			// Only part numbers already in the master parts list may be added.
			if (!EBisLib.Records.MasterParts.General.DoesPartNumberExist(mySettings.dbString, pn))
			{
				MessageBox.Show(this, "The part number \"" + pn + "\" is not in the master parts list.");
				return;
			}
			myKit.AddPart(pn, qty);
			txtPartNumber.Text = "";
			// This resets the quantity to 1, the same starting value the designer gives.
			c1Qty.Value = 1;
			LoadParts();
		}

		private void cmdRemovePart_Click(object sender, System.EventArgs e)
		{
			// A row below Rows.Fixed means no data row is selected, for example when the grid is
			// empty or a header row is current, so nothing is removed.
			if (c1Parts.Row < c1Parts.Rows.Fixed)
				return;
			// Parts are removed by the record id in the hidden column of the selected row, not by
			// part number.
			myKit.RemovePart(Convert.ToInt64(c1Parts[c1Parts.Row, "id"]));
			LoadParts();
		}

		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(this, "Are you sure you want to delete the parts kit \"" + myKit.KitName + "\"?  This cannot be undone.", "DELETE Parts Kit?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				myKit.Delete();
				// the Closed handler unhooks the event, so it is taken first
				PartsKit_LoadOpenScreenAfterDelete open = LoadOpenScreenAfterDelete;
				// Close raises Closing, which calls SaveInfo. SaveInfo writes nothing when
				// PrimaryKey is 0.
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

		/// <summary>Writes the description and kit price (a deleted kit has nothing to write).</summary>
		public void SaveInfo()
		{
			if (myKit.PrimaryKey == 0)
				return;
			myKit.Description = txtDescription.Text;
			// An empty price field is saved as 0.
			myKit.KitPrice = c1KitPrice.Value == null || c1KitPrice.Value == DBNull.Value ? 0 : Convert.ToDouble(c1KitPrice.Value);
			myKit.UseKitPrice = chkUseKitPrice.Checked;
			myKit.SaveInfo();
		}

		/// <summary>
		/// Closing is raised by every close, whether from the Close button, Delete Kit or the
		/// window itself. That makes it the one place where the description and price are written.
		/// </summary>
		private void EditKit_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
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

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.c1KitPrice = new C1.Win.C1Input.C1NumericEdit();
			this.chkUseKitPrice = new System.Windows.Forms.CheckBox();
			this.c1Parts = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.txtPartNumber = new System.Windows.Forms.TextBox();
			this.c1Qty = new C1.Win.C1Input.C1NumericEdit();
			this.cmdAddPart = new System.Windows.Forms.Button();
			this.cmdRemovePart = new System.Windows.Forms.Button();
			this.cmdOpenAnother = new System.Windows.Forms.Button();
			this.cmdDelete = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.Text = "Description";
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(92, 8);
			this.txtDescription.Size = new System.Drawing.Size(420, 21);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 40);
			this.label2.Size = new System.Drawing.Size(80, 16);
			this.label2.Text = "Kit Price";
			// 
			// c1KitPrice
			// 
			this.c1KitPrice.Location = new System.Drawing.Point(92, 36);
			this.c1KitPrice.Size = new System.Drawing.Size(100, 21);
			this.c1KitPrice.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1KitPrice.Value = 0;
			// 
			// chkUseKitPrice
			// 
			this.chkUseKitPrice.Location = new System.Drawing.Point(204, 36);
			this.chkUseKitPrice.Size = new System.Drawing.Size(200, 21);
			this.chkUseKitPrice.Text = "Use the kit price";
			// 
			// c1Parts
			// 
			this.c1Parts.AllowEditing = false;
			this.c1Parts.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1Parts.Location = new System.Drawing.Point(8, 68);
			this.c1Parts.Size = new System.Drawing.Size(504, 220);
			this.c1Parts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 300);
			this.label3.Size = new System.Drawing.Size(80, 16);
			this.label3.Text = "Part Number";
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			// 
			// txtPartNumber
			// 
			this.txtPartNumber.Location = new System.Drawing.Point(92, 296);
			this.txtPartNumber.Size = new System.Drawing.Size(150, 21);
			this.txtPartNumber.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(250, 300);
			this.label4.Size = new System.Drawing.Size(30, 16);
			this.label4.Text = "Qty";
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			// 
			// c1Qty
			// 
			this.c1Qty.Location = new System.Drawing.Point(282, 296);
			this.c1Qty.Size = new System.Drawing.Size(60, 21);
			this.c1Qty.Value = 1;
			this.c1Qty.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			// 
			// cmdAddPart
			// 
			this.cmdAddPart.Location = new System.Drawing.Point(350, 295);
			this.cmdAddPart.Size = new System.Drawing.Size(76, 23);
			this.cmdAddPart.Text = "Add Part";
			this.cmdAddPart.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.cmdAddPart.Click += new System.EventHandler(this.cmdAddPart_Click);
			// 
			// cmdRemovePart
			// 
			this.cmdRemovePart.Location = new System.Drawing.Point(432, 295);
			this.cmdRemovePart.Size = new System.Drawing.Size(80, 23);
			this.cmdRemovePart.Text = "Remove Part";
			this.cmdRemovePart.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.cmdRemovePart.Click += new System.EventHandler(this.cmdRemovePart_Click);
			// 
			// cmdOpenAnother
			// 
			this.cmdOpenAnother.Location = new System.Drawing.Point(8, 330);
			this.cmdOpenAnother.Size = new System.Drawing.Size(120, 23);
			this.cmdOpenAnother.Text = "Open Another Kit";
			this.cmdOpenAnother.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.cmdOpenAnother.Click += new System.EventHandler(this.cmdOpenAnother_Click);
			// 
			// cmdDelete
			// 
			this.cmdDelete.Location = new System.Drawing.Point(136, 330);
			this.cmdDelete.Size = new System.Drawing.Size(100, 23);
			this.cmdDelete.Text = "Delete Kit";
			this.cmdDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.Location = new System.Drawing.Point(432, 330);
			this.cmdClose.Size = new System.Drawing.Size(80, 23);
			this.cmdClose.Text = "Close";
			this.cmdClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// EditKit
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(520, 362);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1, this.txtDescription, this.label2, this.c1KitPrice, this.chkUseKitPrice, this.c1Parts,
				this.label3, this.txtPartNumber, this.label4, this.c1Qty, this.cmdAddPart, this.cmdRemovePart,
				this.cmdOpenAnother, this.cmdDelete, this.cmdClose});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "EditKit";
			this.Text = "Parts Kit";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.EditKit_Closing);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
