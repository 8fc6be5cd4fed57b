namespace RensaTra.avtrak {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class WorkPackageInformationSegmentType {
        
        private string wONField;
        
        private System.DateTime wODField;
        
        private bool wODFieldSpecified;
        
        private System.DateTime wOEField;
        
        private bool wOEFieldSpecified;
        
        private string wOTField;
        
        private string mCIField;
        
        private string mCVField;
        
        private decimal cTHField;
        
        private bool cTHFieldSpecified;
        
        private string cTYField;
        
        private decimal eTHField;
        
        private bool eTHFieldSpecified;
        
        private string eTCField;
        
        private decimal aTHField;
        
        private bool aTHFieldSpecified;
        
        private string aTCField;
        
        private decimal oTTField;
        
        private bool oTTFieldSpecified;
        
        private string oPCField;
        
        private string oDTField;
        
        private decimal mAKField;
        
        private bool mAKFieldSpecified;
        
        private decimal mAHField;
        
        private bool mAHFieldSpecified;
        
        private decimal mAEField;
        
        private bool mAEFieldSpecified;
        
        private MonetaryAmountType mMCField;
        
        private MonetaryAmountType mMTField;
        
        public string WON {
            get {
                return this.wONField;
            }
            set {
                this.wONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime WOD {
            get {
                return this.wODField;
            }
            set {
                this.wODField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WODSpecified {
            get {
                return this.wODFieldSpecified;
            }
            set {
                this.wODFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime WOE {
            get {
                return this.wOEField;
            }
            set {
                this.wOEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WOESpecified {
            get {
                return this.wOEFieldSpecified;
            }
            set {
                this.wOEFieldSpecified = value;
            }
        }
        
        public string WOT {
            get {
                return this.wOTField;
            }
            set {
                this.wOTField = value;
            }
        }
        
        public string MCI {
            get {
                return this.mCIField;
            }
            set {
                this.mCIField = value;
            }
        }
        
        public string MCV {
            get {
                return this.mCVField;
            }
            set {
                this.mCVField = value;
            }
        }
        
        public decimal CTH {
            get {
                return this.cTHField;
            }
            set {
                this.cTHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CTHSpecified {
            get {
                return this.cTHFieldSpecified;
            }
            set {
                this.cTHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CTY {
            get {
                return this.cTYField;
            }
            set {
                this.cTYField = value;
            }
        }
        
        public decimal ETH {
            get {
                return this.eTHField;
            }
            set {
                this.eTHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ETHSpecified {
            get {
                return this.eTHFieldSpecified;
            }
            set {
                this.eTHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ETC {
            get {
                return this.eTCField;
            }
            set {
                this.eTCField = value;
            }
        }
        
        public decimal ATH {
            get {
                return this.aTHField;
            }
            set {
                this.aTHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ATHSpecified {
            get {
                return this.aTHFieldSpecified;
            }
            set {
                this.aTHFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ATC {
            get {
                return this.aTCField;
            }
            set {
                this.aTCField = value;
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
