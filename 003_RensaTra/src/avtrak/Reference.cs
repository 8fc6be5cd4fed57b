namespace RensaTra.avtrak {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CorridorService", Namespace="urn:avtrakglobal-net:compliance:webservice:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirframeInformationSegmentTypeSummaryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftDowntimeCountsSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperationalStatusChangeSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NextHigherAssemblySegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageCountsSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogbookDetailsSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogbookCountsSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinkingFieldsSegmentTypeShopFindings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinkingFieldsSegmentTypeLRU_Removal))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinkingFieldsSegmentTypeLogbook))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinkingFieldsSegmentTypeAircraftEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstalledPartInformationSegmentTypeServiceBulletin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstalledLRU_SegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeaderSegmentTypeSummaryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeaderSegmentTypeAircraftStatusChange))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventTextSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventCountsSegmentTypeSummaryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventCountsSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventCategorySegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EngineStatusChangeSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EngineInformationSegmentTypeSummaryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EngineInformationSegmentTypeShopFindings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EngineInformationSegmentTypeHoursAndLandings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EngineInformationSegmentTypeAircraftStatusChange))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComponentRemovalCountsSegmentTypeSummaryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComponentRemovalCountsSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(APU_StatusChangeSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(APU_InformationSegmentTypeSummaryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(APU_InformationSegmentTypeShopFindings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(APU_InformationSegmentTypeHoursAndLandings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(APU_InformationSegmentTypeAircraftStatusChange))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirframeStatusChangeSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NextHigherAssemblySegmentTypePiecePart))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirframeInformationSegmentTypeShopFindings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirframeInformationSegmentTypeHoursAndLandings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftStatisticsSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftRegistrationStatusChangeSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftEventSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxationDataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShippingMethodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkedPiecePartSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShopProcessTimeSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShopFailureCountsSegmentTypeSummaryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShopFailureCountsSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShopActionDetailsSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShippedLRU_SegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceBulletinQualityQuestionnaireSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceBulletinInformationSegmentTypeSummaryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceBulletinInformationSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceBulletinIncorporationSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScheduledMaintenanceInformationSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReplacedPiecePartSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemovedPartInformationSegmentTypeServiceBulletin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemovedPartInformationSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemovedLRU_SegmentTypeShopFindings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemovedLRU_SegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemarksTextSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivedLRU_SegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OwnerStatusChangeInformationSegmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatorStatusChangeInformationSegmentType))]
    public class CorridorServicePort : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private credentials credentialsValueField;
        
        private System.Threading.SendOrPostCallback SearchTaskCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestDueListOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestWorkPackagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitMaintenanceEventsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestRelatedCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestAircraftFleetOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public CorridorServicePort() {
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public credentials credentialsValue {
            get {
                return this.credentialsValueField;
            }
            set {
                this.credentialsValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event SearchTaskCodesCompletedEventHandler SearchTaskCodesCompleted;
        
        /// <remarks/>
        public event RequestDueListCompletedEventHandler RequestDueListCompleted;
        
        /// <remarks/>
        public event RequestWorkPackagesCompletedEventHandler RequestWorkPackagesCompleted;
        
        /// <remarks/>
        public event SubmitMaintenanceEventsCompletedEventHandler SubmitMaintenanceEventsCompleted;
        
        /// <remarks/>
        public event RequestRelatedCodesCompletedEventHandler RequestRelatedCodesCompleted;
        
        /// <remarks/>
        public event RequestAircraftFleetCompletedEventHandler RequestAircraftFleetCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:avtrakglobal-net:compliance:webservice:v1:searchTaskCodesIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("TaskCodes", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
        public TaskCodes SearchTaskCodes([System.Xml.Serialization.XmlElementAttribute("SearchTaskCodes", Namespace="urn:avtrakglobal-net:corridor:messages:v1")] SearchTaskCodes SearchTaskCodes1) {
            object[] results = this.Invoke("SearchTaskCodes", new object[] {
                        SearchTaskCodes1});
            return ((TaskCodes)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchTaskCodes(SearchTaskCodes SearchTaskCodes1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchTaskCodes", new object[] {
                        SearchTaskCodes1}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskCodes EndSearchTaskCodes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SearchTaskCodesAsync(SearchTaskCodes SearchTaskCodes1) {
            this.SearchTaskCodesAsync(SearchTaskCodes1, null);
        }
        
        /// <remarks/>
        public void SearchTaskCodesAsync(SearchTaskCodes SearchTaskCodes1, object userState) {
            if ((this.SearchTaskCodesOperationCompleted == null)) {
                this.SearchTaskCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchTaskCodesOperationCompleted);
            }
            this.InvokeAsync("SearchTaskCodes", new object[] {
                        SearchTaskCodes1}, this.SearchTaskCodesOperationCompleted, userState);
        }
        
        private void OnSearchTaskCodesOperationCompleted(object arg) {
            if ((this.SearchTaskCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchTaskCodesCompleted(this, new SearchTaskCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:avtrakglobal-net:compliance:webservice:v1:requestDueListIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("TaskCodes", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
        public TaskCodes RequestDueList([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")] RequestDueTasks RequestDueTasks) {
            object[] results = this.Invoke("RequestDueList", new object[] {
                        RequestDueTasks});
            return ((TaskCodes)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRequestDueList(RequestDueTasks RequestDueTasks, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestDueList", new object[] {
                        RequestDueTasks}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskCodes EndRequestDueList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskCodes)(results[0]));
        }
        
        /// <remarks/>
        public void RequestDueListAsync(RequestDueTasks RequestDueTasks) {
            this.RequestDueListAsync(RequestDueTasks, null);
        }
        
        /// <remarks/>
        public void RequestDueListAsync(RequestDueTasks RequestDueTasks, object userState) {
            if ((this.RequestDueListOperationCompleted == null)) {
                this.RequestDueListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestDueListOperationCompleted);
            }
            this.InvokeAsync("RequestDueList", new object[] {
                        RequestDueTasks}, this.RequestDueListOperationCompleted, userState);
        }
        
        private void OnRequestDueListOperationCompleted(object arg) {
            if ((this.RequestDueListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestDueListCompleted(this, new RequestDueListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:avtrakglobal-net:compliance:webservice:v1:requestWorkPackagesIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("WorkPackages", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
        public WorkPackages RequestWorkPackages([System.Xml.Serialization.XmlElementAttribute("RequestWorkPackages", Namespace="urn:avtrakglobal-net:corridor:messages:v1")] RequestWorkPackages RequestWorkPackages1) {
            object[] results = this.Invoke("RequestWorkPackages", new object[] {
                        RequestWorkPackages1});
            return ((WorkPackages)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRequestWorkPackages(RequestWorkPackages RequestWorkPackages1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestWorkPackages", new object[] {
                        RequestWorkPackages1}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkPackages EndRequestWorkPackages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkPackages)(results[0]));
        }
        
        /// <remarks/>
        public void RequestWorkPackagesAsync(RequestWorkPackages RequestWorkPackages1) {
            this.RequestWorkPackagesAsync(RequestWorkPackages1, null);
        }
        
        /// <remarks/>
        public void RequestWorkPackagesAsync(RequestWorkPackages RequestWorkPackages1, object userState) {
            if ((this.RequestWorkPackagesOperationCompleted == null)) {
                this.RequestWorkPackagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestWorkPackagesOperationCompleted);
            }
            this.InvokeAsync("RequestWorkPackages", new object[] {
                        RequestWorkPackages1}, this.RequestWorkPackagesOperationCompleted, userState);
        }
        
        private void OnRequestWorkPackagesOperationCompleted(object arg) {
            if ((this.RequestWorkPackagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestWorkPackagesCompleted(this, new RequestWorkPackagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:avtrakglobal-net:compliance:webservice:v1:submitMaintenanceEventsIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [return: System.Xml.Serialization.XmlArrayAttribute("MaintenanceEventStatus", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("ScheduledMaintenance", IsNullable=false)]
        public ScheduledMaintenance[] SubmitMaintenanceEvents([System.Xml.Serialization.XmlElementAttribute("SubmitMaintenanceEvents", Namespace="urn:avtrakglobal-net:corridor:messages:v1")] SubmitMaintenanceEvents SubmitMaintenanceEvents1) {
            object[] results = this.Invoke("SubmitMaintenanceEvents", new object[] {
                        SubmitMaintenanceEvents1});
            return ((ScheduledMaintenance[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubmitMaintenanceEvents(SubmitMaintenanceEvents SubmitMaintenanceEvents1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitMaintenanceEvents", new object[] {
                        SubmitMaintenanceEvents1}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScheduledMaintenance[] EndSubmitMaintenanceEvents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScheduledMaintenance[])(results[0]));
        }
        
        /// <remarks/>
        public void SubmitMaintenanceEventsAsync(SubmitMaintenanceEvents SubmitMaintenanceEvents1) {
            this.SubmitMaintenanceEventsAsync(SubmitMaintenanceEvents1, null);
        }
        
        /// <remarks/>
        public void SubmitMaintenanceEventsAsync(SubmitMaintenanceEvents SubmitMaintenanceEvents1, object userState) {
            if ((this.SubmitMaintenanceEventsOperationCompleted == null)) {
                this.SubmitMaintenanceEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitMaintenanceEventsOperationCompleted);
            }
            this.InvokeAsync("SubmitMaintenanceEvents", new object[] {
                        SubmitMaintenanceEvents1}, this.SubmitMaintenanceEventsOperationCompleted, userState);
        }
        
        private void OnSubmitMaintenanceEventsOperationCompleted(object arg) {
            if ((this.SubmitMaintenanceEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitMaintenanceEventsCompleted(this, new SubmitMaintenanceEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:avtrakglobal-net:compliance:webservice:v1:requestRelatedCodesIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("RelatedTaskCodes", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
        public RelatedTaskCodes RequestRelatedCodes([System.Xml.Serialization.XmlElementAttribute("RequestRelatedCodes", Namespace="urn:avtrakglobal-net:corridor:messages:v1")] RequestRelatedCodes RequestRelatedCodes1) {
            object[] results = this.Invoke("RequestRelatedCodes", new object[] {
                        RequestRelatedCodes1});
            return ((RelatedTaskCodes)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRequestRelatedCodes(RequestRelatedCodes RequestRelatedCodes1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestRelatedCodes", new object[] {
                        RequestRelatedCodes1}, callback, asyncState);
        }
        
        /// <remarks/>
        public RelatedTaskCodes EndRequestRelatedCodes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RelatedTaskCodes)(results[0]));
        }
        
        /// <remarks/>
        public void RequestRelatedCodesAsync(RequestRelatedCodes RequestRelatedCodes1) {
            this.RequestRelatedCodesAsync(RequestRelatedCodes1, null);
        }
        
        /// <remarks/>
        public void RequestRelatedCodesAsync(RequestRelatedCodes RequestRelatedCodes1, object userState) {
            if ((this.RequestRelatedCodesOperationCompleted == null)) {
                this.RequestRelatedCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestRelatedCodesOperationCompleted);
            }
            this.InvokeAsync("RequestRelatedCodes", new object[] {
                        RequestRelatedCodes1}, this.RequestRelatedCodesOperationCompleted, userState);
        }
        
        private void OnRequestRelatedCodesOperationCompleted(object arg) {
            if ((this.RequestRelatedCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestRelatedCodesCompleted(this, new RequestRelatedCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:avtrakglobal-net:compliance:webservice:v1:requestAircraftFleetIn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("credentialsValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("AircraftFleet", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
        public AircraftFleet RequestAircraftFleet([System.Xml.Serialization.XmlElementAttribute("RequestAircraftFleet", Namespace="urn:avtrakglobal-net:corridor:messages:v1")] object RequestAircraftFleet1) {
            object[] results = this.Invoke("RequestAircraftFleet", new object[] {
                        RequestAircraftFleet1});
            return ((AircraftFleet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRequestAircraftFleet(object RequestAircraftFleet1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestAircraftFleet", new object[] {
                        RequestAircraftFleet1}, callback, asyncState);
        }
        
        /// <remarks/>
        public AircraftFleet EndRequestAircraftFleet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AircraftFleet)(results[0]));
        }
        
        /// <remarks/>
        public void RequestAircraftFleetAsync(object RequestAircraftFleet1) {
            this.RequestAircraftFleetAsync(RequestAircraftFleet1, null);
        }
        
        /// <remarks/>
        public void RequestAircraftFleetAsync(object RequestAircraftFleet1, object userState) {
            if ((this.RequestAircraftFleetOperationCompleted == null)) {
                this.RequestAircraftFleetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestAircraftFleetOperationCompleted);
            }
            this.InvokeAsync("RequestAircraftFleet", new object[] {
                        RequestAircraftFleet1}, this.RequestAircraftFleetOperationCompleted, userState);
        }
        
        private void OnRequestAircraftFleetOperationCompleted(object arg) {
            if ((this.RequestAircraftFleetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestAircraftFleetCompleted(this, new RequestAircraftFleetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:compliance:headerdata:v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:avtrakglobal-net:compliance:headerdata:v1", IsNullable=false)]
    public class credentials : System.Web.Services.Protocols.SoapHeader {
        
        private string usernameField;
        
        private string passwordField;
        
        /// <remarks/>
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        /// <remarks/>
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public class WorkedPiecePartSegmentType {
        
        private string sFIField;
        
        private string pPIField;
        
        private YesNoDoesNotApplyType pFCField;
        
        private string mFRField;
        
        private string mFNField;
        
        private string mPNField;
        
        private string sERField;
        
        private string fDEField;
        
        private string pNRField;
        
        private string oPNField;
        
        private string uSNField;
        
        private string pDTField;
        
        private string gELField;

        private System.DateTime mRDField;

        private bool mRDFieldSpecified;
        
        private string aSNField;
        
        private string uCNField;
        
        private string sPLField;
        
        private string uSTField;
        
        /// <remarks/>
        public string SFI {
            get {
                return this.sFIField;
            }
            set {
                this.sFIField = value;
            }
        }
        
        /// <remarks/>
        public string PPI {
            get {
                return this.pPIField;
            }
            set {
                this.pPIField = value;
            }
        }
        
        /// <remarks/>
        public YesNoDoesNotApplyType PFC {
            get {
                return this.pFCField;
            }
            set {
                this.pFCField = value;
            }
        }
        
        /// <remarks/>
        public string MFR {
            get {
                return this.mFRField;
            }
            set {
                this.mFRField = value;
            }
        }
        
        /// <remarks/>
        public string MFN {
            get {
                return this.mFNField;
            }
            set {
                this.mFNField = value;
            }
        }
        
        /// <remarks/>
        public string MPN {
            get {
                return this.mPNField;
            }
            set {
                this.mPNField = value;
            }
        }
        
        /// <remarks/>
        public string SER {
            get {
                return this.sERField;
            }
            set {
                this.sERField = value;
            }
        }
        
        /// <remarks/>
        public string FDE {
            get {
                return this.fDEField;
            }
            set {
                this.fDEField = value;
            }
        }
        
        /// <remarks/>
        public string PNR {
            get {
                return this.pNRField;
            }
            set {
                this.pNRField = value;
            }
        }
        
        /// <remarks/>
        public string OPN {
            get {
                return this.oPNField;
            }
            set {
                this.oPNField = value;
            }
        }
        
        /// <remarks/>
        public string USN {
            get {
                return this.uSNField;
            }
            set {
                this.uSNField = value;
            }
        }
        
        /// <remarks/>
        public string PDT {
            get {
                return this.pDTField;
            }
            set {
                this.pDTField = value;
            }
        }
        
        /// <remarks/>
        public string GEL {
            get {
                return this.gELField;
            }
            set {
                this.gELField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime MRD {
            get {
                return this.mRDField;
            }
            set {
                this.mRDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MRDSpecified {
            get {
                return this.mRDFieldSpecified;
            }
            set {
                this.mRDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ASN {
            get {
                return this.aSNField;
            }
            set {
                this.aSNField = value;
            }
        }
        
        /// <remarks/>
        public string UCN {
            get {
                return this.uCNField;
            }
            set {
                this.uCNField = value;
            }
        }
        
        /// <remarks/>
        public string SPL {
            get {
                return this.sPLField;
            }
            set {
                this.sPLField = value;
            }
        }
        
        /// <remarks/>
        public string UST {
            get {
                return this.uSTField;
            }
            set {
                this.uSTField = value;
            }
        }
    }
}
