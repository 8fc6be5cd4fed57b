using System;

namespace ObreRa.Controls
{
    /// <summary>
    /// Used when you need to pass a value for an updown, it lets the 
    /// updown know how to set its variable, for instance as an int, or a long
    /// </summary>
    public enum ListVarType
    {
        IntegerType = 0,
        Long = 1,
        String = 2
    }
}
