/*
 * The rest of the compliance screen of an aircraft that is not a helicopter, whose layout
 * Compliance.cs builds: its three tabs show one item each of the aircraft's inspections, airframe
 * parts and engine parts (EBisLib Compliance.Inspection, type 0, 1 and 2). Each editable control
 * stands for one column of the item; its change handler keeps the new value until the item is
 * saved (Refresh, moving to another item or tab, closing), after which the item is shown again
 * with what the library worked out (when it falls due, the time on the part). Inspections are
 * signed off with an inspector code at the aircraft's hours.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Command;
using EBisLib.Records.Customers.Compliance;

namespace RensaTra.Customers
{
	public partial class Compliance : Form
	{
		/// <summary>
		/// Edits the compliance items of one aircraft, one item per tab (0 inspections, 1 airframe,
		/// 2 engine), through two maps per tab from control to column. ShowItem fills the controls
		/// of both maps from the item's row while mflgLoading is set. Each change handler calls
		/// Edited, which records the control's value under its column in changes and tags it with
		/// the tab in changesType. SaveItem sends those columns to Inspection.Save and reloads the
		/// item. Every command that leaves the item (navigation, new, tab change, list, closing,
		/// sign-off) calls it first, so pending edits reach the item they were made on.
		/// </summary>
		private Settings mySettings;
		private string strRegNumber = "";
		/// <summary>
		/// lngACID 0 means no aircraft is loaded, and c1New_Click refuses to add an item then.
		/// </summary>
		private long lngACID = 0;
		/// <summary>
		/// The id of the item shown on each tab, indexed by type; 0 when the tab shows nothing, in
		/// which case Edited ignores that tab's controls and SaveItem sends nothing for it.
		/// </summary>
		private long[] loadedID = new long[3];
		/// <summary>
		/// True while ShowItem writes values into controls, so the change events those writes raise
		/// do not count as edits.
		/// </summary>
		private bool mflgLoading = false;
		/// <summary>
		/// Pending edits of one item, keyed by column name; a later edit of the same column
		/// replaces the earlier value. Cleared after every save attempt and when an item is
		/// removed.
		/// </summary>
		private Dictionary<string, object> changes = new Dictionary<string, object>();
		/// <summary>
		/// Tab (item type) the pending changes belong to; changes never holds columns of two tabs
		/// at once, since Edited saves before switching it.
		/// </summary>
		private int changesType = 0;
		/// <summary>Per tab: the controls the user edits and the column each stands for.</summary>
		private Dictionary<Control, string>[] editMap = new Dictionary<Control, string>[3];
		/// <summary>Per tab: the controls that only show a value (a column of the loaded item).</summary>
		private Dictionary<Control, string>[] showMap = new Dictionary<Control, string>[3];
		/// <summary>
		/// The list window opened by List All, kept while open and set back to null by its Closed
		/// event.
		/// </summary>
		private Compliance_List myList;
		/// <summary>The Engine box's text for each stored linked_engine (0 left, 1-3 the turbine engines, 4 right).</summary>
		private static readonly string[] ENGINES = { "L", "1", "2", "3", "R" };

		/// <summary>Asks the maintenance screen (if open) to store its edits before compliance is worked out.</summary>
		public event GeneralDelegate Update_Maintenance_IfOpen;
		/// <summary>Asks the customer screen to show the aircraft.</summary>
		public event GeneralDelegate_String Goto_Aircraft;

		/// <summary>
		/// The maps are built after InitializeComponent because they hold the designer's control
		/// instances; each control may appear only once per map, as Map uses Dictionary.Add.
		/// </summary>
		public Compliance(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;
			foreach (BriroVia.MultiUse.EBisTextBox notes in new BriroVia.MultiUse.EBisTextBox[] { txtI_Notes, txtA_Notes, txtE_Notes })
				notes.IsRichTextBox(mySettings.UseRichTextBoxes);
			// Inspection tab: the columns the user edits, then the columns that are only shown,
			// such as current times and next due values.
			editMap[0] = Map(txtInsp_Name, "name", txtInsp_ATACode, "ata_code", cmbI_Type, "type", c1InspHrsNtrvl, "due_ntrvl_hrs", c1InspMoNtrvl, "due_ntrvl_months",
				chkInspUseCycles, "due_ntrvl_cycles_use", c1InspCycNtrvl, "due_ntrvl_cycles", txtI_Notes, "notes", chkInsp_Inactive, "inactive", chkAllowNegatives, "allow_negatives");
			showMap[0] = Map(txtInsp_ACTT, "cur_tt", txtInspTach, "cur_tach", txtInsp_TachCorr, "cur_tach_corr", txtInsp_ACLndgs, "cur_lndgs", c1InspDueHours, "due_next_hrs",
				txtInspNextACTT, "due_next_acttcalc_willbe", txtInspDueDate, "due_next_date", c1InspDueCycles, "due_next_cycles");
			editMap[1] = Map(txtA_Name, "name", txtA_PartNumber, "part_number", txtA_Serial, "serial", txtA_ATA, "ata_code", cmbA_Type, "type", c1A_DateInstalled, "date_installed",
				c1A_AtInstall, "time_at_install", c1A_ACTTAtInstall, "ac_tt_at_install", c1A_Limit, "time_limit", chkA_NoTimeLimit, "disable_time_limit", chkA_UseCycles, "cycles_use",
				c1A_CycLimit, "time_limit_cycles", c1A_CycAtInstall, "cycles_at_install", c1A_LndgsAtInstall, "lndgs_cycles_at_install", chkA_UseDateDue, "due_next_date_use",
				c1A_DateDue, "due_next_date", txtA_Notes, "notes", chkAirframe_Inactive, "inactive");
			showMap[1] = Map(txtA_TotalTT, "cur_tt", txtA_TimeOnPart, "time_on_part", c1A_DueHrs, "due_next_hrs", txtA_CurrentLndgs, "cur_lndgs", txtA_CyclesOnPart, "cycles_on_part",
				txtA_DueNextLndgs, "due_next_lndgscycles_willbe", c1A_DueCycles, "due_next_cycles", txtA_TachAtInstall, "ac_tach_at_install", txtA_TachCorrection, "cur_tach_corr",
				txtA_DueNextACTT, "due_next_acttcalc_willbe");
			// Engine tab: linked_engine is edited through cmbE_Engine, which SetControl and Edited
			// convert through ENGINES rather than through the box's item list.
			editMap[2] = Map(txtE_Name, "name", txtE_PartNumber, "part_number", txtE_Serial, "serial", txtE_ATA, "ata_code", cmbE_Type, "type", cmbE_Engine, "linked_engine",
				c1E_DateInstalled, "date_installed", c1E_AtInstall, "time_at_install", c1E_ACTT, "ac_tt_at_install", c1E_EngineTT, "eng_tt_at_install", c1E_Cycles, "cycles_at_install",
				c1E_CycAtInstall, "eng_cycles_at_install", c1E_Limit, "time_limit", c1E_CycleLimit, "time_limit_cycles", chkE_Disable, "disable_time_limit",
				chkE_UseDueDate, "due_next_date_use", c1E_DueDate, "due_next_date", txtE_Notes, "notes", chkEngine_Inactive, "inactive");
			showMap[2] = Map(txtE_TimePart, "time_on_part", txtE_EngTTDueNext, "due_next_engtt_willbe", c1E_DueHrs, "due_next_hrs", txtE_CurrentCycles, "cur_cycles",
				txtE_CyclesPart, "cycles_on_part", txtE_EngCycDueNext, "due_next_engcycles_willbe", c1E_DueCycles, "due_next_cycles", txtE_TachAtInstall, "ac_tach_at_install",
				txtE_TachCorrection, "cur_tach_corr", txtE_CurrentTT, "cur_tt");
		}

		/// <summary>
		/// Reads the arguments as control and column pairs: element 0 with 1, 2 with 3 and so on.
		/// With an odd count the last control has no column and is skipped; for 5 elements, i runs
		/// 0 and 2 only. A control given twice throws, because Dictionary.Add rejects duplicate
		/// keys.
		/// </summary>
		private static Dictionary<Control, string> Map(params object[] ControlsAndColumns)
		{
			Dictionary<Control, string> m = new Dictionary<Control, string>();
			for (int i = 0; i + 1 < ControlsAndColumns.Length; i += 2)
				m.Add((Control)ControlsAndColumns[i], (string)ControlsAndColumns[i + 1]);
			return m;
		}

		/// <summary>
		/// SelectedIndex is -1 when no tab is selected; that case reads as tab 0, so the arrays
		/// indexed by TabType stay in range.
		/// </summary>
		private int TabType
		{
			get { return tabControl1.SelectedIndex < 0 ? 0 : tabControl1.SelectedIndex; }
		}

		/// <summary>Shows the compliance items of the aircraft (its Aircraft id ACID).</summary>
		public void LoadAircraft(string RegNumber, long ACID)
		{
			// Pending edits are stored against the aircraft shown so far before the aircraft
			// fields are replaced.
			SaveItem();
			if (Update_Maintenance_IfOpen != null)
				Update_Maintenance_IfOpen();
			strRegNumber = RegNumber;
			lngACID = ACID;
			this.Text = "Compliance Items: " + RegNumber;
			// The engine box offers L and R for a twin, L alone for a single, and 1 to 3 for any
			// other maintenance type. These texts are entries of ENGINES, so Edited stores 0 and
			// 4, 0, or 1 to 3.
			EBisLib.Records.Customers.MaintenanceType eng = EBisLib.Records.Customers.Aircraft.TypeOfEngine_Enum(mySettings.dbString, RegNumber);
			cmbE_Engine.Items.Clear();
			if (eng == EBisLib.Records.Customers.MaintenanceType.Twin_Maintenance)
				cmbE_Engine.Items.AddRange(new object[] { "L", "R" });
			else if (eng == EBisLib.Records.Customers.MaintenanceType.Single_Maintenance)
				cmbE_Engine.Items.AddRange(new object[] { "L" });
			else
				cmbE_Engine.Items.AddRange(new object[] { "1", "2", "3" });
			// Each tab starts on the item FindID returns for no current item (0) and direction 1;
			// a 0 result leaves that tab empty and disabled.
			for (int t = 0; t < 3; t++)
				ShowItem(t, Inspection.FindID(mySettings.dbString, t, ACID, 0, 1, ""));
			// The Go to list holds only the items of the tab selected at the moment.
			FillGoto();
		}

		private void FillGoto()
		{
			c1Goto.DataSource = Inspection.List_AllItems(mySettings.dbString, strRegNumber, TabType);
		}

		#region load and save
		/// <summary>Shows item ID on the tab of its type (0 = none: the tab's panel is emptied and disabled).</summary>
		private void ShowItem(int Type, long ID)
		{
			mflgLoading = true;
			// loadedID is set before loading and put back to 0 when no row is found, so an unknown
			// or deleted id leaves the tab disabled.
			loadedID[Type] = ID;
			DataRow r = ID == 0 ? null : Inspection.LoadRecord(mySettings.dbString, Type, ID);
			if (r == null)
				loadedID[Type] = 0;
			Panel p = Type == 0 ? panelInspect : Type == 1 ? panelAirframe : panelEngine;
			p.Enabled = r != null;
			// A column missing from the row is shown as empty, the same as a missing row, so a map
			// entry the table lacks does not throw.
			foreach (KeyValuePair<Control, string> m in editMap[Type])
				SetControl(m.Key, r == null || !r.Table.Columns.Contains(m.Value) ? DBNull.Value : r[m.Value]);
			foreach (KeyValuePair<Control, string> m in showMap[Type])
				SetControl(m.Key, r == null || !r.Table.Columns.Contains(m.Value) ? DBNull.Value : r[m.Value]);
			if (Type == 0)
			{
				// The history grid is bound to the sign-offs; column 0 is hidden but is the value
				// c1InspectHistory_KeyDown passes to DeleteSignoff.
				c1InspectHistory.DataSource = r == null ? null : Inspection.ListHistory(mySettings.dbString, ID);
				if (c1InspectHistory.Cols.Count > 0)
					c1InspectHistory.Cols[0].Visible = false;
				// The sign-off fields are reset for the next sign-off: hours to the aircraft's
				// current total time, date to today, code blank.
				c1InspectHrs.Value = r == null ? (object)DBNull.Value : r["cur_tt"];
				c1InspDateOverride.Value = DateTime.Today;
				txtInspectCode.Text = "";
			}
			mflgLoading = false;
		}

		/// <summary>
		/// Writes a column value to a control by its kind. DBNull empties text, unchecks a box, and
		/// reaches the C1 editors as it is.
		/// </summary>
		private void SetControl(Control c, object v)
		{
			// linked_engine is clamped to 0..4 before it indexes ENGINES: a stored 7 shows as R
			// (index 4), and -1 shows as L.
			if (c == cmbE_Engine)
				c.Text = v == DBNull.Value ? "" : ENGINES[Math.Max(0, Math.Min(4, Convert.ToInt32(v)))];
			else if (c is ComboBox)
				c.Text = v == DBNull.Value ? "" : ((ComboBox)c).Items.Count > 0 && !(v is string) ? Inspection.TYPES[Math.Max(0, Math.Min(2, Convert.ToInt32(v)))] : v.ToString();
			else if (c is CheckBox)
				((CheckBox)c).Checked = v != DBNull.Value && Convert.ToBoolean(v);
			else if (c is C1.Win.C1Input.C1DateEdit)
				((C1.Win.C1Input.C1DateEdit)c).Value = v;
			else if (c is C1.Win.C1Input.C1NumericEdit)
				((C1.Win.C1Input.C1NumericEdit)c).Value = v;
			else
				c.Text = v == DBNull.Value ? "" : v is DateTime ? ((DateTime)v).ToShortDateString() : v is double ? ((double)v).ToString("0.0") : v.ToString();
		}

		/// <summary>Keeps the value of an edited control for its column (see SaveItem).</summary>
		private void Edited(object sender)
		{
			if (mflgLoading)
				return;
			Control c = (Control)sender;
			// Looks for the tab whose edit map holds the control; a tab with no item loaded is
			// skipped.
			for (int t = 0; t < 3; t++)
			{
				if (!editMap[t].ContainsKey(c) || loadedID[t] == 0)
					continue;
				// An edit on a different tab from the pending changes first saves those changes to
				// their own item, so the dictionary never mixes two items.
				if (changesType != t)
					SaveItem();
				changesType = t;
				object v;
				// Values are converted to what the columns hold: a checkbox as bool, combo text as
				// its index, a date or DBNull, a number (an empty numeric box as 0.0), and any
				// other text as typed.
				if (c is CheckBox)
					v = ((CheckBox)c).Checked;
				else if (c is ComboBox)
					v = Math.Max(0, c == cmbE_Engine ? Array.IndexOf(ENGINES, c.Text) : ((ComboBox)c).Items.IndexOf(c.Text));
				else if (c is C1.Win.C1Input.C1DateEdit)
					v = ((C1.Win.C1Input.C1DateEdit)c).ValueIsDbNull ? DBNull.Value : (object)Convert.ToDateTime(((C1.Win.C1Input.C1DateEdit)c).Value);
				else if (c is C1.Win.C1Input.C1NumericEdit)
					v = ((C1.Win.C1Input.C1NumericEdit)c).ValueIsDbNull ? 0.0 : Convert.ToDouble(((C1.Win.C1Input.C1NumericEdit)c).Value);
				else
					v = c.Text;
				changes[editMap[t][c]] = v;
			}
		}

		/// <summary>Stores the edits of the item being edited and shows it again.</summary>
		private void SaveItem()
		{
			// Nothing is sent when no edit is pending or when the item those edits belong to is no
			// longer loaded.
			if (changes.Count == 0 || loadedID[changesType] == 0)
				return;
			// A blank name is refused with a message and dropped from the edits; the other columns
			// are still saved.
			if (changes.ContainsKey("name") && changes["name"].ToString().Trim() == "")
			{
				MessageBox.Show("Please enter a name for this item.");
				changes.Remove("name");
			}
			try
			{
				// An error from Save is shown. The pending changes are cleared and the item
				// reloaded either way, so the screen shows what the store holds.
				Inspection.Save(mySettings.dbString, changesType, loadedID[changesType], changes);
			}
			catch (Exception er)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(er.Message, "1,300", er.StackTrace);
			}
			changes.Clear();
			// Reloading the item shows the values the library worked out from the saved columns;
			// an open list window is then refreshed too.
			ShowItem(changesType, loadedID[changesType]);
			if (myList != null)
				myList.RefreshList();
		}

		/// <summary>
		/// Saves, recalculates every item of the registration, then reloads the selected tab's item
		/// so its due values follow the recalculation. The save itself reloads only the tab of the
		/// pending changes.
		/// </summary>
		private void Refresh_Item()
		{
			SaveItem();
			Inspection.Recalculate(mySettings.dbString, strRegNumber);
			ShowItem(TabType, loadedID[TabType]);
		}
		#endregion

		#region commands
		/// <summary>
		/// Direction takes the NavigationDirection values; FindID starts from the selected tab's
		/// current id.
		/// </summary>
		private void MoveTo(int Direction)
		{
			SaveItem();
			ShowItem(TabType, Inspection.FindID(mySettings.dbString, TabType, lngACID, loadedID[TabType], Direction, ""));
		}

		private void c1MoveFirst_Click(object sender, ClickEventArgs e) { MoveTo((int)EBisLib.NavigationDirection.First); }
		private void c1MovePrev_Click(object sender, ClickEventArgs e) { MoveTo((int)EBisLib.NavigationDirection.Previous); }
		private void c1MoveNext_Click(object sender, ClickEventArgs e) { MoveTo((int)EBisLib.NavigationDirection.Next); }
		private void c1MoveLast_Click(object sender, ClickEventArgs e) { MoveTo((int)EBisLib.NavigationDirection.Last); }

		/// <summary>
		/// Adds an item of the selected tab's type to the loaded aircraft, shows it, refills the Go
		/// to list and puts the cursor in its name box.
		/// </summary>
		private void c1New_Click(object sender, ClickEventArgs e)
		{
			if (lngACID == 0)
				return;
			SaveItem();
			ShowItem(TabType, Inspection.AddNew(mySettings.dbString, TabType, lngACID));
			FillGoto();
			if (TabType == 0) txtInsp_Name.Select();
			else if (TabType == 1) txtA_Name.Select();
			else txtE_Name.Select();
		}

		private void c1Remove_Click(object sender, ClickEventArgs e)
		{
			if (loadedID[TabType] == 0)
				return;
			if (MessageBox.Show(this, "Are you sure you want to remove this item?  This cannot be undone.", "Remove item?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;
			// Pending edits are dropped, not saved, before the delete, whichever tab they belong
			// to. The tab then shows the item FindID returns for no current item.
			changes.Clear();
			Inspection.Delete(mySettings.dbString, TabType, loadedID[TabType]);
			ShowItem(TabType, Inspection.FindID(mySettings.dbString, TabType, lngACID, 0, 1, ""));
			FillGoto();
		}

		/// <summary>
		/// The list window is built once and reused. Each of its go-to events selects the matching
		/// tab before showing the item. Selecting a tab raises SelectedIndexChanged, which saves
		/// pending edits and refills the Go to list first.
		/// </summary>
		private void ListAll_Click(object sender, ClickEventArgs e)
		{
			SaveItem();
			if (myList == null)
			{
				myList = new Compliance_List(mySettings);
				myList.GotoInspectionItem += delegate(long id) { tabControl1.SelectedTab = tbInspect; ShowItem(0, id); };
				myList.GotoAirframeItem += delegate(long id) { tabControl1.SelectedTab = tbAirframe; ShowItem(1, id); };
				myList.GotoEngineItem += delegate(long id) { tabControl1.SelectedTab = tbEngine; ShowItem(2, id); };
				myList.Closed += delegate { myList = null; };
				myList.MdiParent = this.MdiParent;
			}
			// The list opens on the kind of item of the selected tab.
			myList.LoadList(TabType == 0 ? "Inspections" : TabType == 1 ? "Airframe" : "Engine", strRegNumber);
			myList.Show();
			myList.Focus();
		}

		private void c1GotoAircraft_Click(object sender, ClickEventArgs e)
		{
			// Edits are saved before the customer screen is asked to show the aircraft.
			SaveItem();
			if (Goto_Aircraft != null)
				Goto_Aircraft(strRegNumber);
		}

		private void c1OverrideDueInfo_Click(object sender, ClickEventArgs e) { Refresh_Item(); }

		private void c1Goto_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter with text in Go to looks the item up by that text (current id 0, direction 0)
			// and shows it; with an empty box the key is left alone.
			if (e.KeyChar == 13 && c1Goto.Text != "")
			{
				e.Handled = true;
				SaveItem();
				ShowItem(TabType, Inspection.FindID(mySettings.dbString, TabType, lngACID, 0, 0, c1Goto.Text));
			}
		}

		/// <summary>
		/// Runs a clipboard or selection command on the focused control only when it is a text box;
		/// for any other control it does nothing.
		/// </summary>
		private void Edit(Action<TextBoxBase> Do)
		{
			if (this.ActiveControl is TextBoxBase)
				Do((TextBoxBase)this.ActiveControl);
		}
		private void c1Cut_Click(object sender, ClickEventArgs e) { Edit(t => t.Cut()); }
		private void c1Copy_Click(object sender, ClickEventArgs e) { Edit(t => t.Copy()); }
		private void c1Paste_Click(object sender, ClickEventArgs e) { Edit(t => t.Paste()); }
		private void c1SelectAll_Click(object sender, ClickEventArgs e) { Edit(t => t.SelectAll()); }

		/// <summary>
		/// The three update buttons all save and recalculate, whichever tab they sit on.
		/// </summary>
		private void cmdInspSave_Click(object sender, EventArgs e) { Refresh_Item(); }
		private void cmdA_Update_Click(object sender, EventArgs e) { Refresh_Item(); }
		private void cmdE_Update_Click(object sender, EventArgs e) { Refresh_Item(); }

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Leaving a tab saves its pending edits; the Go to list is then refilled for the tab
			// now selected.
			SaveItem();
			FillGoto();
		}

		private void Compliance_Load(object sender, EventArgs e)
		{
			// Window size and position are read, and on closing stored, under the compliance_
			// prefix for the user.
			CalvaTia.Records.WindowSettings.GetWindowSettings_AndSet(mySettings.dbString, mySettings.strUserName, "compliance_", this);
		}

		private void Compliance_Closed(object sender, EventArgs e)
		{
			// Pending edits are saved before the window settings are stored, and an open list
			// window is closed with this one.
			SaveItem();
			CalvaTia.Records.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, "compliance_", this);
			if (myList != null)
				myList.Close();
		}
		#endregion

		#region sign-offs
		/// <summary>
		/// Signs off the loaded inspection with the code, hours and date in the sign-off fields. It
		/// saves pending edits first and needs both hours and date. Any result other than OK is
		/// shown as a message, and the code is selected for typing again. On success the inspection
		/// is reloaded, which shows the new history and resets the sign-off fields.
		/// </summary>
		private void AddSignoff()
		{
			if (loadedID[0] == 0)
				return;
			SaveItem();
			if (c1InspectHrs.ValueIsDbNull || c1InspDateOverride.ValueIsDbNull)
			{
				MessageBox.Show("Please enter the hours and the date of the inspection.");
				return;
			}
			string r = Inspection.AddSignoff(mySettings.dbString, loadedID[0], txtInspectCode.Text, Convert.ToDouble(c1InspectHrs.Value), Convert.ToDateTime(c1InspDateOverride.Value));
			if (r != "OK")
			{
				MessageBox.Show(r);
				txtInspectCode.Select();
				txtInspectCode.SelectAll();
				return;
			}
			ShowItem(0, loadedID[0]);
		}

		private void cmdAddSignoff_Click(object sender, EventArgs e) { AddSignoff(); }

		private void txtInspectCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter in the code box signs off.
			if (e.KeyChar == 13)
			{
				e.Handled = true;
				AddSignoff();
			}
		}

		private void c1InspectHrs_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter in the hours box moves to the code box, so hours, Enter, code, Enter signs
			// off.
			if (e.KeyChar == 13)
			{
				e.Handled = true;
				txtInspectCode.Select();
			}
		}

		private void c1InspectHistory_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete on a selected row after row 0 removes that sign-off after a confirmation
			// whose default is No. The inspection is then reloaded to show the remaining history.
			if (e.KeyCode == Keys.Delete && c1InspectHistory.RowSel > 0)
			{
				e.Handled = true;
				if (MessageBox.Show(this, "Remove this sign-off?", "Remove sign-off?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					Inspection.DeleteSignoff(mySettings.dbString, Convert.ToInt64(c1InspectHistory[c1InspectHistory.RowSel, 0]));
					ShowItem(0, loadedID[0]);
				}
			}
		}
		#endregion

		#region change handlers
		/// <summary>
		/// Each handler forwards to Edited. Combos handle both TextChanged and
		/// SelectedValueChanged, and the second call writes the same column again.
		/// </summary>
		private void txtInsp_Name_TextChanged(object sender, EventArgs e) { Edited(sender); }
		private void txtInsp_ATACode_TextChanged(object sender, EventArgs e) { Edited(sender); }
		private void cmbI_Type_TextChanged(object sender, EventArgs e) { Edited(sender); }
		private void cmbI_Type_SelectedValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1InspHrsNtrvl_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1InspMoNtrvl_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1InspCycNtrvl_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void chkInspUseCycles_CheckedChanged(object sender, EventArgs e) { Edited(sender); }
		/// <summary>
		/// The notes handlers pass the notes box itself rather than sender, because that box is the
		/// key editMap holds.
		/// </summary>
		private void txtI_Notes_TextChanged(object sender, EventArgs e) { Edited(txtI_Notes); }
		private void chkInsp_Inactive_CheckedChanged(object sender, EventArgs e) { Edited(sender); }
		private void chkAllowNegatives_CheckedChanged(object sender, EventArgs e) { Edited(sender); }

		private void txtA_Name_TextChanged(object sender, EventArgs e) { Edited(sender); }
		private void txtA_PartNumber_TextChanged(object sender, EventArgs e) { Edited(sender); }
		private void txtA_Serial_TextChanged(object sender, EventArgs e) { Edited(sender); }
		private void txtA_ATA_TextChanged(object sender, EventArgs e) { Edited(sender); }
		private void cmbA_Type_TextChanged(object sender, EventArgs e) { Edited(sender); }
		private void cmbA_Type_SelectedValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1A_DateInstalled_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1A_AtInstall_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1A_ACTTAtInstall_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1A_Limit_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void chkA_NoTimeLimit_CheckedChanged(object sender, EventArgs e) { Edited(sender); }
		private void chkA_UseCycles_CheckedChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1A_CycLimit_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1A_CycAtInstall_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1A_LndgsAtInstall_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void chkA_UseDateDue_CheckedChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1A_DateDue_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void txtA_Notes_TextChanged(object sender, EventArgs e) { Edited(txtA_Notes); }
		private void chkAirframe_Inactive_CheckedChanged(object sender, EventArgs e) { Edited(sender); }

		private void txtE_Name_TextChanged(object sender, EventArgs e) { Edited(sender); }
		private void txtE_PartNumber_TextChanged(object sender, EventArgs e) { Edited(sender); }
		private void txtE_Serial_TextChanged(object sender, EventArgs e) { Edited(sender); }
		private void txtE_ATA_TextChanged(object sender, EventArgs e) { Edited(sender); }
		private void cmbE_Type_TextChanged(object sender, EventArgs e) { Edited(sender); }
		private void cmbE_Type_SelectedValueChanged(object sender, EventArgs e) { Edited(sender); }
		/// <summary>
		/// Both engine box events end in the same linked_engine index taken from ENGINES.
		/// </summary>
		private void cmbE_Engine_TextChanged(object sender, EventArgs e) { Edited(sender); }
		private void cmbE_Engine_SelectedValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1E_DateInstalled_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1E_AtInstall_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1E_ACTT_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1E_EngineTT_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1E_Cycles_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1E_CycAtInstall_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1E_Limit_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1E_CycleLimit_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void chkE_Disable_CheckedChanged(object sender, EventArgs e) { Edited(sender); }
		private void chkE_UseDueDate_CheckedChanged(object sender, EventArgs e) { Edited(sender); }
		private void c1E_DueDate_ValueChanged(object sender, EventArgs e) { Edited(sender); }
		private void txtE_Notes_TextChanged(object sender, EventArgs e) { Edited(txtE_Notes); }
		private void chkEngine_Inactive_CheckedChanged(object sender, EventArgs e) { Edited(sender); }
		#endregion
	}
}
