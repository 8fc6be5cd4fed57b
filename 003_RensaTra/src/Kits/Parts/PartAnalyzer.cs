/*
 * The parts kit analyzer: for a parts kit and a number of kits, each part's quantity needed against the stock at
 * this location, and how many are short. Opened from View > Parts Kits (any kit can be chosen) or, for one kit
 * of a labor kit, from the parts that stock cannot cover (OneKitOnly: the kit cannot be changed).
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using EBisLib.Records.Kits;

namespace RensaTra.Kits.Parts
{
	public partial class PartAnalyzer : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private C1.Win.C1List.C1Combo c1Kit;
		private C1.Win.C1Input.C1NumericEdit c1Qty;
		private System.Windows.Forms.Button cmdAnalyze;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.Label lblResult;
		private System.Windows.Forms.Button cmdClose;

		private RensaTra.Settings mySettings;

		/// <summary>
		/// The combo lists every kit. With OneKitOnly it is disabled, so the kit can only be set
		/// through LoadKitInfo.
		/// </summary>
		public PartAnalyzer(RensaTra.Settings settings, bool OneKitOnly)
		{
			InitializeComponent();
			mySettings = settings;
			c1Kit.DataSource = PartsKits.ListAllKits(mySettings.dbString);
			c1Kit.Enabled = !OneKitOnly;
		}

		/// <summary>Shows the analysis of Qty of the kit.</summary>
		public void LoadKitInfo(string KitName, double Qty)
		{
			// The kit name and count are set first because Analyze reads them back from the
			// controls.
			c1Kit.Text = KitName;
			c1Qty.Value = Qty;
			Analyze();
		}

		private void Analyze()
		{
			// The kit is looked up by the combo's text. A PrimaryKey of 0 is taken to mean no such
			// kit, and no analysis is shown.
			PartsKits kit = new PartsKits(mySettings.dbString, c1Kit.Text);
			if (kit.PrimaryKey == 0)
			{
				MessageBox.Show(this, "Please select a valid kit and try again.");
				return;
			}
			// An empty count is analyzed as 0 kits.
			double qty = c1Qty.Value == null || c1Qty.Value == DBNull.Value ? 0 : Convert.ToDouble(c1Qty.Value);
			// The analysis uses the current location and the individual-inspection setting, both
			// taken from Settings.
			DataTable dt = kit.Analyze(qty, mySettings.glb_LocNow, mySettings.Parts_UseIndivInspect);
			c1List.DataSource = dt;
			// A part counts as short when its short column is above 0. For example, rows with
			// short values 0, 2 and 5 give 2 parts short.
			int shortParts = 0;
			foreach (DataRow r in dt.Rows)
			{
				if (Convert.ToDouble(r["short"]) > 0)
					shortParts++;
			}
			// For example, 2 short parts for 3 kits reads "2 part(s) short for 3 kit(s)."
			lblResult.Text = shortParts == 0 ? "The stock covers every part of " + qty + " kit(s)." : shortParts + " part(s) short for " + qty + " kit(s).";
		}

		private void cmdAnalyze_Click(object sender, System.EventArgs e)
		{
			Analyze();
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.c1Kit = new C1.Win.C1List.C1Combo();
			this.c1Qty = new C1.Win.C1Input.C1NumericEdit();
			this.cmdAnalyze = new System.Windows.Forms.Button();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.lblResult = new System.Windows.Forms.Label();
			this.cmdClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Size = new System.Drawing.Size(60, 16);
			this.label1.Text = "Parts Kit";
			// 
			// c1Kit
			// 
			this.c1Kit.Location = new System.Drawing.Point(72, 8);
			this.c1Kit.Size = new System.Drawing.Size(220, 21);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(300, 12);
			this.label2.Size = new System.Drawing.Size(40, 16);
			this.label2.Text = "# Kits";
			// 
			// c1Qty
			// 
			this.c1Qty.Location = new System.Drawing.Point(344, 8);
			this.c1Qty.Size = new System.Drawing.Size(60, 21);
			this.c1Qty.Value = 1;
			// 
			// cmdAnalyze
			// 
			this.cmdAnalyze.Location = new System.Drawing.Point(412, 7);
			this.cmdAnalyze.Size = new System.Drawing.Size(76, 23);
			this.cmdAnalyze.Text = "Analyze";
			this.cmdAnalyze.Click += new System.EventHandler(this.cmdAnalyze_Click);
			// 
			// c1List
			// 
			this.c1List.AllowEditing = false;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.Location = new System.Drawing.Point(8, 38);
			this.c1List.Size = new System.Drawing.Size(560, 220);
			// 
			// lblResult
			// 
			this.lblResult.Location = new System.Drawing.Point(8, 268);
			this.lblResult.Size = new System.Drawing.Size(460, 16);
			// 
			// cmdClose
			// 
			this.cmdClose.Location = new System.Drawing.Point(488, 264);
			this.cmdClose.Size = new System.Drawing.Size(80, 23);
			this.cmdClose.Text = "Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// PartAnalyzer
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(576, 296);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1, this.c1Kit, this.label2, this.c1Qty, this.cmdAnalyze, this.c1List, this.lblResult, this.cmdClose});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "PartAnalyzer";
			this.Text = "Parts Kit Analyzer";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
