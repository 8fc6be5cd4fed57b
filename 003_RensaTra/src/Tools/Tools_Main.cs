/*
 * Tools: the shop's tools of the current location (table Tools) listed by name and serial number on the left,
 * the chosen tool's fields on the right. New clears the fields for a new tool; Save adds or updates it,
 * refusing an empty name or a tool of the same name and serial number already there; Delete removes it after
 * asking; Print Labels opens the tool labels (Tools_Labels). The window's place is kept per user (WindowSettings).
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
		private Button cmdNew, cmdSave, cmdDelete, cmdClose, cmdLabels;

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
			myTool["loc_id"] = mySettings.glb_LocNow;
			long id = RecordRow.Save(mySettings.dbString, myTool);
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

		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
