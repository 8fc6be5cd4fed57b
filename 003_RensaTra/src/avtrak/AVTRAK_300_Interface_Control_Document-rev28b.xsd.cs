namespace RensaTra.avtrak {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RemovedPartInformationSegmentType-ScheduledMaintenance", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class RemovedPartInformationSegmentTypeScheduledMaintenance {
        
        private System.DateTime rEDField;
        
        private string mFRField;
        
        private string mPNField;
        
        private string sERField;
        
        private System.DateTime dOIField;
        
        private bool dOIFieldSpecified;
        
        private string pNRField;
        
        private string oPNField;
        
        private string uSNField;
        
        private string aPTField;
        
        private string cPIField;
        
        private string rMTField;
        
        private string pMLField;
        
        private string aSNField;
        
        private string uCNField;
        
        private string sPLField;
        
        private string uSTField;
        
        private AccumulatedTimeTextSegmentType[] aTT_SegmentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RED {
            get {
                return this.rEDField;
            }
            set {
                this.rEDField = value;
            }
        }
        
        /// <remarks/>
        public string MFR {
            get {
                return this.mFRField;
            }
            set {
                this.mFRField = value;
            }
        }
        
        /// <remarks/>
        public string MPN {
            get {
                return this.mPNField;
            }
            set {
                this.mPNField = value;
            }
        }
        
        /// <remarks/>
        public string SER {
            get {
                return this.sERField;
            }
            set {
                this.sERField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DOI {
            get {
                return this.dOIField;
            }
            set {
                this.dOIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DOISpecified {
            get {
                return this.dOIFieldSpecified;
            }
            set {
                this.dOIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string PNR {
            get {
                return this.pNRField;
            }
            set {
                this.pNRField = value;
            }
        }
        
        /// <remarks/>
        public string OPN {
            get {
                return this.oPNField;
            }
            set {
                this.oPNField = value;
            }
        }
        
        /// <remarks/>
        public string USN {
            get {
                return this.uSNField;
            }
            set {
                this.uSNField = value;
            }
        }
        
        /// <remarks/>
        public string APT {
            get {
                return this.aPTField;
            }
            set {
                this.aPTField = value;
            }
        }
        
        /// <remarks/>
        public string CPI {
            get {
                return this.cPIField;
            }
            set {
                this.cPIField = value;
            }
        }
        
        /// <remarks/>
        public string RMT {
            get {
                return this.rMTField;
            }
            set {
                this.rMTField = value;
            }
        }
        
        /// <remarks/>
        public string PML {
            get {
                return this.pMLField;
            }
            set {
                this.pMLField = value;
            }
        }
        
        /// <remarks/>
        public string ASN {
            get {
                return this.aSNField;
            }
            set {
                this.aSNField = value;
            }
        }
        
        /// <remarks/>
        public string UCN {
            get {
                return this.uCNField;
            }
            set {
                this.uCNField = value;
            }
        }
        
        /// <remarks/>
        public string SPL {
            get {
                return this.sPLField;
            }
            set {
                this.sPLField = value;
            }
        }
        
        /// <remarks/>
        public string UST {
            get {
                return this.uSTField;
            }
            set {
                this.uSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ATT_Segment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AccumulatedTimeTextSegmentType[] ATT_Segment {
            get {
                return this.aTT_SegmentField;
            }
            set {
                this.aTT_SegmentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LinkingFieldsSegmentType-ScheduledMaintenance", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class LinkingFieldsSegmentTypeScheduledMaintenance {
        
        private string oEIField;
        
        private string mTNField;
        
        /// <remarks/>
        public string OEI {
            get {
                return this.oEIField;
            }
            set {
                this.oEIField = value;
            }
        }
        
        /// <remarks/>
        public string MTN {
            get {
                return this.mTNField;
            }
            set {
                this.mTNField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class CMR_ALI_SegmentType {
        
        private string cMNField;
        
        private string cMDField;
        
        private bool cMPField;
        
        /// <remarks/>
        public string CMN {
            get {
                return this.cMNField;
            }
            set {
                this.cMNField = value;
            }
        }
        
        /// <remarks/>
        public string CMD {
            get {
                return this.cMDField;
            }
            set {
                this.cMDField = value;
            }
        }
        
        /// <remarks/>
        public bool CMP {
            get {
                return this.cMPField;
            }
            set {
                this.cMPField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ScheduledMaintenanceDetailsSegmentType {
        
        private string hRIField;
        
        private bool oSTField;
        
        private bool mIRField;
        
        private COL cOLField;
        
        private YesNoDoesNotApplyType cOTField;
        
        private YesNoDoesNotApplyType cOVField;
        
        private string mIIField;
        
        private string mRBField;
        
        private string tCDField;
        
        private string mTIField;
        
        private string mTDField;
        
        private string oIIField;
        
        private string oCDField;
        
        private string aTAField;
        
        private System.DateTime tSDField;
        
        private bool tSDFieldSpecified;
        
        private System.DateTime tEDField;
        
        private bool tEDFieldSpecified;
        
        private string mCIField;
        
        private string mCVField;
        
        private string oMNField;
        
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
        
        private System.DateTime pRVField;
        
        private bool pRVFieldSpecified;
        
        private string oTIField;
        
        private string oTDField;
        
        private TSK tSKField;
        
        private bool tSKFieldSpecified;
        
        private string iMDField;
        
        private string sKLField;
        
        private string tSLField;
        
        private decimal tSHField;
        
        private bool tSHFieldSpecified;
        
        private decimal tSEField;
        
        private bool tSEFieldSpecified;
        
        private MonetaryAmountType tSMField;
        
        private MonetaryAmountType tSTField;
        
        private string aPFField;
        
        private string aPDField;
        
        private string fDTField;
        
        private string nTCField;
        
        private string dTAField;
        
        private string nTDField;
        
        private string mNTField;
        
        private bool tSIField;
        
        private bool tSIFieldSpecified;
        
        private string mOTField;
        
        private COR cORField;
        
        private bool cORFieldSpecified;
        
        private string cODField;
        
        private string rAPField;
        
        private string mAZField;
        
        private string aMZField;
        
        private ALR aLRField;
        
        private bool aLRFieldSpecified;
        
        private string fRMField;
        
        private string rIBField;
        
        private string sPRField;
        
        private string sTRField;
        
        private string aSTField;
        
        private string aSPField;
        
        private string wATField;
        
        private string bLNField;
        
        private string sMTField;
        
        private string rEMField;
        
        private decimal nSLField;
        
        private bool nSLFieldSpecified;
        
        private decimal nSHField;
        
        private bool nSHFieldSpecified;
        
        private decimal nSEField;
        
        private bool nSEFieldSpecified;
        
        private MonetaryAmountType nSMField;
        
        private MonetaryAmountType nSTField;
        
        /// <remarks/>
        public string HRI {
            get {
                return this.hRIField;
            }
            set {
                this.hRIField = value;
            }
        }
        
        /// <remarks/>
        public bool OST {
            get {
                return this.oSTField;
            }
            set {
                this.oSTField = value;
            }
        }
        
        /// <remarks/>
        public bool MIR {
            get {
                return this.mIRField;
            }
            set {
                this.mIRField = value;
            }
        }
        
        /// <remarks/>
        public COL COL {
            get {
                return this.cOLField;
            }
            set {
                this.cOLField = value;
            }
        }
        
        /// <remarks/>
        public YesNoDoesNotApplyType COT {
            get {
                return this.cOTField;
            }
            set {
                this.cOTField = value;
            }
        }
        
        /// <remarks/>
        public YesNoDoesNotApplyType COV {
            get {
                return this.cOVField;
            }
            set {
                this.cOVField = value;
            }
        }
        
        /// <remarks/>
        public string MII {
            get {
                return this.mIIField;
            }
            set {
                this.mIIField = value;
            }
        }
        
        /// <remarks/>
        public string MRB {
            get {
                return this.mRBField;
            }
            set {
                this.mRBField = value;
            }
        }
        
        /// <remarks/>
        public string TCD {
            get {
                return this.tCDField;
            }
            set {
                this.tCDField = value;
            }
        }
        
        /// <remarks/>
        public string MTI {
            get {
                return this.mTIField;
            }
            set {
                this.mTIField = value;
            }
        }
        
        /// <remarks/>
        public string MTD {
            get {
                return this.mTDField;
            }
            set {
                this.mTDField = value;
            }
        }
        
        /// <remarks/>
        public string OII {
            get {
                return this.oIIField;
            }
            set {
                this.oIIField = value;
            }
        }
        
        /// <remarks/>
        public string OCD {
            get {
                return this.oCDField;
            }
            set {
                this.oCDField = value;
            }
        }
        
        /// <remarks/>
        public string ATA {
            get {
                return this.aTAField;
            }
            set {
                this.aTAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TSD {
            get {
                return this.tSDField;
            }
            set {
                this.tSDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TSDSpecified {
            get {
                return this.tSDFieldSpecified;
            }
            set {
                this.tSDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TED {
            get {
                return this.tEDField;
            }
            set {
                this.tEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TEDSpecified {
            get {
                return this.tEDFieldSpecified;
            }
            set {
                this.tEDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string MCI {
            get {
                return this.mCIField;
            }
            set {
                this.mCIField = value;
            }
        }
        
        /// <remarks/>
        public string MCV {
            get {
                return this.mCVField;
            }
            set {
                this.mCVField = value;
            }
        }
        
        /// <remarks/>
        public string OMN {
            get {
                return this.oMNField;
            }
            set {
                this.oMNField = value;
            }
        }
        
        /// <remarks/>
        public decimal CTH {
            get {
                return this.cTHField;
            }
            set {
                this.cTHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CTHSpecified {
            get {
                return this.cTHFieldSpecified;
            }
            set {
                this.cTHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CTY {
            get {
                return this.cTYField;
            }
            set {
                this.cTYField = value;
            }
        }
        
        /// <remarks/>
        public decimal ETH {
            get {
                return this.eTHField;
            }
            set {
                this.eTHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ETHSpecified {
            get {
                return this.eTHFieldSpecified;
            }
            set {
                this.eTHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ETC {
            get {
                return this.eTCField;
            }
            set {
                this.eTCField = value;
            }
        }
        
        /// <remarks/>
        public decimal ATH {
            get {
                return this.aTHField;
            }
            set {
                this.aTHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ATHSpecified {
            get {
                return this.aTHFieldSpecified;
            }
            set {
                this.aTHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ATC {
            get {
                return this.aTCField;
            }
            set {
                this.aTCField = value;
            }
        }
        
        /// <remarks/>
        public decimal OTT {
            get {
                return this.oTTField;
            }
            set {
                this.oTTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OTTSpecified {
            get {
                return this.oTTFieldSpecified;
            }
            set {
                this.oTTFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OPC {
            get {
                return this.oPCField;
            }
            set {
                this.oPCField = value;
            }
        }
        
        /// <remarks/>
        public string ODT {
            get {
                return this.oDTField;
            }
            set {
                this.oDTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PRV {
            get {
                return this.pRVField;
            }
            set {
                this.pRVField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRVSpecified {
            get {
                return this.pRVFieldSpecified;
            }
            set {
                this.pRVFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string OTI {
            get {
                return this.oTIField;
            }
            set {
                this.oTIField = value;
            }
        }
        
        /// <remarks/>
        public string OTD {
            get {
                return this.oTDField;
            }
            set {
                this.oTDField = value;
            }
        }
        
        /// <remarks/>
        public TSK TSK {
            get {
                return this.tSKField;
            }
            set {
                this.tSKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TSKSpecified {
            get {
                return this.tSKFieldSpecified;
            }
            set {
                this.tSKFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string IMD {
            get {
                return this.iMDField;
            }
            set {
                this.iMDField = value;
            }
        }
        
        /// <remarks/>
        public string SKL {
            get {
                return this.sKLField;
            }
            set {
                this.sKLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TSL {
            get {
                return this.tSLField;
            }
            set {
                this.tSLField = value;
            }
        }
        
        /// <remarks/>
        public decimal TSH {
            get {
                return this.tSHField;
            }
            set {
                this.tSHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TSHSpecified {
            get {
                return this.tSHFieldSpecified;
            }
            set {
                this.tSHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal TSE {
            get {
                return this.tSEField;
            }
            set {
                this.tSEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TSESpecified {
            get {
                return this.tSEFieldSpecified;
            }
            set {
                this.tSEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MonetaryAmountType TSM {
            get {
                return this.tSMField;
            }
            set {
                this.tSMField = value;
            }
        }
        
        /// <remarks/>
        public MonetaryAmountType TST {
            get {
                return this.tSTField;
            }
            set {
                this.tSTField = value;
            }
        }
        
        /// <remarks/>
        public string APF {
            get {
                return this.aPFField;
            }
            set {
                this.aPFField = value;
            }
        }
        
        /// <remarks/>
        public string APD {
            get {
                return this.aPDField;
            }
            set {
                this.aPDField = value;
            }
        }
        
        /// <remarks/>
        public string FDT {
            get {
                return this.fDTField;
            }
            set {
                this.fDTField = value;
            }
        }
        
        /// <remarks/>
        public string NTC {
            get {
                return this.nTCField;
            }
            set {
                this.nTCField = value;
            }
        }
        
        /// <remarks/>
        public string DTA {
            get {
                return this.dTAField;
            }
            set {
                this.dTAField = value;
            }
        }
        
        /// <remarks/>
        public string NTD {
            get {
                return this.nTDField;
            }
            set {
                this.nTDField = value;
            }
        }
        
        /// <remarks/>
        public string MNT {
            get {
                return this.mNTField;
            }
            set {
                this.mNTField = value;
            }
        }
        
        /// <remarks/>
        public bool TSI {
            get {
                return this.tSIField;
            }
            set {
                this.tSIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TSISpecified {
            get {
                return this.tSIFieldSpecified;
            }
            set {
                this.tSIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string MOT {
            get {
                return this.mOTField;
            }
            set {
                this.mOTField = value;
            }
        }
        
        /// <remarks/>
        public COR COR {
            get {
                return this.cORField;
            }
            set {
                this.cORField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CORSpecified {
            get {
                return this.cORFieldSpecified;
            }
            set {
                this.cORFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string COD {
            get {
                return this.cODField;
            }
            set {
                this.cODField = value;
            }
        }
        
        /// <remarks/>
        public string RAP {
            get {
                return this.rAPField;
            }
            set {
                this.rAPField = value;
            }
        }
        
        /// <remarks/>
        public string MAZ {
            get {
                return this.mAZField;
            }
            set {
                this.mAZField = value;
            }
        }
        
        /// <remarks/>
        public string AMZ {
            get {
                return this.aMZField;
            }
            set {
                this.aMZField = value;
            }
        }
        
        /// <remarks/>
        public ALR ALR {
            get {
                return this.aLRField;
            }
            set {
                this.aLRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ALRSpecified {
            get {
                return this.aLRFieldSpecified;
            }
            set {
                this.aLRFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string FRM {
            get {
                return this.fRMField;
            }
            set {
                this.fRMField = value;
            }
        }
        
        /// <remarks/>
        public string RIB {
            get {
                return this.rIBField;
            }
            set {
                this.rIBField = value;
            }
        }
        
        /// <remarks/>
        public string SPR {
            get {
                return this.sPRField;
            }
            set {
                this.sPRField = value;
            }
        }
        
        /// <remarks/>
        public string STR {
            get {
                return this.sTRField;
            }
            set {
                this.sTRField = value;
            }
        }
        
        /// <remarks/>
        public string AST {
            get {
                return this.aSTField;
            }
            set {
                this.aSTField = value;
            }
        }
        
        /// <remarks/>
        public string ASP {
            get {
                return this.aSPField;
            }
            set {
                this.aSPField = value;
            }
        }
        
        /// <remarks/>
        public string WAT {
            get {
                return this.wATField;
            }
            set {
                this.wATField = value;
            }
        }
        
        /// <remarks/>
        public string BLN {
            get {
                return this.bLNField;
            }
            set {
                this.bLNField = value;
            }
        }
        
        /// <remarks/>
        public string SMT {
            get {
                return this.sMTField;
            }
            set {
                this.sMTField = value;
            }
        }
        
        /// <remarks/>
        public string REM {
            get {
                return this.rEMField;
            }
            set {
                this.rEMField = value;
            }
        }
        
        /// <remarks/>
        public decimal NSL {
            get {
                return this.nSLField;
            }
            set {
                this.nSLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NSLSpecified {
            get {
                return this.nSLFieldSpecified;
            }
            set {
                this.nSLFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal NSH {
            get {
                return this.nSHField;
            }
            set {
                this.nSHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NSHSpecified {
            get {
                return this.nSHFieldSpecified;
            }
            set {
                this.nSHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal NSE {
            get {
                return this.nSEField;
            }
            set {
                this.nSEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NSESpecified {
            get {
                return this.nSEFieldSpecified;
            }
            set {
                this.nSEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MonetaryAmountType NSM {
            get {
                return this.nSMField;
            }
            set {
                this.nSMField = value;
            }
        }
        
        /// <remarks/>
        public MonetaryAmountType NST {
            get {
                return this.nSTField;
            }
            set {
                this.nSTField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InstalledPartInformationSegmentType-AircraftEvent", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class InstalledPartInformationSegmentTypeAircraftEvent {
        
        private string mFRField;
        
        private string mPNField;
        
        private string sERField;
        
        private string pNRField;
        
        private string mFNField;
        
        private string oPNField;
        
        private string pMLField;
        
        private string uSNField;
        
        private string aSNField;
        
        private string uCNField;
        
        private string sPLField;
        
        private string uSTField;
        
        /// <remarks/>
        public string MFR {
            get {
                return this.mFRField;
            }
            set {
                this.mFRField = value;
            }
        }
        
        /// <remarks/>
        public string MPN {
            get {
                return this.mPNField;
            }
            set {
                this.mPNField = value;
            }
        }
        
        /// <remarks/>
        public string SER {
            get {
                return this.sERField;
            }
            set {
                this.sERField = value;
            }
        }
        
        /// <remarks/>
        public string PNR {
            get {
                return this.pNRField;
            }
            set {
                this.pNRField = value;
            }
        }
        
        /// <remarks/>
        public string MFN {
            get {
                return this.mFNField;
            }
            set {
                this.mFNField = value;
            }
        }
        
        /// <remarks/>
        public string OPN {
            get {
                return this.oPNField;
            }
            set {
                this.oPNField = value;
            }
        }
        
        /// <remarks/>
        public string PML {
            get {
                return this.pMLField;
            }
            set {
                this.pMLField = value;
            }
        }
        
        /// <remarks/>
        public string USN {
            get {
                return this.uSNField;
            }
            set {
                this.uSNField = value;
            }
        }
        
        /// <remarks/>
        public string ASN {
            get {
                return this.aSNField;
            }
            set {
                this.aSNField = value;
            }
        }
        
        /// <remarks/>
        public string UCN {
            get {
                return this.uCNField;
            }
            set {
                this.uCNField = value;
            }
        }
        
        /// <remarks/>
        public string SPL {
            get {
                return this.sPLField;
            }
            set {
                this.sPLField = value;
            }
        }
        
        /// <remarks/>
        public string UST {
            get {
                return this.uSTField;
            }
            set {
                this.uSTField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class AirframeInformationSegmentType {
        
        private string mFRField;
        
        private string aMCField;
        
        private string aINField;
        
        private string rEGField;
        
        private string mFNField;
        
        private string aSEField;
        
        private string oINField;
        
        /// <remarks/>
        public string MFR {
            get {
                return this.mFRField;
            }
            set {
                this.mFRField = value;
            }
        }
        
        /// <remarks/>
        public string AMC {
            get {
                return this.aMCField;
            }
            set {
                this.aMCField = value;
            }
        }
        
        /// <remarks/>
        public string AIN {
            get {
                return this.aINField;
            }
            set {
                this.aINField = value;
            }
        }
        
        /// <remarks/>
        public string REG {
            get {
                return this.rEGField;
            }
            set {
                this.rEGField = value;
            }
        }
        
        /// <remarks/>
        public string MFN {
            get {
                return this.mFNField;
            }
            set {
                this.mFNField = value;
            }
        }
        
        /// <remarks/>
        public string ASE {
            get {
                return this.aSEField;
            }
            set {
                this.aSEField = value;
            }
        }
        
        /// <remarks/>
        public string OIN {
            get {
                return this.oINField;
            }
            set {
                this.oINField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class SearchTaskCodesSearchCriteria {
        
        private string keywordField;
        
        private string oIIField;
        
        private string oCDField;
        
        private string mTIField;
        
        private InstalledPartInformationSegmentTypeAircraftEvent iPT_SegmentField;
        
        private EventCategorySegmentType eventCategoryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Keyword {
            get {
                return this.keywordField;
            }
            set {
                this.keywordField = value;
            }
        }
        
        /// <remarks/>
        public string OII {
            get {
                return this.oIIField;
            }
            set {
                this.oIIField = value;
            }
        }
        
        /// <remarks/>
        public string OCD {
            get {
                return this.oCDField;
            }
            set {
                this.oCDField = value;
            }
        }
        
        /// <remarks/>
        public string MTI {
            get {
                return this.mTIField;
            }
            set {
                this.mTIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InstalledPartInformationSegmentTypeAircraftEvent IPT_Segment {
            get {
                return this.iPT_SegmentField;
            }
            set {
                this.iPT_SegmentField = value;
            }
        }
        
        /// <remarks/>
        public EventCategorySegmentType EventCategory {
            get {
                return this.eventCategoryField;
            }
            set {
                this.eventCategoryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class SearchTaskCodes {
        
        private AirframeInformationSegmentType aIG_SegmentField;
        
        private SearchTaskCodesSearchCriteria searchCriteriaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AirframeInformationSegmentType AIG_Segment {
            get {
                return this.aIG_SegmentField;
            }
            set {
                this.aIG_SegmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SearchTaskCodesSearchCriteria SearchCriteria {
            get {
                return this.searchCriteriaField;
            }
            set {
                this.searchCriteriaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class TaskCodes {
        
        private AirframeInformationSegmentType aID_SegmentField;
        
        private ScheduledMaintenanceDetails[] scheduledMaintenanceDetailsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AirframeInformationSegmentType AID_Segment {
            get {
                return this.aID_SegmentField;
            }
            set {
                this.aID_SegmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScheduledMaintenanceDetails")]
        public ScheduledMaintenanceDetails[] ScheduledMaintenanceDetails {
            get {
                return this.scheduledMaintenanceDetailsField;
            }
            set {
                this.scheduledMaintenanceDetailsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ScheduledMaintenanceDetails {
        
        private ScheduledMaintenanceDetailsSegmentType hCD_SegmentField;
        
        private CMR_ALI_SegmentType cMR_SegmentField;
        
        private LinkingFieldsSegmentTypeScheduledMaintenance[] lNK_SegmentField;
        
        private RemovedPartInformationSegmentTypeScheduledMaintenance[] pAR_SegmentField;
        
        private InstalledPartInformationSegmentTypeScheduledMaintenance[] iPT_SegmentField;
        
        private MaintenanceCostInformationSegmentType mCI_SegmentField;
        
        private EngineInformationSegmentType[] eID_SegmentField;
        
        private APU_InformationSegmentType[] aPI_SegmentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ScheduledMaintenanceDetailsSegmentType HCD_Segment {
            get {
                return this.hCD_SegmentField;
            }
            set {
                this.hCD_SegmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CMR_ALI_SegmentType CMR_Segment {
            get {
                return this.cMR_SegmentField;
            }
            set {
                this.cMR_SegmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LNK_Segment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LinkingFieldsSegmentTypeScheduledMaintenance[] LNK_Segment {
            get {
                return this.lNK_SegmentField;
            }
            set {
                this.lNK_SegmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PAR_Segment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RemovedPartInformationSegmentTypeScheduledMaintenance[] PAR_Segment {
            get {
                return this.pAR_SegmentField;
            }
            set {
                this.pAR_SegmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IPT_Segment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InstalledPartInformationSegmentTypeScheduledMaintenance[] IPT_Segment {
            get {
                return this.iPT_SegmentField;
            }
            set {
                this.iPT_SegmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MaintenanceCostInformationSegmentType MCI_Segment {
            get {
                return this.mCI_SegmentField;
            }
            set {
                this.mCI_SegmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EID_Segment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EngineInformationSegmentType[] EID_Segment {
            get {
                return this.eID_SegmentField;
            }
            set {
                this.eID_SegmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("API_Segment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public APU_InformationSegmentType[] API_Segment {
            get {
                return this.aPI_SegmentField;
            }
            set {
                this.aPI_SegmentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class RequestDueTasksProjection {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ODT", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Remaining", typeof(RequestDueTasksProjectionRemaining), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class RequestDueTasks {
        
        private AirframeInformationSegmentType aID_SegmentField;
        
        private RequestDueTasksProjection projectionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AirframeInformationSegmentType AID_Segment {
            get {
                return this.aID_SegmentField;
            }
            set {
                this.aID_SegmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RequestDueTasksProjection Projection {
            get {
                return this.projectionField;
            }
            set {
                this.projectionField = value;
            }
        }
    }
}
