/*
 * The completed-call event arguments that the delegates of PartsStore_Reference.cs name (the asynchronous calls of
 * the generic parts web service); nothing in the program makes these calls, so they hold only what the delegates need.
 */
using System;
using System.ComponentModel;

namespace RensaTra.Parts_Generic
{
    public partial class CreateUserAccountCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Hands the exception, the cancelled flag and the caller's user state straight to
        /// AsyncCompletedEventArgs; no result property is added, so a handler can read only Error,
        /// Cancelled and UserState.
        /// </summary>
        internal CreateUserAccountCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public partial class GetNewOrdersCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can build one; a null
        /// exception with cancelled false is how the base class reports a call that succeeded.
        /// </summary>
        internal GetNewOrdersCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public partial class GetNewShippingInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetNewShippingInfoCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public partial class GetPartPricingCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Each of these classes differs from the others only by its name, which gives each
        /// completed event of the service an argument type of its own.
        /// </summary>
        internal GetPartPricingCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public partial class MarkOrdersDownloadedCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal MarkOrdersDownloadedCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public partial class MarkShippingInfoDownloadedCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal MarkShippingInfoDownloadedCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public partial class OrderPartsCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Being partial, each class can be extended elsewhere in the namespace without touching
        /// this file.
        /// </summary>
        internal OrderPartsCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public partial class SendShippingNoticeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SendShippingNoticeCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public partial class UpdatePartInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Reading state through the base class's protected RaiseExceptionIfNecessary throws when
        /// Error is set or the call was cancelled.
        /// </summary>
        internal UpdatePartInfoCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
}
