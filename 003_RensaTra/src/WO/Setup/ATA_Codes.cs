/*
 * The setup of the ATA codes work order items are classed by: add a code, change its description
 * and category, remove it.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.WO.Setup
{
	public partial class ATA_Codes : RensaTra.WO.Load.ListScreen
	{
		/// <summary>
		/// Lists the ATA codes and lets the user add, edit or remove the selected one, reloading
		/// the list after every change. Adding asks for the code and then its description. Editing
		/// asks for a new description and category, prefilled from grid columns 2 and 3 of the
		/// current row, and writes both through Update.
		/// </summary>
		public ATA_Codes(Settings settings) : base(settings, "ATA Codes")
		{
			AddButton("Add", 8, 80, delegate { AddCode(); });
			// Only a positive ID opens the row, so a non-positive SelectedID does nothing;
			// RemoveCode keeps the same rule.
			AddButton("Edit", 94, 80, delegate { long id = SelectedID(); if (id > 0) OpenRow(id); });
			AddButton("Remove", 180, 80, delegate { RemoveCode(); });
		}

		public override void LoadList()
		{
			ShowTable(EBisLib.Records.WO.ATACodes.List(mySettings.dbString));
		}

		private void AddCode()
		{
			string code = ObreRa.MultiUse.EnterName.ShowScreen("Add ATA Code", "ATA Code");
			// An empty entry ends the add before the database is touched.
			if (code == "")
				return;
			// A duplicate code is refused here, before any description is asked for, so nothing is
			// written.
			if (EBisLib.Records.WO.ATACodes.DoesExist(mySettings.dbString, code))
			{
				MessageBox.Show(this, "The ATA code " + code + " already exists.");
				return;
			}
			string descrip = ObreRa.MultiUse.EnterName.ShowScreen("Add ATA Code " + code, "Description");
			EBisLib.Records.WO.ATACodes.Add(mySettings.dbString, code, descrip);
			LoadList();
		}

		protected override void OpenRow(long ID)
		{
			string descrip = ObreRa.MultiUse.EnterName.ShowScreen("ATA Code " + c1List[c1List.Row, 1], "Description", c1List[c1List.Row, 2].ToString(), true);
			// An empty description stops the edit, but the category is saved as entered, even when
			// empty.
			if (descrip == "")
				return;
			string category = ObreRa.MultiUse.EnterName.ShowScreen("ATA Code " + c1List[c1List.Row, 1], "Category", c1List[c1List.Row, 3].ToString(), true);
			EBisLib.Records.WO.ATACodes.Update(mySettings.dbString, ID, descrip, category);
			LoadList();
		}

		private void RemoveCode()
		{
			long id = SelectedID();
			if (id <= 0)
				return;
			// Button2 (No) is the default, so pressing Enter leaves the code in place.
			if (MessageBox.Show(this, "Remove the ATA code " + c1List[c1List.Row, 1] + "?", "Remove ATA Code?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				EBisLib.Records.WO.ATACodes.Delete(mySettings.dbString, id);
				LoadList();
			}
		}
	}
}
