namespace RensaTra.avtrak {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class MaintenanceCostInformationSegmentType {
        
        private decimal mAHField;
        
        private decimal mAKField;
        
        private bool mAKFieldSpecified;
        
        private decimal mAEField;
        
        private bool mAEFieldSpecified;
        
        private MonetaryAmountType mMCField;
        
        private MonetaryAmountType mMTField;
        
        public decimal MAH {
            get {
                return this.mAHField;
            }
            set {
                this.mAHField = value;
            }
        }
        
        public decimal MAK {
            get {
                return this.mAKField;
            }
            set {
                this.mAKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MAKSpecified {
            get {
                return this.mAKFieldSpecified;
            }
            set {
                this.mAKFieldSpecified = value;
            }
        }
        
        public decimal MAE {
            get {
                return this.mAEField;
            }
            set {
                this.mAEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MAESpecified {
            get {
                return this.mAEFieldSpecified;
            }
            set {
                this.mAEFieldSpecified = value;
            }
        }
        
        public MonetaryAmountType MMC {
            get {
                return this.mMCField;
            }
            set {
                this.mMCField = value;
            }
        }
        
        public MonetaryAmountType MMT {
            get {
                return this.mMTField;
            }
            set {
                this.mMTField = value;
            }
        }
    }
}
