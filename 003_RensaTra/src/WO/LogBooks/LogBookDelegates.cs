/*
 * Holds log book print settings, the items picked for exclusion and the return-to-service text as
 * plain structs.
 */
using EBisLib.Records;
using System.Data.SqlClient;
using EBisLib.Records.WO.Reports;

namespace RensaTra.WO.LogBooks
{
    /// <summary>
    /// Continue is false and every string null in a default instance.
    /// </summary>
    public struct LogBookPrintInfo
    {
        public bool Continue;
        public string Label;
        public string Statement;
        public bool Statement_Use;
        public bool SortByGrouping;
        public string printerName;
        public string DateToPrint;
        public LogBookFooterOptions enumFooterOptions;
        public string FooterString;
        public bool PickItemsToShow;
        public string Signoff_Only;
        public string Signoff_Tech;
        public string FooterOptions_Show;
        public string FooterOptions_Tech;
        public LogBookCustomMargins structMargins;
        public string OtherCertNumber;
    };
    /// <summary>
    /// ExcludeItems is null by default and shared by reference among copies; the flag here is named
    /// bContinue, not Continue.
    /// </summary>
    public struct LogBookPickItemResults
    {
        public int[] ExcludeItems;
        public bool bContinue;
    }
    /// <summary>
    /// Statement and Statement_Text, and likewise UnderSignature and UnderSignature_Text, are
    /// separate strings.
    /// </summary>
    public struct ReturnToServiceInfo
    {
        public bool Continue;
        public bool DoNotShowReturnToService;
        public string Statement;
        public string Statement_Text;
        public string UnderSignature;
        public string UnderSignature_Text;
        public string Technician;
    }
}
