/*
 * The further details of a repair order that its information screen does not show: what the
 * 8130-3 (or EASA Form 1) and the packing slip print, or, from the engine log book button, the values
 * of the unit's engine log book entry. Each box edits one field of the repair order record given,
 * which the information screen saves when it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.WO.RO
{
	public class More_RO_Info : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every setter closure below writes into this record as the user edits; this form never
		/// saves it.
		/// </summary>
		private EBisLib.Records.WO.RO_Info myRO;
		private TableLayoutPanel tblFields;
		private Button cmdClose;

		/// <summary>
		/// Without the extra flag, the form shows the More Info fields rather than the engine log
		/// book ones.
		/// </summary>
		public More_RO_Info(Settings settings, EBisLib.Records.WO.RO_Info ro, EBisLib.Records.WO.Overview ov, bool UseEASA)
			: this(settings, ro, ov, UseEASA, false)
		{
		}

		public More_RO_Info(Settings settings, EBisLib.Records.WO.RO_Info ro, EBisLib.Records.WO.Overview ov, bool UseEASA, bool EngineLogBook)
		{
			myRO = ro;
			InitializeComponent();
			// Either condition alone makes every box read-only, in both layouts.
			bool locked = ov.Get_IsWOLocked || !ov.CanEdit;
			if (EngineLogBook)
			{
				this.Text = "Engine Log Book Values - R/O: " + ov.WorkOrderNumber;
				// Each call adds one row, and its closure assigns the edited text straight back to
				// one property of the record.
				AddField("Aircraft Reg. No.", myRO.LB_RegNumber, delegate(string v) { myRO.LB_RegNumber = v; }, false, locked);
				AddField("Model", myRO.LB_Model, delegate(string v) { myRO.LB_Model = v; }, false, locked);
				AddField("Serial No.", myRO.LB_Serial, delegate(string v) { myRO.LB_Serial = v; }, false, locked);
				AddField("Aircraft TSN", myRO.LB_AC_TSN, delegate(string v) { myRO.LB_AC_TSN = v; }, false, locked);
				AddField("Engine TT", myRO.LB_Eng_TT, delegate(string v) { myRO.LB_Eng_TT = v; }, false, locked);
				AddField("Engine TSO", myRO.LB_Eng_TSO, delegate(string v) { myRO.LB_Eng_TSO = v; }, false, locked);
				AddField("Engine CSN", myRO.LB_Eng_CSN, delegate(string v) { myRO.LB_Eng_CSN = v; }, false, locked);
				AddField("Engine CSO", myRO.LB_Eng_CSO, delegate(string v) { myRO.LB_Eng_CSO = v; }, false, locked);
			}
			else
			{
				this.Text = "More Info - R/O: " + ov.WorkOrderNumber;
				// UseEASA changes only the caption; the same quantity property is stored either
				// way.
				AddField(UseEASA ? "EASA Form 1 Qty" : "8130-3 Qty", myRO.FAA8130_Qty, delegate(string v) { myRO.FAA8130_Qty = v; }, false, locked);
				AddField("Ship To (Packing Slip)", myRO.Print_Address_ShipTo, delegate(string v) { myRO.Print_Address_ShipTo = v; }, true, locked);
				// The stored value is the chosen text itself, so a stored value must match one of
				// these strings exactly to show as selected.
				AddChoice("Addresses Shown", myRO.Print_Address_ToDisplay, delegate(string v) { myRO.Print_Address_ToDisplay = v; }, locked,
					"Only Billing Address", "Only Shipping Address", "Show Billing & Shipping");
			}
		}

		private void InitializeComponent()
		{
			this.tblFields = new TableLayoutPanel();
			this.cmdClose = new Button();
			this.tblFields.ColumnCount = 2;
			this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
			this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tblFields.Location = new Point(8, 8);
			this.tblFields.Size = new Size(420, 280);
			this.tblFields.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
			this.cmdClose.Text = "Close";
			this.cmdClose.Location = new Point(348, 296);
			this.cmdClose.Size = new Size(80, 26);
			this.cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
			this.ClientSize = new Size(436, 330);
			this.Controls.Add(this.tblFields);
			this.Controls.Add(this.cmdClose);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Font = new Font("Tahoma", 8.25F);
		}

		private delegate void SetValue(string Value);

		private void AddField(string Caption, string Value, SetValue Setter, bool Multiline, bool ReadOnly)
		{
			Label lbl = new Label();
			lbl.Text = Caption;
			lbl.AutoSize = true;
			TextBox txt = new TextBox();
			txt.Text = Value;
			txt.Multiline = Multiline;
			txt.ReadOnly = ReadOnly;
			txt.Dock = DockStyle.Fill;
			// The 60-pixel height is used only for multiline boxes; single-line boxes keep their
			// default height.
			if (Multiline) txt.Height = 60;
			// The text is set before this handler is attached, so loading the value does not write
			// it back. After that, every keystroke calls the setter, and a setter exception is
			// shown without undoing the text.
			txt.TextChanged += delegate(object sender, EventArgs e)
			{
				try { Setter(txt.Text); }
				catch (Exception ex) { MessageBox.Show(this, ex.Message); }
			};
			// The post-increment returns the old count, so the first call fills row 0 and rows
			// follow the order of the calls.
			int row = this.tblFields.RowCount++;
			this.tblFields.Controls.Add(lbl, 0, row);
			this.tblFields.Controls.Add(txt, 1, row);
		}

		/// <summary>A drop-down list of the values the printout knows (a value not among them shows none picked).</summary>
		private void AddChoice(string Caption, string Value, SetValue Setter, bool ReadOnly, params string[] Choices)
		{
			Label lbl = new Label();
			lbl.Text = Caption;
			lbl.AutoSize = true;
			ComboBox cmb = new ComboBox();
			cmb.DropDownStyle = ComboBoxStyle.DropDownList;
			cmb.Items.AddRange(Choices);
			// This is set before the handler is attached, so the initial pick writes nothing. A
			// value not in the list leaves nothing selected.
			cmb.SelectedItem = Value;
			// A drop-down list has no read-only mode, so a locked record disables the box instead.
			cmb.Enabled = !ReadOnly;
			cmb.Dock = DockStyle.Fill;
			cmb.SelectedIndexChanged += delegate(object sender, EventArgs e)
			{
				try { Setter(Convert.ToString(cmb.SelectedItem)); }
				catch (Exception ex) { MessageBox.Show(this, ex.Message); }
			};
			int row = this.tblFields.RowCount++;
			this.tblFields.Controls.Add(lbl, 0, row);
			this.tblFields.Controls.Add(cmb, 1, row);
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
