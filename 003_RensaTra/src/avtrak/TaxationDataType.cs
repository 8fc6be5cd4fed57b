namespace RensaTra.avtrak {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class TaxationDataType {
        
        private TYC tYCField;
        
        private TCC tCCField;
        
        private decimal tPAField;
        
        private decimal tXRField;
        
        private MonetaryAmountType tXMField;
        
        private MonetaryAmountType tAMField;
        
        private string tSCField;
        
        public TYC TYC {
            get {
                return this.tYCField;
            }
            set {
                this.tYCField = value;
            }
        }
        
        public TCC TCC {
            get {
                return this.tCCField;
            }
            set {
                this.tCCField = value;
            }
        }
        
        public decimal TPA {
            get {
                return this.tPAField;
            }
            set {
                this.tPAField = value;
            }
        }
        
        public decimal TXR {
            get {
                return this.tXRField;
            }
            set {
                this.tXRField = value;
            }
        }
        
        public MonetaryAmountType TXM {
            get {
                return this.tXMField;
            }
            set {
                this.tXMField = value;
            }
        }
        
        public MonetaryAmountType TAM {
            get {
                return this.tAMField;
            }
            set {
                this.tAMField = value;
            }
        }
        
        public string TSC {
            get {
                return this.tSCField;
            }
            set {
                this.tSCField = value;
            }
        }
    }
}
