/*
 * Callback signatures taking one string: loading a PO and inspection text updates.
 */
namespace BriroVia.Parts
{
    public delegate void LoadPO(string val);
    public delegate void UpdatedInspection_String(string val);
}
