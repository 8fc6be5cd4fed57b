/*
 * Carries the last currency conversion inputs and its result. DidReturnValue defaults to false and
 * ReturnedValue to 0.
 */
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;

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
