/*
 * Shows a read-only grid of the parts on a labor kit that stock cannot cover, bound to the
 * DataTable passed in. When a row is selected, the analyzer button is enabled only if that row's
 * is_kit value is true. Clicking the button opens a modal PartAnalyzer loaded with that row's
 * part_number and qty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;
using RensaTra.Kits.Parts;

namespace RensaTra.Kits.Labor
{
    /// <summary>
    /// Lists the parts of a labor kit that cannot be fulfilled by their stock levels.
    /// </summary>
    public class PartsNotInStock : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1List;
        private System.Windows.Forms.Button cmdOK;
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Button cmdPartsAnalyzer;

        Settings mySettings;


        /// <summary>
        /// The table must have at least five columns, including ones named is_kit, part_number and
        /// qty, because SetList and the row handlers index into them by position and by name.
        /// </summary>
        public PartsNotInStock(Settings settings, DataTable dtListOfParts)
        {
            InitializeComponent();
            mySettings = settings;
            SetList(dtListOfParts);
        }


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

        private void PartsNotInStock_Load(object sender, System.EventArgs e)
        {

        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdPartsAnalyzer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(380, 16);
            this.label1.TabIndex = 102;
            this.label1.Text = "The following parts on this labor kit cannot be fulfilled by their stock levels.";
            // 
            // c1List
            // 
            this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List.AllowEditing = false;
            this.c1List.AutoResize = false;
            this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List.AutoSearchDelay = ((double)(2));
            this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1List.ExtendLastCol = true;
            this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
            this.c1List.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.c1List.Location = new System.Drawing.Point(12, 32);
            this.c1List.Name = "c1List";
            this.c1List.Rows.Count = 1;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
            this.c1List.ShowCursor = true;
            this.c1List.Size = new System.Drawing.Size(448, 176);
            this.c1List.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Normal{Font:Tahoma, 8.25pt;}\tFixed{BackColor:236, 233, 216;ForeColor:0, 0," +
                " 0;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:49, 106, 197;ForeColor:2" +
                "55, 255, 255;}\tSearch{BackColor:49, 106, 197;ForeColor:255, 255, 255;}\tFrozen{B" +
                "ackColor:245, 245, 220;}\tEmptyArea{BackColor:128, 128, 128;Border:Flat,1,Control" +
                "DarkDark,Both;}\tGrandTotal{BackColor:0, 0, 0;ForeColor:255, 255, 255;}\tSubtotal" +
                "0{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal1{BackColor:113, 111" +
                ", 100;ForeColor:255, 255, 255;}\tSubtotal2{BackColor:113, 111, 100;ForeColor:255," +
                " 255, 255;}\tSubtotal3{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal" +
                "4{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal5{BackColor:113, 111," +
                " 100;ForeColor:255, 255, 255;}\t");
            this.c1List.TabIndex = 103;
            this.c1List.TabStop = false;
            this.c1List.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.c1List_AfterRowColChange);
            // 
            // cmdOK
            // 
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdOK.Location = new System.Drawing.Point(392, 220);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(68, 24);
            this.cmdOK.TabIndex = 104;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdPartsAnalyzer
            // 
            this.cmdPartsAnalyzer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdPartsAnalyzer.Location = new System.Drawing.Point(12, 220);
            this.cmdPartsAnalyzer.Name = "cmdPartsAnalyzer";
            this.cmdPartsAnalyzer.Size = new System.Drawing.Size(104, 24);
            this.cmdPartsAnalyzer.TabIndex = 105;
            this.cmdPartsAnalyzer.Text = "Parts Kit Analyzer";
            this.cmdPartsAnalyzer.Click += new System.EventHandler(this.cmdPartsAnalyzer_Click);
            // 
            // PartsNotInStock
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(474, 256);
            this.Controls.Add(this.cmdPartsAnalyzer);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.c1List);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PartsNotInStock";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "List of Parts Not in Stock";
            this.Load += new System.EventHandler(this.PartsNotInStock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Holds the last grid row whose is_kit value was checked, so moving between columns on the
        /// same row skips the check. It starts at 0, the header row, so the first data row selected
        /// is always checked.
        /// </summary>
        int onRow = 0;

        #region datagrid stuff

        /// <summary>
        /// Redraw is switched off while captions, widths and alignment are applied, then switched
        /// back on, so the grid repaints once.
        /// </summary>
        private void SetList(DataTable dtListOfParts)
        {
            c1List.Redraw = false;
            c1List.DataSource = dtListOfParts;

            c1List.Cols[0].Caption = "Part Number";
            c1List.Cols[1].Caption = "Description";
            c1List.Cols[2].Caption = "Qty Need";
            c1List.Cols[3].Caption = "Qty Stk";
            c1List.Cols[4].Caption = "Parts Kit";

            // Fix column widths
            c1List.Cols[0].Width = 110;
            c1List.Cols[1].Width = 170;
            c1List.Cols[2].Width = 55;
            c1List.Cols[3].Width = 55;
            
            // The fifth column is kept 4 pixels wide, so it stays bound but is almost invisible.
            c1List.Cols[4].Width = 4;

            // Fix alignment
            c1List.Cols[0].TextAlign = TextAlignEnum.LeftTop;
            c1List.Cols[0].TextAlignFixed = TextAlignEnum.LeftTop;
            c1List.Cols[1].TextAlign = TextAlignEnum.LeftTop;
            c1List.Cols[1].TextAlignFixed = TextAlignEnum.LeftTop;
            c1List.Cols[2].TextAlign = TextAlignEnum.LeftTop;
            c1List.Cols[2].TextAlignFixed = TextAlignEnum.LeftTop;
            c1List.Cols[3].TextAlign = TextAlignEnum.LeftTop;
            c1List.Cols[3].TextAlignFixed = TextAlignEnum.LeftTop;
            c1List.Cols[4].TextAlign = TextAlignEnum.LeftTop;
            c1List.Cols[4].TextAlignFixed = TextAlignEnum.LeftTop;

            c1List.Redraw = true;
        }

        private void c1List_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                if (onRow != c1List.RowSel)
                {
                    // Row 0 is the fixed caption row and never holds a part, so it never changes
                    // the button state. Any error reading the row leaves the button as it was.
                    if (c1List.RowSel > 0)
                    {
                        if (c1List.Rows.Count > 0)
                        {
                            if (Convert.ToBoolean(c1List[c1List.RowSel, "is_kit"]))
                            {
                                this.cmdPartsAnalyzer.Enabled = true;
                            }
                            else
                            {
                                this.cmdPartsAnalyzer.Enabled = false;
                            }
                            onRow = c1List.RowSel;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // do nothing
            }
        }

        private void cmdPartsAnalyzer_Click( object sender, System.EventArgs e )
        {
            this.ShowPartsAnalyzer();
        }

        /// <summary>
        /// Checks is_kit again itself, so a click while a non-kit row is selected does nothing. The
        /// qty cell is unboxed as a double, so the bound qty column must hold doubles. The analyzer
        /// runs modally and is disposed once it closes.
        /// </summary>
        private void ShowPartsAnalyzer()
        {
            if (Convert.ToBoolean(c1List[c1List.RowSel, "is_kit"]))
            {
                string pn = c1List[c1List.RowSel, "part_number"].ToString();
                double qty = (double)c1List[c1List.RowSel, "qty"];

                PartAnalyzer f = new PartAnalyzer(mySettings, true);

                f.LoadKitInfo(pn, qty);
                f.ShowDialog();
                f.Dispose();

            }
        }
        #endregion


    }
}
