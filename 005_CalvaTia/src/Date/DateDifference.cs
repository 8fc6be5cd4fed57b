using System;

namespace CalvaTia.Date
{
	/// <summary>
	/// The difference Date1 - Date2 in the given interval ("d" = whole calendar days).
	/// </summary>
	public class DateDifference
	{
		public static double DateDiff(string Interval, DateTime Date1, DateTime Date2)
		{
			switch (Interval.ToLower())
			{
				case "d":
					return (Date1.Date - Date2.Date).TotalDays;
				default:
					throw new ArgumentException("Unknown interval: " + Interval);
			}
		}
	}
}
