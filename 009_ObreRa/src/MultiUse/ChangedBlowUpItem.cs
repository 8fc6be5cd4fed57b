/*
 * Declares a void callback type that passes one string value to handlers.
 */
namespace ObreRa.MultiUse
{
    public delegate void ChangedBlowUpItem(string val);
}
