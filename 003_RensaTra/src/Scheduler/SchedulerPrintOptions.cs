/*
 * Holds scheduler print choices as bools; HasBeenSet is false in a default instance, like every
 * other flag.
 */
using EBisLib.Records;
using System.Data.SqlClient;

namespace RensaTra.Scheduler
{
    public struct SchedulerPrintOptions
    {
        public bool EBisServiceItems;
        public bool Sick;
        public bool Training;
        public bool Vacation;
        public bool Misc;
        public bool HasBeenSet;
    }
}
