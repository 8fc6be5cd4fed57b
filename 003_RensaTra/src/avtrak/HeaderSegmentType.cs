namespace RensaTra.avtrak {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class HeaderSegmentType {
        
        private CHG cHGField;
        
        private string rOCField;
        
        private System.DateTime rDTField;
        
        private System.DateTime rSDField;
        
        private string oPRField;
        
        private string rONField;
        
        private string wHOField;
        
        public CHG CHG {
            get {
                return this.cHGField;
            }
            set {
                this.cHGField = value;
            }
        }
        
        public string ROC {
            get {
                return this.rOCField;
            }
            set {
                this.rOCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RDT {
            get {
                return this.rDTField;
            }
            set {
                this.rDTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RSD {
            get {
                return this.rSDField;
            }
            set {
                this.rSDField = value;
            }
        }
        
        public string OPR {
            get {
                return this.oPRField;
            }
            set {
                this.oPRField = value;
            }
        }
        
        public string RON {
            get {
                return this.rONField;
            }
            set {
                this.rONField = value;
            }
        }
        
        public string WHO {
            get {
                return this.wHOField;
            }
            set {
                this.wHOField = value;
            }
        }
    }
}
