/*
 * Edits the part pricing matrix held by an EBisLib.Config.AutoPartPricing object. Each row is a
 * price band with a minimum, a maximum and a percentage over cost, for stocked parts or, when the
 * constructor flag is set, for online parts. Load binds the grid to that object's dtList, and
 * closing the form by any route writes changes back through SaveChanges. Percentages are stored as
 * fractions but edited as whole numbers: StartEdit and AfterEdit scale the cell by 100 in opposite
 * directions, and mflgEditing pairs the two calls.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;

using EBisLib;
using EBisLib.Records;

namespace RensaTra.Config
{
	/// <summary>
	/// Summary description for AutoPartPricing.
	/// </summary>
	public class AutoPartPricing : System.Windows.Forms.Form
	{
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;

		private System.ComponentModel.Container components;

        private Settings mySettings;
        /// <summary>
        /// Owns both the table the grid binds to and the save. It is built once per form for the
        /// current location and pricing mode.
        /// </summary>
        private LanraRel.Config.AutoPartPricing myAuto;

        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label lbl2;

        /// <summary>
        /// True between a scaled StartEdit and its AfterEdit, so a repeated StartEdit during the
        /// same edit does not multiply by 100 again.
        /// </summary>
        private bool mflgEditing;
        private bool bIsOnline;

		public AutoPartPricing(Settings settings, bool IsOnlinePricing)
		{
			this.InitializeComponent();

            this.mySettings = settings;
            this.bIsOnline = IsOnlinePricing;
            myAuto = new LanraRel.Config.AutoPartPricing(this.mySettings.dbString, this.mySettings.glb_LocNow, IsOnlinePricing);
            if (IsOnlinePricing)
            {
                lbl2.Text = "The \"Use Pricing Matrix for Online Parts\" feature must be turned on in Preferences > Parts for this feature to work.";
                this.Text += " for Online Parts";
            }
		}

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoPartPricing));
            this.lbl1 = new System.Windows.Forms.Label();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lbl2 = new System.Windows.Forms.Label();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl1
            // 
            this.lbl1.Location = new System.Drawing.Point(12, 12);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(460, 20);
            this.lbl1.TabIndex = 8;
            this.lbl1.Text = "Setup a list of items that contain a minimum, maximum price, and a percentage over" +
                " cost.";
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowAddNew = true;
            this.c1FlexGrid1.AllowDelete = true;
            this.c1FlexGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexGrid1.AutoResize = false;
            this.c1FlexGrid1.ColumnInfo = "10,1,0,0,0,90,Columns:";
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.Location = new System.Drawing.Point(12, 68);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 51;
            this.c1FlexGrid1.Rows.DefaultSize = 18;
            this.c1FlexGrid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1FlexGrid1.Size = new System.Drawing.Size(448, 268);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 7;
            this.c1FlexGrid1.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_StartEdit);
            this.c1FlexGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterEdit);
            // 
            // lbl2
            // 
            this.lbl2.Location = new System.Drawing.Point(12, 32);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(444, 32);
            this.lbl2.TabIndex = 9;
            this.lbl2.Text = "The \"Use Automatic Part Pricing Matrix\" feature must be turned on in Preferences >" +
                " Parts for this feature to work.";
            // 
            // cmdClose
            // 
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdClose.Location = new System.Drawing.Point(376, 346);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(84, 24);
            this.cmdClose.TabIndex = 10;
            this.cmdClose.Text = "Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // AutoPartPricing
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(474, 383);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.c1FlexGrid1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoPartPricing";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup Automatic Pricing Matrix";
            this.Load += new System.EventHandler(this.AutoPartPricing_Load);
            this.Closed += new System.EventHandler(this.AutoPartPricing_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void LoadInfo()
        {
            // Painting is suspended while the bound columns are hidden, captioned and formatted,
            // and is turned back on at the end.
            c1FlexGrid1.Redraw = false;
            c1FlexGrid1.DataSource = myAuto.dtList;
            c1FlexGrid1.Cols["id"].Visible = false;
            c1FlexGrid1.Cols["loc_id"].Visible = false;

            c1FlexGrid1.Cols["min_amount"].Caption = "Min Price";
            c1FlexGrid1.Cols["max_amount"].Caption = "Max Price";
            c1FlexGrid1.Cols["percentage"].Caption = "Percent Over Cost";

            // With one fixed column set in ColumnInfo, column 0 is the row header and not a data
            // field.
            c1FlexGrid1.Cols[0].Width = 50;

            //Min Amount
            c1FlexGrid1.Cols["min_amount"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
            c1FlexGrid1.Cols["min_amount"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
            c1FlexGrid1.Cols["min_amount"].Width = 120;
            c1FlexGrid1.Cols["min_amount"].Format = "c";

            //Max Amount
            c1FlexGrid1.Cols["max_amount"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
            c1FlexGrid1.Cols["max_amount"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
            c1FlexGrid1.Cols["max_amount"].Width = 120;
            c1FlexGrid1.Cols["max_amount"].Format = "c";

            //Percentage
            c1FlexGrid1.Cols["percentage"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
            c1FlexGrid1.Cols["percentage"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
            // The "p" format multiplies by 100 for display, so a stored 0.25 shows as 25%.
            c1FlexGrid1.Cols["percentage"].Format = "p";
            c1FlexGrid1.Cols["percentage"].Width = 5;

            c1FlexGrid1.Redraw = true;
        }

        private void SaveInfo()
        {
            // EndCurrentEdit commits a row still being edited into the table. Without it, the last
            // change would not reach SaveChanges.
            System.Windows.Forms.CurrencyManager cm = (System.Windows.Forms.CurrencyManager) BindingContext[c1FlexGrid1.DataSource, c1FlexGrid1.DataMember];
            cm.EndCurrentEdit();

            myAuto.SaveChanges();
        }

        #region Events
        private void AutoPartPricing_Load(object sender, System.EventArgs e)
        {
            LoadInfo();
        }

        /// <summary>
        /// Saving runs on Closed, so both the Close button and the window's close box write the
        /// matrix. There is no path that discards changes.
        /// </summary>
        private void AutoPartPricing_Closed(object sender, System.EventArgs e)
        {
            SaveInfo();
        }

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void c1FlexGrid1_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (!mflgEditing)
            {
                // Column 4 is the cell scaled here. For example, a stored 0.25 becomes 25 in the
                // editor, and if the user types 30, AfterEdit stores 0.3.
                if (e.Col == 4)
                {
                    // A blank or non-numeric cell, such as on a new row, leaves the value
                    // unchanged, but the flag is still set.
                    try
                    {
                        c1FlexGrid1[e.Row, e.Col] = Convert.ToDouble(c1FlexGrid1[e.Row, e.Col]) * 100;
                    }
                    catch(Exception){}
                    mflgEditing = true;
                }
            }
        }

        private void c1FlexGrid1_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col == 4)
            {
                // Divides back so the table keeps a fraction, then clears the flag for the next
                // edit.
                c1FlexGrid1[e.Row, e.Col] = Convert.ToDouble(c1FlexGrid1[e.Row, e.Col]) / 100;
                mflgEditing = false;
            }
        }
        #endregion
    }
}
