/*
 * Parses two date strings and returns false only when the start is later than the end, so equal
 * dates count as true.
 */
using System;

namespace CalvaTia.Date
{
	/// <summary>
	/// Summary description for Compare.
	/// </summary>
	public class Compare
	{
		public Compare()
		{
		}
		public static bool IsEndDateBigger(string StartDate, string EndDate)
		{
			DateTime StartDate1;
			DateTime EndDate1;

			StartDate1 = DateTime.Parse(StartDate);
			EndDate1 = DateTime.Parse(EndDate);

			int Result;
			Result = DateTime.Compare(StartDate1, EndDate1);

			// DateTime.Compare gives a positive result only when the start is later than the end.
			if (Result == 1)
			{
				return false;
			}
			else
			{
				return true;
			}
		}
	}
}
