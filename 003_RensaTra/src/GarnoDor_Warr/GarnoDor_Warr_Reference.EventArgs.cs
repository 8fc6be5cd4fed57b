/*
 * The completed-call event arguments that the delegates of GarnoDor_Warr_Reference.cs name (the asynchronous calls of
 * the warranty web service); nothing in the program makes these calls, so they hold only what the delegates need.
 */
using System;
using System.ComponentModel;

namespace RensaTra.GarnoDor_Warr
{
    public partial class Receive_SetAsNotSentCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Passes the error, the cancel flag and the caller's state straight to
        /// AsyncCompletedEventArgs and adds no result, so a handler has only Error, Cancelled and
        /// UserState.
        /// </summary>
        internal Receive_SetAsNotSentCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public partial class Receive_SetAsSentCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Like the others, internal, so only this assembly can create one.
        /// </summary>
        internal Receive_SetAsSentCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public partial class Receive_WorkOrderCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Carries only the base outcome of the call: no returned value is stored.
        /// </summary>
        internal Receive_WorkOrderCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public partial class Send_GetApproved_WorkOrderCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The same three values go to the base class unchanged.
        /// </summary>
        internal Send_GetApproved_WorkOrderCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public partial class Send_IsWOReady_ToSendBackCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// No fields of its own, just the base constructor.
        /// </summary>
        internal Send_IsWOReady_ToSendBackCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public partial class Send_LaborKitCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Same shape as every class here, matched by name to its delegate.
        /// </summary>
        internal Send_LaborKitCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public partial class Send_WOList_ToReceiveBackCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds nothing beyond what AsyncCompletedEventArgs keeps.
        /// </summary>
        internal Send_WOList_ToReceiveBackCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
}
