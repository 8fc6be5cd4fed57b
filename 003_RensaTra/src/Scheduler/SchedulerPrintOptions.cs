using GarnoDorLib.Records;
using System.Data.SqlClient;
using GarnoDorLib.Common;
using GarnoDorLib.Database;

namespace RensaTra.Scheduler
{
    public struct SchedulerPrintOptions
    {
        public bool GarnoDorServiceItems;
        public bool Sick;
        public bool Training;
        public bool Vacation;
        public bool Misc;
        public bool HasBeenSet;
    }
}
