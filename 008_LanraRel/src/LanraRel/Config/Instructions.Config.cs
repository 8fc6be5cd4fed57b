using System;
using System.Data;
using System.Data.SqlClient;

namespace LanraRel.Config
{
	public partial class Instructions
	{
		private bool cfg_IsNew = false;
		public bool IsDirty = false;

		public string WorkOrder_Warranty { get { return Text("wo_warranty"); } set { Set("wo_warranty", value); } }

		/// <summary>Changes a column of the loaded row (a new row of the company at the location when there was none).</summary>
		private void Set(string Column, string Value)
		{
			if (rpt_Row == null)
			{
				DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(rpt_dbString, "SELECT TOP 0 * FROM Instructions", null).Tables[0];
				rpt_Row = t.NewRow();
				rpt_Row["loc_id"] = rpt_LocationID;
				rpt_Row["company_name"] = rpt_CompanyName;
				t.Rows.Add(rpt_Row);
				cfg_IsNew = true;
			}
			rpt_Row[Column] = Value;
			IsDirty = true;
		}

		/// <summary>Writes the changed columns of the loaded row.</summary>
		public void SaveInfo()
		{
			if (rpt_Row == null) return;
			ConfigRow.Save(rpt_dbString, "Instructions", rpt_Row, cfg_IsNew);
			if (cfg_IsNew) Load();
			cfg_IsNew = false;
			IsDirty = false;
		}
	}
}
