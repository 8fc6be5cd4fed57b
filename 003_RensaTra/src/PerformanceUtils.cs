/*
 * Declares void-returning callback delegate types that carry no arguments, or one or two arguments
 * of type bool, double, int, long or string.
 */
namespace RensaTra {
    public delegate void GeneralDelegate();
    public delegate void GeneralDelegate_Boolean(bool val);
    public delegate void GeneralDelegate_Double(double val);
    public delegate void GeneralDelegate_Int(int val);
    public delegate void GeneralDelegate_Int2(int val, int val2);
    public delegate void GeneralDelegate_Long(long val);
    public delegate void GeneralDelegate_Long2(long val, long val2);
    public delegate void GeneralDelegate_String(string val);
    public delegate void GeneralDelegate_String2(string val, string val2);

    /// <summary>
    /// Unlike the general two-string delegate, this one names its parameters CustomerName and
    /// RegNumber, in that order, so callers must pass them in that order.
    /// </summary>
    public delegate void GotoCustomerAircraft(string CustomerName, string RegNumber);

}
