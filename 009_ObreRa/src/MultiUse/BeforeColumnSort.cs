/*
 * Declares a void callback type that hands handlers a C1FlexGrid SortColEventArgs.
 */
using C1.Win.C1FlexGrid;

namespace ObreRa.MultiUse
{
    public delegate void BeforeColumnSort(C1.Win.C1FlexGrid.SortColEventArgs e);
}
