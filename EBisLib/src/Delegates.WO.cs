/*
 * Declares a delegate type that takes no arguments and returns nothing.
 */
namespace EBisLib
{
	public delegate void GeneralDelegate();
}
