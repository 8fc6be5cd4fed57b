/*
 * Prints a landscape list of upcoming due items from a caller-supplied DataTable, grouped by one
 * of three columns chosen through the sort option. The constructor rebinds the group header, group
 * footer and first detail column to the chosen grouping column. The format handlers read the same
 * option to turn the group value into a heading and a count label. ReportStart sets paper size,
 * page header and footer, then assigns the table as the data source. Each detail row shows only
 * the due value whose kind matches the row's sort_type code, and sizes itself around an optional
 * notes line.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Toc;

namespace RendaFen.Customers
{
    public partial class Upcoming_All_Notes : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// Rows to print; held here and assigned as DataSource in ReportStart, not in the
        /// constructor.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Supplies the connection string, location, company and logo details used when the report
        /// starts.
        /// </summary>
        private EBisLib.Reports.EBisReportInfo objInfo;
        private int row;
        private bool bUseGray;
        private string strSortBy;

        public Upcoming_All_Notes(EBisLib.Reports.EBisReportInfo info, DataTable t, bool UseGray, string SortBy)
        {
            InitializeComponent();
            this.objInfo = info;
            this.dt = t;
            this.bUseGray = UseGray;
            this.strSortBy  = SortBy;

            // SortBy is matched as exact text. Any other value keeps the designer bindings, which
            // group on sort_type and leave txt1 and txt2 unbound.
            if (SortBy == "Data Type")
            {
                this.txtType.DataField = "sort_type";
                this.GroupHeader1.DataField = "sort_type";
                this.txtFooterType.DataField = "sort_type";

                this.lbl1.Text = "Reg. Number";
                this.txt1.DataField = "nnumber";
                this.txt2.DataField = "type";
                this.lbl2.Text = "Item Type";
            }
            else if (SortBy == "Reg. Number")
            {
                // The grouping column moves to nnumber, so the first detail column shows the item
                // type instead. The second column is blanked along with its heading.
                this.txtType.DataField = "nnumber";
                this.GroupHeader1.DataField = "nnumber";
                this.txtFooterType.DataField = "nnumber";

                this.lbl1.Text = "Item Type";
                this.txt1.DataField = "type";
                this.lbl2.Text = "";
                this.txt2.Text = "";
            }
            else if (SortBy == "Item Type")
            {
                this.txtType.DataField = "type";
                this.GroupHeader1.DataField = "type";
                this.txtFooterType.DataField = "type";

                this.lbl1.Text = "Reg. Number";
                this.txt1.DataField = "nnumber";
                this.lbl2.Text = "";
                this.txt2.Text = "";
            }
        }


        private void Upcoming_All_Notes_ReportStart(object sender, EventArgs eArgs)
        {
            this.PageSettings.Orientation = PageOrientation.Landscape;

            // The A4 choice is looked up per connection and location. Both sizes leave room for
            // the 9.8 inch print width: A4 landscape gives 11.69 - 0.3 - 0.3 = 11.09, and Letter
            // gives 11.00 - 0.5 - 0.5 = 10.0.
            bool bUseA4 = LanraRel.Config.Options.IsA4Paper(objInfo.ConnectionString, objInfo.LocationID);
            if (bUseA4)
            {
                this.PageSettings.PaperWidth = Convert.ToSingle(11.69);
                this.PageSettings.PaperHeight = Convert.ToSingle(8.27);
                this.PageSettings.Margins.Top = Convert.ToSingle(0.50);
                this.PageSettings.Margins.Bottom = Convert.ToSingle(0.50);
                this.PageSettings.Margins.Left = Convert.ToSingle(0.300);
                this.PageSettings.Margins.Right = Convert.ToSingle(0.300);
            }
            else
            {
                this.PageSettings.PaperWidth = Convert.ToSingle(11.00);
                this.PageSettings.PaperHeight = Convert.ToSingle(8.50);
                this.PageSettings.Margins.Top = Convert.ToSingle(0.50);
                this.PageSettings.Margins.Bottom = Convert.ToSingle(0.50);
                this.PageSettings.Margins.Left = Convert.ToSingle(0.50);
                this.PageSettings.Margins.Right = Convert.ToSingle(0.50);
            }
            
            RendaFen.GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, false, false, true);
            RendaFen.Common.SetPageFooters(this.PageFooter, false, true);

            this.DataSource =dt;
        }

        private void GroupHeader1_Format(object sender, EventArgs eArgs)
        {
            // txtType is bound to the grouping column, so here it holds the current group's raw
            // value. In Data Type mode, codes 1 to 4 become readable headings; any other code is
            // printed unchanged.
            if (strSortBy == "Data Type")
            {
                if (this.txtType.Text == "1")
                    this.txtType.Text = "Type: Due Date";
                else if (this.txtType.Text == "2")
                    this.txtType.Text = "Type: (In) Time";
                else if (this.txtType.Text == "3")
                    this.txtType.Text = "Type: (In) Cycles";
                else if (this.txtType.Text == "4") 
                    this.txtType.Text = "Type: (In) Landings";
            }
            else if (strSortBy == "Reg. Number")
            {
                // The hidden txtNNum box, bound to nnumber, supplies the value that follows the
                // prefix.
                this.txtType.Text = "Reg. Number: " + this.txtNNum.Text;
            }
            else if (strSortBy == "Item Type")
            {
                // The hidden txtTypeInfo box, bound to type, supplies the value that follows the
                // prefix.
                this.txtType.Text = "Item Type: " + this.txtTypeInfo.Text;
            }
        }

        private void HideAllDueFields()
        {
            this.txtDate.Visible = false;
            this.txtLandings.Visible = false;
            this.txtCycles.Visible = false;
            this.txtTime.Visible = false;
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // Controls are shared by every row, so visibility set for one row carries into the
            // next unless all four due boxes are hidden first. Only the box matching the row's
            // sort_type code is then shown; a code outside 1 to 4 leaves the row with no due
            // value.
            this.HideAllDueFields();
            switch (this.txtSortType.Text)
            {
                case "1":
                    this.txtDate.Visible = true;
                    break;
                case "2":
                    this.txtTime.Visible = true;
                    break;
                case "3":
                    this.txtCycles.Visible = true ;
                    break;
                case "4":
                    this.txtLandings.Visible = true;
                    break;
            }

            // The separator line and the section height follow the notes box. With notes, the line
            // sits at 0.2916667 + 0.1875 + 0.05 = 0.5291667 and the height is 0.5791667. Without
            // notes, the line moves up to 0.2916667 and the height shrinks to 0.3416667.
            if (this.txtNotes.Text != "")
            {
                this.txtNotes.Visible = true;
                this.Line4.Y1 = this.txtNotes.Top + this.txtNotes.Height + .05F;
                this.Line4.Y2 = this.Line4.Y1;
                this.Detail.Height = this.Line4.Y1 + .05F; 

            }
            else
            {
                this.txtNotes.Visible = false;
                this.Line4.Y1 = this.txtNotes.Top ; 
                this.Line4.Y2 = this.Line4.Y1;
                this.Detail.Height = this.Line4.Y1 + .05F; 
            }
        }

        private void GroupFooter1_Format(object sender, EventArgs eArgs)
        {
            // txtFooterType is bound to the same column as the group, so it names the group whose
            // rows txtSubtotal_Count counts. Outside Data Type mode, the raw group value goes
            // straight into the label.
            if (strSortBy == "Data Type")
            {
                if (this.txtFooterType.Text == "1")
                    this.lblCount.Text = "Count (Type: Due Date):";
                else if (this.txtFooterType.Text == "2")
                    this.lblCount.Text = "Count (Type: (In) Time):";
                else if (this.txtFooterType.Text == "3")
                    this.lblCount.Text = "Count (Type: (In) Cycles):";
                else if (this.txtFooterType.Text == "4")
                    this.lblCount.Text = "Count (Type: (In) Landings):";
            }
            else
            {
                this.lblCount.Text = "Count (" + this.txtFooterType.Text + "):";
            }
        }
    }
}
