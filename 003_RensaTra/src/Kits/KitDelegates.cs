/*
 * Declares kit callbacks and a kit type enum in which Parts is 0. The open and create callbacks
 * come in pairs with identical signatures.
 */
using System.Data.SqlClient;
using EBisLib.Records;

namespace RensaTra.Kits
{
    public enum KitType
    {
        Parts,
        Labor
    }
    public delegate void PartsKit_Open(string KitName);
    public delegate void LaborKit_Open(string KitName);
    public delegate void PartsKit_Create(string KitName);
    public delegate void LaborKit_Create(string KitName);
    /// <summary>
    /// The seven parameters come in a fixed order. Qty and Price are both doubles and the three
    /// trailing flags are bools, so a swapped pair still compiles.
    /// </summary>
    public delegate void AddPart(string PartNumber, string Description,
                                    double Qty, bool IsKit, double Price, bool UsePrice, bool NoAutoUpdateDescription);
    public delegate void PartsKit_OpenAnalyzer();
}
