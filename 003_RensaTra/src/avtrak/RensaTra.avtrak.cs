namespace RensaTra.avtrak {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public class ShopProcessTimeSegmentType {
        private decimal mAHField;
        
        private bool mAHFieldSpecified;
        
        private string fLWField;
        
        private string mSTField;
        
        public decimal MAH {
            get {
                return this.mAHField;
            }
            set {
                this.mAHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MAHSpecified {
            get {
                return this.mAHFieldSpecified;
            }
            set {
                this.mAHFieldSpecified = value;
            }
        }
        
        public string FLW {
            get {
                return this.fLWField;
            }
            set {
                this.fLWField = value;
            }
        }
        
        public string MST {
            get {
                return this.mSTField;
            }
            set {
                this.mSTField = value;
            }
        }
    }
}
