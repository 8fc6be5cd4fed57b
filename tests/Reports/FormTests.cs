// FAA 8130-3 authorized release certificate: the blocks of the form filled from the R/O's row; block 13a's
// box is marked by its code (1 or 2), an unset code grays it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace ReportsTests
{
	[Collection("Reports")]
	public class FormTests
	{
		private readonly ReportsDb db;

		public FormTests(ReportsDb db) { this.db = db; }

		[Fact]
		public void Faa8130d3_PrintsTheBlocksOfTheRepairOrder()
		{
			DataTable t = new DataTable();
			foreach (string c in new string[] { "item03", "item04", "item05", "item06", "item07", "item08", "item10", "item11", "item12", "item13", "item16", "item17", "item18", "item21", "item22", "item23" })
				t.Columns.Add(c);
			t.Columns.Add("item14", typeof(int));
			t.Columns.Add("item19", typeof(int));
			t.Rows.Add("TRK-9", "Prop Shop, 9 Hangar Way", "R-88", "1", "Overhauled", "Propeller", "HC-C2YK", "1", "CH1234", "Overhauled", "", "", "", "", "", "3/5/2024", 1, 1);

			List<string> all = ReportsDb.Pages(new RendaFen.WO.ROs.FAA8130d3(db.Info("8130-3"), t, true, false, false)).SelectMany(p => p).ToList();
			Assert.Contains("R-88", all);
			Assert.Contains("HC-C2YK", all);
			Assert.Contains("CH1234", all);
			Assert.Contains("TRK-9", all);
		}
	}
}
