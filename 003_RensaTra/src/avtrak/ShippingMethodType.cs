namespace RensaTra.avtrak {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ShippingMethodType {
        
        private ShippingMethodTypeShippingMethodCode shippingMethodCodeField;
        
        private ShippingMethodTypeShippingPaymentMethodCode shippingPaymentMethodCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShippingMethodTypeShippingMethodCode ShippingMethodCode {
            get {
                return this.shippingMethodCodeField;
            }
            set {
                this.shippingMethodCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShippingMethodTypeShippingPaymentMethodCode ShippingPaymentMethodCode {
            get {
                return this.shippingPaymentMethodCodeField;
            }
            set {
                this.shippingPaymentMethodCodeField = value;
            }
        }
    }
}
