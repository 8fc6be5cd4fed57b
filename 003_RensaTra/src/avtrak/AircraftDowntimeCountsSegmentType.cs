namespace RensaTra.avtrak {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class AircraftDowntimeCountsSegmentType {
        
        private bool aTOField;
        
        private decimal tODField;
        
        private bool tODFieldSpecified;
        
        private decimal tOUField;
        
        private bool tOUFieldSpecified;
        
        private decimal tOPField;
        
        private bool tOPFieldSpecified;
        
        private decimal tOTField;
        
        private bool tOTFieldSpecified;
        
        private decimal tOAField;
        
        private bool tOAFieldSpecified;
        
        public bool ATO {
            get {
                return this.aTOField;
            }
            set {
                this.aTOField = value;
            }
        }
        
        public decimal TOD {
            get {
                return this.tODField;
            }
            set {
                this.tODField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TODSpecified {
            get {
                return this.tODFieldSpecified;
            }
            set {
                this.tODFieldSpecified = value;
            }
        }
        
        public decimal TOU {
            get {
                return this.tOUField;
            }
            set {
                this.tOUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOUSpecified {
            get {
                return this.tOUFieldSpecified;
            }
            set {
                this.tOUFieldSpecified = value;
            }
        }
        
        public decimal TOP {
            get {
                return this.tOPField;
            }
            set {
                this.tOPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOPSpecified {
            get {
                return this.tOPFieldSpecified;
            }
            set {
                this.tOPFieldSpecified = value;
            }
        }
        
        public decimal TOT {
            get {
                return this.tOTField;
            }
            set {
                this.tOTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOTSpecified {
            get {
                return this.tOTFieldSpecified;
            }
            set {
                this.tOTFieldSpecified = value;
            }
        }
        
        public decimal TOA {
            get {
                return this.tOAField;
            }
            set {
                this.tOAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOASpecified {
            get {
                return this.tOAFieldSpecified;
            }
            set {
                this.tOAFieldSpecified = value;
            }
        }
    }
}
