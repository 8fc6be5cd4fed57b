/*
 * Declares void callback signatures taking no argument, one to three ints, or one string, long or
 * bool, for passing handlers by shape.
 */
using System.Windows.Forms;

namespace CalvaTia.Records
{
    public delegate void GeneralDelegate();
    public delegate void GeneralDelegate_Int(int val);
    public delegate void GeneralDelegate_Int2(int val, int val2);
    public delegate void GeneralDelegate_Int3(int val, int val2, int val3);
    public delegate void GeneralDelegate_String(string val);
    public delegate void GeneralDelegate_Long(long val);
    public delegate void GeneralDelegate_Boolean(bool val);
}
