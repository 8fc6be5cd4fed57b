/*
 * Moves one line item, with everything linked to it, from one open work or repair order to another
 * open order of the same kind. The checkbox decides which kind both combo lists hold, and
 * LoadWorkOrderList refills them on load and on every toggle. On Move, StartMove checks the
 * entries in a fixed order. It then looks up the source order ID, the item's estimate ID and the
 * target order ID, and stops with a message at the first lookup that returns 0. Only when all
 * three exist does it run the WO_MoveSingleItem stored procedure and clear the entries.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.Admin
{
	/// <summary>
	/// Summary description for WO_MoveItem.
	/// </summary>
	public class WO_MoveItem : System.Windows.Forms.Form
	{
		#region "Inits"
		private C1.Win.C1List.C1Combo c1WO;
		private System.Windows.Forms.Label lblWO;
		private System.Windows.Forms.Label label1;
		private C1.Win.C1Input.C1NumericEdit c1Item;
		private System.Windows.Forms.Label lblWO_MoveTo;
		private System.Windows.Forms.Button cmdMove;
		private System.Windows.Forms.Button cmdCancel;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.CheckBox chkIsRO;
		private C1.Win.C1List.C1Combo c1NewWO;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Supplies the connection string, current location, company and user ID that every lookup
		/// and the stored procedure call use.
		/// </summary>
		private Settings mySettings;
		public WO_MoveItem(Settings settings)
		{
			InitializeComponent();

			//Return text field to NULL when deleted
			c1Item.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

			mySettings = settings;
		}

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
		#region "Windows Form Designer generated code"
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WO_MoveItem));
			this.c1WO = new C1.Win.C1List.C1Combo();
			this.lblWO = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.chkIsRO = new System.Windows.Forms.CheckBox();
			this.c1Item = new C1.Win.C1Input.C1NumericEdit();
			this.c1NewWO = new C1.Win.C1List.C1Combo();
			this.lblWO_MoveTo = new System.Windows.Forms.Label();
			this.cmdMove = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.c1WO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Item)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1NewWO)).BeginInit();
			this.SuspendLayout();
			// 
			// c1WO
			// 
			this.c1WO.AddItemSeparator = ';';
			this.c1WO.AllowColMove = false;
			this.c1WO.AutoCompletion = true;
			this.c1WO.AutoDropDown = true;
			this.c1WO.Caption = "";
			this.c1WO.CaptionHeight = 17;
			this.c1WO.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1WO.ColumnCaptionHeight = 17;
			this.c1WO.ColumnFooterHeight = 17;
			this.c1WO.ColumnHeaders = false;
			this.c1WO.ContentHeight = 15;
			this.c1WO.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1WO.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1WO.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1WO.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1WO.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1WO.EditorHeight = 15;
			this.c1WO.ExtendRightColumn = true;
			this.c1WO.Images.Add(((System.Drawing.Image)(resources.GetObject("c1WO.Images"))));
			this.c1WO.ItemHeight = 15;
			this.c1WO.Location = new System.Drawing.Point(12, 92);
			this.c1WO.MatchEntryTimeout = ((long)(100));
			this.c1WO.MaxDropDownItems = ((short)(5));
			this.c1WO.MaxLength = 32767;
			this.c1WO.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1WO.Name = "c1WO";
			this.c1WO.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1WO.Size = new System.Drawing.Size(256, 21);
			this.c1WO.TabIndex = 1;
			this.c1WO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1WO_KeyDown);
			this.c1WO.PropBag = resources.GetString("c1WO.PropBag");
			// 
			// lblWO
			// 
			this.lblWO.Location = new System.Drawing.Point(12, 76);
			this.lblWO.Name = "lblWO";
			this.lblWO.Size = new System.Drawing.Size(228, 16);
			this.lblWO.TabIndex = 2;
			this.lblWO.Text = "Existing Work Order";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 120);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(116, 16);
			this.label1.TabIndex = 4;
			this.label1.Text = "Existing Item Number";
			// 
			// chkIsRO
			// 
			this.chkIsRO.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkIsRO.Location = new System.Drawing.Point(12, 56);
			this.chkIsRO.Name = "chkIsRO";
			this.chkIsRO.Size = new System.Drawing.Size(104, 16);
			this.chkIsRO.TabIndex = 0;
			this.chkIsRO.Text = "Is Repair Order";
			this.chkIsRO.CheckedChanged += new System.EventHandler(this.chkIsRO_CheckedChanged);
			// 
			// c1Item
			// 
			this.c1Item.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1Item.Location = new System.Drawing.Point(12, 136);
			this.c1Item.Name = "c1Item";
			this.c1Item.Size = new System.Drawing.Size(112, 21);
			this.c1Item.TabIndex = 2;
			this.c1Item.Tag = null;
			this.c1Item.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Item.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1Item_KeyDown);
			// 
			// c1NewWO
			// 
			this.c1NewWO.AddItemSeparator = ';';
			this.c1NewWO.AllowColMove = false;
			this.c1NewWO.AutoCompletion = true;
			this.c1NewWO.AutoDropDown = true;
			this.c1NewWO.Caption = "";
			this.c1NewWO.CaptionHeight = 17;
			this.c1NewWO.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1NewWO.ColumnCaptionHeight = 17;
			this.c1NewWO.ColumnFooterHeight = 17;
			this.c1NewWO.ColumnHeaders = false;
			this.c1NewWO.ContentHeight = 15;
			this.c1NewWO.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1NewWO.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1NewWO.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1NewWO.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1NewWO.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1NewWO.EditorHeight = 15;
			this.c1NewWO.ExtendRightColumn = true;
			this.c1NewWO.Images.Add(((System.Drawing.Image)(resources.GetObject("c1NewWO.Images"))));
			this.c1NewWO.ItemHeight = 15;
			this.c1NewWO.Location = new System.Drawing.Point(12, 180);
			this.c1NewWO.MatchEntryTimeout = ((long)(100));
			this.c1NewWO.MaxDropDownItems = ((short)(5));
			this.c1NewWO.MaxLength = 32767;
			this.c1NewWO.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1NewWO.Name = "c1NewWO";
			this.c1NewWO.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1NewWO.Size = new System.Drawing.Size(256, 21);
			this.c1NewWO.TabIndex = 3;
			this.c1NewWO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1NewWO_KeyDown);
			this.c1NewWO.PropBag = resources.GetString("c1NewWO.PropBag");
			// 
			// lblWO_MoveTo
			// 
			this.lblWO_MoveTo.Location = new System.Drawing.Point(12, 164);
			this.lblWO_MoveTo.Name = "lblWO_MoveTo";
			this.lblWO_MoveTo.Size = new System.Drawing.Size(228, 16);
			this.lblWO_MoveTo.TabIndex = 38;
			this.lblWO_MoveTo.Text = "New Work Order";
			// 
			// cmdMove
			// 
			this.cmdMove.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdMove.Location = new System.Drawing.Point(100, 213);
			this.cmdMove.Name = "cmdMove";
			this.cmdMove.Size = new System.Drawing.Size(80, 24);
			this.cmdMove.TabIndex = 4;
			this.cmdMove.Text = "&Move Item";
			this.cmdMove.Click += new System.EventHandler(this.cmdMove_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(188, 213);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(80, 24);
			this.cmdCancel.TabIndex = 5;
			this.cmdCancel.Text = "C&ancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(12, 44);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(256, 4);
			this.groupBox1.TabIndex = 100;
			this.groupBox1.TabStop = false;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(12, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(280, 36);
			this.label2.TabIndex = 99;
			this.label2.Text = "This will move an item and all linked information (parts, service, osr, tools, etc" +
				".) to a new work order.";
			// 
			// WO_MoveItem
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(282, 250);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdMove);
			this.Controls.Add(this.c1NewWO);
			this.Controls.Add(this.lblWO_MoveTo);
			this.Controls.Add(this.c1Item);
			this.Controls.Add(this.chkIsRO);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.c1WO);
			this.Controls.Add(this.lblWO);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WO_MoveItem";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Move Item";
			this.Load += new System.EventHandler(this.WO_MoveItem_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1WO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Item)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1NewWO)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion

		private void WO_MoveItem_Load(object sender, System.EventArgs e)
		{
			LoadWorkOrderList();
		}
		private void LoadWorkOrderList()
		{

			// Both combos are always filled with the same kind of order, so an item can only move
			// from a work order to a work order or from a repair order to a repair order.
			if (chkIsRO.Checked == true)
			{
				lblWO.Text = "Existing Repair Order";
				lblWO_MoveTo.Text = "New Repair Order";

				// The last argument true asks for repair orders; the else branch passes false for
				// work orders.
				c1WO.DataSource= EBisLib.Records.WO.Overview.List_Open_JustNumbers(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, true);
				c1NewWO.DataSource = EBisLib.Records.WO.Overview.List_Open_JustNumbers(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, true);
			}
			else
			{
				lblWO.Text = "Existing Work Order";
				lblWO_MoveTo.Text = "New Work Order";

				c1WO.DataSource = EBisLib.Records.WO.Overview.List_Open_JustNumbers(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, false);
				c1NewWO.DataSource = EBisLib.Records.WO.Overview.List_Open_JustNumbers(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, false);
			}
		}

		private void chkIsRO_CheckedChanged(object sender, System.EventArgs e)
		{
			LoadWorkOrderList();
		}


		#region "Move"
		private void cmdMove_Click(object sender, System.EventArgs e)
		{
			StartMove();
		}
		private void SetCursorWait(bool Wait)
		{
			/************************************************************
		'Purpose:	Sets the cursor status
		'
		'In:		Wait -				True: Will turn on hourglass
											False: Will set back to regular cursor
		'************************************************************/
			try
			{
				// The form's own cursor is set first, so if the form has no MDI parent and the
				// second line throws, the empty catch still leaves the form cursor changed.
				if (Wait)
				{
					this.Cursor = Cursors.WaitCursor;
					this.MdiParent.Cursor = Cursors.WaitCursor;
				}
				else
				{
					this.Cursor = Cursors.Default;
					this.MdiParent.Cursor = Cursors.Default;	
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Each check below runs only if the earlier ones passed, and every failure focuses the
		/// offending field and shows one message; the wait cursor stays on until the last line,
		/// including while a message box is open.
		/// </summary>
		private void StartMove()
		{
			//Purpose:	To move an item to another existing WO

			SetCursorWait(true);
			string strType="Work Order";
			if (chkIsRO.Checked == true)
				strType="Repair Order";

			//Check validation
			if(this.c1WO.Text == "")
			{
				this.c1WO.Focus();
				MessageBox.Show("Please enter an existing " + strType + " number.");
			}
			else if(c1Item.ValueIsDbNull)
			{
				this.c1Item.Focus();
				MessageBox.Show("Please enter an existing item number.");
			}
			else if(c1NewWO.Text == "")
			{
				this.c1NewWO.Focus();
				MessageBox.Show("Please enter the new " + strType + " number.");
			}
			else if(this.c1NewWO.Text == this.c1WO.Text)
			{
				// Comparing the two combo texts rejects moving an item onto its own order, e.g.
				// 1042 to 1042, before any database call.
				this.c1NewWO.Focus();
				this.c1NewWO.SelectAll();
				MessageBox.Show("Please enter a different move-to " + strType + " number.");
			}
			else if(c1NewWO.FindString(this.c1NewWO.Text) == -1)
			{
				// FindString returning -1 means the typed text matches no entry in the list loaded
				// by LoadWorkOrderList, so a number not on that list is refused here.
				this.c1NewWO.Focus();
				this.c1NewWO.SelectAll();
				MessageBox.Show("Please select a " + strType + " on the list.");
			}
			else if(c1WO.FindString(this.c1WO.Text) == -1)
			{
				this.c1WO.Focus();
				this.c1WO.SelectAll();
				MessageBox.Show("Please select a " + strType + " on the list.");
			}
			else
			{
				//Get Item Data
				long lngFIDNow = EBisLib.Records.WO.Overview.GetID_FromNumber(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, this.c1WO.Text, chkIsRO.Checked);
				//'Get the ID
				long lngIDNow = 0;
				//'Get the Item Number
				int intItemNum = 0;
				//'New WO ID
				long lngFIDNew = 0;


				//'CHECK Already exists
				if(lngFIDNow == 0)
				{
					this.c1WO.Focus();
					this.c1WO.SelectAll();
					MessageBox.Show("The existing " + strType + " could not be found.");
				}
				else
				{
					//Get ID
					intItemNum = Convert.ToInt32(c1Item.Value);
					// A returned 0 is treated as no such item on the source order; c1Item.Value
					// cannot be DBNull here because an earlier check refused that.
					lngIDNow = EBisLib.Records.WO.Estimate.GotoItem_GetEstimate_ID(mySettings.dbString, lngFIDNow, intItemNum);
					if(lngIDNow == 0)
					{
						this.c1Item.Focus();
						this.c1Item.SelectAll();
						MessageBox.Show("The item number entered could not be found.");
					}
					else
					{
						//Get New WO ID
						lngFIDNew = EBisLib.Records.WO.Overview.GetID_FromNumber(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, c1NewWO.Text, chkIsRO.Checked);
						//'CHECK Already exists
						if(lngFIDNew == 0)
						{
							this.c1NewWO.Focus();
							this.c1NewWO.SelectAll();
							MessageBox.Show("The new " + strType + " could not be found.");
						}
						else
						{
							//'Get the Item Number
							if(EBisLib.Records.WO.Estimate.DoesItemNumberExist(mySettings.dbString, lngFIDNew, intItemNum))
							{
								// If the target already has an item with this number, the item
								// takes the number GetNextItemNumber returns instead; e.g. moving
								// item 3 to an order that already has an item 3 gives it that next
								// number, which the success message reports.
								intItemNum = EBisLib.Records.WO.Estimate.GetNextItemNumber(mySettings.dbString, lngFIDNew);
							}

							//'Run SPROC
							System.Data.SqlClient.SqlCommand pcmdSave = new System.Data.SqlClient.SqlCommand();
							// The stored procedure receives the acting user, the target order ID
							// as @fid, the item's estimate ID as @id and the item number it should
							// get on the target.
							pcmdSave.Parameters.Add("@user_id", System.Data.SqlDbType.BigInt, 8);
							pcmdSave.Parameters.Add("@fid", System.Data.SqlDbType.BigInt, 8);
							pcmdSave.Parameters.Add("@id", System.Data.SqlDbType.BigInt, 8);
							pcmdSave.Parameters.Add("@item_num", System.Data.SqlDbType.Int, 4);
							pcmdSave.Parameters["@user_id"].Value = mySettings.lngUserID;
							pcmdSave.Parameters["@fid"].Value = lngFIDNew;
							pcmdSave.Parameters["@item_num"].Value = intItemNum;
							pcmdSave.Parameters["@id"].Value = lngIDNow;
							CalvaTia.Data.AccessSP.NonQuery(mySettings.dbString, "WO_MoveSingleItem", pcmdSave);

							pcmdSave.Dispose();
							pcmdSave=null;

							MessageBox.Show("The item was moved to " + strType + " #" + this.c1NewWO.Text  + " as item #" + intItemNum.ToString());
							// Only the three entries are cleared; the checkbox and the loaded
							// lists stay, so several items can be moved in a row.
							ClearScreen();
						}

					}
				}
			}

			SetCursorWait(false);
		}
		private void ClearScreen()
		{
			this.c1WO.Text = "";
			this.c1Item.Value = System.DBNull.Value;
			this.c1NewWO.Text = "";
		}
		#endregion

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void c1WO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Key value 27 is Escape; each of the three entry fields closes the form on it and
			// marks the key handled.
			if (e.KeyValue == 27)
			{
				e.Handled = true;
				this.Close();
			}
		}

		private void c1Item_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == 27)
			{
				e.Handled = true;
				this.Close();
			}
		}

		private void c1NewWO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == 27)
			{
				e.Handled = true;
				this.Close();
			}
		}



	}
}
