/*
 * Declares app-wide callbacks and a user-count struct. Three of the callbacks are separate types
 * that share the same bool signature.
 */
using System.Windows.Forms;

namespace RensaTra
{
    public delegate void LocationChanged(bool DidChange);
    public delegate void LocTypeChanged(bool DidChange);
    public delegate void MultiCompChanged(bool DidChange);
    public delegate void GotoCustomerNotes(long id, bool isRO, bool isOTC);
    public struct UserCountInfo
    {
        public long ID;
        public string Error;
        public string WhereAt;
    }

}
