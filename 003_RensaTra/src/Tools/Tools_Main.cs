/*
 * Tools: the shop's tools of the current location (table Tools) listed by name and serial number on the left,
 * the chosen tool's fields on the right. New clears the fields for a new tool; Save adds or updates it,
 * refusing an empty name or a tool of the same name and serial number already there; Delete removes it after
 * asking; Print Labels opens the tool labels (Tools_Labels). The window's place is kept per user (WindowSettings).
 * Its calibration fields are those of the W/O tool screen (WO/Tools/EditTools.cs): certification, calibration date,
 * due date, date labeled ("Reference Only" tools keep a label date, the others calibration dates); a calibration
 * date saved anew goes into the tool's calibration history (Tools_CalibHistory). Print Info and Calib. History
 * preview 007's tool info (RendaFen.Tools.IndividualTool) and calibration history (RendaFen.Tools.CalibHistory).
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EBisLib.Records;

namespace RensaTra.Tools
{
	public partial class Tools_Main : System.Windows.Forms.Form
	{
		/// <summary>The columns of Tools the screen edits, with their captions.</summary>
		private static readonly string[,] fields = {
			{ "tool_name", "Tool Name" }, { "serial", "Serial #" }, { "descrip", "Description" }, { "model", "Model" },
			{ "vendor", "Vendor" }, { "general_loc", "Kept At" } };

		private Settings mySettings;
		private DataRow myTool;
		private ListBox lstTools;
		private TextBox[] txtFields;
		private Button cmdNew, cmdSave, cmdDelete, cmdClose, cmdLabels, cmdInfo, cmdHistory;
		private ComboBox cmbCertification;
		private C1.Win.C1Input.C1DateEdit c1Cal_date, c1Due_date, c1Date_label;

		public Tools_Main(Settings settings)
		{
			mySettings = settings;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lstTools = new ListBox();
			this.lstTools.Location = new Point(8, 8);
			this.lstTools.Size = new Size(200, 390);
			this.lstTools.DisplayMember = "tool";
			this.lstTools.ValueMember = "id";
			this.lstTools.Name = "lstTools";
			this.lstTools.SelectedIndexChanged += new EventHandler(this.lstTools_SelectedIndexChanged);
			this.Controls.Add(this.lstTools);

			this.txtFields = new TextBox[fields.GetLength(0)];
			for (int i = 0; i < txtFields.Length; i++)
			{
				Label lbl = new Label();
				lbl.Text = fields[i, 1];
				lbl.Location = new Point(220, 11 + i * 26);
				lbl.Size = new Size(80, 20);
				this.Controls.Add(lbl);
				txtFields[i] = new TextBox();
				txtFields[i].Name = "txt_" + fields[i, 0];
				txtFields[i].Location = new Point(305, 8 + i * 26);
				txtFields[i].Size = new Size(260, 20);
				this.Controls.Add(txtFields[i]);
			}
			this.cmbCertification = new ComboBox();
			this.cmbCertification.Items.AddRange(new object[] { "Certified", "Reference Only" });
			this.cmbCertification.Name = "cmbCertification";
			this.cmbCertification.TextChanged += new EventHandler(this.cmbCertification_TextChanged);
			AddField(this.cmbCertification, "Certification", 0);
			this.c1Cal_date = new C1.Win.C1Input.C1DateEdit();
			this.c1Cal_date.Name = "c1Cal_date";
			AddField(this.c1Cal_date, "Calibration Date", 1);
			this.c1Due_date = new C1.Win.C1Input.C1DateEdit();
			this.c1Due_date.Name = "c1Due_date";
			AddField(this.c1Due_date, "Due Date", 2);
			this.c1Date_label = new C1.Win.C1Input.C1DateEdit();
			this.c1Date_label.Name = "c1Date_label";
			AddField(this.c1Date_label, "Date Labeled", 3);
			this.cmdInfo = MakeButton("Print &Info", 0, new EventHandler(this.cmdInfo_Click));
			this.cmdInfo.Top = 374;
			this.cmdHistory = MakeButton("Calib. &History", 1, new EventHandler(this.cmdHistory_Click));
			this.cmdHistory.Top = 374;
			this.cmdHistory.Width = 110;
			this.cmdNew = MakeButton("&New", 0, new EventHandler(this.cmdNew_Click));
			this.cmdSave = MakeButton("&Save", 1, new EventHandler(this.cmdSave_Click));
			this.cmdDelete = MakeButton("&Delete", 2, new EventHandler(this.cmdDelete_Click));
			this.cmdClose = MakeButton("&Close", 3, new EventHandler(this.cmdClose_Click));
			this.cmdLabels = MakeButton("Print &Labels", 4, new EventHandler(this.cmdLabels_Click));

			this.ClientSize = new Size(663, 410 + 36);
			this.Name = "Tools_Main";
			this.Text = "Tools";
			this.Load += new EventHandler(this.Tools_Main_Load);
			this.Closed += new EventHandler(this.Tools_Main_Closed);
		}

		// a calibration field below the text fields (its row after them), with its caption
		private void AddField(Control c, string caption, int row)
		{
			Label lbl = new Label();
			lbl.Text = caption;
			lbl.Location = new Point(220, 11 + (txtFields.Length + row) * 26);
			lbl.Size = new Size(100, 20);
			this.Controls.Add(lbl);
			c.Location = new Point(320, 8 + (txtFields.Length + row) * 26);
			c.Size = new Size(140, 20);
			this.Controls.Add(c);
		}

		private Button MakeButton(string text, int index, EventHandler click)
		{
			Button b = new Button();
			b.Text = text;
			b.Location = new Point(220 + index * 88, 410);
			b.Size = new Size(80, 26);
			b.Click += click;
			this.Controls.Add(b);
			return b;
		}

		private void Tools_Main_Load(object sender, EventArgs e)
		{
			int[] coords = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			this.Left = coords[0];
			this.Top = coords[1];
			LoadList(0);
		}

		private void Tools_Main_Closed(object sender, EventArgs e)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
		}

		/// <summary>Lists the tools and shows the one with this id (the first one, or a new tool when there is none).</summary>
		private void LoadList(long SelectID)
		{
			DataTable dt = EBisLib.Records.Tools.Tool.ListTools(mySettings.dbString, mySettings.glb_LocNow);
			lstTools.SelectedIndexChanged -= new EventHandler(this.lstTools_SelectedIndexChanged);
			lstTools.DataSource = dt;
			lstTools.SelectedIndexChanged += new EventHandler(this.lstTools_SelectedIndexChanged);
			if (SelectID != 0)
			{
				lstTools.SelectedValue = SelectID;
			}
			LoadTool(lstTools.SelectedValue == null ? 0 : Convert.ToInt64(lstTools.SelectedValue));
		}

		/// <summary>Shows a tool's fields (id 0: a new, empty tool).</summary>
		public void LoadTool(long ID)
		{
			myTool = RecordRow.Get(mySettings.dbString, "Tools", ID);
			for (int i = 0; i < txtFields.Length; i++)
			{
				txtFields[i].Text = myTool[fields[i, 0]].ToString();
			}
			cmbCertification.Text = myTool["certification"].ToString();
			c1Cal_date.Value = myTool["calibration_date"];
			c1Due_date.Value = myTool["calibration_due"];
			c1Date_label.Value = myTool["label_date"];
			SetCertificationDateFields();
			cmdDelete.Enabled = ID != 0;
		}

		private void lstTools_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstTools.SelectedValue != null)
			{
				LoadTool(Convert.ToInt64(lstTools.SelectedValue));
			}
		}

		private void cmdNew_Click(object sender, EventArgs e)
		{
			lstTools.ClearSelected();
			LoadTool(0);
			txtFields[0].Focus();
		}

		/// <summary>Adds or updates the tool shown at the current location; returns false (after saying why) for an empty name or a tool of that name and serial number already there.</summary>
		public bool SaveTool()
		{
			string name = txtFields[0].Text.Trim();
			if (name == "")
			{
				MessageBox.Show(this, "Please enter the tool's name.", "Missing Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			long existing = EBisLib.Records.Tools.Tool.GetIDForTool(mySettings.dbString, mySettings.glb_LocNow, name, txtFields[1].Text.Trim());
			if (existing != 0 && existing != Convert.ToInt64(myTool["id"]))
			{
				MessageBox.Show(this, "The tool " + name + " with this serial number already exists.", "Tool Exists", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			txtFields[0].Text = name;
			for (int i = 0; i < txtFields.Length; i++)
			{
				myTool[fields[i, 0]] = txtFields[i].Text.Trim();
			}
			myTool["certification"] = cmbCertification.Text.Trim();
			bool calibrated = !c1Cal_date.ValueIsDbNull && !c1Cal_date.Value.Equals(myTool["calibration_date"]);
			myTool["calibration_date"] = c1Cal_date.Value;
			myTool["calibration_due"] = c1Due_date.Value;
			myTool["label_date"] = c1Date_label.Value;
			myTool["loc_id"] = mySettings.glb_LocNow;
			long id = RecordRow.Save(mySettings.dbString, myTool);
			if (calibrated)
			{
				EBisLib.Records.Tools.Tool.AddCalibration(mySettings.dbString, id, (DateTime)c1Cal_date.Value, c1Due_date.Value, mySettings.strUserName);
			}
			LoadList(id);
			return true;
		}

		private void cmdSave_Click(object sender, EventArgs e)
		{
			SaveTool();
		}

		private void cmdDelete_Click(object sender, EventArgs e)
		{
			long id = Convert.ToInt64(myTool["id"]);
			if (id != 0 && MessageBox.Show(this, "Delete the tool " + myTool["tool_name"] + "?", "Delete Tool", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				RecordRow.Delete(mySettings.dbString, "Tools", id);
				LoadList(0);
			}
		}

		// the labels of the tool shown or of other tools (Tools_Labels)
		private void cmdLabels_Click(object sender, EventArgs e)
		{
			EBisLib.Records.Tools.Tool tool = new EBisLib.Records.Tools.Tool();
			tool.PrimaryKey = Convert.ToInt64(myTool["id"]);
			Tools_Labels frm = new Tools_Labels(mySettings, tool, false);
			frm.ShowDialog(this);
			frm.Dispose();
		}

		/// <summary>
		/// Only the exact text "Reference Only" enables the label date alone; any other text enables the
		/// calibration and due dates (as on the W/O tool screen).
		/// </summary>
		private void SetCertificationDateFields()
		{
			bool reference = cmbCertification.Text == "Reference Only";
			c1Cal_date.Enabled = !reference;
			c1Due_date.Enabled = !reference;
			c1Date_label.Enabled = reference;
		}

		private void cmbCertification_TextChanged(object sender, EventArgs e)
		{
			SetCertificationDateFields();
		}

		// the tool info report of the tool shown
		private void cmdInfo_Click(object sender, EventArgs e)
		{
			long id = Convert.ToInt64(myTool["id"]);
			if (id == 0) return;
			EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "Tool Info");
			RendaFen.Tools.IndividualTool rpt = new RendaFen.Tools.IndividualTool(info, EBisLib.Records.Tools.Tool.Report_IndividualTool(mySettings.dbString, id));
			RensaTra.Reports.ShowReport.Show(rpt, this, "Tool Info - " + myTool["tool_name"]);
		}

		// the calibration history of the tool shown
		private void cmdHistory_Click(object sender, EventArgs e)
		{
			long id = Convert.ToInt64(myTool["id"]);
			if (id == 0) return;
			DataTable dt = EBisLib.Records.Tools.Tool.Report_CalibHistory(mySettings.dbString, id);
			if (dt.Rows.Count == 0)
			{
				MessageBox.Show(this, "There is no calibration history for this tool.", "Calibration History");
				return;
			}
			EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "Calibration History - " + myTool["tool_name"]);
			RendaFen.Tools.CalibHistory rpt = new RendaFen.Tools.CalibHistory(info, dt, mySettings.UseGrayOnPrintouts);
			RensaTra.Reports.ShowReport.Show(rpt, this, info.ReportName);
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
