namespace RensaTra.avtrak {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class MonetaryAmountType {
        
        private MonetaryAmountTypeICR iCRField;
        
        private MonetaryAmountTypeUNT uNTField;
        
        private bool uNTFieldSpecified;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public MonetaryAmountTypeICR ICR {
            get {
                return this.iCRField;
            }
            set {
                this.iCRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public MonetaryAmountTypeUNT UNT {
            get {
                return this.uNTField;
            }
            set {
                this.uNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UNTSpecified {
            get {
                return this.uNTFieldSpecified;
            }
            set {
                this.uNTFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
