namespace RensaTra.avtrak {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class AircraftEventSegmentType {
        
        private string eRIField;
        
        private System.DateTime iODField;
        
        private string rEPField;
        
        private YesNoDoesNotApplyType eFIField;
        
        private YesNoDoesNotApplyType iETField;
        
        private decimal cTHField;
        
        private bool cTHFieldSpecified;
        
        private string cTYField;
        
        private decimal eTHField;
        
        private bool eTHFieldSpecified;
        
        private string eTCField;
        
        private decimal aTHField;
        
        private bool aTHFieldSpecified;
        
        private string aTCField;
        
        private ICD iCDField;
        
        private bool iCDFieldSpecified;
        
        private string tCIField;
        
        private string dTAField;
        
        private string aTAField;
        
        private string fLTField;
        
        private string aMTField;
        
        private string aRSField;
        
        private string dFNField;
        
        private System.DateTime tMEField;
        
        private bool tMEFieldSpecified;
        
        private System.DateTime tMAField;
        
        private bool tMAFieldSpecified;
        
        private System.DateTime aDEField;
        
        private bool aDEFieldSpecified;
        
        private System.DateTime tMSField;
        
        private bool tMSFieldSpecified;
        
        private System.DateTime tMRField;
        
        private bool tMRFieldSpecified;
        
        private System.DateTime tMNField;
        
        private bool tMNFieldSpecified;
        
        private System.DateTime tMTField;
        
        private bool tMTFieldSpecified;
        
        private decimal tMDField;
        
        private bool tMDFieldSpecified;
        
        public string ERI {
            get {
                return this.eRIField;
            }
            set {
                this.eRIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IOD {
            get {
                return this.iODField;
            }
            set {
                this.iODField = value;
            }
        }
        
        public string REP {
            get {
                return this.rEPField;
            }
            set {
                this.rEPField = value;
            }
        }
        
        public YesNoDoesNotApplyType EFI {
            get {
                return this.eFIField;
            }
            set {
                this.eFIField = value;
            }
        }
        
        public YesNoDoesNotApplyType IET {
            get {
                return this.iETField;
            }
            set {
                this.iETField = value;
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
        
        public ICD ICD {
            get {
                return this.iCDField;
            }
            set {
                this.iCDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ICDSpecified {
            get {
                return this.iCDFieldSpecified;
            }
            set {
                this.iCDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TCI {
            get {
                return this.tCIField;
            }
            set {
                this.tCIField = value;
            }
        }
        
        public string DTA {
            get {
                return this.dTAField;
            }
            set {
                this.dTAField = value;
            }
        }
        
        public string ATA {
            get {
                return this.aTAField;
            }
            set {
                this.aTAField = value;
            }
        }
        
        public string FLT {
            get {
                return this.fLTField;
            }
            set {
                this.fLTField = value;
            }
        }
        
        public string AMT {
            get {
                return this.aMTField;
            }
            set {
                this.aMTField = value;
            }
        }
        
        public string ARS {
            get {
                return this.aRSField;
            }
            set {
                this.aRSField = value;
            }
        }
        
        public string DFN {
            get {
                return this.dFNField;
            }
            set {
                this.dFNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TME {
            get {
                return this.tMEField;
            }
            set {
                this.tMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TMESpecified {
            get {
                return this.tMEFieldSpecified;
            }
            set {
                this.tMEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TMA {
            get {
                return this.tMAField;
            }
            set {
                this.tMAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TMASpecified {
            get {
                return this.tMAFieldSpecified;
            }
            set {
                this.tMAFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ADE {
            get {
                return this.aDEField;
            }
            set {
                this.aDEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ADESpecified {
            get {
                return this.aDEFieldSpecified;
            }
            set {
                this.aDEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TMS {
            get {
                return this.tMSField;
            }
            set {
                this.tMSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TMSSpecified {
            get {
                return this.tMSFieldSpecified;
            }
            set {
                this.tMSFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TMR {
            get {
                return this.tMRField;
            }
            set {
                this.tMRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TMRSpecified {
            get {
                return this.tMRFieldSpecified;
            }
            set {
                this.tMRFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TMN {
            get {
                return this.tMNField;
            }
            set {
                this.tMNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TMNSpecified {
            get {
                return this.tMNFieldSpecified;
            }
            set {
                this.tMNFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TMT {
            get {
                return this.tMTField;
            }
            set {
                this.tMTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TMTSpecified {
            get {
                return this.tMTFieldSpecified;
            }
            set {
                this.tMTFieldSpecified = value;
            }
        }
        
        public decimal TMD {
            get {
                return this.tMDField;
            }
            set {
                this.tMDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TMDSpecified {
            get {
                return this.tMDFieldSpecified;
            }
            set {
                this.tMDFieldSpecified = value;
            }
        }
    }
}
