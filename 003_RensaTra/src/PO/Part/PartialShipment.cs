/*
 * Lets the user hand out received quantity of one purchase order part to the destinations still
 * waiting for it. On load, the form shows the part and PO numbers and fills the grid with the
 * unprocessed destinations. Clicking a row or pressing Enter on it loads that destination and
 * shows only the fields for its type. Process checks the quantity, then passes the remembered
 * destination id to CheckInParts. That object's callbacks either reload the list here, closing the
 * form once nothing is left, or are forwarded to this form's own event subscribers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace RensaTra.PO.Part
{
	/// <summary>
	/// During a Work Order check-in, if the person assigns a portion of a part's qty to a destination,
	/// the new form is this partial shipment form to complete the remaining destinations in the database.
	/// </summary>
	public class PartialShipment : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtPartNumber;
		private System.Windows.Forms.TextBox txtPO;
		private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
		private Settings mySettings;
		private EBisLib.Records.PO.PO_Overview myOv;
		private System.Windows.Forms.Label lblQtyAssign;
		private System.Windows.Forms.Label lblQtyProcessed;
		private System.Windows.Forms.Label lblQtyOrdered;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private C1.Win.C1Input.C1NumericEdit c1QtyToAssign;
		private System.Windows.Forms.Button cmdProcess;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.TextBox txtDestination;
		private System.Windows.Forms.Label lblDestination;
		private System.Windows.Forms.TextBox txtNum;
		private System.Windows.Forms.TextBox txtItem;
		private System.Windows.Forms.Label lblNum;
		private System.Windows.Forms.Label lblItem;
		private System.Windows.Forms.TextBox txtQtyProcessed;
		private System.Windows.Forms.TextBox txtQtyOrdered;
		private EBisLib.Records.PO.Parts.Parts myPart;
		private System.Windows.Forms.GroupBox grpDestinations;
		private CheckInScreenInfo sInfo;
        /// <summary>
        /// Raised from AddedDestination after every successful assignment, once the grid has been
        /// reloaded.
        /// </summary>
        public  event AddedPartToDestination Added_PartToDestination;
		public  event RefreshPartsOnWO Refresh_PartsOnWO;
        public event EBisLib.Records.PO.Parts.PrintSingleLabel Print_SingleLabel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private RensaTra.Currency.LastCurrencySettings myLastCurrency;
		private string strDefaultCurrency;

		/// <summary>
		/// Only stores its arguments and adjusts colours; the settings, overview and part are used
		/// later by LoadInfo, LoadList and Process.
		/// </summary>
		public PartialShipment(Settings settings, CheckInScreenInfo s, EBisLib.Records.PO.PO_Overview ov, EBisLib.Records.PO.Parts.Parts part, RensaTra.Currency.LastCurrencySettings l, string DefaultCurrency)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//because of wierd .net soft keyboard issue with 2 decimal places, I have to do below
			c1QtyToAssign.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

            mySettings = settings;
			myLastCurrency = l;
			strDefaultCurrency = DefaultCurrency;
            // Without the colourful UI, both group boxes take the form's own background instead of
            // their designer colour.
            if (!mySettings.ColorfulUI)
            {
                grpDestinations.BackColor = this.BackColor;
                groupBox1.BackColor = this.BackColor;
            }
            if (mySettings.UseBlueLinks)
            {
                label3.ForeColor    = System.Drawing.Color.Red;
            }
			sInfo = s;
			myOv = ov;
			myPart = part;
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPO = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPartNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpDestinations = new System.Windows.Forms.GroupBox();
            this.cmdProcess = new System.Windows.Forms.Button();
            this.c1QtyToAssign = new C1.Win.C1Input.C1NumericEdit();
            this.lblQtyAssign = new System.Windows.Forms.Label();
            this.lblQtyProcessed = new System.Windows.Forms.Label();
            this.txtQtyProcessed = new System.Windows.Forms.TextBox();
            this.lblQtyOrdered = new System.Windows.Forms.Label();
            this.txtQtyOrdered = new System.Windows.Forms.TextBox();
            this.lblItem = new System.Windows.Forms.Label();
            this.lblNum = new System.Windows.Forms.Label();
            this.txtItem = new System.Windows.Forms.TextBox();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.lblDestination = new System.Windows.Forms.Label();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmdClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.grpDestinations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1QtyToAssign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.txtPO);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtPartNumber);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(404, 68);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Part Information";
            // 
            // txtPO
            // 
            this.txtPO.Location = new System.Drawing.Point(208, 36);
            this.txtPO.Name = "txtPO";
            this.txtPO.ReadOnly = true;
            this.txtPO.Size = new System.Drawing.Size(184, 21);
            this.txtPO.TabIndex = 4;
            this.txtPO.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(208, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Purchase Order Number";
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.Location = new System.Drawing.Point(12, 36);
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.ReadOnly = true;
            this.txtPartNumber.Size = new System.Drawing.Size(188, 21);
            this.txtPartNumber.TabIndex = 2;
            this.txtPartNumber.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Part Number";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(204, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "Unfulfilled destinations for this part";
            // 
            // grpDestinations
            // 
            this.grpDestinations.BackColor = System.Drawing.SystemColors.Control;
            this.grpDestinations.Controls.Add(this.cmdProcess);
            this.grpDestinations.Controls.Add(this.c1QtyToAssign);
            this.grpDestinations.Controls.Add(this.lblQtyAssign);
            this.grpDestinations.Controls.Add(this.lblQtyProcessed);
            this.grpDestinations.Controls.Add(this.txtQtyProcessed);
            this.grpDestinations.Controls.Add(this.lblQtyOrdered);
            this.grpDestinations.Controls.Add(this.txtQtyOrdered);
            this.grpDestinations.Controls.Add(this.lblItem);
            this.grpDestinations.Controls.Add(this.lblNum);
            this.grpDestinations.Controls.Add(this.txtItem);
            this.grpDestinations.Controls.Add(this.txtNum);
            this.grpDestinations.Controls.Add(this.lblDestination);
            this.grpDestinations.Controls.Add(this.txtDestination);
            this.grpDestinations.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpDestinations.Location = new System.Drawing.Point(12, 252);
            this.grpDestinations.Name = "grpDestinations";
            this.grpDestinations.Size = new System.Drawing.Size(404, 148);
            this.grpDestinations.TabIndex = 96;
            this.grpDestinations.TabStop = false;
            this.grpDestinations.Text = "Destination Information";
            // 
            // cmdProcess
            // 
            this.cmdProcess.BackColor = System.Drawing.SystemColors.Control;
            this.cmdProcess.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdProcess.Location = new System.Drawing.Point(276, 112);
            this.cmdProcess.Name = "cmdProcess";
            this.cmdProcess.Size = new System.Drawing.Size(116, 24);
            this.cmdProcess.TabIndex = 150;
            this.cmdProcess.Text = "&Process";
            this.cmdProcess.Click += new System.EventHandler(this.cmdProcess_Click);
            // 
            // c1QtyToAssign
            // 
            this.c1QtyToAssign.Location = new System.Drawing.Point(12, 116);
            this.c1QtyToAssign.Name = "c1QtyToAssign";
            this.c1QtyToAssign.Size = new System.Drawing.Size(124, 21);
            this.c1QtyToAssign.TabIndex = 149;
            this.c1QtyToAssign.Tag = null;
            this.c1QtyToAssign.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
            // 
            // lblQtyAssign
            // 
            this.lblQtyAssign.Location = new System.Drawing.Point(12, 100);
            this.lblQtyAssign.Name = "lblQtyAssign";
            this.lblQtyAssign.Size = new System.Drawing.Size(120, 16);
            this.lblQtyAssign.TabIndex = 148;
            this.lblQtyAssign.Text = "Qty to Assign";
            // 
            // lblQtyProcessed
            // 
            this.lblQtyProcessed.Location = new System.Drawing.Point(144, 60);
            this.lblQtyProcessed.Name = "lblQtyProcessed";
            this.lblQtyProcessed.Size = new System.Drawing.Size(120, 16);
            this.lblQtyProcessed.TabIndex = 147;
            this.lblQtyProcessed.Text = "Qty Processed";
            // 
            // txtQtyProcessed
            // 
            this.txtQtyProcessed.Location = new System.Drawing.Point(144, 76);
            this.txtQtyProcessed.Name = "txtQtyProcessed";
            this.txtQtyProcessed.ReadOnly = true;
            this.txtQtyProcessed.Size = new System.Drawing.Size(120, 21);
            this.txtQtyProcessed.TabIndex = 146;
            this.txtQtyProcessed.Text = "";
            // 
            // lblQtyOrdered
            // 
            this.lblQtyOrdered.Location = new System.Drawing.Point(12, 60);
            this.lblQtyOrdered.Name = "lblQtyOrdered";
            this.lblQtyOrdered.Size = new System.Drawing.Size(120, 16);
            this.lblQtyOrdered.TabIndex = 145;
            this.lblQtyOrdered.Text = "Qty Ordered";
            // 
            // txtQtyOrdered
            // 
            this.txtQtyOrdered.Location = new System.Drawing.Point(12, 76);
            this.txtQtyOrdered.Name = "txtQtyOrdered";
            this.txtQtyOrdered.ReadOnly = true;
            this.txtQtyOrdered.Size = new System.Drawing.Size(124, 21);
            this.txtQtyOrdered.TabIndex = 144;
            this.txtQtyOrdered.Text = "";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(272, 20);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(120, 16);
            this.lblItem.TabIndex = 143;
            this.lblItem.Text = "Destination";
            // 
            // lblNum
            // 
            this.lblNum.Location = new System.Drawing.Point(144, 20);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(120, 16);
            this.lblNum.TabIndex = 142;
            this.lblNum.Text = "Destination";
            // 
            // txtItem
            // 
            this.txtItem.Location = new System.Drawing.Point(272, 36);
            this.txtItem.Name = "txtItem";
            this.txtItem.ReadOnly = true;
            this.txtItem.Size = new System.Drawing.Size(120, 21);
            this.txtItem.TabIndex = 141;
            this.txtItem.Text = "";
            // 
            // txtNum
            // 
            this.txtNum.Location = new System.Drawing.Point(144, 36);
            this.txtNum.Name = "txtNum";
            this.txtNum.ReadOnly = true;
            this.txtNum.Size = new System.Drawing.Size(120, 21);
            this.txtNum.TabIndex = 140;
            this.txtNum.Text = "";
            // 
            // lblDestination
            // 
            this.lblDestination.Location = new System.Drawing.Point(12, 20);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(120, 16);
            this.lblDestination.TabIndex = 139;
            this.lblDestination.Text = "Destination";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(12, 36);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.ReadOnly = true;
            this.txtDestination.Size = new System.Drawing.Size(124, 21);
            this.txtDestination.TabIndex = 138;
            this.txtDestination.Text = "";
            // 
            // c1List
            // 
            this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List.AllowEditing = false;
            this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1List.AutoResize = false;
            this.c1List.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1List.ExtendLastCol = true;
            this.c1List.Location = new System.Drawing.Point(12, 100);
            this.c1List.Name = "c1List";
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List.Size = new System.Drawing.Size(404, 144);
            this.c1List.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Normal{Font:Tahoma, 8.25pt;}\tAlternate{BackColor:255, 235, 205;}\tFixed{BackColor:" +
                    "236, 233, 216;ForeColor:0, 0, 0;Border:Flat,1,ControlDark,Both;}\tHighlight{Back" +
                    "Color:49, 106, 197;ForeColor:255, 255, 255;}\tSearch{BackColor:49, 106, 197;Fore" +
                    "Color:255, 255, 255;}\tFrozen{BackColor:245, 245, 220;}\tEmptyArea{BackColor:128" +
                    ", 128, 128;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:0, 0, 0;Fo" +
                    "reColor:255, 255, 255;}\tSubtotal0{BackColor:113, 111, 100;ForeColor:255, 255, 2" +
                    "55;}\tSubtotal1{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal2{Back" +
                    "Color:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal3{BackColor:113, 111, 100;" +
                    "ForeColor:255, 255, 255;}\tSubtotal4{BackColor:113, 111, 100;ForeColor:255, 255," +
                    " 255;}\tSubtotal5{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\t");
            this.c1List.TabIndex = 95;
            this.c1List.Click += new System.EventHandler(this.c1List_Click);
            this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
            // 
            // cmdClose
            // 
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdClose.Location = new System.Drawing.Point(288, 412);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(128, 24);
            this.cmdClose.TabIndex = 151;
            this.cmdClose.Text = "&Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // PartialShipment
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(430, 448);
            this.ControlBox = false;
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.grpDestinations);
            this.Controls.Add(this.c1List);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PartialShipment";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Partial Shipment";
            this.Load += new System.EventHandler(this.PartialShipment_Load);
            this.groupBox1.ResumeLayout(false);
            this.grpDestinations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1QtyToAssign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Hiding first means the destination panel starts empty with no destination chosen.
		/// Focusing the grid last lets the Enter key pick a row straight away.
		/// </summary>
		private void PartialShipment_Load(object sender, System.EventArgs e)
		{
			this.HideAllDestinations();
			this.LoadInfo();
			c1List.Select();
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdProcess_Click(object sender, System.EventArgs e)
		{
			this.Process();
		}

		private void c1List_Click(object sender, System.EventArgs e)
		{
			LoadItem();
		}

		private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter loads the selected row the same way as a click, and is marked handled so the
			// grid does not act on it as well.
			if(e.KeyChar == '\r')
			{
				e.Handled = true;
				LoadItem();
			}
		}

		/// <summary>
		/// Also clears onID, so whenever the panel is hidden no destination counts as selected. The
		/// Process button is hidden too, so Process can only run after a row has been loaded.
		/// </summary>
		private void HideAllDestinations()
		{
			onID = 0;
			foreach(Control t in this.grpDestinations.Controls)
			{
				t.Visible = false;
			}
		}

		private void ShowDestinationInfo(string DestType)
		{
			this.HideAllDestinations();
			this.lblDestination.Visible = true;
			this.txtDestination.Visible = true;
			// The type text must match exactly. Work and repair orders show a number and an item,
			// invoices and owner stock show only a number, and any other type shows just the type
			// and quantities.
			if(DestType == "Work Order")
			{
				this.txtNum.Visible = true;
				this.lblNum.Text = "Work Order Number";
				this.lblNum.Visible = true;
				this.lblItem.Text = "Item #";
				this.lblItem.Visible = true;
				this.txtItem.Visible = true;
			}
			else if(DestType == "Repair Order")
			{
				this.txtNum.Visible = true;
				this.lblNum.Text = "Repair Order Number";
				this.lblNum.Visible = true;
				this.lblItem.Text = "Item #";
				this.lblItem.Visible = true;
				this.txtItem.Visible = true;
			}
			else if(DestType == "OTC Invoice")
			{
				this.txtNum.Visible = true;
				this.lblNum.Text = "OTC Invoice Number";
				this.lblNum.Visible = true;
			}
            else if (DestType == "Stock (Owner)")
            {
                this.txtNum.Visible = true;
                this.lblNum.Text = "Reg. Number";
                this.lblNum.Visible = true;
            }
			this.lblQtyOrdered.Visible = true;
			this.txtQtyOrdered.Visible = true;
			this.lblQtyProcessed.Visible = true;
			this.txtQtyProcessed.Visible = true;
			this.lblQtyAssign.Visible = true;
			this.c1QtyToAssign.Visible = true;
			// Reset to zero on each new selection, so Process rejects the click until the user
			// types a real quantity.
			this.c1QtyToAssign.Value = "0";
			this.cmdProcess.Visible = true;			
		}

		private void LoadInfo()
		{
			this.txtPartNumber.Text = myPart.PartNumber;
			this.txtPO.Text = myOv.PurchaseOrderNumber;
			this.LoadList();
		}

		private void LoadList()
		{
            this.c1List.Redraw = false;
			// The column settings below rely on the fixed column order this list returns: id, qty,
			// qty processed, type, number, item number.
			this.c1List.DataSource = EBisLib.Records.PO.Parts.Destinations.List_UnprocessedDestinationsForPart(mySettings.dbString, myPart.PrimaryKey);
			this.c1List.Cols[0].Visible = false; //unique id for entry
            this.c1List.Cols[1].Width = 40; //qty
            this.c1List.Cols[2].Width = 40; //qty processed
			this.c1List.Cols[3].Width = 100; //destination type
			this.c1List.Cols[4].Width = 130; //destination #
			this.c1List.Cols[5].Visible = false; //item number
			this.c1List.Cols[6].Width = 5;
            this.c1List.Redraw = true;			
		}

		/// <summary>
		/// Id of the destination loaded into the panel; zero means none is selected.
		/// </summary>
		private long onID = 0;
		private void LoadItem()
		{
			// Row 0 is the grid's header row, so a selection there is ignored.
			if(c1List.RowSel > 0)
			{
				// The id comes from the hidden first column; a value of zero or less loads
				// nothing.
				long lngDestID = Convert.ToInt64(this.c1List.GetData(c1List.RowSel, 0));
				if(lngDestID > 0)
				{
					EBisLib.Records.PO.Parts.Destinations myDest = new EBisLib.Records.PO.Parts.Destinations(mySettings.dbString, mySettings.strUserName);
					myDest.Load(lngDestID);
					this.txtDestination.Text = myDest.Destination_Type;
					this.txtNum.Text = myDest.Destination_Number;
					if(myDest.Destination_ItemNumber > 0)
					{
						this.txtItem.Text = myDest.Destination_ItemNumber.ToString();
					}
					this.txtQtyOrdered.Text = myDest.Qty.ToString();
					this.txtQtyProcessed.Text = myDest.Qty_Assigned.ToString();
					// ShowDestinationInfo resets onID through HideAllDestinations, so onID must be
					// set after this call, not before.
					this.ShowDestinationInfo(this.txtDestination.Text);
					onID = lngDestID;
				}
			}
		}

		private void Process()
		{
			// Example: ordered 10, already processed 4, so 6 remain. Entering 8 triggers the
			// prompt, whose default button is No; entering 0 or less is refused outright.
			double dblAmtToAssign = Convert.ToDouble(this.c1QtyToAssign.Value);
			if(dblAmtToAssign <= 0)
			{
				c1QtyToAssign.Select();
				c1QtyToAssign.SelectAll();
				MessageBox.Show("Please select a valid qty to assign to the selected destination.", "Invalid Qty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			bool blnStart = true;

			//check to be sure that they are not assigning more than what was ordered under that Destination
			double dblRemaining = Convert.ToDouble(this.txtQtyOrdered.Text) - Convert.ToDouble(this.txtQtyProcessed.Text);
			if(dblAmtToAssign > dblRemaining)
			{
				if(MessageBox.Show(this, "The qty you have specified to add is greater than the amount ordered for this destination.  Continue?", "Questionable Quantity?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					blnStart = false;
					c1QtyToAssign.Select();
					c1QtyToAssign.SelectAll();
				}
			}

			if(blnStart)
			{
				// A new CheckInParts is created on each click and wired to this form's handlers
				// before the partial check-in starts. Its callbacks are what update this screen.
				CheckInParts myCheckIn = new CheckInParts(mySettings, myOv, myPart, myLastCurrency, strDefaultCurrency);
				myCheckIn.Added_PartToDestination += new AddedPartToDestination(this.AddedDestination);
				myCheckIn.Refresh_PartsOnWO += new RefreshPartsOnWO(myCheckIn_Refresh_PartsOnWO);
                myCheckIn.Print_SingleLabel += new EBisLib.Records.PO.Parts.PrintSingleLabel(myCheckIn_Print_SingleLabel);
				myCheckIn.Refresh_Screen += new GeneralDelegate(this.RefreshScreen);
				myCheckIn.CheckIn_PartialShipment(this.sInfo, onID, dblAmtToAssign);
			}
		}

		//on added, reload the list and close the screen when nothing is left to fulfill
		private void AddedDestination()
		{
			// The grid's row count includes the header row, so a count of 1 or less means every
			// destination is filled. Before that check, the list is reloaded and the panel cleared
			// for the next pick.
			this.HideAllDestinations();
			this.LoadList();
			try
			{
				// With no subscriber the call throws NullReferenceException, which is caught so
				// the list refresh and the close still happen.
				this.Added_PartToDestination();
			}
			catch(NullReferenceException){}
			if(this.c1List.Rows.Count <= 1) 
			{
				//close screen if there is no more outstanding items
				this.Close();
			}
			else
			{
				c1List.Select();
			}
		}

		/// <summary>
		/// Passes the work order overview id on to this form's subscribers; any exception,
		/// including having no subscriber, is swallowed.
		/// </summary>
		private void myCheckIn_Refresh_PartsOnWO(long WO_Overview_ID)
		{
			try
			{
				this.Refresh_PartsOnWO(WO_Overview_ID);
			}
			catch(Exception)
			{}
		}

        private void myCheckIn_Print_SingleLabel(string PartNumber, string Description, string SerialNumber
            , string PO, string Lot, string Location, string Shelf_Life, string Destination, string DestinationNumber, string ControlNo, 
            string OptionalInfo, double QtyOnLabel, string Condition) 
        {
            // Printing is forwarded unchanged, and only when someone has subscribed.
            if (this.Print_SingleLabel != null)
            {
                this.Print_SingleLabel(PartNumber, Description, SerialNumber, PO, Lot, Location, Shelf_Life, Destination, DestinationNumber, ControlNo, OptionalInfo, QtyOnLabel, Condition);
            }           
        }

		/// <summary>
		/// Repaints this form and its MDI parent. If there is no parent, the resulting exception is
		/// caught and ignored.
		/// </summary>
		private void RefreshScreen()
		{
			try
			{
				this.Refresh();
                MdiParent.Refresh();
			}
			catch(Exception)
			{}
		}
	}
}
