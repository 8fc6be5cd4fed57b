using System.Data.SqlClient;
using GarnoDorLib.Common;
using GarnoDorLib.Database;
using GarnoDorLib.Records;
using C1.Win.C1FlexGrid;
using GarnoDorLib.Records.Currency;

namespace RensaTra.Currency
{
    public struct LastCurrencySettings
    {
        public double Rate;
        public string From;
        public string To;
        public double ReturnedValue;
        public bool DidReturnValue;
    }
}
