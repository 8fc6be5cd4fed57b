using System;

namespace CalvaTia.Date
{
    public class LastDayInMonth
    {
        public LastDayInMonth()
        {

        }

        //Calls from the start date and just changes the day to the last day of the month
        public static DateTime GetLastDay (DateTime dtStartDate)
        {
            return new DateTime(dtStartDate.Year, dtStartDate.Month, DateTime.DaysInMonth(dtStartDate.Year, dtStartDate.Month) );
        }


        //Calculates the # of days in each month including a calculation for leap years
        public static int NumberOfDaysInMonth (DateTime dtDate)
        {
            switch (dtDate.Month) 
            {
                case 1:  case 3:  case 5:  case 7:  case 8:  case 10:  case 12:
                    return 31;
                    
                case 4:  case 6:  case 9:  case 11:
                    return 30;

                case 2:
                    if (DateTime.IsLeapYear(dtDate.Year))
                        return 29;
                    else
                        return 28;

                default:
                    return 30;
            }
        }
    }
}
