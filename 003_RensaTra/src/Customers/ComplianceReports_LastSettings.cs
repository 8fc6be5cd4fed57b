/*
 * Stores the last compliance report choices in a value-type struct, so each assignment copies
 * every field.
 */
using System.Data.SqlClient;

namespace RensaTra.Customers
{
    public struct ComplianceReports_LastSettings
    {
        /// <summary>
        /// HasInfo is false in a default instance, as are all the Hide_ flags, and the three Next
        /// values are 0.
        /// </summary>
        public bool HasInfo;
        public string TypeOfAircraft;
        public string Report;
        public string RegNumber;
        public bool Hide_Inspections;
        public bool Hide_Airframe;
        public bool Hide_Engine;
        public bool Hide_Hours;
        public bool Hide_Cycles;
        public bool Hide_DatesDue;
        public double NextHrs;
        public double NextCycles;
        public double NextDays;
        public string SortBy;
        public bool Export;
        public bool ShowInactive;
    }
}
