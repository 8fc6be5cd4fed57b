/*
 * Enumerates five format values, CSV, XML, QuickBooks, TAB and XLS, with no behavior attached.
 */
namespace CalvaTia.FileIO
{
    public enum ExportFormats
    {
        CSV,
        XML,
        QuickBooks,
        TAB,
        XLS
    }
}
