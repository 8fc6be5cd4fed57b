/*
 * Declares a one-string callback delegate and a two-value MessageType enum.
 */
namespace CalvaTia.Com
{
    public delegate void ReceivedItem(string str);

    public enum MessageType
    {
        Message_Warning,
        ShutDownEBis    //For Syncing
    }
}
