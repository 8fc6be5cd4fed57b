/*
 * Prints an engine compliance listing for one aircraft as an ActiveReports report. The constructor
 * stores the DataSet and the sort flags, and from those flags decides which of two item sections
 * may print. Rows whose sort_type is 1 are time/cycle items, and rows whose sort_type is 2 are
 * date items. ReportStart sizes the page, fills the page header from row 0 of table 0, and binds a
 * filtered, sorted view of table 1 as the data source. The group-header Format handlers then print
 * each section's column heading once and its item rows only for a matching sort_type. They rewrite
 * cell text for zero limits, disabled limits and inactive items. Table 0 must hold at least one
 * row, because every header value is read from Rows[0].
 */
using System;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.Customers
{
	public class Compliance_Engine : ActiveReport
	{
		/// <summary>
		/// Table 0 supplies the single aircraft/engine header row. Table 1 supplies the component
		/// rows that the report groups and prints.
		/// </summary>
		private System.Data.DataSet ds;
		private EBisLib.Reports.EBisReportInfo objInfo;
        /// <summary>
        /// Incremented once for each item row that GroupHeader2 or GroupHeader4 makes visible.
        /// </summary>
        private int row;

		private bool bUseGray;
		private bool bSortByTimeDue;
		private bool bSortByCyclesDue;
		private bool bSortByDueDate;
        /// <summary>
        /// Both default to true, so when no sort flag is set the time/cycle section and the date
        /// section both print.
        /// </summary>
        private bool bShowTimes = true;
        private bool bShowDates = true;
        /// <summary>
        /// Each counter lets its section heading (GroupHeader1 or GroupHeader3) print on its first
        /// qualifying row only; after that the handler sees a nonzero count and hides it.
        /// </summary>
        private int on1_Count;
        private int on2_Count;

        #region Controls
        private DataDynamics.ActiveReports.TextBox txtInactive_Grp2;
        private DataDynamics.ActiveReports.TextBox txtInactive_Grp4;
        private DataDynamics.ActiveReports.TextBox txtNotes_1;
        private DataDynamics.ActiveReports.TextBox txtNotes_2;
        private ReportHeader ReportHeader;
		private PageHeader PageHeader;
		private Line Line;
		private Label Label;
		private TextBox txtSerial;
		private Label Label2;
		private TextBox txtTotalTime;
		private Label Label1;
		private TextBox txtTachCorr;
		private Label lblTach;
		private TextBox txtTach;
		private Label lblLandings;
		private TextBox txtLandings;
		private Label Label8;
		private TextBox txtEngInfo;
		private GroupHeader GroupHeader1;
		private Label Label14;
		private Line Line1;
		private Label Label33;
		private Label Label12;
		private Label Label3;
		private Label Label4;
		private Label Label5;
		private Label Label6;
		private Label Label13;
		private Label Label15;
		private Label Label16;
		private Label Label17;
		private Label Label18;
		private Line Line5;
		private Line Line6;
		private Label Label7;
		private Label Label10;
		private Label Label19;
		private Line Line7;
		private Line Line8;
		private Label Label9;
		private Label Label11;
		private Line Line10;
		private Label Label20;
		private Label Label21;
		private Label Label22;
		private Line Line3;
		private TextBox txt1_SortType;
		private Label Label27;
		private Line Line11;
		private GroupHeader GroupHeader2;
		private TextBox TextBox2;
		private Line Line2;
		private TextBox txtdue_ntrvl_hrs;
		private TextBox txtdue_next_date;
		private TextBox txtdue_next_acttcalc_willbe;
		private TextBox txtPartNumber;
		private TextBox txtLimitCycles;
		private TextBox txtLimitTime;
		private TextBox TextBox4;
		private TextBox TextBox6;
		private TextBox TextBox7;
		private TextBox TextBox8;
		private TextBox TextBox9;
		private TextBox TextBox5;
		private TextBox TextBox3;
		private TextBox txtSN;
		private TextBox txtDisable;
		private TextBox txtATA;
		private TextBox txt2_SortType;
		private TextBox TextBox11;
		private GroupHeader GroupHeader3;
		private Line Line4;
		private Label Label23;
		private Label Label24;
		private Label Label41;
		private Line Line15;
		private TextBox txt3_SortType;
		private Label Label25;
		private Label Label26;
		private Label Label28;
		private GroupHeader GroupHeader4;
		private TextBox TextBox22;
		private TextBox TextBox;
		private Line Line9;
		private TextBox TextBox1;
		private TextBox TextBox12;
		private TextBox TextBox21;
		private TextBox txtDisable2;
		private TextBox txt4_SortType;
		private TextBox TextBox10;
		private TextBox TextBox13;
		private Detail Detail;
		private GroupFooter GroupFooter4;
		private GroupFooter GroupFooter3;
		private GroupFooter GroupFooter2;
		private GroupFooter GroupFooter1;
		private PageFooter PageFooter;
        private ReportFooter ReportFooter;
        private Label Label29;
        #endregion Controls

		public Compliance_Engine ( EBisLib.Reports.EBisReportInfo info,
									DataSet s,
									bool UseGray,
									bool SortByTimeDue,
									bool SortByCyclesDue,
									bool SortByDueDate )
		{
			InitializeComponent();
			this.objInfo = info;
			this.ds = s;
			this.bUseGray = UseGray;
			this.bSortByTimeDue = SortByTimeDue;
			this.bSortByCyclesDue = SortByCyclesDue;
			this.bSortByDueDate = SortByDueDate;

            // Sorting by due date hides the time/cycle section, and sorting by time or by cycles
            // hides the date section. For example, SortByCyclesDue=true leaves bShowTimes=true and
            // bShowDates=false, so only sort_type 1 rows print.
            if (SortByDueDate) {
                bShowTimes = false;
            }
            if (SortByCyclesDue) {
                bShowDates = false;
            }
            if (SortByTimeDue) {
                bShowDates = false;
            }
		}

		/// <summary>
		/// Wired to ReportStart in InitializeComponent, so it runs before any rows are read; that
		/// is why the DataSource chosen here takes effect.
		/// </summary>
		private void Compliance_Inspection_ReportStart ( object sender, System.EventArgs eArgs )
		{
            this.PageSettings.Orientation = PageOrientation.Landscape;
			// A4 gives 11.69 x 8.27 in with 0.30 in side margins, and the other branch gives 11 x
			// 8.5 in with 0.5 in margins. The layout's PrintWidth is 10 in: on the 11 in sheet
			// that is 11 - 0.5 - 0.5 = 10, an exact fit, and on A4 it leaves 11.09 in.
			bool bA4 = LanraRel.Config.Options.IsA4Paper ( objInfo.ConnectionString,
															objInfo.LocationID );
			if ( bA4 == true )
			{
				this.PageSettings.PaperWidth = Convert.ToSingle(11.69);
				this.PageSettings.PaperHeight = Convert.ToSingle(8.27);
				this.PageSettings.Margins.Top = Convert.ToSingle(0.5);
				this.PageSettings.Margins.Bottom = Convert.ToSingle(0.5);
				this.PageSettings.Margins.Left = Convert.ToSingle(0.30);
				this.PageSettings.Margins.Right = Convert.ToSingle(0.30);
			}
			else
			{
				this.PageSettings.PaperWidth = 11;
				this.PageSettings.PaperHeight = Convert.ToSingle(8.5);
				this.PageSettings.Margins.Top = Convert.ToSingle(.5);
				this.PageSettings.Margins.Bottom = Convert.ToSingle(.5);
				this.PageSettings.Margins.Left = Convert.ToSingle(.5);
				this.PageSettings.Margins.Right = Convert.ToSingle(.5);
			}

			// The title embeds nnumber from the header row, so an empty table 0 throws here before
			// SetTopHeader runs.
			GeneratePageHeader.SetPageHeader (	PageHeader,
												objInfo.myType,
												"Compliance - Engine (" + ds.Tables[0].Rows[0]["nnumber"].ToString() + ")",
												objInfo.ConnectionString,
												objInfo.CompanyName,
												objInfo.glb_loctype,
												objInfo.LocationID,
												objInfo.logoPrefs,
												false,
												false,
												true);
			Common.SetPageFooters ( PageFooter, false, true );

			// Called after SetPageHeader, so these values land in the page header controls that
			// already exist.
			SetTopHeader();

			// The flags are checked in order time, cycles, date, so if several are set the first
			// one decides the filter. Sorting on sort_type first puts every type 1 row ahead of
			// type 2, which the sort_type grouping in GroupHeader3 relies on.
			if ( bSortByTimeDue == true )
			{
				DataView dvData = new DataView(ds.Tables[1]);
				// Drops items without a positive hour limit and items whose limit is disabled, so
				// the time section never has to show "(n/a)" for them.
				dvData.RowFilter = "time_limit > 0 AND disable_time_limit = 0";
				dvData.Sort = "sort_type ASC, due_next_hrs ASC, name ASC";
				this.DataSource = dvData;
			}
			else if ( bSortByCyclesDue == true )
			{
				DataView dvData = new DataView(ds.Tables[1]);
				dvData.RowFilter = "time_limit_cycles > 0 AND disable_time_limit = 0";
				dvData.Sort = "sort_type ASC, due_next_cycles ASC, name ASC";
				this.DataSource = dvData;
			}
			else if ( bSortByDueDate == true )
			{
				DataView dvData = new DataView(ds.Tables[1]);
				// Keeps only items that use a due date, ordered purely by date. Time/cycle rows
				// may be interleaved here, but bShowTimes is false in this mode, so GroupHeader2
				// hides them.
				dvData.RowFilter = "due_next_date_use = 1";
				dvData.Sort = "due_next_date ASC, name ASC";
				this.DataSource = dvData;
			}
			else
			{
				// No sort flag set: the whole of table 1 is used in stored order, with no filter.
				this.DataSource = this.ds.Tables[1];
			}
		}

		/// <summary>
		/// Copies aircraft totals and engine details from the single header row into the page
		/// header controls.
		/// </summary>
		private void SetTopHeader()
		{
			this.txtSerial.Text = ds.Tables[0].Rows[0]["serial"].ToString();

			double dblTachCorr;
			try {
				dblTachCorr = Convert.ToDouble(ds.Tables[0].Rows[0]["ac_tach_corr"]);
			} catch	(Exception ) {
				dblTachCorr = 0.00;
			}

			double dblTotalTime;
			try {
				dblTotalTime = Convert.ToDouble(ds.Tables[0].Rows[0]["ac_tt"]);
			} catch (Exception ) {
				dblTotalTime = 0.00;
			}

			txtTachCorr.Text = dblTachCorr.ToString("n");
			txtTotalTime.Text = dblTotalTime.ToString("n");

			// dblTachCorr is reused for the derived tach, computed as total time minus correction.
			// For example, TT 1500.00 and correction 25.50 give 1474.50, which the "n" format
			// prints as "1,474.50" under an en-US culture.
			dblTachCorr = dblTotalTime - dblTachCorr;
			// When Hobbs is in use, the Hobbs reading replaces the derived tach and the label is
			// renamed, so the derived value is discarded.
			if ( Convert.ToBoolean(ds.Tables[0].Rows[0]["ac_use_hobbs"]) == true ) {
				try {
					txtTach.Text = Convert.ToDouble ( ds.Tables[0].Rows[0]["ac_hobbs"] ).ToString("n");
				} catch ( Exception ) {
					txtTach.Text = "0";
				}
				lblTach.Text = "Hobbs:";
			} else {
				txtTach.Text = dblTachCorr.ToString("n");
			}

			// The variable is reused a third time for airframe landings. A zero or unreadable
			// count hides both the value and its label rather than printing 0.00.
			try {
				dblTachCorr = 0.00;
				dblTachCorr = Convert.ToDouble ( ds.Tables[0].Rows[0]["airframe_lndgs"] );
			} catch ( Exception ) {
				dblTachCorr = 0.00;
			}

			if ( dblTachCorr != 0.00 ) {
				txtLandings.Text = dblTachCorr.ToString ("n");
			} else {
				txtLandings.Visible = false;
				lblLandings.Visible = false;
			}

			// sInfo collects one line per engine, and sInfo_tmp builds the current engine's line.
			string sInfo = "";
			string sInfo_tmp = "";
            // Only "Single" and "Twin" are matched exactly; any other eng_type, including an empty
            // one, goes to the turbine branch.
            if (ds.Tables[0].Rows[0]["eng_type"].ToString() == "Single")
            {
                #region SingleEngineInfo
                if (ds.Tables[0].Rows[0]["eng_model_l"].ToString() != "")
                {
                    sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp, 
					    "Engine Model: " + ds.Tables[0].Rows[0]["eng_model_l"].ToString(), 
					    ", ");
				}

				if ( ds.Tables[0].Rows[0]["eng_serial_l"].ToString() != "" ) {
					sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp,
					    "Engine SN: " + ds.Tables[0].Rows[0]["eng_serial_l"].ToString(),
					    ", ");
				}

				// Cuts a trailing ", " so the line ends on its last value.
				if ( CalvaTia.Text.TextFuncs.Right ( sInfo_tmp, 2 ) == ", " ) {
					sInfo_tmp = sInfo_tmp.Substring (0, sInfo_tmp.Length - 2 );
                }

				sInfo = sInfo_tmp;
                #endregion SingleEngineInfo
            }
            else if (ds.Tables[0].Rows[0]["eng_type"].ToString() == "Twin")
            {
                #region TwinEngines
                if ( ds.Tables[0].Rows[0]["eng_model_l"].ToString() != "" ) {
					sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp,
																				"Engine Model (L): " + ds.Tables[0].Rows[0]["eng_model_l"].ToString(),
                                                                                ", " );
				}

				if ( ds.Tables[0].Rows[0]["eng_serial_l"].ToString() != "" ) {
					sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp,
																				"Engine SN (L): " + ds.Tables[0].Rows[0]["eng_serial_l"].ToString(),
                                                                                ", " );
				}

				if ( CalvaTia.Text.TextFuncs.Right ( sInfo_tmp, 2 ) == ", " ) {
					sInfo_tmp = sInfo_tmp.Substring ( 0, sInfo_tmp.Length - 2 );
				}

				// The left engine's line is appended before sInfo_tmp is cleared. Without the
				// reset, the right engine's line would repeat the left values.
				sInfo = CalvaTia.Formatting.Formatting.AddLineToString ( sInfo, sInfo_tmp, false );
				sInfo_tmp = "";
				if ( ds.Tables[0].Rows[0]["eng_model_r"].ToString() != "" ) {
					sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp,
						"Engine Model (R): " + ds.Tables[0].Rows[0]["eng_model_r"].ToString(),
						", " );
				}

				if ( ds.Tables[0].Rows[0]["eng_serial_r"].ToString() != "" ) {
					sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp,
						"Engine SN (R): " + ds.Tables[0].Rows[0]["eng_serial_r"].ToString(),
						", " );
				}

				if ( CalvaTia.Text.TextFuncs.Right ( sInfo_tmp, 2 ) == ", " ) {
					sInfo_tmp = sInfo_tmp.Substring ( 0, sInfo_tmp.Length - 2 );
				}

				sInfo = CalvaTia.Formatting.Formatting.AddLineToString ( sInfo, sInfo_tmp, false );
                #endregion TwinEngines
            }
            else
            {
                #region TurbineEngines
                // Each turbine engine is added only when its use flag is true, and it gets its own
                // line built from cycles, model and serial.
                if ( Convert.ToBoolean ( ds.Tables[0].Rows[0]["trb_eng1_use"] ) == true ) {
					sInfo_tmp = "";

					if ( ds.Tables[0].Rows[0]["trb_eng1_tc"].ToString() != "" ) {
						sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp,
							"Engine Cycles (#1): " + ds.Tables[0].Rows[0]["trb_eng1_tc"].ToString(),
							", " );
					}

					if ( ds.Tables[0].Rows[0]["trb_eng1_model"].ToString() != "" ) {
						sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp,
							"Engine Model (#1): " + ds.Tables[0].Rows[0]["trb_eng1_model"].ToString(),
							", " );
					}

					if ( ds.Tables[0].Rows[0]["trb_eng1_serial"].ToString() != "" ) {
						sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp,
							"Engine Serial (#1): " + ds.Tables[0].Rows[0]["trb_eng1_serial"].ToString(),
							", " );
					}

					if ( CalvaTia.Text.TextFuncs.Right ( sInfo_tmp, 2 ) == ", " ) {
						sInfo_tmp = sInfo_tmp.Substring ( 0, sInfo_tmp.Length - 2 );
                    }

					sInfo = CalvaTia.Formatting.Formatting.AddLineToString ( sInfo, sInfo_tmp, false );
				}

				if ( Convert.ToBoolean ( ds.Tables[0].Rows[0]["trb_eng2_use"] ) == true ) {
					sInfo_tmp = "";

					if ( ds.Tables[0].Rows[0]["trb_eng2_tc"].ToString() != "" ) {
						sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp,
							"Engine Cycles (#2): " + ds.Tables[0].Rows[0]["trb_eng2_tc"].ToString(),
							", " );
					}

					if ( ds.Tables[0].Rows[0]["trb_eng2_model"].ToString() != "" ) {
						sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp,
							"Engine Model (#2): " + ds.Tables[0].Rows[0]["trb_eng2_model"].ToString(),
							", " );
					}

					if ( ds.Tables[0].Rows[0]["trb_eng2_serial"].ToString() != "" ) {
						sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp,
							"Engine Serial (#2): " + ds.Tables[0].Rows[0]["trb_eng2_serial"].ToString(),
							", " );
					}

					if ( CalvaTia.Text.TextFuncs.Right ( sInfo_tmp, 2 ) == ", " ) {
						sInfo_tmp = sInfo_tmp.Substring ( 0, sInfo_tmp.Length - 2 );
                    }

					sInfo = CalvaTia.Formatting.Formatting.AddLineToString ( sInfo, sInfo_tmp, false );
				}

				// A third engine is considered only when eng_type is exactly "Jet"; other turbine
				// types stop at two.
				if ( ds.Tables[0].Rows[0]["eng_type"].ToString() == "Jet" ) {
					if ( Convert.ToBoolean ( ds.Tables[0].Rows[0]["trb_eng3_use"] ) == true ) {
						sInfo_tmp = "";

						if ( ds.Tables[0].Rows[0]["trb_eng3_tc"].ToString() != "" ) {
							sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp,
								"Engine Cycles (#3): " + ds.Tables[0].Rows[0]["trb_eng3_tc"].ToString(),
								", " );
						}

						if ( ds.Tables[0].Rows[0]["trb_eng3_model"].ToString() != "" ) {
							sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp,
								"Engine Model (#3): " + ds.Tables[0].Rows[0]["trb_eng3_model"].ToString(),
								", " );
						}

						if ( ds.Tables[0].Rows[0]["trb_eng3_serial"].ToString() != "" ) {
							sInfo_tmp = CalvaTia.Formatting.Formatting.AddToLine ( sInfo_tmp,
								"Engine Serial (#3): " + ds.Tables[0].Rows[0]["trb_eng3_serial"].ToString(),
								", " );
						}

						if ( CalvaTia.Text.TextFuncs.Right ( sInfo_tmp, 2 ) == ", " ) {
							sInfo_tmp = sInfo_tmp.Substring ( 0, sInfo_tmp.Length - 2 );
						}

						sInfo = CalvaTia.Formatting.Formatting.AddLineToString ( sInfo, sInfo_tmp, false );
					}
                }
                #endregion TurbineEngines
            }

            // All engine lines end up in this one text box.
            this.txtEngInfo.Text = sInfo;
		}
		
		/// <summary>
		/// Designer layout. Several control names do not match their bound fields: txtdue_ntrvl_hrs
		/// shows date_installed, txtdue_next_date shows due_next_hrs, and
		/// txtdue_next_acttcalc_willbe shows total_comp_time. GroupHeader2 and GroupHeader4 both
		/// break on id, and GroupHeader3 breaks on sort_type. The Detail section is zero height, so
		/// each item prints entirely from a group header.
		/// </summary>
		public void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Compliance_Engine));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Label29 = new DataDynamics.ActiveReports.Label();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.txtSerial = new DataDynamics.ActiveReports.TextBox();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.txtTotalTime = new DataDynamics.ActiveReports.TextBox();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.txtTachCorr = new DataDynamics.ActiveReports.TextBox();
            this.lblTach = new DataDynamics.ActiveReports.Label();
            this.txtTach = new DataDynamics.ActiveReports.TextBox();
            this.lblLandings = new DataDynamics.ActiveReports.Label();
            this.txtLandings = new DataDynamics.ActiveReports.TextBox();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.txtEngInfo = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.Label14 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Label33 = new DataDynamics.ActiveReports.Label();
            this.Label12 = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.Label13 = new DataDynamics.ActiveReports.Label();
            this.Label15 = new DataDynamics.ActiveReports.Label();
            this.Label16 = new DataDynamics.ActiveReports.Label();
            this.Label17 = new DataDynamics.ActiveReports.Label();
            this.Label18 = new DataDynamics.ActiveReports.Label();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Line6 = new DataDynamics.ActiveReports.Line();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.Label10 = new DataDynamics.ActiveReports.Label();
            this.Label19 = new DataDynamics.ActiveReports.Label();
            this.Line7 = new DataDynamics.ActiveReports.Line();
            this.Line8 = new DataDynamics.ActiveReports.Line();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.Label11 = new DataDynamics.ActiveReports.Label();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.Label20 = new DataDynamics.ActiveReports.Label();
            this.Label21 = new DataDynamics.ActiveReports.Label();
            this.Label22 = new DataDynamics.ActiveReports.Label();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.txt1_SortType = new DataDynamics.ActiveReports.TextBox();
            this.Label27 = new DataDynamics.ActiveReports.Label();
            this.Line11 = new DataDynamics.ActiveReports.Line();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtNotes_1 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.txtdue_ntrvl_hrs = new DataDynamics.ActiveReports.TextBox();
            this.txtdue_next_date = new DataDynamics.ActiveReports.TextBox();
            this.txtdue_next_acttcalc_willbe = new DataDynamics.ActiveReports.TextBox();
            this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
            this.txtLimitCycles = new DataDynamics.ActiveReports.TextBox();
            this.txtLimitTime = new DataDynamics.ActiveReports.TextBox();
            this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox8 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox9 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
            this.txtSN = new DataDynamics.ActiveReports.TextBox();
            this.txtDisable = new DataDynamics.ActiveReports.TextBox();
            this.txtATA = new DataDynamics.ActiveReports.TextBox();
            this.txt2_SortType = new DataDynamics.ActiveReports.TextBox();
            this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
            this.txtInactive_Grp2 = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Label23 = new DataDynamics.ActiveReports.Label();
            this.Label24 = new DataDynamics.ActiveReports.Label();
            this.Label41 = new DataDynamics.ActiveReports.Label();
            this.Line15 = new DataDynamics.ActiveReports.Line();
            this.txt3_SortType = new DataDynamics.ActiveReports.TextBox();
            this.Label25 = new DataDynamics.ActiveReports.Label();
            this.Label26 = new DataDynamics.ActiveReports.Label();
            this.Label28 = new DataDynamics.ActiveReports.Label();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeader4 = new DataDynamics.ActiveReports.GroupHeader();
            this.TextBox22 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox = new DataDynamics.ActiveReports.TextBox();
            this.Line9 = new DataDynamics.ActiveReports.Line();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox12 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox21 = new DataDynamics.ActiveReports.TextBox();
            this.txtDisable2 = new DataDynamics.ActiveReports.TextBox();
            this.txt4_SortType = new DataDynamics.ActiveReports.TextBox();
            this.TextBox10 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
            this.txtInactive_Grp4 = new DataDynamics.ActiveReports.TextBox();
            this.txtNotes_2 = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTachCorr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLandings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLandings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1_SortType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdue_ntrvl_hrs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdue_next_date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdue_next_acttcalc_willbe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimitCycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtATA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2_SortType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInactive_Grp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3_SortType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4_SortType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInactive_Grp4)).BeginInit();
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
            this.Label29});
            this.ReportFooter.Height = 0.3333333F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // Label29
            // 
            this.Label29.Height = 0.25F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 0.04166667F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "";
            this.Label29.Text = "This report is supplied for planning purposes only and is not intended to supplem" +
                "ent or replace permanent log book records.";
            this.Label29.Top = 0.04166668F;
            this.Label29.Width = 9.916667F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line,
            this.Label,
            this.txtSerial,
            this.Label2,
            this.txtTotalTime,
            this.Label1,
            this.txtTachCorr,
            this.lblTach,
            this.txtTach,
            this.lblLandings,
            this.txtLandings,
            this.Label8,
            this.txtEngInfo});
            this.PageHeader.Height = 0.5194445F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
            // 
            // Line
            // 
            this.Line.Height = 0F;
            this.Line.Left = 0F;
            this.Line.LineWeight = 3F;
            this.Line.Name = "Line";
            this.Line.Top = 0.5F;
            this.Line.Width = 10F;
            this.Line.X1 = 0F;
            this.Line.X2 = 10F;
            this.Line.Y1 = 0.5F;
            this.Line.Y2 = 0.5F;
            // 
            // Label
            // 
            this.Label.Height = 0.1666665F;
            this.Label.HyperLink = null;
            this.Label.Left = 0F;
            this.Label.Name = "Label";
            this.Label.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label.Text = "Serial:";
            this.Label.Top = 0F;
            this.Label.Width = 0.7916667F;
            // 
            // txtSerial
            // 
            this.txtSerial.Height = 0.1875F;
            this.txtSerial.Left = 0.875F;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtSerial.Text = "txtSerial";
            this.txtSerial.Top = 0F;
            this.txtSerial.Width = 1.479167F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.1666665F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 5.625F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label2.Text = "Aircraft Total Time:";
            this.Label2.Top = 0F;
            this.Label2.Width = 1.1875F;
            // 
            // txtTotalTime
            // 
            this.txtTotalTime.Height = 0.1666667F;
            this.txtTotalTime.Left = 6.875F;
            this.txtTotalTime.Name = "txtTotalTime";
            this.txtTotalTime.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtTotalTime.Text = "txtTotalTime";
            this.txtTotalTime.Top = 0F;
            this.txtTotalTime.Width = 0.75F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.1666665F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 4.0625F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label1.Text = "Tach Corr.:";
            this.Label1.Top = 0F;
            this.Label1.Width = 0.7083319F;
            // 
            // txtTachCorr
            // 
            this.txtTachCorr.Height = 0.1666667F;
            this.txtTachCorr.Left = 4.8125F;
            this.txtTachCorr.Name = "txtTachCorr";
            this.txtTachCorr.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtTachCorr.Text = "123457.23";
            this.txtTachCorr.Top = 0F;
            this.txtTachCorr.Width = 0.75F;
            // 
            // lblTach
            // 
            this.lblTach.Height = 0.1666665F;
            this.lblTach.HyperLink = null;
            this.lblTach.Left = 2.375F;
            this.lblTach.Name = "lblTach";
            this.lblTach.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblTach.Text = "Aircraft Tach:";
            this.lblTach.Top = 0F;
            this.lblTach.Width = 0.791666F;
            // 
            // txtTach
            // 
            this.txtTach.Height = 0.1666667F;
            this.txtTach.Left = 3.208333F;
            this.txtTach.Name = "txtTach";
            this.txtTach.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtTach.Text = "txtTach";
            this.txtTach.Top = 0F;
            this.txtTach.Width = 0.7916667F;
            // 
            // lblLandings
            // 
            this.lblLandings.Height = 0.1666665F;
            this.lblLandings.HyperLink = null;
            this.lblLandings.Left = 7.75F;
            this.lblLandings.Name = "lblLandings";
            this.lblLandings.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblLandings.Text = "Airframe Landings:";
            this.lblLandings.Top = 0F;
            this.lblLandings.Width = 1.1875F;
            // 
            // txtLandings
            // 
            this.txtLandings.Height = 0.1666667F;
            this.txtLandings.Left = 9F;
            this.txtLandings.Name = "txtLandings";
            this.txtLandings.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtLandings.Text = "TextBox4";
            this.txtLandings.Top = 0F;
            this.txtLandings.Width = 0.75F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.1666665F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 0F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label8.Text = "Engine Info:";
            this.Label8.Top = 0.25F;
            this.Label8.Width = 0.7916667F;
            // 
            // txtEngInfo
            // 
            this.txtEngInfo.Height = 0.1875F;
            this.txtEngInfo.Left = 0.875F;
            this.txtEngInfo.Name = "txtEngInfo";
            this.txtEngInfo.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtEngInfo.Text = "txtEngInfo";
            this.txtEngInfo.Top = 0.25F;
            this.txtEngInfo.Width = 8.875F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label14,
            this.Line1,
            this.Label33,
            this.Label12,
            this.Label3,
            this.Label4,
            this.Label5,
            this.Label6,
            this.Label13,
            this.Label15,
            this.Label16,
            this.Label17,
            this.Label18,
            this.Line5,
            this.Line6,
            this.Label7,
            this.Label10,
            this.Label19,
            this.Line7,
            this.Line8,
            this.Label9,
            this.Label11,
            this.Line10,
            this.Label20,
            this.Label21,
            this.Label22,
            this.Line3,
            this.txt1_SortType,
            this.Label27,
            this.Line11});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 0.5208333F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
            // 
            // Label14
            // 
            this.Label14.Height = 0.2083333F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 8.458333F;
            this.Label14.Name = "Label14";
            this.Label14.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top; dd" +
                "o-char-set: 0";
            this.Label14.Text = "Time";
            this.Label14.Top = 0.2916665F;
            this.Label14.Width = 0.5833334F;
            // 
            // Line1
            // 
            this.Line1.Height = 0.02083331F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.4791667F;
            this.Line1.Width = 10F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 10F;
            this.Line1.Y1 = 0.5F;
            this.Line1.Y2 = 0.4791667F;
            // 
            // Label33
            // 
            this.Label33.Height = 0.1666665F;
            this.Label33.HyperLink = null;
            this.Label33.Left = 0F;
            this.Label33.Name = "Label33";
            this.Label33.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label33.Text = "ATA / Component";
            this.Label33.Top = 0.2916667F;
            this.Label33.Width = 1.125F;
            // 
            // Label12
            // 
            this.Label12.Height = 0.1666665F;
            this.Label12.HyperLink = null;
            this.Label12.Left = 1.166667F;
            this.Label12.Name = "Label12";
            this.Label12.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label12.Text = "Part No. / Serial";
            this.Label12.Top = 0.2916667F;
            this.Label12.Width = 1.083333F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.2083333F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 5.25F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: top";
            this.Label3.Text = "Date";
            this.Label3.Top = 0.2916667F;
            this.Label3.Width = 0.6875F;
            // 
            // Label4
            // 
            this.Label4.Height = 0.2083333F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 5.958333F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
            this.Label4.Text = "TT";
            this.Label4.Top = 0.2916667F;
            this.Label4.Width = 0.5833334F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.1666667F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 5.25F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: top";
            this.Label5.Text = "At Install";
            this.Label5.Top = 0.125F;
            this.Label5.Width = 0.6875F;
            // 
            // Label6
            // 
            this.Label6.Height = 0.2083333F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 3.958333F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
            this.Label6.Text = "Time";
            this.Label6.Top = 0.2916665F;
            this.Label6.Width = 0.6250003F;
            // 
            // Label13
            // 
            this.Label13.Height = 0.2083333F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 6.583333F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label13.Text = "Cycles";
            this.Label13.Top = 0.2916667F;
            this.Label13.Width = 0.5833334F;
            // 
            // Label15
            // 
            this.Label15.Height = 0.2083333F;
            this.Label15.HyperLink = null;
            this.Label15.Left = 4.625F;
            this.Label15.Name = "Label15";
            this.Label15.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label15.Text = "Cycles";
            this.Label15.Top = 0.2916667F;
            this.Label15.Width = 0.5833334F;
            // 
            // Label16
            // 
            this.Label16.Height = 0.1666667F;
            this.Label16.HyperLink = null;
            this.Label16.Left = 7.208333F;
            this.Label16.Name = "Label16";
            this.Label16.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: top; dd" +
                "o-char-set: 0";
            this.Label16.Text = "To Go";
            this.Label16.Top = 0.125F;
            this.Label16.Width = 1.208333F;
            // 
            // Label17
            // 
            this.Label17.Height = 0.2083333F;
            this.Label17.HyperLink = null;
            this.Label17.Left = 7.833333F;
            this.Label17.Name = "Label17";
            this.Label17.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top; dd" +
                "o-char-set: 0";
            this.Label17.Text = "Cycles";
            this.Label17.Top = 0.2916667F;
            this.Label17.Width = 0.5833334F;
            // 
            // Label18
            // 
            this.Label18.Height = 0.2083333F;
            this.Label18.HyperLink = null;
            this.Label18.Left = 7.208333F;
            this.Label18.Name = "Label18";
            this.Label18.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top; dd" +
                "o-char-set: 0";
            this.Label18.Text = "Hrs";
            this.Label18.Top = 0.2916667F;
            this.Label18.Width = 0.5833334F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 7.333333F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.2083333F;
            this.Line5.Width = 0.25F;
            this.Line5.X1 = 7.583333F;
            this.Line5.X2 = 7.333333F;
            this.Line5.Y1 = 0.2083333F;
            this.Line5.Y2 = 0.2083333F;
            // 
            // Line6
            // 
            this.Line6.Height = 0F;
            this.Line6.Left = 8F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 0.2083333F;
            this.Line6.Width = 0.25F;
            this.Line6.X1 = 8.25F;
            this.Line6.X2 = 8F;
            this.Line6.Y1 = 0.2083333F;
            this.Line6.Y2 = 0.2083333F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.1666667F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 2.708333F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: top";
            this.Label7.Text = "Limit";
            this.Label7.Top = 0.125F;
            this.Label7.Width = 1.208333F;
            // 
            // Label10
            // 
            this.Label10.Height = 0.2083333F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 3.333333F;
            this.Label10.Name = "Label10";
            this.Label10.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label10.Text = "Cycles";
            this.Label10.Top = 0.2916665F;
            this.Label10.Width = 0.5833334F;
            // 
            // Label19
            // 
            this.Label19.Height = 0.2083333F;
            this.Label19.HyperLink = null;
            this.Label19.Left = 2.708333F;
            this.Label19.Name = "Label19";
            this.Label19.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
            this.Label19.Text = "Time";
            this.Label19.Top = 0.2916665F;
            this.Label19.Width = 0.5833334F;
            // 
            // Line7
            // 
            this.Line7.Height = 0F;
            this.Line7.Left = 2.833333F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0.2083333F;
            this.Line7.Width = 0.25F;
            this.Line7.X1 = 3.083333F;
            this.Line7.X2 = 2.833333F;
            this.Line7.Y1 = 0.2083333F;
            this.Line7.Y2 = 0.2083333F;
            // 
            // Line8
            // 
            this.Line8.Height = 0F;
            this.Line8.Left = 3.5F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 0.2083333F;
            this.Line8.Width = 0.25F;
            this.Line8.X1 = 3.75F;
            this.Line8.X2 = 3.5F;
            this.Line8.Y1 = 0.2083333F;
            this.Line8.Y2 = 0.2083333F;
            // 
            // Label9
            // 
            this.Label9.Height = 0.1666667F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 8.458333F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: top; dd" +
                "o-char-set: 0";
            this.Label9.Text = "Total";
            this.Label9.Top = 0.125F;
            this.Label9.Width = 1.208333F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.2083333F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 9.083333F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top; dd" +
                "o-char-set: 0";
            this.Label11.Text = "Cycles";
            this.Label11.Top = 0.2916665F;
            this.Label11.Width = 0.5833334F;
            // 
            // Line10
            // 
            this.Line10.Height = 0F;
            this.Line10.Left = 8.583333F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0.2083333F;
            this.Line10.Width = 0.25F;
            this.Line10.X1 = 8.833333F;
            this.Line10.X2 = 8.583333F;
            this.Line10.Y1 = 0.2083333F;
            this.Line10.Y2 = 0.2083333F;
            // 
            // Label20
            // 
            this.Label20.Height = 0.1666665F;
            this.Label20.HyperLink = null;
            this.Label20.Left = 2.291667F;
            this.Label20.Name = "Label20";
            this.Label20.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label20.Text = "Type";
            this.Label20.Top = 0.2916667F;
            this.Label20.Width = 0.375F;
            // 
            // Label21
            // 
            this.Label21.Height = 0.1666667F;
            this.Label21.HyperLink = null;
            this.Label21.Left = 3.9375F;
            this.Label21.Name = "Label21";
            this.Label21.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: top";
            this.Label21.Text = "Comp At Install";
            this.Label21.Top = 0.125F;
            this.Label21.Width = 1.25F;
            // 
            // Label22
            // 
            this.Label22.Height = 0.1666667F;
            this.Label22.HyperLink = null;
            this.Label22.Left = 5.9375F;
            this.Label22.Name = "Label22";
            this.Label22.Style = "font-size: 8.25pt; font-weight: bold; text-align: center; vertical-align: top";
            this.Label22.Text = "Engine At Install";
            this.Label22.Top = 0.125F;
            this.Label22.Width = 1.25F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0F;
            this.Line3.LineWeight = 3F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.0625F;
            this.Line3.Width = 10F;
            this.Line3.X1 = 0F;
            this.Line3.X2 = 10F;
            this.Line3.Y1 = 0.0625F;
            this.Line3.Y2 = 0.0625F;
            // 
            // txt1_SortType
            // 
            this.txt1_SortType.DataField = "sort_type";
            this.txt1_SortType.Height = 0.1875F;
            this.txt1_SortType.Left = 0F;
            this.txt1_SortType.Name = "txt1_SortType";
            this.txt1_SortType.OutputFormat = resources.GetString("txt1_SortType.OutputFormat");
            this.txt1_SortType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txt1_SortType.Text = "txt1_SortType";
            this.txt1_SortType.Top = 0.08333334F;
            this.txt1_SortType.Visible = false;
            this.txt1_SortType.Width = 1F;
            // 
            // Label27
            // 
            this.Label27.Height = 0.1666667F;
            this.Label27.HyperLink = null;
            this.Label27.Left = 9.688F;
            this.Label27.Name = "Label27";
            this.Label27.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top; dd" +
                "o-char-set: 0";
            this.Label27.Text = "Eng.";
            this.Label27.Top = 0.292F;
            this.Label27.Width = 0.3125F;
            // 
            // Line11
            // 
            this.Line11.Height = 0F;
            this.Line11.Left = 9.25F;
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 0.208F;
            this.Line11.Width = 0.25F;
            this.Line11.X1 = 9.5F;
            this.Line11.X2 = 9.25F;
            this.Line11.Y1 = 0.208F;
            this.Line11.Y2 = 0.208F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtNotes_1,
            this.TextBox2,
            this.Line2,
            this.txtdue_ntrvl_hrs,
            this.txtdue_next_date,
            this.txtdue_next_acttcalc_willbe,
            this.txtPartNumber,
            this.txtLimitCycles,
            this.txtLimitTime,
            this.TextBox4,
            this.TextBox6,
            this.TextBox7,
            this.TextBox8,
            this.TextBox9,
            this.TextBox5,
            this.TextBox3,
            this.txtSN,
            this.txtDisable,
            this.txtATA,
            this.txt2_SortType,
            this.TextBox11,
            this.txtInactive_Grp2});
            this.GroupHeader2.DataField = "id";
            this.GroupHeader2.Height = 0.4705F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.Format += new System.EventHandler(this.GroupHeader2_Format);
            // 
            // txtNotes_1
            // 
            this.txtNotes_1.DataField = "notes";
            this.txtNotes_1.Height = 0.1875F;
            this.txtNotes_1.Left = 1.166F;
            this.txtNotes_1.Name = "txtNotes_1";
            this.txtNotes_1.OutputFormat = resources.GetString("txtNotes_1.OutputFormat");
            this.txtNotes_1.Style = "font-size: 8.25pt; font-style: italic; font-weight: normal; text-align: left; dd" +
                "o-char-set: 1";
            this.txtNotes_1.Text = "txtNotes_1";
            this.txtNotes_1.Top = 0.283F;
            this.txtNotes_1.Width = 8.791F;
            // 
            // TextBox2
            // 
            this.TextBox2.DataField = "name";
            this.TextBox2.Height = 0.1875F;
            this.TextBox2.Left = 0F;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.OutputFormat = resources.GetString("TextBox2.OutputFormat");
            this.TextBox2.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox2.Text = "0123456789012345";
            this.TextBox2.Top = 0.06250004F;
            this.TextBox2.Width = 1.125F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.2708334F;
            this.Line2.Width = 10F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 10F;
            this.Line2.Y1 = 0.2708334F;
            this.Line2.Y2 = 0.2708334F;
            // 
            // txtdue_ntrvl_hrs
            // 
            this.txtdue_ntrvl_hrs.DataField = "date_installed";
            this.txtdue_ntrvl_hrs.Height = 0.1875F;
            this.txtdue_ntrvl_hrs.Left = 5.25F;
            this.txtdue_ntrvl_hrs.Name = "txtdue_ntrvl_hrs";
            this.txtdue_ntrvl_hrs.OutputFormat = resources.GetString("txtdue_ntrvl_hrs.OutputFormat");
            this.txtdue_ntrvl_hrs.Style = "font-size: 8.25pt; font-weight: normal; text-align: center";
            this.txtdue_ntrvl_hrs.Text = null;
            this.txtdue_ntrvl_hrs.Top = 0.06250004F;
            this.txtdue_ntrvl_hrs.Width = 0.6875F;
            // 
            // txtdue_next_date
            // 
            this.txtdue_next_date.DataField = "due_next_hrs";
            this.txtdue_next_date.Height = 0.1875F;
            this.txtdue_next_date.Left = 7.208333F;
            this.txtdue_next_date.Name = "txtdue_next_date";
            this.txtdue_next_date.OutputFormat = resources.GetString("txtdue_next_date.OutputFormat");
            this.txtdue_next_date.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtdue_next_date.Text = "due_next_hrs";
            this.txtdue_next_date.Top = 0.06250004F;
            this.txtdue_next_date.Width = 0.583333F;
            // 
            // txtdue_next_acttcalc_willbe
            // 
            this.txtdue_next_acttcalc_willbe.DataField = "total_comp_time";
            this.txtdue_next_acttcalc_willbe.Height = 0.1875F;
            this.txtdue_next_acttcalc_willbe.Left = 8.458333F;
            this.txtdue_next_acttcalc_willbe.Name = "txtdue_next_acttcalc_willbe";
            this.txtdue_next_acttcalc_willbe.OutputFormat = resources.GetString("txtdue_next_acttcalc_willbe.OutputFormat");
            this.txtdue_next_acttcalc_willbe.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtdue_next_acttcalc_willbe.Text = "total_comp_time";
            this.txtdue_next_acttcalc_willbe.Top = 0.06250004F;
            this.txtdue_next_acttcalc_willbe.Width = 0.583334F;
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.DataField = "part_number";
            this.txtPartNumber.Height = 0.1875F;
            this.txtPartNumber.Left = 1.166667F;
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.OutputFormat = resources.GetString("txtPartNumber.OutputFormat");
            this.txtPartNumber.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtPartNumber.Text = "part_number";
            this.txtPartNumber.Top = 0.06250004F;
            this.txtPartNumber.Width = 1.083333F;
            // 
            // txtLimitCycles
            // 
            this.txtLimitCycles.DataField = "time_limit_cycles";
            this.txtLimitCycles.Height = 0.1875F;
            this.txtLimitCycles.Left = 3.333333F;
            this.txtLimitCycles.Name = "txtLimitCycles";
            this.txtLimitCycles.OutputFormat = resources.GetString("txtLimitCycles.OutputFormat");
            this.txtLimitCycles.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtLimitCycles.Text = "time_limit_cycles";
            this.txtLimitCycles.Top = 0.06250004F;
            this.txtLimitCycles.Width = 0.5833334F;
            // 
            // txtLimitTime
            // 
            this.txtLimitTime.DataField = "time_limit";
            this.txtLimitTime.Height = 0.1875F;
            this.txtLimitTime.Left = 2.75F;
            this.txtLimitTime.Name = "txtLimitTime";
            this.txtLimitTime.OutputFormat = resources.GetString("txtLimitTime.OutputFormat");
            this.txtLimitTime.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtLimitTime.Text = "time_limit";
            this.txtLimitTime.Top = 0.06283338F;
            this.txtLimitTime.Width = 0.5208334F;
            // 
            // TextBox4
            // 
            this.TextBox4.DataField = "time_at_install";
            this.TextBox4.Height = 0.1875F;
            this.TextBox4.Left = 3.958333F;
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.OutputFormat = resources.GetString("TextBox4.OutputFormat");
            this.TextBox4.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.TextBox4.Text = "time_at_install";
            this.TextBox4.Top = 0.06250004F;
            this.TextBox4.Width = 0.6250003F;
            // 
            // TextBox6
            // 
            this.TextBox6.DataField = "cycles_at_install";
            this.TextBox6.Height = 0.1875F;
            this.TextBox6.Left = 4.625F;
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.OutputFormat = resources.GetString("TextBox6.OutputFormat");
            this.TextBox6.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox6.Text = "cycles_at_install";
            this.TextBox6.Top = 0.0625F;
            this.TextBox6.Width = 0.5833334F;
            // 
            // TextBox7
            // 
            this.TextBox7.DataField = "eng_tt_at_install";
            this.TextBox7.Height = 0.1875F;
            this.TextBox7.Left = 5.958333F;
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.OutputFormat = resources.GetString("TextBox7.OutputFormat");
            this.TextBox7.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.TextBox7.Text = "eng_tt_at_install";
            this.TextBox7.Top = 0.06250004F;
            this.TextBox7.Width = 0.583333F;
            // 
            // TextBox8
            // 
            this.TextBox8.DataField = "eng_cycles_at_install";
            this.TextBox8.Height = 0.1875F;
            this.TextBox8.Left = 6.583333F;
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.OutputFormat = resources.GetString("TextBox8.OutputFormat");
            this.TextBox8.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox8.Text = "eng_cycles_at_install";
            this.TextBox8.Top = 0.06250004F;
            this.TextBox8.Width = 0.5833334F;
            // 
            // TextBox9
            // 
            this.TextBox9.DataField = "due_next_cycles";
            this.TextBox9.Height = 0.1875F;
            this.TextBox9.Left = 7.833333F;
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.OutputFormat = resources.GetString("TextBox9.OutputFormat");
            this.TextBox9.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox9.Text = "due_next_cycles";
            this.TextBox9.Top = 0.06250004F;
            this.TextBox9.Width = 0.583333F;
            // 
            // TextBox5
            // 
            this.TextBox5.DataField = "total_comp_time_cycles";
            this.TextBox5.Height = 0.1875F;
            this.TextBox5.Left = 9.083333F;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.OutputFormat = resources.GetString("TextBox5.OutputFormat");
            this.TextBox5.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox5.Text = "total_comp_time_cycles";
            this.TextBox5.Top = 0.06250004F;
            this.TextBox5.Width = 0.583334F;
            // 
            // TextBox3
            // 
            this.TextBox3.DataField = "type";
            this.TextBox3.Height = 0.1875F;
            this.TextBox3.Left = 2.291667F;
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.OutputFormat = resources.GetString("TextBox3.OutputFormat");
            this.TextBox3.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox3.Text = "type";
            this.TextBox3.Top = 0.06250004F;
            this.TextBox3.Width = 0.375F;
            // 
            // txtSN
            // 
            this.txtSN.CanGrow = false;
            this.txtSN.DataField = "serial";
            this.txtSN.Height = 0.1875F;
            this.txtSN.Left = 1.875F;
            this.txtSN.Name = "txtSN";
            this.txtSN.OutputFormat = resources.GetString("txtSN.OutputFormat");
            this.txtSN.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtSN.Text = null;
            this.txtSN.Top = 0.06250005F;
            this.txtSN.Visible = false;
            this.txtSN.Width = 1.083333F;
            // 
            // txtDisable
            // 
            this.txtDisable.DataField = "disable_time_limit";
            this.txtDisable.Height = 0.1875F;
            this.txtDisable.Left = 0.8333333F;
            this.txtDisable.Name = "txtDisable";
            this.txtDisable.OutputFormat = resources.GetString("txtDisable.OutputFormat");
            this.txtDisable.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtDisable.Text = "disable_time_limit";
            this.txtDisable.Top = 0.06250005F;
            this.txtDisable.Visible = false;
            this.txtDisable.Width = 0.583333F;
            // 
            // txtATA
            // 
            this.txtATA.CanGrow = false;
            this.txtATA.DataField = "ata_code";
            this.txtATA.Height = 0.1875F;
            this.txtATA.Left = 3.438F;
            this.txtATA.Name = "txtATA";
            this.txtATA.OutputFormat = resources.GetString("txtATA.OutputFormat");
            this.txtATA.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtATA.Text = "ata_code";
            this.txtATA.Top = 0.06283338F;
            this.txtATA.Visible = false;
            this.txtATA.Width = 0.875F;
            // 
            // txt2_SortType
            // 
            this.txt2_SortType.DataField = "sort_type";
            this.txt2_SortType.Height = 0.1875F;
            this.txt2_SortType.Left = 8.125F;
            this.txt2_SortType.Name = "txt2_SortType";
            this.txt2_SortType.OutputFormat = resources.GetString("txt2_SortType.OutputFormat");
            this.txt2_SortType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txt2_SortType.Text = "txt2_SortType";
            this.txt2_SortType.Top = 0F;
            this.txt2_SortType.Visible = false;
            this.txt2_SortType.Width = 1F;
            // 
            // TextBox11
            // 
            this.TextBox11.DataField = "linked_engine";
            this.TextBox11.Height = 0.188F;
            this.TextBox11.Left = 9.6875F;
            this.TextBox11.Name = "TextBox11";
            this.TextBox11.OutputFormat = resources.GetString("TextBox11.OutputFormat");
            this.TextBox11.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.TextBox11.Text = "total_comp_time_cycles";
            this.TextBox11.Top = 0.0625F;
            this.TextBox11.Width = 0.271F;
            // 
            // txtInactive_Grp2
            // 
            this.txtInactive_Grp2.CanGrow = false;
            this.txtInactive_Grp2.DataField = "inactive";
            this.txtInactive_Grp2.Height = 0.1875F;
            this.txtInactive_Grp2.Left = 5.208F;
            this.txtInactive_Grp2.Name = "txtInactive_Grp2";
            this.txtInactive_Grp2.OutputFormat = resources.GetString("txtInactive_Grp2.OutputFormat");
            this.txtInactive_Grp2.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtInactive_Grp2.Text = "inactive";
            this.txtInactive_Grp2.Top = 0F;
            this.txtInactive_Grp2.Visible = false;
            this.txtInactive_Grp2.Width = 0.583333F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line4,
            this.Label23,
            this.Label24,
            this.Label41,
            this.Line15,
            this.txt3_SortType,
            this.Label25,
            this.Label26,
            this.Label28});
            this.GroupHeader3.DataField = "sort_type";
            this.GroupHeader3.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader3.Height = 0.3333333F;
            this.GroupHeader3.KeepTogether = true;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.Format += new System.EventHandler(this.GroupHeader3_Format);
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 0F;
            this.Line4.LineWeight = 3F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.3125F;
            this.Line4.Width = 10F;
            this.Line4.X1 = 0F;
            this.Line4.X2 = 10F;
            this.Line4.Y1 = 0.3125F;
            this.Line4.Y2 = 0.3125F;
            // 
            // Label23
            // 
            this.Label23.Height = 0.1666665F;
            this.Label23.HyperLink = null;
            this.Label23.Left = 0F;
            this.Label23.Name = "Label23";
            this.Label23.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label23.Text = "ATA / Component";
            this.Label23.Top = 0.125F;
            this.Label23.Width = 1.125F;
            // 
            // Label24
            // 
            this.Label24.Height = 0.1666665F;
            this.Label24.HyperLink = null;
            this.Label24.Left = 1.166667F;
            this.Label24.Name = "Label24";
            this.Label24.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label24.Text = "Part No. / Serial";
            this.Label24.Top = 0.125F;
            this.Label24.Width = 1.770833F;
            // 
            // Label41
            // 
            this.Label41.Height = 0.1666665F;
            this.Label41.HyperLink = null;
            this.Label41.Left = 3.041667F;
            this.Label41.Name = "Label41";
            this.Label41.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label41.Text = "Type";
            this.Label41.Top = 0.125F;
            this.Label41.Width = 0.375F;
            // 
            // Line15
            // 
            this.Line15.Height = 0F;
            this.Line15.Left = 0F;
            this.Line15.LineWeight = 3F;
            this.Line15.Name = "Line15";
            this.Line15.Top = 0.0625F;
            this.Line15.Width = 10F;
            this.Line15.X1 = 0F;
            this.Line15.X2 = 10F;
            this.Line15.Y1 = 0.0625F;
            this.Line15.Y2 = 0.0625F;
            // 
            // txt3_SortType
            // 
            this.txt3_SortType.DataField = "sort_type";
            this.txt3_SortType.Height = 0.1875F;
            this.txt3_SortType.Left = 3.625F;
            this.txt3_SortType.Name = "txt3_SortType";
            this.txt3_SortType.OutputFormat = resources.GetString("txt3_SortType.OutputFormat");
            this.txt3_SortType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txt3_SortType.Text = "txt3_SortType";
            this.txt3_SortType.Top = 0.125F;
            this.txt3_SortType.Visible = false;
            this.txt3_SortType.Width = 1F;
            // 
            // Label25
            // 
            this.Label25.Height = 0.1666667F;
            this.Label25.HyperLink = null;
            this.Label25.Left = 7.375F;
            this.Label25.Name = "Label25";
            this.Label25.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label25.Text = "Install Date";
            this.Label25.Top = 0.1458333F;
            this.Label25.Width = 1.1875F;
            // 
            // Label26
            // 
            this.Label26.Height = 0.1666667F;
            this.Label26.HyperLink = null;
            this.Label26.Left = 8.625F;
            this.Label26.Name = "Label26";
            this.Label26.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
            this.Label26.Text = "Due Date";
            this.Label26.Top = 0.1458333F;
            this.Label26.Width = 1F;
            // 
            // Label28
            // 
            this.Label28.Height = 0.1666667F;
            this.Label28.HyperLink = null;
            this.Label28.Left = 9.688F;
            this.Label28.Name = "Label28";
            this.Label28.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top; dd" +
                "o-char-set: 0";
            this.Label28.Text = "Eng.";
            this.Label28.Top = 0.146F;
            this.Label28.Width = 0.3125F;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBox22,
            this.TextBox,
            this.Line9,
            this.TextBox1,
            this.TextBox12,
            this.TextBox21,
            this.txtDisable2,
            this.txt4_SortType,
            this.TextBox10,
            this.TextBox13,
            this.txtInactive_Grp4,
            this.txtNotes_2});
            this.GroupHeader4.DataField = "id";
            this.GroupHeader4.Height = 0.4685F;
            this.GroupHeader4.KeepTogether = true;
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.Format += new System.EventHandler(this.GroupHeader4_Format);
            // 
            // TextBox22
            // 
            this.TextBox22.CanGrow = false;
            this.TextBox22.DataField = "serial";
            this.TextBox22.Height = 0.1875F;
            this.TextBox22.Left = 1.875F;
            this.TextBox22.Name = "TextBox22";
            this.TextBox22.OutputFormat = resources.GetString("TextBox22.OutputFormat");
            this.TextBox22.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox22.Text = "TextBox22";
            this.TextBox22.Top = 0.06250005F;
            this.TextBox22.Visible = false;
            this.TextBox22.Width = 1.083333F;
            // 
            // TextBox
            // 
            this.TextBox.DataField = "name";
            this.TextBox.Height = 0.1875F;
            this.TextBox.Left = 0F;
            this.TextBox.Name = "TextBox";
            this.TextBox.OutputFormat = resources.GetString("TextBox.OutputFormat");
            this.TextBox.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox.Text = "0123456789012345";
            this.TextBox.Top = 0.06250004F;
            this.TextBox.Width = 1.125F;
            // 
            // Line9
            // 
            this.Line9.Height = 0F;
            this.Line9.Left = 0F;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 0.2708334F;
            this.Line9.Width = 10F;
            this.Line9.X1 = 0F;
            this.Line9.X2 = 10F;
            this.Line9.Y1 = 0.2708334F;
            this.Line9.Y2 = 0.2708334F;
            // 
            // TextBox1
            // 
            this.TextBox1.DataField = "date_installed";
            this.TextBox1.Height = 0.1875F;
            this.TextBox1.Left = 7.375F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.OutputFormat = resources.GetString("TextBox1.OutputFormat");
            this.TextBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox1.Text = "date_installed";
            this.TextBox1.Top = 0.0625F;
            this.TextBox1.Width = 1.1875F;
            // 
            // TextBox12
            // 
            this.TextBox12.DataField = "part_number";
            this.TextBox12.Height = 0.1875F;
            this.TextBox12.Left = 1.166667F;
            this.TextBox12.Name = "TextBox12";
            this.TextBox12.OutputFormat = resources.GetString("TextBox12.OutputFormat");
            this.TextBox12.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox12.Text = "part_number";
            this.TextBox12.Top = 0.06250004F;
            this.TextBox12.Width = 1.083333F;
            // 
            // TextBox21
            // 
            this.TextBox21.DataField = "type";
            this.TextBox21.Height = 0.1875F;
            this.TextBox21.Left = 3.0625F;
            this.TextBox21.Name = "TextBox21";
            this.TextBox21.OutputFormat = resources.GetString("TextBox21.OutputFormat");
            this.TextBox21.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox21.Text = "type";
            this.TextBox21.Top = 0.0625F;
            this.TextBox21.Width = 0.375F;
            // 
            // txtDisable2
            // 
            this.txtDisable2.DataField = "disable_time_limit";
            this.txtDisable2.Height = 0.1875F;
            this.txtDisable2.Left = 0.8333333F;
            this.txtDisable2.Name = "txtDisable2";
            this.txtDisable2.OutputFormat = resources.GetString("txtDisable2.OutputFormat");
            this.txtDisable2.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtDisable2.Text = "disable_time_limit";
            this.txtDisable2.Top = 0.06250005F;
            this.txtDisable2.Visible = false;
            this.txtDisable2.Width = 0.583333F;
            // 
            // txt4_SortType
            // 
            this.txt4_SortType.DataField = "sort_type";
            this.txt4_SortType.Height = 0.1875F;
            this.txt4_SortType.Left = 8.25F;
            this.txt4_SortType.Name = "txt4_SortType";
            this.txt4_SortType.OutputFormat = resources.GetString("txt4_SortType.OutputFormat");
            this.txt4_SortType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txt4_SortType.Text = "txt4_SortType";
            this.txt4_SortType.Top = 0F;
            this.txt4_SortType.Visible = false;
            this.txt4_SortType.Width = 1F;
            // 
            // TextBox10
            // 
            this.TextBox10.DataField = "due_next_date";
            this.TextBox10.Height = 0.1875F;
            this.TextBox10.Left = 8.625F;
            this.TextBox10.Name = "TextBox10";
            this.TextBox10.OutputFormat = resources.GetString("TextBox10.OutputFormat");
            this.TextBox10.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.TextBox10.Text = "due_next_date";
            this.TextBox10.Top = 0.0625F;
            this.TextBox10.Width = 1F;
            // 
            // TextBox13
            // 
            this.TextBox13.DataField = "linked_engine";
            this.TextBox13.Height = 0.1875F;
            this.TextBox13.Left = 9.6875F;
            this.TextBox13.Name = "TextBox13";
            this.TextBox13.OutputFormat = resources.GetString("TextBox13.OutputFormat");
            this.TextBox13.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.TextBox13.Text = "total_comp_time_cycles";
            this.TextBox13.Top = 0.0625F;
            this.TextBox13.Width = 0.2708339F;
            // 
            // txtInactive_Grp4
            // 
            this.txtInactive_Grp4.CanGrow = false;
            this.txtInactive_Grp4.DataField = "inactive";
            this.txtInactive_Grp4.Height = 0.1875F;
            this.txtInactive_Grp4.Left = 5.625F;
            this.txtInactive_Grp4.Name = "txtInactive_Grp4";
            this.txtInactive_Grp4.OutputFormat = resources.GetString("txtInactive_Grp4.OutputFormat");
            this.txtInactive_Grp4.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtInactive_Grp4.Text = "inactive";
            this.txtInactive_Grp4.Top = 0F;
            this.txtInactive_Grp4.Visible = false;
            this.txtInactive_Grp4.Width = 0.583333F;
            // 
            // txtNotes_2
            // 
            this.txtNotes_2.DataField = "notes";
            this.txtNotes_2.Height = 0.1875F;
            this.txtNotes_2.Left = 1.178F;
            this.txtNotes_2.Name = "txtNotes_2";
            this.txtNotes_2.OutputFormat = resources.GetString("txtNotes_2.OutputFormat");
            this.txtNotes_2.Style = "font-size: 8.25pt; font-style: italic; font-weight: normal; text-align: left; dd" +
                "o-char-set: 1";
            this.txtNotes_2.Text = "txtNotes_2";
            this.txtNotes_2.Top = 0.281F;
            this.txtNotes_2.Width = 8.791F;
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Height = 0F;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // Compliance_Engine
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10F;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; fo" +
                        "nt-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Compliance_Inspection_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTachCorr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLandings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLandings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1_SortType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdue_ntrvl_hrs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdue_next_date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdue_next_acttcalc_willbe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimitCycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtATA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2_SortType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInactive_Grp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3_SortType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4_SortType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInactive_Grp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private void ReportHeader_Format(object sender, EventArgs eArgs) {

        }

        private void Detail_Format(object sender, EventArgs eArgs) {
          
        }

        private void PageHeader_Format(object sender, EventArgs eArgs) {
            
        }

        /// <summary>
        /// The time/cycle column heading prints once, above the first sort_type 1 row, and only
        /// when the time section is enabled. The "1" comparison is made against the text box's
        /// formatted output.
        /// </summary>
        private void GroupHeader1_Format(object sender, EventArgs eArgs)
        {
            if (txt1_SortType.Text == "1" && on1_Count == 0 && bShowTimes)
            {
                on1_Count++;
                GroupHeader1.Visible = true;
            }
            else
            {
                GroupHeader1.Visible = false;
            }
        }

        /// <summary>
        /// Prints one time/cycle item. Rows of the other sort_type, or any row when times are
        /// hidden, are suppressed here.
        /// </summary>
        private void GroupHeader2_Format(object sender, EventArgs eArgs)
        {
            if (txt2_SortType.Text == "1" && bShowTimes)
            {
                GroupHeader2.Visible = true;

                // The serial goes on a new line under the part number. For example, "AB-1" with
                // serial "77" becomes "AB-1\r\n(SN:77)".
                if (txtSN.Text != "")
                {
                    txtPartNumber.Text = txtPartNumber.Text + "\r\n(SN:" + txtSN.Text + ")";
                    txtPartNumber.Text = txtPartNumber.Text.Trim();
                }

                if (txtATA.Text != "")
                {
                    // The ATA code goes first, with the component name below it in parentheses.
                    // For example, "72" with "Starter" becomes "72\r\n(Starter)".
                    TextBox2.Text = txtATA.Text + "\r\n(" + TextBox2.Text + ")";
                }

                // A zero hour limit blanks both the limit and its hours-to-go cell, which is
                // txtdue_next_date bound to due_next_hrs. The test compares formatted text, so it
                // depends on the OutputFormat producing "0.00".
                if (txtLimitTime.Text == "0.00")
                {
                    txtLimitTime.Text = "";
                    txtdue_next_date.Text = "";
                }
                if (txtLimitCycles.Text == "0.00")
                {
                    txtLimitCycles.Text = "";
                    TextBox9.Text = "";
                }

                // This check runs after the zero checks, so a disabled limit overwrites any blanks
                // with "(n/a)" in all four cells.
                if (txtDisable.Text == "True")
                {
                    txtLimitTime.Text = "(n/a)";
                    txtLimitCycles.Text = "(n/a)";
                    TextBox9.Text = "(n/a)";
                    txtdue_next_date.Text = "(n/a)";
                }

                // An inactive item keeps its limits but shows "(n/a)" in both to-go columns.
                if (txtInactive_Grp2.Text == "True")
                {
                    TextBox9.Text = "(n/a)";
                    txtdue_next_date.Text = "(n/a)";
                }

                CommonFormatting.FormatNotesField(this.GroupHeader2, this.TextBox5, this.txtNotes_1, this.Line2);

                row++;
            }
            else
            {
                GroupHeader2.Visible = false;
            }
        }

        /// <summary>
        /// The date-section heading prints once, above the first sort_type 2 row, and only when the
        /// date section is enabled.
        /// </summary>
        private void GroupHeader3_Format(object sender, EventArgs eArgs)
        {
            if (txt3_SortType.Text == "2" && on2_Count == 0 && bShowDates)
            {
                on2_Count++;
                GroupHeader3.Visible = true;
            }
            else
            {
                GroupHeader3.Visible = false;
            }
        }

        /// <summary>
        /// Prints one date item. An inactive item shows "(n/a)" in place of its due date, but its
        /// install date still prints.
        /// </summary>
        private void GroupHeader4_Format(object sender, EventArgs eArgs)
        {
            if (txt4_SortType.Text == "2" && bShowDates)
            {
                GroupHeader4.Visible = true;

                if (txtInactive_Grp4.Text == "True")
                {
                    TextBox10.Text = "(n/a)";
                }
                CommonFormatting.FormatNotesField(this.GroupHeader4, this.TextBox1, this.txtNotes_2, this.Line9);
                row++;
            }
            else
            {
                GroupHeader4.Visible = false;
            }
        }
	}
}
