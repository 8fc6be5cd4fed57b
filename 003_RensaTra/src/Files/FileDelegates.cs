/*
 * Declares general void callbacks that take nothing or one bool, string, int or long, plus a
 * left/top window callback.
 */
using System.Windows.Forms;

namespace RensaTra.Files
{
    public delegate void GeneralDelegate();
    public delegate void GeneralDelegate_Boolean(bool val);
    public delegate void GeneralDelegate_String(string val);
    public delegate void GeneralDelegate_Int(int val);
    public delegate void GeneralDelegate_Long(long val);
    public delegate void ReturnWindowSettings(int left, int top);
}
