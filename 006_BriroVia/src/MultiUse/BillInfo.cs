/*
 * Value type that bundles payment, card and billing-address fields with a few flags, so each
 * assignment or pass by value yields an independent copy.
 */
namespace BriroVia.MultiUse
{
    public struct BillInfo
    {
        public string PaymentMethod;

        public string AccountNumber;
        /// <summary>
        /// PaymentDue is held as text, not as a date or amount.
        /// </summary>
        public string PaymentDue;
        public string CC_Type;
        public string CC_Number;
        public string CC_Expiration;
        public string CC_CVC;
        public bool HasBeenPaid;
        public bool ShowFullCCInfo;

        public string Name;
        public string Address;
        public string Address2;
        public string City;
        public string State;
        public string Zip;
        public string Country;
        public bool ShowCountry;
    }
}
