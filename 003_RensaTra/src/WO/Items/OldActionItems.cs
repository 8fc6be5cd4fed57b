/*
 * Lists the earlier values of one field of a work order (its status notes, or an item's discrepancy,
 * corrective action or notes), newest first, with who changed them and when. The values are kept when the
 * preferences track these changes (Options_All.WO__TrackDiscrepCactionChanges).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.WO.Items
{
	public class OldActionItems : System.Windows.Forms.Form
	{
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private Button cmdClose;

		public OldActionItems(Settings settings, long WO_Overview_ID, string FieldName)
		{
			InitializeComponent();
			c1List.DataSource = EBisLib.Records.WO.Overview.ListChangeHistory(settings.dbString, WO_Overview_ID, FieldName);
			c1List.Cols[1].Caption = "Earlier Value";
			c1List.Cols[1].Width = 320;
			c1List.Cols[2].Caption = "Changed By";
			c1List.Cols[2].Width = 100;
			c1List.Cols[3].Caption = "Date";
			c1List.Cols[3].Width = 120;
		}

		private void InitializeComponent()
		{
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdClose = new Button();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.c1List.AllowEditing = false;
			this.c1List.Location = new Point(8, 8);
			this.c1List.Size = new Size(580, 300);
			this.c1List.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.Cols.Fixed = 0;
			this.cmdClose.Text = "Close";
			this.cmdClose.Location = new Point(508, 316);
			this.cmdClose.Size = new Size(80, 26);
			this.cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
			this.ClientSize = new Size(596, 350);
			this.Controls.Add(this.c1List);
			this.Controls.Add(this.cmdClose);
			this.Text = "History";
			this.StartPosition = FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
