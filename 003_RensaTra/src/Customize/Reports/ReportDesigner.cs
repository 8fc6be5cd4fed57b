/*
 * The custom report designer that Customize > Reports > Add New Report and Open Existing Report
 * open: the report's name, the data it reads (a source of EBisLib's Designer_Individual), the
 * fields it prints in their order, its filters (ReportDesigner_AddFilter) and the fields it sums
 * (ReportDesigner_AddSum). Save stores it (Designer_Overview); Preview saves and shows it as the
 * printed custom report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EBisLib.Customize.Reports;

namespace RensaTra.Customize.Reports
{
	public class ReportDesigner : System.Windows.Forms.Form
	{
		private Settings mySettings;
		private Designer_Individual myInd;
		private Designer_Filter myFilter;
		private List<string> sums = new List<string>();
		/// <summary>
		/// This is true while the form fills its own controls, so cmbSource_SelectedIndexChanged
		/// does not rebuild the report from a change made in code.
		/// </summary>
		private bool mflgLoading = false;

		private TextBox txtName;
		private ComboBox cmbSource;
		private ListBox lstAvailable;
		private ListBox lstChosen;
		private ListBox lstFilters;
		private ListBox lstSums;

		/// <summary>A new report (ReportName "") or the stored report of that name.</summary>
		public ReportDesigner(Settings settings, string ReportName)
		{
			mySettings = settings;
			InitializeComponent();
			mflgLoading = true;
			cmbSource.Items.AddRange(Designer_Individual.Sources);
			Designer_Overview ov = new Designer_Overview(mySettings.dbString);
			if (ReportName != "")
				ov.LoadInfo(ReportName);
			// An ID of 0 means no stored report was loaded, either because the report is new or
			// because its name was not found, so the form starts on the first source.
			if (ov.ID != 0)
			{
				txtName.Text = ov.ReportName;
				// SetSource resets the filter and sums, so the stored filters and sums are applied
				// only after it.
				SetSource(ov.Source == "" ? Designer_Individual.Sources[0] : ov.Source);
				foreach (string f in ov.FieldLabels())
				{
					lstChosen.Items.Add(f);
					// Each stored field moves from the available list to the chosen list, keeping
					// its stored order.
					lstAvailable.Items.Remove(f);
				}
				myFilter.Stored = ov.Filters;
				sums.AddRange(ov.SumLabels());
				ShowLists();
				this.Text = "Report Designer: " + ov.ReportName;
			}
			else
			{
				SetSource(Designer_Individual.Sources[0]);
				this.Text = "Report Designer: New Report";
			}
			mflgLoading = false;
		}

		private void InitializeComponent()
		{
			this.txtName = new TextBox();
			this.cmbSource = new ComboBox();
			this.lstAvailable = new ListBox();
			this.lstChosen = new ListBox();
			this.lstFilters = new ListBox();
			this.lstSums = new ListBox();

			AddLabel("Report Name", 8, 11);
			this.txtName.SetBounds(100, 8, 250, 20);
			this.txtName.MaxLength = 100;
			AddLabel("Data", 360, 11);
			this.cmbSource.SetBounds(400, 8, 160, 21);
			this.cmbSource.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSource.SelectedIndexChanged += new EventHandler(cmbSource_SelectedIndexChanged);
			AddLabel("Fields", 8, 40);
			this.lstAvailable.SetBounds(8, 58, 200, 200);
			this.lstAvailable.DoubleClick += delegate { AddField(); };
			AddButton(">", 216, 80, 40, delegate { AddField(); });
			AddButton("<", 216, 110, 40, delegate { RemoveField(); });
			AddButton("Up", 216, 160, 40, delegate { MoveField(-1); });
			AddButton("Down", 216, 190, 40, delegate { MoveField(1); });
			AddLabel("Fields of the report", 264, 40);
			this.lstChosen.SetBounds(264, 58, 200, 200);
			this.lstChosen.DoubleClick += delegate { RemoveField(); };
			AddLabel("Filters", 8, 266);
			this.lstFilters.SetBounds(8, 284, 370, 80);
			AddButton("Add &Filter", 386, 284, 90, delegate { AddFilter(); });
			AddButton("Remove Filter", 386, 314, 90, delegate { if (lstFilters.SelectedIndex >= 0) { myFilter.Remove(lstFilters.SelectedIndex); ShowLists(); } });
			AddLabel("Sums", 8, 372);
			this.lstSums.SetBounds(8, 390, 370, 60);
			AddButton("Add S&um", 386, 390, 90, delegate { AddSum(); });
			AddButton("Remove Sum", 386, 420, 90, delegate { if (lstSums.SelectedIndex >= 0) { sums.RemoveAt(lstSums.SelectedIndex); ShowLists(); } });
			AddButton("&Save", 322, 462, 75, delegate { Save(); });
			AddButton("&Preview", 405, 462, 75, delegate { Preview(); });
			AddButton("Close", 488, 462, 75, delegate { Close(); });

			this.Controls.Add(this.txtName);
			this.Controls.Add(this.cmbSource);
			this.Controls.Add(this.lstAvailable);
			this.Controls.Add(this.lstChosen);
			this.Controls.Add(this.lstFilters);
			this.Controls.Add(this.lstSums);
			this.ClientSize = new System.Drawing.Size(572, 494);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "ReportDesigner";
		}

		private void AddLabel(string Text, int Left, int Top)
		{
			Label l = new Label();
			l.Text = Text;
			l.SetBounds(Left, Top, 100, 16);
			this.Controls.Add(l);
		}

		private void AddButton(string Text, int Left, int Top, int Width, EventHandler Click)
		{
			Button b = new Button();
			b.Text = Text;
			b.SetBounds(Left, Top, Width, 24);
			b.Click += Click;
			this.Controls.Add(b);
		}

		private void SetSource(string Source)
		{
			myInd = new Designer_Individual(mySettings.dbString, Source);
			myFilter = new Designer_Filter(myInd);
			sums.Clear();
			// The flag is saved and restored rather than cleared. A call from the constructor
			// leaves it set, and a call from the event handler leaves it clear, while setting
			// cmbSource.Text in between does not re-enter SetSource.
			bool loading = mflgLoading;
			mflgLoading = true;
			cmbSource.Text = myInd.Source;
			mflgLoading = loading;
			lstAvailable.Items.Clear();
			lstChosen.Items.Clear();
			for (int i = 0; i < myInd.Count; i++)
				lstAvailable.Items.Add(myInd.FieldLabel(i));
			ShowLists();
		}

		private void cmbSource_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A different source has different fields, so SetSource discards the chosen fields,
			// filters and sums.
			if (!mflgLoading && cmbSource.Text != myInd.Source)
				SetSource(cmbSource.Text);
		}

		private void ShowLists()
		{
			// Both list boxes are rebuilt from myFilter and sums so that their indices match,
			// which the Remove Filter and Remove Sum buttons rely on.
			lstFilters.Items.Clear();
			for (int i = 0; i < myFilter.Count; i++)
				lstFilters.Items.Add(myFilter.Description(i));
			lstSums.Items.Clear();
			foreach (string s in sums)
				lstSums.Items.Add(s);
		}

		private void AddField()
		{
			if (lstAvailable.SelectedItem == null)
				return;
			string f = lstAvailable.SelectedItem.ToString();
			lstAvailable.Items.Remove(f);
			lstChosen.Items.Add(f);
		}

		private void RemoveField()
		{
			if (lstChosen.SelectedItem == null)
				return;
			string f = lstChosen.SelectedItem.ToString();
			lstChosen.Items.Remove(f);
			// The field returns to the end of the available list, not to its old place. Any sum on
			// it is dropped, since sums are offered only for chosen fields.
			lstAvailable.Items.Add(f);
			sums.Remove(f);
			ShowLists();
		}

		private void MoveField(int By)
		{
			int i = lstChosen.SelectedIndex;
			// Example: with three chosen fields, Down on index 2 gives 3, which is not below the
			// count of 3, so nothing moves.
			if (i < 0 || i + By < 0 || i + By >= lstChosen.Items.Count)
				return;
			object f = lstChosen.Items[i];
			lstChosen.Items.RemoveAt(i);
			lstChosen.Items.Insert(i + By, f);
			lstChosen.SelectedIndex = i + By;
		}

		private void AddFilter()
		{
			// The dialog receives this form's myFilter, and ShowLists afterwards shows whatever it
			// now holds.
			ReportDesigner_AddFilter f = new ReportDesigner_AddFilter(mySettings.dbString, myInd, myFilter);
			f.ShowDialog(this);
			f.Dispose();
			ShowLists();
		}

		private void AddSum()
		{
			System.Data.DataTable t = myInd.NumberFields().ToTable();
			// The loop walks backwards so RemoveAt does not skip the row that slides into the
			// removed slot. What remains are the number fields already on the report.
			for (int i = t.Rows.Count - 1; i >= 0; i--)
			{
				if (!lstChosen.Items.Contains(t.Rows[i][0].ToString()))
					t.Rows.RemoveAt(i);
			}
			if (t.Rows.Count == 0)
			{
				MessageBox.Show("Please add a number field to the report first.");
				return;
			}
			string s = ReportDesigner_AddSum.ShowAdd(mySettings.dbString, t.DefaultView);
			// An empty result adds nothing, and a field that is already summed is not added twice.
			if (s != "" && !sums.Contains(s))
				sums.Add(s);
			ShowLists();
		}

		private bool Save()
		{
			List<string> fields = new List<string>();
			// Fields are saved in the chosen list's order, which the Up and Down buttons set.
			foreach (object o in lstChosen.Items)
				fields.Add(o.ToString());
			try
			{
				EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, txtName.Text);
				Designer_Overview.Save(mySettings.dbString, txtName.Text, myInd, fields, myFilter, sums, info.myType);
				this.Text = "Report Designer: " + txtName.Text.Trim();
				return true;
			}
			catch (ApplicationException er)
			{
				// A failed save shows its message and returns false, so Preview stops without
				// showing a report.
				MessageBox.Show(er.Message);
				return false;
			}
		}

		private void Preview()
		{
			// The report is saved first so the preview shows what is stored under the trimmed
			// name.
			if (!Save())
				return;
			EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, txtName.Text.Trim());
			RendaFen.Custom.CustomReport rpt = new RendaFen.Custom.CustomReport(mySettings.dbString, txtName.Text.Trim(), info.myType,
				mySettings.UsingCompany_ForReports, mySettings.glb_LocType, mySettings.glb_LocNow);
			RensaTra.Reports.ShowReport.Show(rpt, this, txtName.Text.Trim());
		}
	}
}
