/*
 * The events CorridorServicePort raises when one of its ...Async calls ends: each handler receives the
 * call's answer in Result, which throws the call's error instead when it failed or was cancelled.
 */
namespace RensaTra.avtrak {

    /// <summary>
    /// A handler can check e.Error and e.Cancelled before reading e.Result to avoid the throw.
    /// </summary>
    public delegate void SearchTaskCodesCompletedEventHandler(object sender, SearchTaskCodesCompletedEventArgs e);

    /// <summary>
    /// Each class below has this same shape and differs only in the type of Result, so what is said
    /// here holds for the other five.
    /// </summary>
    public class SearchTaskCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the call's outputs in order; Result reads only index 0, the answer.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can build these arguments.
        /// exception, cancelled and userState go to the base class, which exposes them as Error,
        /// Cancelled and UserState.
        /// </summary>
        internal SearchTaskCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TaskCodes Result {
            get {
                // Runs before results is touched, so a failed or cancelled call never reaches the
                // cast. A failure is checked first and surfaces as TargetInvocationException with
                // the error as InnerException; a cancel surfaces as InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // A null answer gives a null Result, and an element of any other type throws
                // InvalidCastException.
                return ((TaskCodes)(this.results[0]));
            }
        }
    }

    public delegate void RequestDueListCompletedEventHandler(object sender, RequestDueListCompletedEventArgs e);

    public class RequestDueListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal RequestDueListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TaskCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts to TaskCodes, the same type as SearchTaskCodes' answer.
                return ((TaskCodes)(this.results[0]));
            }
        }
    }

    public delegate void RequestWorkPackagesCompletedEventHandler(object sender, RequestWorkPackagesCompletedEventArgs e);

    public class RequestWorkPackagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal RequestWorkPackagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkPackages Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WorkPackages)(this.results[0]));
            }
        }
    }

    public delegate void SubmitMaintenanceEventsCompletedEventHandler(object sender, SubmitMaintenanceEventsCompletedEventArgs e);

    public class SubmitMaintenanceEventsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SubmitMaintenanceEventsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ScheduledMaintenance[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The answer is an array of the same ScheduledMaintenance type the request sends,
                // and a null array comes through as null.
                return ((ScheduledMaintenance[])(this.results[0]));
            }
        }
    }

    public delegate void RequestRelatedCodesCompletedEventHandler(object sender, RequestRelatedCodesCompletedEventArgs e);

    public class RequestRelatedCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal RequestRelatedCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public RelatedTaskCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RelatedTaskCodes)(this.results[0]));
            }
        }
    }

    public delegate void RequestAircraftFleetCompletedEventHandler(object sender, RequestAircraftFleetCompletedEventArgs e);

    public class RequestAircraftFleetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal RequestAircraftFleetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public AircraftFleet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same checks and cast as above, with the answer typed as AircraftFleet.
                return ((AircraftFleet)(this.results[0]));
            }
        }
    }

}
