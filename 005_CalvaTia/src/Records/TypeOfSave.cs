/*
 * Names the three kinds of record save, numbered from 1.
 */
using System.Windows.Forms;

namespace CalvaTia.Records
{
    public enum TypeOfSave
    {
        Insert = 1,
        Update = 2,
        Delete = 3
    }
}
