/*
 * Builds a landscape ActiveReports report of inspection rows from a DataSet. Table 0 supplies one
 * header row: the value shown in the title, tach, tach correction, total time and landings. Table
 * 1 supplies the inspection rows. At ReportStart the constructor's flags choose either a filtered,
 * sorted DataView or the raw table as DataSource, and may switch off the hours or the cycles half
 * of the layout. Rows then pass through nested groups: GroupHeader1 and GroupHeader3 print column
 * headings once for sort_type "1" and "2", while GroupHeader2 and GroupHeader4 print one line per
 * id and blank out or mark its values.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using RendaFen;

namespace RendaFen.Customers 
{
	/// <summary>
	/// Summary description for Compliance_Inspection.
	/// </summary>
	public class Compliance_Inspection : DataDynamics.ActiveReports.ActiveReport
	{
		#region Class Level Variables

		/// <summary>
		/// Table 0 must hold at least one row, because ReportStart and SetTopHeader read Rows[0]
		/// without checking; table 1 is the row source.
		/// </summary>
		DataSet ds;
		
		EBisLib.Reports.EBisReportInfo objInfo;

        /// <summary>
        /// Both flags start true. ReportStart clears bShowCycles for the hours sort and bShowTimes
        /// for the cycles sort, which keeps the other pair of group headers hidden.
        /// </summary>
        private bool bShowTimes = true;
        private bool bShowCycles = true;
        
        private int row;
		private bool bUseGray;
		private bool bSortByHrsDue, bSortByDateDue, bSortByCycles;

		/// <summary>
		/// These counters are only ever incremented. A heading group is shown only while its
		/// counter is still 0, so each heading prints at the first break for its sort type.
		/// </summary>
		private int on1_Count=0;
		private int on2_Count=0;
		
		#endregion

		#region Report Controls

		/// <summary>
		/// This hidden box is bound to "inactive". The group header handlers compare its text with
		/// "True" to replace due values with "(n/a)".
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtInactive_Grp2;
		private DataDynamics.ActiveReports.TextBox txtInactive_Grp4;
		private DataDynamics.ActiveReports.TextBox txtNotes_1;
		private DataDynamics.ActiveReports.TextBox txtNotes_2;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Label lblTach;
		private DataDynamics.ActiveReports.TextBox txtTach;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.TextBox txtTachCorr;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.TextBox txtTotalTime;
		private DataDynamics.ActiveReports.Label lblLandings;
		private DataDynamics.ActiveReports.TextBox txtLandings;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label13;
		private DataDynamics.ActiveReports.Label Label33;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Line Line8;
		private DataDynamics.ActiveReports.Label Label14;
		/// <summary>
		/// This hidden box is bound to "sort_type", so the format handler can test the group's
		/// value as text.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txt1_SortType;
		private DataDynamics.ActiveReports.Line Line9;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.TextBox TextBox;
		private DataDynamics.ActiveReports.TextBox txt2_SortType;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox txtCompl_Hours;
		private DataDynamics.ActiveReports.TextBox txtcompl_date;
		private DataDynamics.ActiveReports.TextBox txtdue_ntrvl_hrs;
		private DataDynamics.ActiveReports.TextBox txtdue_ntrvl_months;
		private DataDynamics.ActiveReports.TextBox txtdue_next_hrs;
		private DataDynamics.ActiveReports.TextBox txtdue_next_date;
		private DataDynamics.ActiveReports.TextBox txtdue_next_acttcalc_willbe;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		/// <summary>
		/// This hidden box is bound to "has_neg_tachs" and is read through Convert.ToBoolean to
		/// keep negative next-due hours visible.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtHasNeg_Hrs;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader3;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.Label Label16;
		private DataDynamics.ActiveReports.Label Label17;
		private DataDynamics.ActiveReports.Label Label18;
		private DataDynamics.ActiveReports.Label Label19;
		private DataDynamics.ActiveReports.Label Label20;
		private DataDynamics.ActiveReports.Label Label21;
		private DataDynamics.ActiveReports.Label Label22;
		private DataDynamics.ActiveReports.Label Label23;
		private DataDynamics.ActiveReports.Label Label24;
		private DataDynamics.ActiveReports.Label Label25;
		private DataDynamics.ActiveReports.Label Label26;
		private DataDynamics.ActiveReports.Label Label27;
		private DataDynamics.ActiveReports.Line Line11;
		private DataDynamics.ActiveReports.Line Line12;
		private DataDynamics.ActiveReports.Line Line13;
		private DataDynamics.ActiveReports.Line Line14;
		private DataDynamics.ActiveReports.Line Line15;
		private DataDynamics.ActiveReports.Line Line16;
		private DataDynamics.ActiveReports.Label Label28;
		private DataDynamics.ActiveReports.TextBox txt3_SortType;
		private DataDynamics.ActiveReports.Line Line17;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader4;
		private DataDynamics.ActiveReports.TextBox TextBox6;
		private DataDynamics.ActiveReports.TextBox txt4_SortType;
		private DataDynamics.ActiveReports.TextBox TextBox5;
		private DataDynamics.ActiveReports.Line Line18;
		private DataDynamics.ActiveReports.TextBox TextBox7;
		private DataDynamics.ActiveReports.TextBox TextBox8;
		private DataDynamics.ActiveReports.TextBox TextBox9;
		private DataDynamics.ActiveReports.TextBox TextBox10;
		private DataDynamics.ActiveReports.TextBox TextBox11;
		private DataDynamics.ActiveReports.TextBox TextBox12;
		private DataDynamics.ActiveReports.TextBox TextBox13;
		private DataDynamics.ActiveReports.TextBox TextBox14;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter4;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter3;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Label Label;

		#endregion

		/// <summary>
		/// The flags are only stored here. ReportStart tests them in the order hours, date, cycles,
		/// so if more than one is true the first one wins.
		/// </summary>
		public Compliance_Inspection(EBisLib.Reports.EBisReportInfo info, DataSet s, bool UseGray, bool SortByHrsDue, bool SortByDateDue, bool SortByCycles)
		{
			InitializeComponent();
			objInfo = info;
			ds = s;
			bUseGray = UseGray;
			bSortByHrsDue = SortByHrsDue;
			bSortByDateDue = SortByDateDue;
			bSortByCycles = SortByCycles;
		}//end public constructor


		#region Page Events

		/// <summary>
		/// This runs once before any section is formatted, so the DataSource and the
		/// bShowTimes/bShowCycles flags are settled before the group headers read them.
		/// </summary>
		private void Compliance_Inspection_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;

			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			// The title appends table 0's "nnumber" value in parentheses. This throws if table 0
			// has no rows.
			GeneratePageHeader.SetPageHeader(
				PageHeader, objInfo.myType, "Compliance - Inspection (" + 
				ds.Tables[0].Rows[0]["nnumber"].ToString() + ")", 
				objInfo.ConnectionString, 
				objInfo.CompanyName, 
				objInfo.glb_loctype,
				objInfo.LocationID,
				objInfo.logoPrefs,
				false,
				false,
				true);
			Common.SetPageFooters(PageFooter, false, true);
			SetTopHeader();

			// Each sort drops rows whose interval in that unit is not above zero; a null compares
			// false in a RowFilter, so such rows are dropped too. Ties are then broken by name.
			// The hours sort hides the cycles sections; the date sort keeps both halves.
			if(bSortByHrsDue)
			{
                bShowCycles = false;
                DataView dv = new DataView(ds.Tables[1]);
                dv.RowFilter = "due_ntrvl_hrs > 0";
                dv.Sort = "due_next_hrs ASC, name ASC";
                this.DataSource = dv;
			}//end if
			else if(bSortByDateDue)
			{
                DataView dv = new DataView(ds.Tables[1]);
                dv.RowFilter = "due_ntrvl_months > 0";
                dv.Sort = "due_next_date ASC, name ASC";
                this.DataSource = dv;
            }//end if
			else if(bSortByCycles)
			{
                // For the cycles sort, bShowTimes is cleared, so GroupHeader1 and GroupHeader2
                // never become visible.
                bShowTimes = false;
                DataView dv = new DataView(ds.Tables[1]);
                dv.RowFilter = "due_ntrvl_cycles > 0";
                dv.Sort = "due_next_cycles ASC, name ASC";
                this.DataSource = dv;
			}//end if
			else
			{//bSortByInspType
				// With no sort flag set, table 1 is bound unfiltered, in its stored order.
				this.DataSource = ds.Tables[1];
			}//end else
		}//end public void

		/// <summary>
		/// Copies the header values as raw strings; only the landings value is parsed and
		/// formatted.
		/// </summary>
		private void SetTopHeader()
		{
			this.txtTach.Text = ds.Tables[0].Rows[0]["ac_tachorhobbs"].ToString();
			this.txtTachCorr.Text = ds.Tables[0].Rows[0]["ac_tach_corr"].ToString();
			
			//tt
			this.txtTotalTime.Text = ds.Tables[0].Rows[0]["ac_tt"].ToString();

			//landings
			double d_tmp;
			// A DBNull or non-numeric landings value makes Convert throw. The catch turns that
			// into 0, which hides both the value and its label.
			try
			{
			d_tmp = 0;
			d_tmp = Convert.ToDouble(ds.Tables[0].Rows[0]["airframe_lndgs"]);
			}//end try
			catch(Exception)
			{
				d_tmp = 0;
			}//andend catch
			
			if(d_tmp != 0)
			{
				// The "n" format adds group separators and two decimals, so 1234 is shown as
				// "1,234.00" in an en-US culture.
				this.txtLandings.Text = d_tmp.ToString("n");
			}//end if
			else
			{
				this.txtLandings.Visible = false;
				this.lblLandings.Visible = false;
			}//end else
		}//end function (SetTopHeader)
		#endregion

		#region Section Events

		private void ReportHeader_Format(object sender, System.EventArgs eArgs)
		{

		}//end private void

		/// <summary>
		/// The tests match the formatted text exactly. A zero hours interval appears as "0.00", and
		/// a months interval may appear as "0" or "0.00". Blanking an hours interval also blanks
		/// the next-due hours and the next total time, and blanking a months interval also blanks
		/// the next-due date.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			//Comp Hrs
			if(this.txtCompl_Hours.Text == "0.00")
			{
				this.txtCompl_Hours.Text = "";
			}//end if

			//INTERVAL
			//no null check here -- should either be a date or a number, never null or empty
			//hrs
			if(this.txtdue_ntrvl_hrs.Text == "0.00")
			{
				this.txtdue_ntrvl_hrs.Text = "";
				this.txtdue_next_hrs.Text = "";
                this.txtdue_next_acttcalc_willbe.Text = "";
            }//end if
			
			//months
			if(this.txtdue_ntrvl_months.Text == "0" || this.txtdue_ntrvl_months.Text == "0.00")
			{
				this.txtdue_ntrvl_months.Text = "";
				this.txtdue_next_date.Text = "";
			}//end if

            //NEXT DUE IS BELOW IN GROUP HEADER (IT'S NOT IN THE DETAIL FIELDS)

        }//end	Detail_Format

		private void PageHeader_Format(object sender, System.EventArgs eArgs)
		{
		
		}//end private void PageHeader_Format

		/// <summary>
		/// GroupHeader1 breaks on sort_type. It is shown only at the first break whose value is
		/// "1", and only while times are shown.
		/// </summary>
		private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
		{
			if(this.txt1_SortType.Text == "1" && on1_Count == 0 && bShowTimes)
			{
				on1_Count++;
				this.GroupHeader1.Visible = true;
			}//end if
			else
			{
				this.GroupHeader1.Visible = false;
			}//end else
		}//end private
		
		/// <summary>
		/// GroupHeader2 breaks on id, giving one line per inspection. It shows only hours-type rows
		/// while times are shown.
		/// </summary>
		private void GroupHeader2_Format(object sender, System.EventArgs eArgs)
		{
			if(this.txt2_SortType.Text == "1" && bShowTimes)
			{
				this.GroupHeader2.Visible = true;
			}//end if
			else
			{
				this.GroupHeader2.Visible = false;
			}//end if

            try
            {
                if (Convert.ToDouble(this.txtdue_ntrvl_hrs.Text) == 0)
                {
                    this.txtdue_next_acttcalc_willbe.Visible = false;
                }
                else
                {
                    this.txtdue_next_acttcalc_willbe.Visible = true;
                }
            }
            catch (Exception)
            {
                this.txtdue_next_acttcalc_willbe.Visible = true;
            }

            try
            {
                // A next-due value of zero or less is hidden unless has_neg_tachs reads "True".
                // For example, "-3.50" with "False" is hidden and with "True" is shown. Text that
                // fails either conversion leaves the value visible.
                if (Convert.ToDouble(this.txtdue_next_hrs.Text) <= 0 && !Convert.ToBoolean(this.txtHasNeg_Hrs.Text))
                {
                    this.txtdue_next_hrs.Visible = false;
                }
                else
                {
                    this.txtdue_next_hrs.Visible = true;
                }
            }
            catch (Exception)
            {
                this.txtdue_next_hrs.Visible = true;
            }

            // This runs after the visibility checks so that it overrides them: an inactive row
            // always shows "(n/a)" for its next-due hours and date.
            if (txtInactive_Grp2.Text == "True")
            {
                this.txtdue_next_hrs.Visible = true;
                this.txtdue_next_date.Visible = true;
                this.txtdue_next_hrs.Text = "(n/a)";
                this.txtdue_next_date.Text = "(n/a)";
            }

            CommonFormatting.FormatNotesField(GroupHeader2, txtdue_next_acttcalc_willbe, txtNotes_1, Line2);
        }//end GroupHeader2_Format

        /// <summary>
        /// This mirrors GroupHeader1 for sort_type "2". Its headings print once, and only while
        /// cycles are shown.
        /// </summary>
        private void GroupHeader3_Format(object sender, System.EventArgs eArgs)
        {
            if (this.txt3_SortType.Text == "2" && on2_Count == 0 && bShowCycles)
            {
                on2_Count++;
                this.GroupHeader3.Visible = true;
            }//end if
            else
            {
                this.GroupHeader3.Visible = false;
            }//end else
        }

        /// <summary>
        /// Each cycles line is shown only for sort_type "2" while cycles are shown. The "(n/a)"
        /// override and the notes call run only when the line is visible.
        /// </summary>
        private void GroupHeader4_Format(object sender, System.EventArgs eArgs)
        {
            if (this.txt4_SortType.Text == "2" && bShowCycles)
            {
                this.GroupHeader4.Visible = true;
                if (txtInactive_Grp2.Text == "True")
                {
                    this.TextBox11.Text = "(n/a)";
                    this.TextBox12.Text = "(n/a)";
                }

                CommonFormatting.FormatNotesField(GroupHeader4, TextBox13, txtNotes_2, Line18);
            }//end if
            else
            {
                this.GroupHeader4.Visible = false;
            }//end if
        }
        #endregion

		#region ActiveReport Designer generated code

		/// <summary>
		/// The order of the Sections.Add calls sets the nesting: GroupHeader1 (sort_type) holds
		/// GroupHeader2 (id), which holds GroupHeader3 (sort_type), then GroupHeader4 (id), then
		/// Detail. The paper is defined as 8.5 by 11, and the 9.8 print width relies on ReportStart
		/// switching the page to landscape.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Compliance_Inspection));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.Label = new DataDynamics.ActiveReports.Label();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.lblTach = new DataDynamics.ActiveReports.Label();
			this.txtTach = new DataDynamics.ActiveReports.TextBox();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.txtTachCorr = new DataDynamics.ActiveReports.TextBox();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.txtTotalTime = new DataDynamics.ActiveReports.TextBox();
			this.lblLandings = new DataDynamics.ActiveReports.Label();
			this.txtLandings = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.Line8 = new DataDynamics.ActiveReports.Line();
			this.Label14 = new DataDynamics.ActiveReports.Label();
			this.txt1_SortType = new DataDynamics.ActiveReports.TextBox();
			this.Line9 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.TextBox = new DataDynamics.ActiveReports.TextBox();
			this.txt2_SortType = new DataDynamics.ActiveReports.TextBox();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.txtCompl_Hours = new DataDynamics.ActiveReports.TextBox();
			this.txtcompl_date = new DataDynamics.ActiveReports.TextBox();
			this.txtdue_ntrvl_hrs = new DataDynamics.ActiveReports.TextBox();
			this.txtdue_ntrvl_months = new DataDynamics.ActiveReports.TextBox();
			this.txtdue_next_hrs = new DataDynamics.ActiveReports.TextBox();
			this.txtdue_next_date = new DataDynamics.ActiveReports.TextBox();
			this.txtdue_next_acttcalc_willbe = new DataDynamics.ActiveReports.TextBox();
			this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
			this.txtHasNeg_Hrs = new DataDynamics.ActiveReports.TextBox();
			this.txtInactive_Grp2 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.Label16 = new DataDynamics.ActiveReports.Label();
			this.Label17 = new DataDynamics.ActiveReports.Label();
			this.Label18 = new DataDynamics.ActiveReports.Label();
			this.Label19 = new DataDynamics.ActiveReports.Label();
			this.Label20 = new DataDynamics.ActiveReports.Label();
			this.Label21 = new DataDynamics.ActiveReports.Label();
			this.Label22 = new DataDynamics.ActiveReports.Label();
			this.Label23 = new DataDynamics.ActiveReports.Label();
			this.Label24 = new DataDynamics.ActiveReports.Label();
			this.Label25 = new DataDynamics.ActiveReports.Label();
			this.Label26 = new DataDynamics.ActiveReports.Label();
			this.Label27 = new DataDynamics.ActiveReports.Label();
			this.Line11 = new DataDynamics.ActiveReports.Line();
			this.Line12 = new DataDynamics.ActiveReports.Line();
			this.Line13 = new DataDynamics.ActiveReports.Line();
			this.Line14 = new DataDynamics.ActiveReports.Line();
			this.Line15 = new DataDynamics.ActiveReports.Line();
			this.Line16 = new DataDynamics.ActiveReports.Line();
			this.Label28 = new DataDynamics.ActiveReports.Label();
			this.txt3_SortType = new DataDynamics.ActiveReports.TextBox();
			this.Line17 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader4 = new DataDynamics.ActiveReports.GroupHeader();
			this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
			this.txt4_SortType = new DataDynamics.ActiveReports.TextBox();
			this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
			this.Line18 = new DataDynamics.ActiveReports.Line();
			this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox8 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox9 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox10 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox12 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox14 = new DataDynamics.ActiveReports.TextBox();
			this.txtInactive_Grp4 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtNotes_1 = new DataDynamics.ActiveReports.TextBox();
			this.txtNotes_2 = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTach)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTach)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTachCorr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLandings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLandings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1_SortType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2_SortType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompl_Hours)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtcompl_date)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_ntrvl_hrs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_ntrvl_months)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_next_hrs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_next_date)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_next_acttcalc_willbe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHasNeg_Hrs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInactive_Grp2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3_SortType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt4_SortType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInactive_Grp4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.Label});
			this.ReportFooter.Height = 0.3333333F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// Label
			// 
			this.Label.Height = 0.25F;
			this.Label.HyperLink = null;
			this.Label.Left = 0.04166667F;
			this.Label.Name = "Label";
			this.Label.Style = "";
			this.Label.Text = "This report is supplied for planning purposes only and is not intended to supplement or replace permanent log book records.";
			this.Label.Top = 0.04166667F;
			this.Label.Width = 9.708333F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.Line,
			this.lblTach,
			this.txtTach,
			this.Label1,
			this.txtTachCorr,
			this.Label2,
			this.txtTotalTime,
			this.lblLandings,
			this.txtLandings});
			this.PageHeader.Height = 0.2708333F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
			// 
			// Line
			// 
			this.Line.Height = 0F;
			this.Line.Left = 0F;
			this.Line.LineWeight = 3F;
			this.Line.Name = "Line";
			this.Line.Top = 0.25F;
			this.Line.Width = 9.791667F;
			this.Line.X1 = 0F;
			this.Line.X2 = 9.791667F;
			this.Line.Y1 = 0.25F;
			this.Line.Y2 = 0.25F;
			// 
			// lblTach
			// 
			this.lblTach.Height = 0.1666665F;
			this.lblTach.HyperLink = null;
			this.lblTach.Left = 3.5F;
			this.lblTach.Name = "lblTach";
			this.lblTach.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblTach.Text = "Tach Time:";
			this.lblTach.Top = 0.0625F;
			this.lblTach.Width = 0.7916667F;
			// 
			// txtTach
			// 
			this.txtTach.Height = 0.1875F;
			this.txtTach.Left = 4.333333F;
			this.txtTach.Name = "txtTach";
			this.txtTach.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtTach.Text = "txtTach";
			this.txtTach.Top = 0.0625F;
			this.txtTach.Width = 0.6666666F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.1666665F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 5.041667F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label1.Text = "Tach Correction:";
			this.Label1.Top = 0.0625F;
			this.Label1.Width = 1.041667F;
			// 
			// txtTachCorr
			// 
			this.txtTachCorr.Height = 0.1875F;
			this.txtTachCorr.Left = 6.125F;
			this.txtTachCorr.Name = "txtTachCorr";
			this.txtTachCorr.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtTachCorr.Text = "txtTachCorr";
			this.txtTachCorr.Top = 0.0625F;
			this.txtTachCorr.Width = 0.6666667F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.1666665F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 6.833333F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label2.Text = "Total Time:";
			this.Label2.Top = 0.0625F;
			this.Label2.Width = 0.7083333F;
			// 
			// txtTotalTime
			// 
			this.txtTotalTime.Height = 0.1874999F;
			this.txtTotalTime.Left = 7.583333F;
			this.txtTotalTime.Name = "txtTotalTime";
			this.txtTotalTime.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtTotalTime.Text = "txtTotalTime";
			this.txtTotalTime.Top = 0.0625F;
			this.txtTotalTime.Width = 0.6666667F;
			// 
			// lblLandings
			// 
			this.lblLandings.Height = 0.1666665F;
			this.lblLandings.HyperLink = null;
			this.lblLandings.Left = 8.1875F;
			this.lblLandings.Name = "lblLandings";
			this.lblLandings.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblLandings.Text = "Total Lndgs:";
			this.lblLandings.Top = 0.0625F;
			this.lblLandings.Width = 0.8958333F;
			// 
			// txtLandings
			// 
			this.txtLandings.Height = 0.1874999F;
			this.txtLandings.Left = 9.125F;
			this.txtLandings.Name = "txtLandings";
			this.txtLandings.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtLandings.Text = "txtLandings";
			this.txtLandings.Top = 0.0625F;
			this.txtLandings.Width = 0.6666667F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.Line1,
			this.Label13,
			this.Label33,
			this.Label3,
			this.Label4,
			this.Label5,
			this.Label6,
			this.Label7,
			this.Label8,
			this.Label9,
			this.Label10,
			this.Label11,
			this.Label12,
			this.Line3,
			this.Line4,
			this.Line5,
			this.Line6,
			this.Line7,
			this.Line8,
			this.Label14,
			this.txt1_SortType,
			this.Line9});
			this.GroupHeader1.DataField = "sort_type";
			this.GroupHeader1.Height = 0.5194445F;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.5F;
			this.Line1.Width = 9.791667F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 9.791667F;
			this.Line1.Y1 = 0.5F;
			this.Line1.Y2 = 0.5F;
			// 
			// Label13
			// 
			this.Label13.Height = 0.1666665F;
			this.Label13.HyperLink = null;
			this.Label13.Left = 4.583333F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
			this.Label13.Text = "Insp. C/W";
			this.Label13.Top = 0.125F;
			this.Label13.Width = 1.208333F;
			// 
			// Label33
			// 
			this.Label33.Height = 0.1666665F;
			this.Label33.HyperLink = null;
			this.Label33.Left = 1.208333F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label33.Text = "Inspection";
			this.Label33.Top = 0.2916667F;
			this.Label33.Width = 2.5F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.1666665F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 4.5F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label3.Text = "Hrs.";
			this.Label3.Top = 0.2916667F;
			this.Label3.Width = 0.5F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.1666665F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 5.125F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label4.Text = "Date";
			this.Label4.Top = 0.2916667F;
			this.Label4.Width = 0.604167F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.1666665F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 5.958333F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
			this.Label5.Text = "Insp. Interval";
			this.Label5.Top = 0.125F;
			this.Label5.Width = 1.208333F;
			// 
			// Label6
			// 
			this.Label6.Height = 0.1666665F;
			this.Label6.HyperLink = null;
			this.Label6.Left = 5.895833F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label6.Text = "Hrs.";
			this.Label6.Top = 0.2916665F;
			this.Label6.Width = 0.5F;
			// 
			// Label7
			// 
			this.Label7.Height = 0.1666665F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 6.5F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label7.Text = "Months";
			this.Label7.Top = 0.2916667F;
			this.Label7.Width = 0.625F;
			// 
			// Label8
			// 
			this.Label8.Height = 0.1666665F;
			this.Label8.HyperLink = null;
			this.Label8.Left = 7.333333F;
			this.Label8.Name = "Label8";
			this.Label8.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
			this.Label8.Text = "Insp. Due";
			this.Label8.Top = 0.125F;
			this.Label8.Width = 1.208333F;
			// 
			// Label9
			// 
			this.Label9.Height = 0.1666665F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 7.291667F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label9.Text = "Hrs.";
			this.Label9.Top = 0.2916667F;
			this.Label9.Width = 0.5F;
			// 
			// Label10
			// 
			this.Label10.Height = 0.1666665F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 7.916667F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label10.Text = "Date";
			this.Label10.Top = 0.2916665F;
			this.Label10.Width = 0.625F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666665F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 8.625F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label11.Text = "Total Time Next";
			this.Label11.Top = 0.2916667F;
			this.Label11.Width = 1.125F;
			// 
			// Label12
			// 
			this.Label12.Height = 0.1666665F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 0F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label12.Text = "ATA Code";
			this.Label12.Top = 0.2916667F;
			this.Label12.Width = 1.166667F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 4.708333F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.2083333F;
			this.Line3.Width = 0.166667F;
			this.Line3.X1 = 4.708333F;
			this.Line3.X2 = 4.875F;
			this.Line3.Y1 = 0.2083333F;
			this.Line3.Y2 = 0.2083333F;
			// 
			// Line4
			// 
			this.Line4.Height = 0F;
			this.Line4.Left = 5.5F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.2083333F;
			this.Line4.Width = 0.166667F;
			this.Line4.X1 = 5.5F;
			this.Line4.X2 = 5.666667F;
			this.Line4.Y1 = 0.2083333F;
			this.Line4.Y2 = 0.2083333F;
			// 
			// Line5
			// 
			this.Line5.Height = 0F;
			this.Line5.Left = 6F;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.2083333F;
			this.Line5.Width = 0.166667F;
			this.Line5.X1 = 6F;
			this.Line5.X2 = 6.166667F;
			this.Line5.Y1 = 0.2083333F;
			this.Line5.Y2 = 0.2083333F;
			// 
			// Line6
			// 
			this.Line6.Height = 0F;
			this.Line6.Left = 6.958333F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 0.2083333F;
			this.Line6.Width = 0.166667F;
			this.Line6.X1 = 6.958333F;
			this.Line6.X2 = 7.125F;
			this.Line6.Y1 = 0.2083333F;
			this.Line6.Y2 = 0.2083333F;
			// 
			// Line7
			// 
			this.Line7.Height = 0F;
			this.Line7.Left = 7.458333F;
			this.Line7.LineWeight = 1F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 0.2083333F;
			this.Line7.Width = 0.166667F;
			this.Line7.X1 = 7.458333F;
			this.Line7.X2 = 7.625F;
			this.Line7.Y1 = 0.2083333F;
			this.Line7.Y2 = 0.2083333F;
			// 
			// Line8
			// 
			this.Line8.Height = 0F;
			this.Line8.Left = 8.25F;
			this.Line8.LineWeight = 1F;
			this.Line8.Name = "Line8";
			this.Line8.Top = 0.2083333F;
			this.Line8.Width = 0.166667F;
			this.Line8.X1 = 8.25F;
			this.Line8.X2 = 8.416667F;
			this.Line8.Y1 = 0.2083333F;
			this.Line8.Y2 = 0.2083333F;
			// 
			// Label14
			// 
			this.Label14.Height = 0.1666665F;
			this.Label14.HyperLink = null;
			this.Label14.Left = 3.875F;
			this.Label14.Name = "Label14";
			this.Label14.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label14.Text = "Type";
			this.Label14.Top = 0.292F;
			this.Label14.Width = 0.375F;
			// 
			// txt1_SortType
			// 
			this.txt1_SortType.DataField = "sort_type";
			this.txt1_SortType.Height = 0.1875F;
			this.txt1_SortType.Left = 0F;
			this.txt1_SortType.Name = "txt1_SortType";
			this.txt1_SortType.OutputFormat = resources.GetString("txt1_SortType.OutputFormat");
			this.txt1_SortType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left; vertical-align: top";
			this.txt1_SortType.Text = "txt1_SortType";
			this.txt1_SortType.Top = 0.125F;
			this.txt1_SortType.Visible = false;
			this.txt1_SortType.Width = 1F;
			// 
			// Line9
			// 
			this.Line9.Height = 0F;
			this.Line9.Left = 0F;
			this.Line9.LineWeight = 3F;
			this.Line9.Name = "Line9";
			this.Line9.Top = 0.0625F;
			this.Line9.Width = 9.791667F;
			this.Line9.X1 = 0F;
			this.Line9.X2 = 9.791667F;
			this.Line9.Y1 = 0.0625F;
			this.Line9.Y2 = 0.0625F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.TextBox,
			this.txt2_SortType,
			this.TextBox2,
			this.Line2,
			this.txtCompl_Hours,
			this.txtcompl_date,
			this.txtdue_ntrvl_hrs,
			this.txtdue_ntrvl_months,
			this.txtdue_next_hrs,
			this.txtdue_next_date,
			this.txtdue_next_acttcalc_willbe,
			this.TextBox1,
			this.txtHasNeg_Hrs,
			this.txtInactive_Grp2,
			this.txtNotes_1});
			this.GroupHeader2.DataField = "id";
			this.GroupHeader2.Height = 0.4695F;
			this.GroupHeader2.KeepTogether = true;
			this.GroupHeader2.Name = "GroupHeader2";
			this.GroupHeader2.Format += new System.EventHandler(this.GroupHeader2_Format);
			// 
			// TextBox
			// 
			this.TextBox.DataField = "ata_code";
			this.TextBox.Height = 0.1875F;
			this.TextBox.Left = 0F;
			this.TextBox.Name = "TextBox";
			this.TextBox.OutputFormat = resources.GetString("TextBox.OutputFormat");
			this.TextBox.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox.Text = "ata_code";
			this.TextBox.Top = 0.0625F;
			this.TextBox.Width = 1.166667F;
			// 
			// txt2_SortType
			// 
			this.txt2_SortType.DataField = "sort_type";
			this.txt2_SortType.Height = 0.1875F;
			this.txt2_SortType.Left = 0F;
			this.txt2_SortType.Name = "txt2_SortType";
			this.txt2_SortType.OutputFormat = resources.GetString("txt2_SortType.OutputFormat");
			this.txt2_SortType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left; vertical-align: top";
			this.txt2_SortType.Text = "txt2_SortType";
			this.txt2_SortType.Top = 0F;
			this.txt2_SortType.Visible = false;
			this.txt2_SortType.Width = 1F;
			// 
			// TextBox2
			// 
			this.TextBox2.DataField = "name";
			this.TextBox2.Height = 0.1875F;
			this.TextBox2.Left = 1.208333F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.OutputFormat = resources.GetString("TextBox2.OutputFormat");
			this.TextBox2.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox2.Text = "name";
			this.TextBox2.Top = 0.0625F;
			this.TextBox2.Width = 2.604167F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.2708333F;
			this.Line2.Width = 9.75F;
			this.Line2.X1 = 0F;
			this.Line2.X2 = 9.75F;
			this.Line2.Y1 = 0.2708333F;
			this.Line2.Y2 = 0.2708333F;
			// 
			// txtCompl_Hours
			// 
			this.txtCompl_Hours.DataField = "compl_hours";
			this.txtCompl_Hours.Height = 0.1875F;
			this.txtCompl_Hours.Left = 4.3125F;
			this.txtCompl_Hours.Name = "txtCompl_Hours";
			this.txtCompl_Hours.OutputFormat = resources.GetString("txtCompl_Hours.OutputFormat");
			this.txtCompl_Hours.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtCompl_Hours.Text = "txtCompl_Hours";
			this.txtCompl_Hours.Top = 0.0625F;
			this.txtCompl_Hours.Width = 0.6875F;
			// 
			// txtcompl_date
			// 
			this.txtcompl_date.DataField = "compl_date";
			this.txtcompl_date.Height = 0.1875F;
			this.txtcompl_date.Left = 5.125F;
			this.txtcompl_date.Name = "txtcompl_date";
			this.txtcompl_date.OutputFormat = resources.GetString("txtcompl_date.OutputFormat");
			this.txtcompl_date.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtcompl_date.Text = "txtcompl_date";
			this.txtcompl_date.Top = 0.0625F;
			this.txtcompl_date.Width = 0.625F;
			// 
			// txtdue_ntrvl_hrs
			// 
			this.txtdue_ntrvl_hrs.DataField = "due_ntrvl_hrs";
			this.txtdue_ntrvl_hrs.Height = 0.1875F;
			this.txtdue_ntrvl_hrs.Left = 5.875F;
			this.txtdue_ntrvl_hrs.Name = "txtdue_ntrvl_hrs";
			this.txtdue_ntrvl_hrs.OutputFormat = resources.GetString("txtdue_ntrvl_hrs.OutputFormat");
			this.txtdue_ntrvl_hrs.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtdue_ntrvl_hrs.Text = "txtdue_ntrvl_hrs";
			this.txtdue_ntrvl_hrs.Top = 0.0625F;
			this.txtdue_ntrvl_hrs.Width = 0.5F;
			// 
			// txtdue_ntrvl_months
			// 
			this.txtdue_ntrvl_months.DataField = "due_ntrvl_months";
			this.txtdue_ntrvl_months.Height = 0.1875F;
			this.txtdue_ntrvl_months.Left = 6.5F;
			this.txtdue_ntrvl_months.Name = "txtdue_ntrvl_months";
			this.txtdue_ntrvl_months.OutputFormat = resources.GetString("txtdue_ntrvl_months.OutputFormat");
			this.txtdue_ntrvl_months.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtdue_ntrvl_months.Text = "txtdue_ntrvl_months";
			this.txtdue_ntrvl_months.Top = 0.0625F;
			this.txtdue_ntrvl_months.Width = 0.625F;
			// 
			// txtdue_next_hrs
			// 
			this.txtdue_next_hrs.DataField = "due_next_hrs";
			this.txtdue_next_hrs.Height = 0.1875F;
			this.txtdue_next_hrs.Left = 7.291667F;
			this.txtdue_next_hrs.Name = "txtdue_next_hrs";
			this.txtdue_next_hrs.OutputFormat = resources.GetString("txtdue_next_hrs.OutputFormat");
			this.txtdue_next_hrs.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtdue_next_hrs.Text = "txtdue_next_hrs";
			this.txtdue_next_hrs.Top = 0.0625F;
			this.txtdue_next_hrs.Width = 0.5F;
			// 
			// txtdue_next_date
			// 
			this.txtdue_next_date.DataField = "due_next_date";
			this.txtdue_next_date.Height = 0.1875F;
			this.txtdue_next_date.Left = 7.916667F;
			this.txtdue_next_date.Name = "txtdue_next_date";
			this.txtdue_next_date.OutputFormat = resources.GetString("txtdue_next_date.OutputFormat");
			this.txtdue_next_date.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtdue_next_date.Text = "txtdue_next_date";
			this.txtdue_next_date.Top = 0.0625F;
			this.txtdue_next_date.Width = 0.625F;
			// 
			// txtdue_next_acttcalc_willbe
			// 
			this.txtdue_next_acttcalc_willbe.DataField = "due_next_acttcalc_willbe";
			this.txtdue_next_acttcalc_willbe.Height = 0.1875F;
			this.txtdue_next_acttcalc_willbe.Left = 8.625F;
			this.txtdue_next_acttcalc_willbe.Name = "txtdue_next_acttcalc_willbe";
			this.txtdue_next_acttcalc_willbe.OutputFormat = resources.GetString("txtdue_next_acttcalc_willbe.OutputFormat");
			this.txtdue_next_acttcalc_willbe.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtdue_next_acttcalc_willbe.Text = "txtdue_next_acttcalc_willbe";
			this.txtdue_next_acttcalc_willbe.Top = 0.0625F;
			this.txtdue_next_acttcalc_willbe.Width = 1.125F;
			// 
			// TextBox1
			// 
			this.TextBox1.DataField = "type";
			this.TextBox1.Height = 0.1875F;
			this.TextBox1.Left = 3.875F;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.OutputFormat = resources.GetString("TextBox1.OutputFormat");
			this.TextBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox1.Text = "TextBox1";
			this.TextBox1.Top = 0.06283334F;
			this.TextBox1.Width = 0.375F;
			// 
			// txtHasNeg_Hrs
			// 
			this.txtHasNeg_Hrs.DataField = "has_neg_tachs";
			this.txtHasNeg_Hrs.Height = 0.1875F;
			this.txtHasNeg_Hrs.Left = 2.5F;
			this.txtHasNeg_Hrs.Name = "txtHasNeg_Hrs";
			this.txtHasNeg_Hrs.OutputFormat = resources.GetString("txtHasNeg_Hrs.OutputFormat");
			this.txtHasNeg_Hrs.Style = "font-size: 8.25pt; font-weight: normal; text-align: left; vertical-align: top";
			this.txtHasNeg_Hrs.Text = "txtHasNeg_Hrs";
			this.txtHasNeg_Hrs.Top = 0F;
			this.txtHasNeg_Hrs.Visible = false;
			this.txtHasNeg_Hrs.Width = 1F;
			// 
			// txtInactive_Grp2
			// 
			this.txtInactive_Grp2.CanGrow = false;
			this.txtInactive_Grp2.DataField = "inactive";
			this.txtInactive_Grp2.Height = 0.1875F;
			this.txtInactive_Grp2.Left = 3.708F;
			this.txtInactive_Grp2.Name = "txtInactive_Grp2";
			this.txtInactive_Grp2.OutputFormat = resources.GetString("txtInactive_Grp2.OutputFormat");
			this.txtInactive_Grp2.Style = "font-size: 8.25pt; font-weight: normal; text-align: left; vertical-align: top";
			this.txtInactive_Grp2.Text = "inactive";
			this.txtInactive_Grp2.Top = 0F;
			this.txtInactive_Grp2.Visible = false;
			this.txtInactive_Grp2.Width = 0.6040001F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// GroupHeader3
			// 
			this.GroupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.Line10,
			this.Label16,
			this.Label17,
			this.Label18,
			this.Label19,
			this.Label20,
			this.Label21,
			this.Label22,
			this.Label23,
			this.Label24,
			this.Label25,
			this.Label26,
			this.Label27,
			this.Line11,
			this.Line12,
			this.Line13,
			this.Line14,
			this.Line15,
			this.Line16,
			this.Label28,
			this.txt3_SortType,
			this.Line17});
			this.GroupHeader3.DataField = "sort_type";
			this.GroupHeader3.Height = 0.5194445F;
			this.GroupHeader3.KeepTogether = true;
			this.GroupHeader3.Name = "GroupHeader3";
			this.GroupHeader3.Format += new System.EventHandler(this.GroupHeader3_Format);
			// 
			// Line10
			// 
			this.Line10.Height = 0F;
			this.Line10.Left = 0F;
			this.Line10.LineWeight = 3F;
			this.Line10.Name = "Line10";
			this.Line10.Top = 0.5F;
			this.Line10.Width = 9.791667F;
			this.Line10.X1 = 0F;
			this.Line10.X2 = 9.791667F;
			this.Line10.Y1 = 0.5F;
			this.Line10.Y2 = 0.5F;
			// 
			// Label16
			// 
			this.Label16.Height = 0.1666665F;
			this.Label16.HyperLink = null;
			this.Label16.Left = 4.583333F;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
			this.Label16.Text = "Insp. C/W";
			this.Label16.Top = 0.125F;
			this.Label16.Width = 1.208333F;
			// 
			// Label17
			// 
			this.Label17.Height = 0.1666665F;
			this.Label17.HyperLink = null;
			this.Label17.Left = 1.208333F;
			this.Label17.Name = "Label17";
			this.Label17.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label17.Text = "Inspection";
			this.Label17.Top = 0.2916667F;
			this.Label17.Width = 2.5F;
			// 
			// Label18
			// 
			this.Label18.Height = 0.1666665F;
			this.Label18.HyperLink = null;
			this.Label18.Left = 4.5F;
			this.Label18.Name = "Label18";
			this.Label18.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label18.Text = "Cyc.";
			this.Label18.Top = 0.2916667F;
			this.Label18.Width = 0.5F;
			// 
			// Label19
			// 
			this.Label19.Height = 0.1666665F;
			this.Label19.HyperLink = null;
			this.Label19.Left = 5.125F;
			this.Label19.Name = "Label19";
			this.Label19.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label19.Text = "Date";
			this.Label19.Top = 0.2916667F;
			this.Label19.Width = 0.604167F;
			// 
			// Label20
			// 
			this.Label20.Height = 0.1666665F;
			this.Label20.HyperLink = null;
			this.Label20.Left = 5.958333F;
			this.Label20.Name = "Label20";
			this.Label20.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
			this.Label20.Text = "Insp. Interval";
			this.Label20.Top = 0.125F;
			this.Label20.Width = 1.208333F;
			// 
			// Label21
			// 
			this.Label21.Height = 0.1666665F;
			this.Label21.HyperLink = null;
			this.Label21.Left = 5.895833F;
			this.Label21.Name = "Label21";
			this.Label21.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label21.Text = "Cyc.";
			this.Label21.Top = 0.2916665F;
			this.Label21.Width = 0.5F;
			// 
			// Label22
			// 
			this.Label22.Height = 0.1666665F;
			this.Label22.HyperLink = null;
			this.Label22.Left = 6.5F;
			this.Label22.Name = "Label22";
			this.Label22.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label22.Text = "Months";
			this.Label22.Top = 0.2916667F;
			this.Label22.Width = 0.625F;
			// 
			// Label23
			// 
			this.Label23.Height = 0.1666665F;
			this.Label23.HyperLink = null;
			this.Label23.Left = 7.333333F;
			this.Label23.Name = "Label23";
			this.Label23.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
			this.Label23.Text = "Insp. Due";
			this.Label23.Top = 0.125F;
			this.Label23.Width = 1.208333F;
			// 
			// Label24
			// 
			this.Label24.Height = 0.1666665F;
			this.Label24.HyperLink = null;
			this.Label24.Left = 7.291667F;
			this.Label24.Name = "Label24";
			this.Label24.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label24.Text = "Cyc.";
			this.Label24.Top = 0.2916667F;
			this.Label24.Width = 0.5F;
			// 
			// Label25
			// 
			this.Label25.Height = 0.1666665F;
			this.Label25.HyperLink = null;
			this.Label25.Left = 7.916667F;
			this.Label25.Name = "Label25";
			this.Label25.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label25.Text = "Date";
			this.Label25.Top = 0.2916665F;
			this.Label25.Width = 0.625F;
			// 
			// Label26
			// 
			this.Label26.Height = 0.1666665F;
			this.Label26.HyperLink = null;
			this.Label26.Left = 8.625F;
			this.Label26.Name = "Label26";
			this.Label26.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label26.Text = "Total Lndgs Next";
			this.Label26.Top = 0.2916667F;
			this.Label26.Width = 1.125F;
			// 
			// Label27
			// 
			this.Label27.Height = 0.1666665F;
			this.Label27.HyperLink = null;
			this.Label27.Left = 0F;
			this.Label27.Name = "Label27";
			this.Label27.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label27.Text = "ATA Code";
			this.Label27.Top = 0.2916667F;
			this.Label27.Width = 1.166667F;
			// 
			// Line11
			// 
			this.Line11.Height = 0F;
			this.Line11.Left = 4.708333F;
			this.Line11.LineWeight = 1F;
			this.Line11.Name = "Line11";
			this.Line11.Top = 0.2083333F;
			this.Line11.Width = 0.166667F;
			this.Line11.X1 = 4.708333F;
			this.Line11.X2 = 4.875F;
			this.Line11.Y1 = 0.2083333F;
			this.Line11.Y2 = 0.2083333F;
			// 
			// Line12
			// 
			this.Line12.Height = 0F;
			this.Line12.Left = 5.5F;
			this.Line12.LineWeight = 1F;
			this.Line12.Name = "Line12";
			this.Line12.Top = 0.2083333F;
			this.Line12.Width = 0.166667F;
			this.Line12.X1 = 5.5F;
			this.Line12.X2 = 5.666667F;
			this.Line12.Y1 = 0.2083333F;
			this.Line12.Y2 = 0.2083333F;
			// 
			// Line13
			// 
			this.Line13.Height = 0F;
			this.Line13.Left = 6F;
			this.Line13.LineWeight = 1F;
			this.Line13.Name = "Line13";
			this.Line13.Top = 0.2083333F;
			this.Line13.Width = 0.166667F;
			this.Line13.X1 = 6F;
			this.Line13.X2 = 6.166667F;
			this.Line13.Y1 = 0.2083333F;
			this.Line13.Y2 = 0.2083333F;
			// 
			// Line14
			// 
			this.Line14.Height = 0F;
			this.Line14.Left = 6.958333F;
			this.Line14.LineWeight = 1F;
			this.Line14.Name = "Line14";
			this.Line14.Top = 0.2083333F;
			this.Line14.Width = 0.166667F;
			this.Line14.X1 = 6.958333F;
			this.Line14.X2 = 7.125F;
			this.Line14.Y1 = 0.2083333F;
			this.Line14.Y2 = 0.2083333F;
			// 
			// Line15
			// 
			this.Line15.Height = 0F;
			this.Line15.Left = 7.458333F;
			this.Line15.LineWeight = 1F;
			this.Line15.Name = "Line15";
			this.Line15.Top = 0.2083333F;
			this.Line15.Width = 0.166667F;
			this.Line15.X1 = 7.458333F;
			this.Line15.X2 = 7.625F;
			this.Line15.Y1 = 0.2083333F;
			this.Line15.Y2 = 0.2083333F;
			// 
			// Line16
			// 
			this.Line16.Height = 0F;
			this.Line16.Left = 8.25F;
			this.Line16.LineWeight = 1F;
			this.Line16.Name = "Line16";
			this.Line16.Top = 0.2083333F;
			this.Line16.Width = 0.166667F;
			this.Line16.X1 = 8.25F;
			this.Line16.X2 = 8.416667F;
			this.Line16.Y1 = 0.2083333F;
			this.Line16.Y2 = 0.2083333F;
			// 
			// Label28
			// 
			this.Label28.Height = 0.1666665F;
			this.Label28.HyperLink = null;
			this.Label28.Left = 3.875F;
			this.Label28.Name = "Label28";
			this.Label28.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label28.Text = "Type";
			this.Label28.Top = 0.292F;
			this.Label28.Width = 0.375F;
			// 
			// txt3_SortType
			// 
			this.txt3_SortType.DataField = "sort_type";
			this.txt3_SortType.Height = 0.1875F;
			this.txt3_SortType.Left = 0F;
			this.txt3_SortType.Name = "txt3_SortType";
			this.txt3_SortType.OutputFormat = resources.GetString("txt3_SortType.OutputFormat");
			this.txt3_SortType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left; vertical-align: top";
			this.txt3_SortType.Text = "txt3_SortType";
			this.txt3_SortType.Top = 0.125F;
			this.txt3_SortType.Visible = false;
			this.txt3_SortType.Width = 1F;
			// 
			// Line17
			// 
			this.Line17.Height = 0F;
			this.Line17.Left = 0F;
			this.Line17.LineWeight = 3F;
			this.Line17.Name = "Line17";
			this.Line17.Top = 0.0625F;
			this.Line17.Width = 9.791667F;
			this.Line17.X1 = 0F;
			this.Line17.X2 = 9.791667F;
			this.Line17.Y1 = 0.0625F;
			this.Line17.Y2 = 0.0625F;
			// 
			// GroupFooter3
			// 
			this.GroupFooter3.Height = 0F;
			this.GroupFooter3.Name = "GroupFooter3";
			// 
			// GroupHeader4
			// 
			this.GroupHeader4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.TextBox6,
			this.txt4_SortType,
			this.TextBox5,
			this.Line18,
			this.TextBox7,
			this.TextBox8,
			this.TextBox9,
			this.TextBox10,
			this.TextBox11,
			this.TextBox12,
			this.TextBox13,
			this.TextBox14,
			this.txtInactive_Grp4,
			this.txtNotes_2});
			this.GroupHeader4.DataField = "id";
			this.GroupHeader4.Height = 0.4695F;
			this.GroupHeader4.KeepTogether = true;
			this.GroupHeader4.Name = "GroupHeader4";
			this.GroupHeader4.Format += new System.EventHandler(this.GroupHeader4_Format);
			// 
			// TextBox6
			// 
			this.TextBox6.DataField = "ata_code";
			this.TextBox6.Height = 0.1875F;
			this.TextBox6.Left = 0F;
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.OutputFormat = resources.GetString("TextBox6.OutputFormat");
			this.TextBox6.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox6.Text = "ata_code";
			this.TextBox6.Top = 0.0625F;
			this.TextBox6.Width = 1.166667F;
			// 
			// txt4_SortType
			// 
			this.txt4_SortType.DataField = "sort_type";
			this.txt4_SortType.Height = 0.1875F;
			this.txt4_SortType.Left = 0F;
			this.txt4_SortType.Name = "txt4_SortType";
			this.txt4_SortType.OutputFormat = resources.GetString("txt4_SortType.OutputFormat");
			this.txt4_SortType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left; vertical-align: top";
			this.txt4_SortType.Text = "txt4_SortType";
			this.txt4_SortType.Top = 0F;
			this.txt4_SortType.Visible = false;
			this.txt4_SortType.Width = 1F;
			// 
			// TextBox5
			// 
			this.TextBox5.DataField = "name";
			this.TextBox5.Height = 0.1875F;
			this.TextBox5.Left = 1.208333F;
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.OutputFormat = resources.GetString("TextBox5.OutputFormat");
			this.TextBox5.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox5.Text = "name";
			this.TextBox5.Top = 0.0625F;
			this.TextBox5.Width = 2.604167F;
			// 
			// Line18
			// 
			this.Line18.Height = 0F;
			this.Line18.Left = 0F;
			this.Line18.LineWeight = 1F;
			this.Line18.Name = "Line18";
			this.Line18.Top = 0.2708333F;
			this.Line18.Width = 9.75F;
			this.Line18.X1 = 0F;
			this.Line18.X2 = 9.75F;
			this.Line18.Y1 = 0.2708333F;
			this.Line18.Y2 = 0.2708333F;
			// 
			// TextBox7
			// 
			this.TextBox7.DataField = "compl_hours";
			this.TextBox7.Height = 0.1875F;
			this.TextBox7.Left = 4.3125F;
			this.TextBox7.Name = "TextBox7";
			this.TextBox7.OutputFormat = resources.GetString("TextBox7.OutputFormat");
			this.TextBox7.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.TextBox7.Text = "TextBox7";
			this.TextBox7.Top = 0.0625F;
			this.TextBox7.Width = 0.6875F;
			// 
			// TextBox8
			// 
			this.TextBox8.DataField = "compl_date";
			this.TextBox8.Height = 0.1875F;
			this.TextBox8.Left = 5.125F;
			this.TextBox8.Name = "TextBox8";
			this.TextBox8.OutputFormat = resources.GetString("TextBox8.OutputFormat");
			this.TextBox8.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox8.Text = "TextBox8";
			this.TextBox8.Top = 0.0625F;
			this.TextBox8.Width = 0.625F;
			// 
			// TextBox9
			// 
			this.TextBox9.DataField = "due_ntrvl_cycles";
			this.TextBox9.Height = 0.1875F;
			this.TextBox9.Left = 5.875F;
			this.TextBox9.Name = "TextBox9";
			this.TextBox9.OutputFormat = resources.GetString("TextBox9.OutputFormat");
			this.TextBox9.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.TextBox9.Text = "TextBox9";
			this.TextBox9.Top = 0.0625F;
			this.TextBox9.Width = 0.5F;
			// 
			// TextBox10
			// 
			this.TextBox10.DataField = "due_ntrvl_months";
			this.TextBox10.Height = 0.1875F;
			this.TextBox10.Left = 6.5F;
			this.TextBox10.Name = "TextBox10";
			this.TextBox10.OutputFormat = resources.GetString("TextBox10.OutputFormat");
			this.TextBox10.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox10.Text = "TextBox10";
			this.TextBox10.Top = 0.0625F;
			this.TextBox10.Width = 0.625F;
			// 
			// TextBox11
			// 
			this.TextBox11.DataField = "due_next_cycles";
			this.TextBox11.Height = 0.1875F;
			this.TextBox11.Left = 7.291667F;
			this.TextBox11.Name = "TextBox11";
			this.TextBox11.OutputFormat = resources.GetString("TextBox11.OutputFormat");
			this.TextBox11.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.TextBox11.Text = "TextBox11";
			this.TextBox11.Top = 0.0625F;
			this.TextBox11.Width = 0.5F;
			// 
			// TextBox12
			// 
			this.TextBox12.DataField = "due_next_date";
			this.TextBox12.Height = 0.1875F;
			this.TextBox12.Left = 7.916667F;
			this.TextBox12.Name = "TextBox12";
			this.TextBox12.OutputFormat = resources.GetString("TextBox12.OutputFormat");
			this.TextBox12.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox12.Text = "TextBox12";
			this.TextBox12.Top = 0.0625F;
			this.TextBox12.Width = 0.625F;
			// 
			// TextBox13
			// 
			this.TextBox13.DataField = "due_next_cycles_willbe";
			this.TextBox13.Height = 0.1875F;
			this.TextBox13.Left = 8.625F;
			this.TextBox13.Name = "TextBox13";
			this.TextBox13.OutputFormat = resources.GetString("TextBox13.OutputFormat");
			this.TextBox13.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.TextBox13.Text = "TextBox13";
			this.TextBox13.Top = 0.0625F;
			this.TextBox13.Width = 1.125F;
			// 
			// TextBox14
			// 
			this.TextBox14.DataField = "type";
			this.TextBox14.Height = 0.1875F;
			this.TextBox14.Left = 3.875F;
			this.TextBox14.Name = "TextBox14";
			this.TextBox14.OutputFormat = resources.GetString("TextBox14.OutputFormat");
			this.TextBox14.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox14.Text = "TextBox14";
			this.TextBox14.Top = 0.06283334F;
			this.TextBox14.Width = 0.375F;
			// 
			// txtInactive_Grp4
			// 
			this.txtInactive_Grp4.CanGrow = false;
			this.txtInactive_Grp4.DataField = "inactive";
			this.txtInactive_Grp4.Height = 0.1875F;
			this.txtInactive_Grp4.Left = 3.646F;
			this.txtInactive_Grp4.Name = "txtInactive_Grp4";
			this.txtInactive_Grp4.OutputFormat = resources.GetString("txtInactive_Grp4.OutputFormat");
			this.txtInactive_Grp4.Style = "font-size: 8.25pt; font-weight: normal; text-align: left; vertical-align: top";
			this.txtInactive_Grp4.Text = "inactive";
			this.txtInactive_Grp4.Top = 0F;
			this.txtInactive_Grp4.Visible = false;
			this.txtInactive_Grp4.Width = 0.604F;
			// 
			// GroupFooter4
			// 
			this.GroupFooter4.Height = 0F;
			this.GroupFooter4.Name = "GroupFooter4";
			// 
			// txtNotes_1
			// 
			this.txtNotes_1.DataField = "notes";
			this.txtNotes_1.Height = 0.1875F;
			this.txtNotes_1.Left = 1.208F;
			this.txtNotes_1.Name = "txtNotes_1";
			this.txtNotes_1.OutputFormat = resources.GetString("txtNotes_1.OutputFormat");
			this.txtNotes_1.Style = "font-size: 8.25pt; font-style: italic; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtNotes_1.Text = "txtNotes_1";
			this.txtNotes_1.Top = 0.282F;
			this.txtNotes_1.Width = 8.531F;
			// 
			// txtNotes_2
			// 
			this.txtNotes_2.DataField = "notes";
			this.txtNotes_2.Height = 0.1875F;
			this.txtNotes_2.Left = 1.209F;
			this.txtNotes_2.Name = "txtNotes_2";
			this.txtNotes_2.OutputFormat = resources.GetString("txtNotes_2.OutputFormat");
			this.txtNotes_2.Style = "font-size: 8.25pt; font-style: italic; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtNotes_2.Text = "txtNotes_2";
			this.txtNotes_2.Top = 0.282F;
			this.txtNotes_2.Width = 8.531F;
			// 
			// Compliance_Inspection
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 9.8F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.GroupHeader3);
			this.Sections.Add(this.GroupHeader4);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter4);
			this.Sections.Add(this.GroupFooter3);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Compliance_Inspection_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTach)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTach)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTachCorr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLandings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLandings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1_SortType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2_SortType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompl_Hours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtcompl_date)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_ntrvl_hrs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_ntrvl_months)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_next_hrs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_next_date)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdue_next_acttcalc_willbe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHasNeg_Hrs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInactive_Grp2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3_SortType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt4_SortType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInactive_Grp4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion

    }//end class
}//end namespace
