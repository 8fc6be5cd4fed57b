/*
 * Declares a void callback type that receives a C1FlexGrid SortColEventArgs object.
 */
using C1.Win.C1FlexGrid;

namespace ObreRa.MultiUse
{
    public delegate void AfterColumnSort(C1.Win.C1FlexGrid.SortColEventArgs e);
}
