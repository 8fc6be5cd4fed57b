namespace RensaTra.avtrak {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ServiceBulletinQualityQuestionnaireSegmentType {
        
        private QOC qOCField;
        
        private bool sBUField;
        
        private QIC qICField;
        
        private bool qICFieldSpecified;
        
        private QLC qLCField;
        
        private bool qLCFieldSpecified;
        
        private PLN pLNField;
        
        private bool pLNFieldSpecified;
        
        private MLN mLNField;
        
        private bool mLNFieldSpecified;
        
        private ILN iLNField;
        
        private bool iLNFieldSpecified;
        
        private string rEMField;
        
        public QOC QOC {
            get {
                return this.qOCField;
            }
            set {
                this.qOCField = value;
            }
        }
        
        public bool SBU {
            get {
                return this.sBUField;
            }
            set {
                this.sBUField = value;
            }
        }
        
        public QIC QIC {
            get {
                return this.qICField;
            }
            set {
                this.qICField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QICSpecified {
            get {
                return this.qICFieldSpecified;
            }
            set {
                this.qICFieldSpecified = value;
            }
        }
        
        public QLC QLC {
            get {
                return this.qLCField;
            }
            set {
                this.qLCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QLCSpecified {
            get {
                return this.qLCFieldSpecified;
            }
            set {
                this.qLCFieldSpecified = value;
            }
        }
        
        public PLN PLN {
            get {
                return this.pLNField;
            }
            set {
                this.pLNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PLNSpecified {
            get {
                return this.pLNFieldSpecified;
            }
            set {
                this.pLNFieldSpecified = value;
            }
        }
        
        public MLN MLN {
            get {
                return this.mLNField;
            }
            set {
                this.mLNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MLNSpecified {
            get {
                return this.mLNFieldSpecified;
            }
            set {
                this.mLNFieldSpecified = value;
            }
        }
        
        public ILN ILN {
            get {
                return this.iLNField;
            }
            set {
                this.iLNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ILNSpecified {
            get {
                return this.iLNFieldSpecified;
            }
            set {
                this.iLNFieldSpecified = value;
            }
        }
        
        public string REM {
            get {
                return this.rEMField;
            }
            set {
                this.rEMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceBulletinInformationSegmentType-SummaryData", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ServiceBulletinInformationSegmentTypeSummaryData {
        
        private string mFRField;
        
        private string sBNField;
        
        private SSC sSCField;
        
        private bool aDVField;
        
        private bool iNRField;
        
        private string sBRField;
        
        private string aRWField;
        
        private string sBEField;
        
        private string sBIField;
        
        private System.DateTime sIDField;
        
        private bool sIDFieldSpecified;
        
        private string sBCField;
        
        private string eONField;
        
        public string MFR {
            get {
                return this.mFRField;
            }
            set {
                this.mFRField = value;
            }
        }
        
        public string SBN {
            get {
                return this.sBNField;
            }
            set {
                this.sBNField = value;
            }
        }
        
        public SSC SSC {
            get {
                return this.sSCField;
            }
            set {
                this.sSCField = value;
            }
        }
        
        public bool ADV {
            get {
                return this.aDVField;
            }
            set {
                this.aDVField = value;
            }
        }
        
        public bool INR {
            get {
                return this.iNRField;
            }
            set {
                this.iNRField = value;
            }
        }
        
        public string SBR {
            get {
                return this.sBRField;
            }
            set {
                this.sBRField = value;
            }
        }
        
        public string ARW {
            get {
                return this.aRWField;
            }
            set {
                this.aRWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SBE {
            get {
                return this.sBEField;
            }
            set {
                this.sBEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SBI {
            get {
                return this.sBIField;
            }
            set {
                this.sBIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SID {
            get {
                return this.sIDField;
            }
            set {
                this.sIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SIDSpecified {
            get {
                return this.sIDFieldSpecified;
            }
            set {
                this.sIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SBC {
            get {
                return this.sBCField;
            }
            set {
                this.sBCField = value;
            }
        }
        
        public string EON {
            get {
                return this.eONField;
            }
            set {
                this.eONField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ServiceBulletinInformationSegmentType {
        
        private string mFRField;
        
        private string sBNField;
        
        private bool aDVField;
        
        private bool iNRField;
        
        private string sBRField;
        
        private string aRWField;
        
        private string sBEField;
        
        private string sBIField;
        
        private System.DateTime sIDField;
        
        private bool sIDFieldSpecified;
        
        private string sBCField;
        
        private string eONField;
        
        public string MFR {
            get {
                return this.mFRField;
            }
            set {
                this.mFRField = value;
            }
        }
        
        public string SBN {
            get {
                return this.sBNField;
            }
            set {
                this.sBNField = value;
            }
        }
        
        public bool ADV {
            get {
                return this.aDVField;
            }
            set {
                this.aDVField = value;
            }
        }
        
        public bool INR {
            get {
                return this.iNRField;
            }
            set {
                this.iNRField = value;
            }
        }
        
        public string SBR {
            get {
                return this.sBRField;
            }
            set {
                this.sBRField = value;
            }
        }
        
        public string ARW {
            get {
                return this.aRWField;
            }
            set {
                this.aRWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SBE {
            get {
                return this.sBEField;
            }
            set {
                this.sBEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SBI {
            get {
                return this.sBIField;
            }
            set {
                this.sBIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SID {
            get {
                return this.sIDField;
            }
            set {
                this.sIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SIDSpecified {
            get {
                return this.sIDFieldSpecified;
            }
            set {
                this.sIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SBC {
            get {
                return this.sBCField;
            }
            set {
                this.sBCField = value;
            }
        }
        
        public string EON {
            get {
                return this.eONField;
            }
            set {
                this.eONField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ServiceBulletinIncorporationSegmentType {
        
        private MDX mDXField;
        
        private System.DateTime sBDField;
        
        private MTE mTEField;
        
        private string mFRField;
        
        private System.DateTime iDEField;
        
        private bool iFIField;
        
        private SSC sSCField;
        
        private decimal cTHField;
        
        private bool cTHFieldSpecified;
        
        private string cTYField;
        
        private decimal eTHField;
        
        private bool eTHFieldSpecified;
        
        private string eTCField;
        
        private decimal aTHField;
        
        private bool aTHFieldSpecified;
        
        private string aTCField;
        
        private string sBNField;
        
        private string sTNField;
        
        private string aRWField;
        
        private string sTLField;
        
        private string sBRField;
        
        private string sBSField;
        
        private string sBTField;
        
        private ACS aCSField;
        
        private bool aCSFieldSpecified;
        
        private string eONField;
        
        private string rVAField;
        
        private STE sTEField;
        
        private bool sTEFieldSpecified;
        
        private SCC sCCField;
        
        private bool sCCFieldSpecified;
        
        private string eMPField;
        
        private string ePTField;
        
        private string uPIField;
        
        private string rEMField;
        
        private string sSRField;
        
        private bool aDVField;
        
        private bool aDVFieldSpecified;
        
        private bool iNRField;
        
        private bool iNRFieldSpecified;
        
        public MDX MDX {
            get {
                return this.mDXField;
            }
            set {
                this.mDXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SBD {
            get {
                return this.sBDField;
            }
            set {
                this.sBDField = value;
            }
        }
        
        public MTE MTE {
            get {
                return this.mTEField;
            }
            set {
                this.mTEField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IDE {
            get {
                return this.iDEField;
            }
            set {
                this.iDEField = value;
            }
        }
        
        public bool IFI {
            get {
                return this.iFIField;
            }
            set {
                this.iFIField = value;
            }
        }
        
        public SSC SSC {
            get {
                return this.sSCField;
            }
            set {
                this.sSCField = value;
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
        
        public string SBN {
            get {
                return this.sBNField;
            }
            set {
                this.sBNField = value;
            }
        }
        
        public string STN {
            get {
                return this.sTNField;
            }
            set {
                this.sTNField = value;
            }
        }
        
        public string ARW {
            get {
                return this.aRWField;
            }
            set {
                this.aRWField = value;
            }
        }
        
        public string STL {
            get {
                return this.sTLField;
            }
            set {
                this.sTLField = value;
            }
        }
        
        public string SBR {
            get {
                return this.sBRField;
            }
            set {
                this.sBRField = value;
            }
        }
        
        public string SBS {
            get {
                return this.sBSField;
            }
            set {
                this.sBSField = value;
            }
        }
        
        public string SBT {
            get {
                return this.sBTField;
            }
            set {
                this.sBTField = value;
            }
        }
        
        public ACS ACS {
            get {
                return this.aCSField;
            }
            set {
                this.aCSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ACSSpecified {
            get {
                return this.aCSFieldSpecified;
            }
            set {
                this.aCSFieldSpecified = value;
            }
        }
        
        public string EON {
            get {
                return this.eONField;
            }
            set {
                this.eONField = value;
            }
        }
        
        public string RVA {
            get {
                return this.rVAField;
            }
            set {
                this.rVAField = value;
            }
        }
        
        public STE STE {
            get {
                return this.sTEField;
            }
            set {
                this.sTEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool STESpecified {
            get {
                return this.sTEFieldSpecified;
            }
            set {
                this.sTEFieldSpecified = value;
            }
        }
        
        public SCC SCC {
            get {
                return this.sCCField;
            }
            set {
                this.sCCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SCCSpecified {
            get {
                return this.sCCFieldSpecified;
            }
            set {
                this.sCCFieldSpecified = value;
            }
        }
        
        public string EMP {
            get {
                return this.eMPField;
            }
            set {
                this.eMPField = value;
            }
        }
        
        public string EPT {
            get {
                return this.ePTField;
            }
            set {
                this.ePTField = value;
            }
        }
        
        public string UPI {
            get {
                return this.uPIField;
            }
            set {
                this.uPIField = value;
            }
        }
        
        public string REM {
            get {
                return this.rEMField;
            }
            set {
                this.rEMField = value;
            }
        }
        
        public string SSR {
            get {
                return this.sSRField;
            }
            set {
                this.sSRField = value;
            }
        }
        
        public bool ADV {
            get {
                return this.aDVField;
            }
            set {
                this.aDVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ADVSpecified {
            get {
                return this.aDVFieldSpecified;
            }
            set {
                this.aDVFieldSpecified = value;
            }
        }
        
        public bool INR {
            get {
                return this.iNRField;
            }
            set {
                this.iNRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INRSpecified {
            get {
                return this.iNRFieldSpecified;
            }
            set {
                this.iNRFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ScheduledMaintenanceInformationSegmentType {
        
        private string sBNField;
        
        private string mCIField;
        
        private string mCVField;
        
        private string nTCField;
        
        private string nTDField;
        
        private string oIIField;
        
        private string oTIField;
        
        private string mIIField;
        
        private string mRBField;
        
        private string mTIField;
        
        private string aRWField;
        
        public string SBN {
            get {
                return this.sBNField;
            }
            set {
                this.sBNField = value;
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
        
        public string NTC {
            get {
                return this.nTCField;
            }
            set {
                this.nTCField = value;
            }
        }
        
        public string NTD {
            get {
                return this.nTDField;
            }
            set {
                this.nTDField = value;
            }
        }
        
        public string OII {
            get {
                return this.oIIField;
            }
            set {
                this.oIIField = value;
            }
        }
        
        public string OTI {
            get {
                return this.oTIField;
            }
            set {
                this.oTIField = value;
            }
        }
        
        public string MII {
            get {
                return this.mIIField;
            }
            set {
                this.mIIField = value;
            }
        }
        
        public string MRB {
            get {
                return this.mRBField;
            }
            set {
                this.mRBField = value;
            }
        }
        
        public string MTI {
            get {
                return this.mTIField;
            }
            set {
                this.mTIField = value;
            }
        }
        
        public string ARW {
            get {
                return this.aRWField;
            }
            set {
                this.aRWField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ShippedLRU_SegmentType {
        
        private System.DateTime sHPField;
        
        private string mFRField;
        
        private string mPNField;
        
        private string sERField;
        
        private string mFNField;
        
        private string pDTField;
        
        private string pNRField;
        
        private string oPNField;
        
        private string uSNField;
        
        private string aSNField;
        
        private string uCNField;
        
        private string sPLField;
        
        private string uSTField;
        
        private string pMLField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SHP {
            get {
                return this.sHPField;
            }
            set {
                this.sHPField = value;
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
        
        public string MFN {
            get {
                return this.mFNField;
            }
            set {
                this.mFNField = value;
            }
        }
        
        public string PDT {
            get {
                return this.pDTField;
            }
            set {
                this.pDTField = value;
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
        
        public string PML {
            get {
                return this.pMLField;
            }
            set {
                this.pMLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ShopActionDetailsSegmentType {
        
        private string iNTField;
        
        private SHL sHLField;
        
        private bool rFIField;
        
        private string mATField;
        
        private SAC sACField;
        
        private bool sACFieldSpecified;
        
        private bool sDIField;
        
        private bool sDIFieldSpecified;
        
        private string rEMField;
        
        public string INT {
            get {
                return this.iNTField;
            }
            set {
                this.iNTField = value;
            }
        }
        
        public SHL SHL {
            get {
                return this.sHLField;
            }
            set {
                this.sHLField = value;
            }
        }
        
        public bool RFI {
            get {
                return this.rFIField;
            }
            set {
                this.rFIField = value;
            }
        }
        
        public string MAT {
            get {
                return this.mATField;
            }
            set {
                this.mATField = value;
            }
        }
        
        public SAC SAC {
            get {
                return this.sACField;
            }
            set {
                this.sACField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SACSpecified {
            get {
                return this.sACFieldSpecified;
            }
            set {
                this.sACFieldSpecified = value;
            }
        }
        
        public bool SDI {
            get {
                return this.sDIField;
            }
            set {
                this.sDIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SDISpecified {
            get {
                return this.sDIFieldSpecified;
            }
            set {
                this.sDIFieldSpecified = value;
            }
        }
        
        public string REM {
            get {
                return this.rEMField;
            }
            set {
                this.rEMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ReplacedPiecePartSegmentType {
        
        private string mPNField;
        
        private string mFRField;
        
        private string mFNField;
        
        private string sERField;
        
        private string pNRField;
        
        private string oPNField;
        
        private string uSNField;
        
        private string aSNField;
        
        private string uCNField;
        
        private string sPLField;
        
        private string uSTField;
        
        private string pDTField;
        
        public string MPN {
            get {
                return this.mPNField;
            }
            set {
                this.mPNField = value;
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
        
        public string MFN {
            get {
                return this.mFNField;
            }
            set {
                this.mFNField = value;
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
        
        public string PDT {
            get {
                return this.pDTField;
            }
            set {
                this.pDTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ShopFailureCountsSegmentType-SummaryData", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ShopFailureCountsSegmentTypeSummaryData {
        
        private string mFRField;
        
        private string mPNField;
        
        private string tOSField;
        
        private string cUCField;
        
        private string tFAField;
        
        private ACS aCSField;
        
        private bool aCSFieldSpecified;
        
        private string mFNField;
        
        private string pNRField;
        
        private string oPNField;
        
        private string tOJField;
        
        private string tOFField;
        
        private string tFCField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TOS {
            get {
                return this.tOSField;
            }
            set {
                this.tOSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CUC {
            get {
                return this.cUCField;
            }
            set {
                this.cUCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TFA {
            get {
                return this.tFAField;
            }
            set {
                this.tFAField = value;
            }
        }
        
        public ACS ACS {
            get {
                return this.aCSField;
            }
            set {
                this.aCSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ACSSpecified {
            get {
                return this.aCSFieldSpecified;
            }
            set {
                this.aCSFieldSpecified = value;
            }
        }
        
        public string MFN {
            get {
                return this.mFNField;
            }
            set {
                this.mFNField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TOJ {
            get {
                return this.tOJField;
            }
            set {
                this.tOJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TOF {
            get {
                return this.tOFField;
            }
            set {
                this.tOFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TFC {
            get {
                return this.tFCField;
            }
            set {
                this.tFCField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ShopFailureCountsSegmentType {
        
        private string mPNField;
        
        private string tOSField;
        
        private string tOJField;
        
        private string tOFField;
        
        private string tFCField;
        
        private string tFAField;
        
        private ACS aCSField;
        
        private bool aCSFieldSpecified;
        
        private string pNRField;
        
        private string oPNField;
        
        public string MPN {
            get {
                return this.mPNField;
            }
            set {
                this.mPNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TOS {
            get {
                return this.tOSField;
            }
            set {
                this.tOSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TOJ {
            get {
                return this.tOJField;
            }
            set {
                this.tOJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TOF {
            get {
                return this.tOFField;
            }
            set {
                this.tOFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TFC {
            get {
                return this.tFCField;
            }
            set {
                this.tFCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TFA {
            get {
                return this.tFAField;
            }
            set {
                this.tFAField = value;
            }
        }
        
        public ACS ACS {
            get {
                return this.aCSField;
            }
            set {
                this.aCSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ACSSpecified {
            get {
                return this.aCSFieldSpecified;
            }
            set {
                this.aCSFieldSpecified = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RemovedPartInformationSegmentType-ServiceBulletin", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class RemovedPartInformationSegmentTypeServiceBulletin {
        
        private System.DateTime rEDField;
        
        private string mFRField;
        
        private string mPNField;
        
        private string sERField;
        
        private System.DateTime dOIField;
        
        private bool dOIFieldSpecified;
        
        private string[] mFNField;
        
        private string pMLField;
        
        private string pNRField;
        
        private string oPNField;
        
        private string uSNField;
        
        private string aSNField;
        
        private string uCNField;
        
        private string sPLField;
        
        private string uSTField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RED {
            get {
                return this.rEDField;
            }
            set {
                this.rEDField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DOI {
            get {
                return this.dOIField;
            }
            set {
                this.dOIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DOISpecified {
            get {
                return this.dOIFieldSpecified;
            }
            set {
                this.dOIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MFN")]
        public string[] MFN {
            get {
                return this.mFNField;
            }
            set {
                this.mFNField = value;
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
    }
}
