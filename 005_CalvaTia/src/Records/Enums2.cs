/*
 * Enumerations for file kinds, navigation field types, insert variable types and record navigation
 * moves.
 */
using System;
using System.Windows.Forms;

namespace CalvaTia.Records
{
    public enum Enum_Files_Types { Pictures = 0, Files = 1, All = 2};

    public enum NavigationFieldType { String = 0, Int = 1, Double = 2, BigInt = 3 };

    /// <summary>
    /// This is the only enum here not marked public, so it is internal to the assembly.
    /// </summary>
    enum Insert_VarType { Integer = 0, BigInt = 1 };

    /// <summary>
    /// Numbering starts at 1, so the default value 0 matches no named direction.
    /// </summary>
    public enum NavigationDirection {MoveFirst = 1, MovePrevious = 2, MoveNext = 3, MoveLast = 4};
}
