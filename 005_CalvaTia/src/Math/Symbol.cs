/*
 * Holds a name, a double value and a type; ToString returns the name.
 */
using System;
using System.Windows.Forms;

namespace CalvaTia.Math
{
    public  struct Symbol
    {
        public string m_name;
        public double m_value;
        public System.Type m_type;

        public override string ToString() { return m_name; }

    };

}
