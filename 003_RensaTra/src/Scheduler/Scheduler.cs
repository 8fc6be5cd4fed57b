/*
 * The scheduler screen that Go to > Scheduler opens: the events of the location between two dates
 * (service items booked for a customer's aircraft, and the employees' sick, training, vacation and
 * other days), with add, change and remove, and the printout of the events the print filters
 * (PrintFilters) choose.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.Scheduler
{
	/// <summary>
	/// Every list shown is the events of mySettings.glb_LocNow between the two pickers; each add,
	/// change or remove writes through EBisLib and then reloads the grid, so the grid always
	/// reflects the database.
	/// </summary>
	public class Scheduler : System.Windows.Forms.Form
	{
		private Settings mySettings;
		private DateTimePicker dtStart;
		private DateTimePicker dtEnd;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private Button cmdRefresh;
		private Button cmdAdd;
		private Button cmdEdit;
		private Button cmdDelete;
		private Button cmdPrint;

		public Scheduler(Settings settings)
		{
			mySettings = settings;
			InitializeComponent();
			// Days back to Monday: DayOfWeek counts Sunday as 0, so a Wednesday (3) gives (3+6)%7
			// = 2 and a Sunday (0) gives 6. The screen therefore opens on the Monday–Sunday week
			// holding today.
			DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
			dtStart.Value = monday;
			dtEnd.Value = monday.AddDays(6);
			// This runs after InitializeComponent, because LoadList reads both pickers and binds
			// the grid.
			LoadList();
		}

		/// <summary>
		/// The layout is built in code: the five buttons sit 80 px apart from x = 224 on the row of
		/// the date pickers, and SetButton adds each one to Controls itself.
		/// </summary>
		private void InitializeComponent()
		{
			this.dtStart = new DateTimePicker();
			this.dtEnd = new DateTimePicker();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdRefresh = new Button();
			this.cmdAdd = new Button();
			this.cmdEdit = new Button();
			this.cmdDelete = new Button();
			this.cmdPrint = new Button();

			this.dtStart.Format = DateTimePickerFormat.Short;
			this.dtStart.SetBounds(8, 8, 100, 21);
			this.dtEnd.Format = DateTimePickerFormat.Short;
			this.dtEnd.SetBounds(116, 8, 100, 21);
			SetButton(cmdRefresh, "&Show", 224, delegate { LoadList(); });
			SetButton(cmdAdd, "&Add", 304, delegate { EditEvent(0); });
			SetButton(cmdEdit, "&Change", 384, delegate { EditSelected(); });
			SetButton(cmdDelete, "&Remove", 464, delegate { DeleteSelected(); });
			SetButton(cmdPrint, "&Print", 544, delegate { PrintSchedule(); });
			this.c1List.SetBounds(8, 38, 680, 400);
			this.c1List.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.c1List.AllowEditing = false;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.ExtendLastCol = true;
			this.c1List.DoubleClick += delegate { EditSelected(); };

			this.ClientSize = new System.Drawing.Size(696, 446);
			this.Controls.Add(this.dtStart);
			this.Controls.Add(this.dtEnd);
			this.Controls.Add(this.c1List);
			this.Name = "Scheduler";
			this.Text = "Scheduler";
		}

		/// <summary>
		/// Places a button on the top row (y 7, 74×23), wires its click handler and adds it to the
		/// form, so callers only choose the caption and left edge.
		/// </summary>
		private void SetButton(Button b, string Text, int Left, EventHandler Click)
		{
			b.Text = Text;
			b.SetBounds(Left, 7, 74, 23);
			b.Click += Click;
			this.Controls.Add(b);
		}

		private void LoadList()
		{
			c1List.DataSource = EBisLib.Records.Scheduler.Scheduler.ListEvents(mySettings.dbString, mySettings.glb_LocNow, dtStart.Value, dtEnd.Value);
			// The id column stays in the data but is hidden, because SelectedID and EditEvent read
			// it to find the event.
			c1List.Cols["id"].Visible = false;
		}

		private long SelectedID()
		{
			// Row 0 is the grid's header row, so only a RowSel above 0 is a data row; otherwise 0
			// comes back, which the callers treat as "nothing selected", since 0 also means a new
			// event in EditEvent.
			return c1List.RowSel > 0 ? Convert.ToInt64(c1List[c1List.RowSel, "id"]) : 0;
		}

		private void EditSelected()
		{
			long id = SelectedID();
			if (id != 0)
				EditEvent(id);
		}

		private void DeleteSelected()
		{
			long id = SelectedID();
			// The No button is the default, so pressing Enter does not remove the event.
			if (id != 0 && MessageBox.Show(this, "Remove this event?", "Remove event?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				EBisLib.Records.Scheduler.Scheduler.DeleteEvent(mySettings.dbString, id);
				LoadList();
			}
		}

		/// <summary>Shows the event (0: a new one) to change; stores it on OK.</summary>
		private void EditEvent(long ID)
		{
			// Looks up the chosen event in the grid's own DataTable rather than reading it again;
			// there is no break, so the last row with that id wins, and if none matches r stays
			// null and the dialog shows its defaults.
			DataRow r = null;
			if (ID != 0)
			{
				foreach (DataRow x in ((DataTable)c1List.DataSource).Rows)
				{
					if (Convert.ToInt64(x["id"]) == ID)
						r = x;
				}
			}
			EventDialog f = new EventDialog(mySettings, r);
			if (f.ShowDialog(this) == DialogResult.OK)
			{
				// An ID of 0 asks SaveEvent to store a new event; the location is always the one
				// the user is working in now.
				EBisLib.Records.Scheduler.Scheduler.SaveEvent(mySettings.dbString, ID, mySettings.glb_LocNow, f.EventType, f.StartDate, f.EndDate, f.AllDay,
					f.CustomerName, f.RegNumber, f.Employee, f.Service, f.Notes);
				LoadList();
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here
			// after its properties have been read.
			f.Dispose();
		}

		private void PrintSchedule()
		{
			PrintFilters f = new PrintFilters(mySettings, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString());
			f.ShowDialog(this);
			// Both the flag and the dates are read before Dispose, since they come from the
			// dialog's controls.
			bool print = f.ContinuePrinting;
			DateTime start = Convert.ToDateTime(f.c1Start.Value), end = Convert.ToDateTime(f.c1End.Value);
			f.Dispose();
			if (!print)
				return;
			// The kinds of event to include come from mySettings.struct_SchedulerPrint, which
			// outlives this screen for the session.
			SchedulerPrintOptions o = mySettings.struct_SchedulerPrint;
			DataTable dt = EBisLib.Records.Scheduler.Scheduler.ListEvents_ForPrint(mySettings.dbString, mySettings.glb_LocNow, start, end, o.EBisServiceItems, o.Sick, o.Training, o.Vacation, o.Misc);
			// With no rows, a message is shown and no report is built.
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show("There are no events to print for the dates and filters entered.");
				return;
			}
			EBisLib.Reports.EBisReportInfo rptInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "Scheduler");
			// The report's subtitle is the filter range, for example "start - end" in short date
			// form, not the range shown on screen.
			RendaFen.Scheduler.Scheduler rpt = new RendaFen.Scheduler.Scheduler(rptInfo, dt, mySettings.UseGrayOnPrintouts, start.ToShortDateString() + " - " + end.ToShortDateString());
			RensaTra.Reports.ShowReport.Show(rpt, this, "Scheduler");
		}

		/// <summary>One event: its kind, when, and for whom.</summary>
		private class EventDialog : Form
		{
			private ComboBox cmbType = new ComboBox();
			private DateTimePicker dtFrom = new DateTimePicker();
			private DateTimePicker dtTo = new DateTimePicker();
			private CheckBox chkAllDay = new CheckBox();
			private ComboBox cmbReg = new ComboBox();
			private TextBox txtCustomer = new TextBox();
			private TextBox txtEmployee = new TextBox();
			private TextBox txtService = new TextBox();
			private TextBox txtNotes = new TextBox();
			/// <summary>
			/// The y position of the next row; Add places a row there and moves it down 28 px.
			/// </summary>
			private int top = 10;

			public EventDialog(Settings settings, DataRow r)
			{
				// Null r means a new event; otherwise every field is filled from that grid row
				// further down.
				this.Text = r == null ? "Add Event" : "Change Event";
				this.FormBorderStyle = FormBorderStyle.FixedDialog;
				this.StartPosition = FormStartPosition.CenterParent;
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbType.Items.AddRange(EBisLib.Records.Scheduler.Scheduler.EVENT_TYPES);
				dtFrom.Format = dtTo.Format = DateTimePickerFormat.Custom;
				dtFrom.CustomFormat = dtTo.CustomFormat = "yyyy-MM-dd HH:mm";
				chkAllDay.Text = "All day";
				foreach (DataRow a in EBisLib.Records.Customers.Aircraft.List_RegNumbers_And_Info(settings.dbString).Rows)
					cmbReg.Items.Add(a["nnumber"].ToString());
				txtNotes.Multiline = true;
				Add("Type", cmbType);
				Add("Start", dtFrom);
				Add("End", dtTo);
				Add("", chkAllDay);
				Add("Reg. Number", cmbReg);
				Add("Customer", txtCustomer);
				Add("Employee", txtEmployee);
				Add("Service", txtService);
				Add("Notes", txtNotes);
				// Notes is made 48 px tall after Add gave it 21, and the extra 28 added to top
				// moves the buttons below the taller box.
				txtNotes.Height = 48;
				top += 28;
				Button ok = new Button();
				ok.Text = "OK";
				ok.SetBounds(150, top, 75, 23);
				ok.Click += delegate { if (cmbType.Text == "") MessageBox.Show("Please choose the type of event."); else DialogResult = DialogResult.OK; };
				Button cancel = new Button();
				cancel.Text = "Cancel";
				cancel.DialogResult = DialogResult.Cancel;
				cancel.SetBounds(233, top, 75, 23);
				Controls.Add(ok);
				Controls.Add(cancel);
				CancelButton = cancel;
				// 23 px of buttons plus a 10 px margin under them.
				ClientSize = new System.Drawing.Size(320, top + 33);
				cmbReg.SelectedIndexChanged += delegate
				{
					// The customer is looked up only while the box is empty, so a name the user
					// typed is never replaced; for a stored event, txtCustomer is set after
					// cmbReg, so the stored name is what remains.
					if (txtCustomer.Text == "")
						txtCustomer.Text = EBisLib.Records.Customers.Aircraft.GetAnyCustomerName_ForRegistrationNumber(settings.dbString, cmbReg.Text);
				};

				// New events default to a Service from 08:00 to 09:00 today.
				DateTime start = DateTime.Today.AddHours(8);
				cmbType.Text = "Service";
				dtFrom.Value = start;
				dtTo.Value = start.AddHours(1);
				if (r != null)
				{
					cmbType.Text = r["event_type"].ToString();
					dtFrom.Value = Convert.ToDateTime(r["StartDate"]);
					dtTo.Value = Convert.ToDateTime(r["EndDate"]);
					chkAllDay.Checked = Convert.ToBoolean(r["IsAllDay"]);
					cmbReg.Text = r["nnumber"].ToString();
					txtCustomer.Text = r["name"].ToString();
					txtEmployee.Text = r["employee"].ToString();
					txtService.Text = r["service"].ToString();
					txtNotes.Text = r["notes"].ToString();
				}
			}

			/// <summary>
			/// Each row is a caption at x 10 and its control at x 96, 212 px wide; the order of the
			/// calls is the order of the rows.
			/// </summary>
			private void Add(string Caption, Control c)
			{
				Label l = new Label();
				l.Text = Caption;
				l.SetBounds(10, top + 3, 80, 16);
				c.SetBounds(96, top, 212, 21);
				Controls.Add(l);
				Controls.Add(c);
				top += 28;
			}

			public string EventType { get { return cmbType.Text; } }
			/// <summary>
			/// An all-day event starts at midnight of its first day, whatever time the picker
			/// shows.
			/// </summary>
			public DateTime StartDate { get { return chkAllDay.Checked ? dtFrom.Value.Date : dtFrom.Value; } }
			/// <summary>An all-day event ends at the start of the day after its last day.</summary>
			public DateTime EndDate { get { return chkAllDay.Checked ? dtTo.Value.Date.AddDays(1) : dtTo.Value; } }
			public bool AllDay { get { return chkAllDay.Checked; } }
			public string RegNumber { get { return cmbReg.Text; } }
			public string CustomerName { get { return txtCustomer.Text; } }
			public string Employee { get { return txtEmployee.Text; } }
			public string Service { get { return txtService.Text; } }
			public string Notes { get { return txtNotes.Text; } }
		}
	}
}
