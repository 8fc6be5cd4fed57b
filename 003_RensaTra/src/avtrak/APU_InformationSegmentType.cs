namespace RensaTra.avtrak {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class APU_InformationSegmentType {
        
        private string aETField;
        
        private string eMSField;
        
        private string aEMField;
        
        private string mFRField;
        
        public string AET {
            get {
                return this.aETField;
            }
            set {
                this.aETField = value;
            }
        }
        
        public string EMS {
            get {
                return this.eMSField;
            }
            set {
                this.eMSField = value;
            }
        }
        
        public string AEM {
            get {
                return this.aEMField;
            }
            set {
                this.aEMField = value;
            }
        }
        
        public string MFR {
            get {
                return this.mFRField;
            }
            set {
                this.mFRField = value;
            }
        }
    }
}
