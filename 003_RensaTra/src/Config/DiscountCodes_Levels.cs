/*
 * Shows one supplier's discount codes in a grid so staff can edit the discount and three level
 * values. Load builds the data object from the settings' connection string and the supplier name,
 * then binds its table to the grid. Closed commits any pending row edit and saves through that
 * same object, so Load must have run first. Values are stored as fractions and shown in percent
 * format. StartEdit multiplies a cell by 100 for editing, AfterEdit divides the entry by 100, and
 * a flag keeps the two paired.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using LanraRel.Config;
using C1.Win.C1FlexGrid;

namespace RensaTra.Config
{
 public class DiscountCodes_Levels : Form
 {
  #region "Local variables and controls"
  private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
  private Label label2;
  private System.ComponentModel.Container components = null;
  private Settings mySettings;
  private string strSupplier;
  private LanraRel.Config.DiscountCodes_Levels myLevels;
  private Label label1;
  /// <summary>
  /// Set once StartEdit has scaled a cell up and cleared by AfterEdit, so a further StartEdit
  /// before AfterEdit does not multiply by 100 a second time.
  /// </summary>
  private bool mflgEditing = false;
  #endregion


  public DiscountCodes_Levels(Settings  settings, string SupplierName)
  {
   //
   // Required for Windows Form Designer support
   //
   InitializeComponent();

   mySettings = settings;
   strSupplier = SupplierName;

  }
  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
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
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountCodes_Levels));
   this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
   this.label2 = new System.Windows.Forms.Label();
   this.label1 = new System.Windows.Forms.Label();
   ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
   this.SuspendLayout();
   // 
   // c1FlexGrid1
   // 
   this.c1FlexGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
   this.c1FlexGrid1.AutoResize = false;
   this.c1FlexGrid1.ColumnInfo = "10,0,0,0,0,90,Columns:";
   this.c1FlexGrid1.ExtendLastCol = true;
   this.c1FlexGrid1.Location = new System.Drawing.Point(12, 48);
   this.c1FlexGrid1.Name = "c1FlexGrid1";
   this.c1FlexGrid1.Rows.DefaultSize = 18;
   this.c1FlexGrid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
   this.c1FlexGrid1.Size = new System.Drawing.Size(408, 200);
   this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
   this.c1FlexGrid1.TabIndex = 1;
   this.c1FlexGrid1.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_BeforeEdit);
   this.c1FlexGrid1.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_StartEdit);
   this.c1FlexGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterEdit);
   // 
   // label2
   // 
   this.label2.Location = new System.Drawing.Point(12, 32);
   this.label2.Name = "label2";
   this.label2.Size = new System.Drawing.Size(196, 16);
   this.label2.TabIndex = 7;
   this.label2.Text = "Discount Levels";
   // 
   // label1
   // 
   this.label1.Location = new System.Drawing.Point(12, 12);
   this.label1.Name = "label1";
   this.label1.Size = new System.Drawing.Size(400, 16);
   this.label1.TabIndex = 8;
   this.label1.Text = "Discount levels are used to set-up a percentage discount for OTC customers.";
   // 
   // DiscountCodes_Levels
   // 
   this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
   this.ClientSize = new System.Drawing.Size(434, 261);
   this.Controls.Add(this.label1);
   this.Controls.Add(this.label2);
   this.Controls.Add(this.c1FlexGrid1);
   this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
   this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
   this.MaximizeBox = false;
   this.MinimizeBox = false;
   this.Name = "DiscountCodes_Levels";
   this.ShowInTaskbar = false;
   this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
   this.Text = "Setup Discount Code Levels";
   this.Closed += new System.EventHandler(this.DiscountCodes_Levels_Closed);
   this.Load += new System.EventHandler(this.DiscountCodes_Levels_Load);
   ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
   this.ResumeLayout(false);

  }


  private void LoadListForSupplier()
  {
   //read from database and attach to grid
   
   c1FlexGrid1.Redraw = false;
   // A new data object is created on each load, and its table becomes the grid's data source;
   // every column name used below must exist in that table.
   myLevels = new LanraRel.Config.DiscountCodes_Levels(mySettings.dbString, strSupplier);
   c1FlexGrid1.DataSource = myLevels.dtList;

   c1FlexGrid1.Cols["discount_code"].AllowEditing = false;
   c1FlexGrid1.Cols["discount_num"].AllowEditing = true;
   c1FlexGrid1.Cols["level1"].AllowEditing = true;
   c1FlexGrid1.Cols["level2"].AllowEditing = true;
   c1FlexGrid1.Cols["level3"].AllowEditing = true;
   c1FlexGrid1.Cols["id"].Visible = false;

   c1FlexGrid1.Cols["discount_code"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
   c1FlexGrid1.Cols["discount_code"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
   c1FlexGrid1.Cols["discount_num"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightTop;
   c1FlexGrid1.Cols["discount_num"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightTop;
   c1FlexGrid1.Cols["level1"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightTop;
   c1FlexGrid1.Cols["level1"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightTop;
   c1FlexGrid1.Cols["level2"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightTop;
   c1FlexGrid1.Cols["level2"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightTop;
   c1FlexGrid1.Cols["level3"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightTop;
   c1FlexGrid1.Cols["level3"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightTop;

   c1FlexGrid1.Cols["discount_num"].Caption = "Discount";
   c1FlexGrid1.Cols["level1"].Caption = "Level 1";
   c1FlexGrid1.Cols["level2"].Caption = "Level 2";
   c1FlexGrid1.Cols["level3"].Caption = "Level 3";
   c1FlexGrid1.Cols["discount_code"].Caption = "Code";

   // Format "p" shows a fraction as a percentage, so a stored 0.05 appears as about 5.00 %.
   c1FlexGrid1.Cols["discount_num"].Format = "p";
   c1FlexGrid1.Cols["level1"].Format = "p";
   c1FlexGrid1.Cols["level2"].Format = "p";
   c1FlexGrid1.Cols["level3"].Format = "p";

   // Each of these four columns gets 19 percent of the 408-pixel grid, which is 77.52 rounded to
   // 78 pixels.
   c1FlexGrid1.Cols["discount_code"].Width = Convert.ToInt32(c1FlexGrid1.Width * .19);
   c1FlexGrid1.Cols["discount_num"].Width = Convert.ToInt32(c1FlexGrid1.Width * .19);
   c1FlexGrid1.Cols["level1"].Width = Convert.ToInt32(c1FlexGrid1.Width * .19);
   c1FlexGrid1.Cols["level2"].Width = Convert.ToInt32(c1FlexGrid1.Width * .19);

   c1FlexGrid1.Redraw = true;
  }

  private void SaveInfo()
  {
   System.Windows.Forms.CurrencyManager cm;
   cm = (CurrencyManager)this.BindingContext[c1FlexGrid1.DataSource, c1FlexGrid1.DataMember];
   // Pushes the row still being edited into the bound table; without this, a change in the current
   // row would not reach SaveChanges.
   cm.EndCurrentEdit();
   myLevels.SaveChanges();
  }

  private void DiscountCodes_Levels_Load(object sender, System.EventArgs e)
  {
   LoadListForSupplier();
  }

  private void DiscountCodes_Levels_Closed(object sender, System.EventArgs e)
  {
   SaveInfo();
  }

  private void c1FlexGrid1_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
  {
   try
   {
    // Turns the typed percentage back into a fraction, so entering 7.5 stores 0.075.
    c1FlexGrid1[e.Row, e.Col] = (Convert.ToDouble(c1FlexGrid1[e.Row, e.Col]) / 100);
   }
   catch (Exception ) {}
   mflgEditing = false;
  }

  private void c1FlexGrid1_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
  {	
  }
  private void c1FlexGrid1_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
  {
   if (!mflgEditing)
   {
    try
    {
     // Scales the stored fraction up so the editor shows a whole percentage, with 0.05 becoming 5.
     c1FlexGrid1[e.Row, e.Col] = (Convert.ToDouble(c1FlexGrid1[e.Row, e.Col]) * 100);
    }
    catch (Exception ) {}
    mflgEditing = true;
   }
  }
 }
}
