/*
 * The event numbers the parts screens log to the integration change log (Security_Base.LogToIntegrationTable);
 * the integration (004, Part_TypeOfChange) reads numbers above 10 as batch changes with field1 as the batch value.
 */
namespace RensaTra.MasterParts
{
    public class LogUpdateValues
    {
        public enum IntegrationEvents
        {
            Add = 1,
            Delete = 2,
            Edit = 3,
            /// <summary>A supplier's prices were updated in a batch (field1 is the supplier).</summary>
            ExternalPriceUpdate = 31
        }
    }
}
