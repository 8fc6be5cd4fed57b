/*
 * Shows one aircraft's compliance items in a read-only grid, switching between inspection,
 * airframe and engine lists with three clickable labels. A double-click raises an event carrying
 * the chosen item's id. LoadList is the single entry point. It keeps the registration number it
 * was given and keeps the selected row when the same list is reloaded. It then fills the grid from
 * Compliance.Inspection.List_AllItems and records the loaded type, which both the label states and
 * the double-click routing depend on. The window position is read per user in the constructor and
 * written back on closing under the same "comp_list_" prefix.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using C1.Win.C1FlexGrid;
using ObreRa.Controls;
using EBisLib;
using EBisLib.Records.Customers;

namespace RensaTra.Customers
{
	/// <summary>
	/// List of compliance items.
	/// </summary>
	public class Compliance_List : System.Windows.Forms.Form
	{
        #region Events

        /// <summary>
        /// Only the one of these three events that matches loadedType is raised, by a double-click
        /// on a row, with the id from the grid's hidden first column.
        /// </summary>
        public event GeneralDelegate_Long GotoInspectionItem;
        public event GeneralDelegate_Long GotoAirframeItem;
        public event GeneralDelegate_Long GotoEngineItem;

        #endregion

        #region Local Variables
        /// <summary>
        /// Last type passed to LoadList and empty until the first load; LoadList compares it with
        /// the new type before overwriting it.
        /// </summary>
        private String loadedType = "";
        /// <summary>
        /// Registration number the lists are filtered by; it persists across loads because LoadList
        /// only replaces it when a non-empty one is passed.
        /// </summary>
        private String nnumber = "";
        #endregion

        #region constructor
        // -----------------------------------------------------
        public Compliance_List(Settings settings)
            // -----------------------------------------------------
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            mySettings = settings;

            // Created before any LoadList call, because LoadList saves and restores the selected
            // row through it.
            lastItem = new GetSetLastLoadedItem();
            // pos[0] and pos[1] are used as left and top; they take effect because
            // InitializeComponent sets StartPosition to Manual.
            int[] pos = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName,
                     "", "comp_list_");
            this.Left = pos[0];
            this.Top = pos[1];
        }
        #endregion
        #region Input-Events
        // -----------------------------------------------------
        private void lblInspect_Click(object sender, System.EventArgs e)
        // -----------------------------------------------------
        {
            LoadList("Inspections");
        }
        // -----------------------------------------------------
        private void lblAirframe_Click(object sender, System.EventArgs e)
        // -----------------------------------------------------
        {
            LoadList("Airframe");
        }
        // -----------------------------------------------------
        private void lblEngines_Click(object sender, System.EventArgs e)
        // -----------------------------------------------------
        {
            LoadList("Engine");
        }
        /// <summary>
        /// Reloads the currently loaded list
        /// </summary>
        public void RefreshList()
        {
            // Passing the same type makes LoadList keep the selected row, provided the grid
            // already has data rows.
            LoadList(loadedType);
        }
        #endregion

        #region Load List
        /// <summary>
        /// Overloads the LoadList procedure, and runs this code before going to 
        /// the main loadlist method.
        /// </summary>
        /// <param name="LoadListType">Loads the type of list</param>
        public void LoadList(String LoadListType)
        {
            // An empty registration number means the previously stored nnumber is reused.
            LoadList(LoadListType, "");
        }

        /// <summary>
        /// Enables all three labels, then disables the one for the loaded list so it can't be
        /// reloaded by a click; an unrecognised type leaves all three enabled.
        /// </summary>
        private void EnableProperLabels()
        {
            lblAirframe.Enabled = true;
            lblEngines.Enabled = true;
            lblInspect.Enabled = true;

            if (this.loadedType == "Inspections")
            {
                lblInspect.Enabled = false;
            }
            if (this.loadedType == "Engine")
            {
                lblEngines.Enabled = false;
            }
            if (this.loadedType == "Airframe")
            {
                lblAirframe.Enabled = false;
            }

        }

        /// <summary>Loads the appropriate list to the Grid<c1Flexgrid>. It also uses the GetSetLastLoadedItem
        /// Class to progress back to previous loads</summary>
        /// 
        /// <param name="LoadListType">Loads the appropriate list to the grid: "Inspections", "Airframe" or "Engine"</param>
        // -----------------------------------------------------
        public void LoadList(String LoadListType, String RegNumber)
        // -----------------------------------------------------
        {
            bool RestorePosition = false;

            if (RegNumber != "")
            {
                nnumber = RegNumber;
            }

            // Rows.Count > 1 means at least one data row under the header. The row is saved only
            // when reloading the same type, so switching from Airframe to Engine opens the new
            // list at its top.
            if ((c1List.Rows.Count > 1) && (loadedType == LoadListType))
            {
                lastItem.Save(c1List, 0, ListVarType.Long);
                RestorePosition = true;
            }


            // Redraw stays off while the binding is cleared and replaced, so the grid isn't
            // repainted half-filled.
            c1List.Redraw = false;
            c1List.DataSource = null;

            
            // Any string other than "Airframe" or "Engine", including an empty one, yields 0 and
            // the inspection list.
            int ListType = 0;  //0 = INspections // 1 = Airframep // 2 = Engine
            String ListTitle = "Inspection Items";

            if (LoadListType == "Airframe")
            {
                ListType = 1;
                ListTitle = "Airframe Items";
            }
            else if (LoadListType == "Engine")
            {
                ListType = 2;
                ListTitle = "Engine Items";
            }


            c1List.DataSource = EBisLib.Records.Customers.Compliance.Inspection.List_AllItems(mySettings.dbString, this.nnumber, ListType);
            // Column 0 carries the item id; it is hidden here but read by c1List_DoubleClick.
            c1List.Cols[0].Visible = false;
            c1List.Cols[1].Caption = ListTitle;

            c1List.Redraw = true;

            // Restored only after rebinding, since setting DataSource rebuilds the rows.
            if (RestorePosition)
            {
                lastItem.Load(c1List, 0);
            }

            // Updated last, because the check above needs the previous type.
            loadedType = LoadListType;
            EnableProperLabels();
        }
        #endregion

        #region Event Delegate
        private void c1List_DoubleClick(object sender, System.EventArgs e)
        {
            // RowSel 0 is the header row, and an id of 0 is treated as no item, so neither raises
            // an event.
            if (c1List.RowSel > 0)
            {
                long id = Convert.ToInt64(c1List[c1List.RowSel, 0]);
                if (id != 0)
                {
                    if (loadedType == "Engine")
                    {
                        if (GotoEngineItem != null) GotoEngineItem(id);
                        return;
                    }
                    if (loadedType == "Airframe")
                    {
                        if (GotoAirframeItem != null) GotoAirframeItem(id);
                        return;
                    }
                    if (loadedType == "Inspections")
                    {
                        if (GotoInspectionItem != null) GotoInspectionItem(id);
                        return;
                    }
                }
            }
        }

        private void Compliance_List_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Uses the same empty argument and "comp_list_" prefix as the constructor's read, so
            // the next open restores this position.
            RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName,
                     "", this.Left, this.Top,"comp_list_");
        }
        #endregion

        #region local private variables
        private System.ComponentModel.IContainer components;
        public C1.Win.C1FlexGrid.C1FlexGrid c1List;
        private System.Windows.Forms.Label lblInspect;
        private System.Windows.Forms.Label lblAirframe;
        private System.Windows.Forms.Label lblEngines;
        private Settings mySettings;       //settings variable
        private GetSetLastLoadedItem lastItem;
        #endregion

        #region implement private components

        // -----------------------------------------------------
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        // -----------------------------------------------------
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

        #region from windows form designer - code not to be changed
        // -----------------------------------------------------
        private void InitializeComponent()     //generated by windows form designer
        // !! CAUTION !! CODE GENERATED !
        // -----------------------------------------------------
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Compliance_List));
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblInspect = new System.Windows.Forms.Label();
            this.lblAirframe = new System.Windows.Forms.Label();
            this.lblEngines = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            this.SuspendLayout();
            this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List.AllowEditing = false;
            this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1List.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.c1List.AutoResize = false;
            this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List.AutoSearchDelay = 2;
            this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1List.ExtendLastCol = true;
            this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.c1List.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1List.Location = new System.Drawing.Point(12, 32);
            this.c1List.Name = "c1List";
            this.c1List.Rows.Count = 5;
            this.c1List.Rows.DefaultSize = 18;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
            this.c1List.ShowCursor = true;
            this.c1List.Size = new System.Drawing.Size(274, 428);
            this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
            this.c1List.TabIndex = 61;
            this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
            this.lblInspect.AutoSize = true;
            this.lblInspect.ForeColor = System.Drawing.Color.Blue;
            this.lblInspect.Location = new System.Drawing.Point(13, 9);
            this.lblInspect.Name = "lblInspect";
            this.lblInspect.Size = new System.Drawing.Size(62, 13);
            this.lblInspect.TabIndex = 62;
            this.lblInspect.Text = "Inspections";
            this.lblInspect.Click += new System.EventHandler(this.lblInspect_Click);
            this.lblAirframe.AutoSize = true;
            this.lblAirframe.ForeColor = System.Drawing.Color.Blue;
            this.lblAirframe.Location = new System.Drawing.Point(90, 9);
            this.lblAirframe.Name = "lblAirframe";
            this.lblAirframe.Size = new System.Drawing.Size(48, 13);
            this.lblAirframe.TabIndex = 63;
            this.lblAirframe.Text = "Airframe";
            this.lblAirframe.Click += new System.EventHandler(this.lblAirframe_Click);
            this.lblEngines.AutoSize = true;
            this.lblEngines.ForeColor = System.Drawing.Color.Blue;
            this.lblEngines.Location = new System.Drawing.Point(154, 9);
            this.lblEngines.Name = "lblEngines";
            this.lblEngines.Size = new System.Drawing.Size(39, 13);
            this.lblEngines.TabIndex = 64;
            this.lblEngines.Text = "Engine";
            this.lblEngines.Click += new System.EventHandler(this.lblEngines_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 472);
            this.Controls.Add(this.lblEngines);
            this.Controls.Add(this.lblAirframe);
            this.Controls.Add(this.lblInspect);
            this.Controls.Add(this.c1List);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Compliance_List";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "List of Compliance Items";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Compliance_List_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
