namespace RensaTra.avtrak {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InstalledPartInformationSegmentType-ScheduledMaintenance", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class InstalledPartInformationSegmentTypeScheduledMaintenance {
        
        private System.DateTime dOIField;
        
        private string mFRField;
        
        private string mPNField;
        
        private string sERField;
        
        private string pNRField;
        
        private string oPNField;
        
        private string uSNField;
        
        private string aPTField;
        
        private string cPIField;
        
        private string pMLField;
        
        private string aSNField;
        
        private string uCNField;
        
        private string sPLField;
        
        private string uSTField;
        
        private AccumulatedTimeTextSegmentType[] iAT_SegmentField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DOI {
            get {
                return this.dOIField;
            }
            set {
                this.dOIField = value;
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
        
        public string MPN {
            get {
                return this.mPNField;
            }
            set {
                this.mPNField = value;
            }
        }
        
        public string SER {
            get {
                return this.sERField;
            }
            set {
                this.sERField = value;
            }
        }
        
        public string PNR {
            get {
                return this.pNRField;
            }
            set {
                this.pNRField = value;
            }
        }
        
        public string OPN {
            get {
                return this.oPNField;
            }
            set {
                this.oPNField = value;
            }
        }
        
        public string USN {
            get {
                return this.uSNField;
            }
            set {
                this.uSNField = value;
            }
        }
        
        public string APT {
            get {
                return this.aPTField;
            }
            set {
                this.aPTField = value;
            }
        }
        
        public string CPI {
            get {
                return this.cPIField;
            }
            set {
                this.cPIField = value;
            }
        }
        
        public string PML {
            get {
                return this.pMLField;
            }
            set {
                this.pMLField = value;
            }
        }
        
        public string ASN {
            get {
                return this.aSNField;
            }
            set {
                this.aSNField = value;
            }
        }
        
        public string UCN {
            get {
                return this.uCNField;
            }
            set {
                this.uCNField = value;
            }
        }
        
        public string SPL {
            get {
                return this.sPLField;
            }
            set {
                this.sPLField = value;
            }
        }
        
        public string UST {
            get {
                return this.uSTField;
            }
            set {
                this.uSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IAT_Segment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AccumulatedTimeTextSegmentType[] IAT_Segment {
            get {
                return this.iAT_SegmentField;
            }
            set {
                this.iAT_SegmentField = value;
            }
        }
    }
}
