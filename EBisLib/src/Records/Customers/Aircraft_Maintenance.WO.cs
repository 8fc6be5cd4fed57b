using System;

namespace EBisLib.Records.Customers
{
	public partial class Aircraft_Maintenance
	{
		/// <summary>Loads the aircraft times recorded for the work order (see Load(long, string, bool)).</summary>
		public void Load(long WO_ID, string RegNumber)
		{
			Load(WO_ID, RegNumber, false);
		}

		/// <summary>The aircraft's total time and landings as printed under a report's title ("" when none are recorded).</summary>
		public string Get_ACTimeAndLandings
		{
			get
			{
				if (!DidFindRecord)
					return "";
				string s = "A/C TT: " + Aircraft_TT;
				if (Airframe_Landings != "0")
					s += "  Landings: " + Airframe_Landings;
				return s;
			}
		}
	}
}
