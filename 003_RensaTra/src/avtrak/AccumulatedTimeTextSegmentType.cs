namespace RensaTra.avtrak {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class AccumulatedTimeTextSegmentType {
        
        private TRF tRFField;
        
        private decimal oTTField;
        
        private bool oTTFieldSpecified;
        
        private string oPCField;
        
        private string oDTField;
        
        public TRF TRF {
            get {
                return this.tRFField;
            }
            set {
                this.tRFField = value;
            }
        }
        
        public decimal OTT {
            get {
                return this.oTTField;
            }
            set {
                this.oTTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OTTSpecified {
            get {
                return this.oTTFieldSpecified;
            }
            set {
                this.oTTFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OPC {
            get {
                return this.oPCField;
            }
            set {
                this.oPCField = value;
            }
        }
        
        public string ODT {
            get {
                return this.oDTField;
            }
            set {
                this.oDTField = value;
            }
        }
    }
}
