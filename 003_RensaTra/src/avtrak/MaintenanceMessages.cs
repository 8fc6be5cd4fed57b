namespace RensaTra.avtrak
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    public class LogbookDetailsSegmentType {

        private string oEIField;

        private string mNSField;

        private System.DateTime dOTField;

        private DOC dOCField;

        private MCD mCDField;

        private string rEPField;

        private System.DateTime mDTField;

        private System.DateTime mCCField;

        private string mNCField;

        private MSA mSAField;

        private YesNoDoesNotApplyType tIIField;

        private YesNoDoesNotApplyType eFIField;

        private string dCTField;

        private string mNTField;

        private string mTNField;

        private FCD fCDField;

        private bool fCDFieldSpecified;

        private string dFNField;

        private System.DateTime dTEField;

        private bool dTEFieldSpecified;

        private System.DateTime tMEField;

        private bool tMEFieldSpecified;

        private string aRSField;

        private string dTAField;

        private string fLTField;

        private string aMTField;

        private string aTAField;

        private System.DateTime mPTField;

        private bool mPTFieldSpecified;

        private System.DateTime mCTField;

        private bool mCTFieldSpecified;

        private string mCEField;

        private string aUTField;

        private decimal dTMField;

        private bool dTMFieldSpecified;

        private MDE mDEField;

        private bool mDEFieldSpecified;

        private string dSDField;

        private string aPFField;

        private POF pOFField;

        private bool pOFFieldSpecified;

        private string eMPField;

        private string mNMField;

        private string uPIField;

        private string wRDField;

        private string rEMField;

        public string OEI
        {
            get
            {
                return this.oEIField;
            }
            set
            {
                this.oEIField = value;
            }
        }

        public string MNS
        {
            get
            {
                return this.mNSField;
            }
            set
            {
                this.mNSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DOT
        {
            get
            {
                return this.dOTField;
            }
            set
            {
                this.dOTField = value;
            }
        }

        public DOC DOC
        {
            get
            {
                return this.dOCField;
            }
            set
            {
                this.dOCField = value;
            }
        }

        public MCD MCD
        {
            get
            {
                return this.mCDField;
            }
            set
            {
                this.mCDField = value;
            }
        }

        public string REP
        {
            get
            {
                return this.rEPField;
            }
            set
            {
                this.rEPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime MDT
        {
            get
            {
                return this.mDTField;
            }
            set
            {
                this.mDTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime MCC
        {
            get
            {
                return this.mCCField;
            }
            set
            {
                this.mCCField = value;
            }
        }

        public string MNC
        {
            get
            {
                return this.mNCField;
            }
            set
            {
                this.mNCField = value;
            }
        }

        public MSA MSA
        {
            get
            {
                return this.mSAField;
            }
            set
            {
                this.mSAField = value;
            }
        }

        public YesNoDoesNotApplyType TII
        {
            get
            {
                return this.tIIField;
            }
            set
            {
                this.tIIField = value;
            }
        }

        public YesNoDoesNotApplyType EFI
        {
            get
            {
                return this.eFIField;
            }
            set
            {
                this.eFIField = value;
            }
        }

        public string DCT
        {
            get
            {
                return this.dCTField;
            }
            set
            {
                this.dCTField = value;
            }
        }

        public string MNT
        {
            get
            {
                return this.mNTField;
            }
            set
            {
                this.mNTField = value;
            }
        }

        public string MTN
        {
            get
            {
                return this.mTNField;
            }
            set
            {
                this.mTNField = value;
            }
        }

        public FCD FCD
        {
            get
            {
                return this.fCDField;
            }
            set
            {
                this.fCDField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCDSpecified
        {
            get
            {
                return this.fCDFieldSpecified;
            }
            set
            {
                this.fCDFieldSpecified = value;
            }
        }

        public string DFN
        {
            get
            {
                return this.dFNField;
            }
            set
            {
                this.dFNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DTE
        {
            get
            {
                return this.dTEField;
            }
            set
            {
                this.dTEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DTESpecified
        {
            get
            {
                return this.dTEFieldSpecified;
            }
            set
            {
                this.dTEFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime TME
        {
            get
            {
                return this.tMEField;
            }
            set
            {
                this.tMEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TMESpecified
        {
            get
            {
                return this.tMEFieldSpecified;
            }
            set
            {
                this.tMEFieldSpecified = value;
            }
        }

        public string ARS
        {
            get
            {
                return this.aRSField;
            }
            set
            {
                this.aRSField = value;
            }
        }

        public string DTA
        {
            get
            {
                return this.dTAField;
            }
            set
            {
                this.dTAField = value;
            }
        }

        public string FLT
        {
            get
            {
                return this.fLTField;
            }
            set
            {
                this.fLTField = value;
            }
        }

        public string AMT
        {
            get
            {
                return this.aMTField;
            }
            set
            {
                this.aMTField = value;
            }
        }

        public string ATA
        {
            get
            {
                return this.aTAField;
            }
            set
            {
                this.aTAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime MPT
        {
            get
            {
                return this.mPTField;
            }
            set
            {
                this.mPTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MPTSpecified
        {
            get
            {
                return this.mPTFieldSpecified;
            }
            set
            {
                this.mPTFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime MCT
        {
            get
            {
                return this.mCTField;
            }
            set
            {
                this.mCTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MCTSpecified
        {
            get
            {
                return this.mCTFieldSpecified;
            }
            set
            {
                this.mCTFieldSpecified = value;
            }
        }

        public string MCE
        {
            get
            {
                return this.mCEField;
            }
            set
            {
                this.mCEField = value;
            }
        }

        public string AUT
        {
            get
            {
                return this.aUTField;
            }
            set
            {
                this.aUTField = value;
            }
        }

        public decimal DTM
        {
            get
            {
                return this.dTMField;
            }
            set
            {
                this.dTMField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DTMSpecified
        {
            get
            {
                return this.dTMFieldSpecified;
            }
            set
            {
                this.dTMFieldSpecified = value;
            }
        }

        public MDE MDE
        {
            get
            {
                return this.mDEField;
            }
            set
            {
                this.mDEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MDESpecified
        {
            get
            {
                return this.mDEFieldSpecified;
            }
            set
            {
                this.mDEFieldSpecified = value;
            }
        }

        public string DSD
        {
            get
            {
                return this.dSDField;
            }
            set
            {
                this.dSDField = value;
            }
        }

        public string APF
        {
            get
            {
                return this.aPFField;
            }
            set
            {
                this.aPFField = value;
            }
        }

        public POF POF
        {
            get
            {
                return this.pOFField;
            }
            set
            {
                this.pOFField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool POFSpecified
        {
            get
            {
                return this.pOFFieldSpecified;
            }
            set
            {
                this.pOFFieldSpecified = value;
            }
        }

        public string EMP
        {
            get
            {
                return this.eMPField;
            }
            set
            {
                this.eMPField = value;
            }
        }

        public string MNM
        {
            get
            {
                return this.mNMField;
            }
            set
            {
                this.mNMField = value;
            }
        }

        public string UPI
        {
            get
            {
                return this.uPIField;
            }
            set
            {
                this.uPIField = value;
            }
        }

        public string WRD
        {
            get
            {
                return this.wRDField;
            }
            set
            {
                this.wRDField = value;
            }
        }

        public string REM
        {
            get
            {
                return this.rEMField;
            }
            set
            {
                this.rEMField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    public class LogbookCountsSegmentType {

        private ACS aCSField;

        private string cPLField;

        private string cMCField;

        private string cALField;

        private string tCLField;

        private string cTOField;

        public ACS ACS
        {
            get
            {
                return this.aCSField;
            }
            set
            {
                this.aCSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CPL
        {
            get
            {
                return this.cPLField;
            }
            set
            {
                this.cPLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CMC
        {
            get
            {
                return this.cMCField;
            }
            set
            {
                this.cMCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CAL
        {
            get
            {
                return this.cALField;
            }
            set
            {
                this.cALField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string TCL
        {
            get
            {
                return this.tCLField;
            }
            set
            {
                this.tCLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CTO
        {
            get
            {
                return this.cTOField;
            }
            set
            {
                this.cTOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LinkingFieldsSegmentType-ShopFindings", Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    public class LinkingFieldsSegmentTypeShopFindings {

        private string rTIField;

        public string RTI
        {
            get
            {
                return this.rTIField;
            }
            set
            {
                this.rTIField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LinkingFieldsSegmentType-LRU_Removal", Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    public class LinkingFieldsSegmentTypeLRU_Removal {

        private string oEIField;

        private string mTNField;

        private string eRIField;

        private string hRIField;

        public string OEI
        {
            get
            {
                return this.oEIField;
            }
            set
            {
                this.oEIField = value;
            }
        }

        public string MTN
        {
            get
            {
                return this.mTNField;
            }
            set
            {
                this.mTNField = value;
            }
        }

        public string ERI
        {
            get
            {
                return this.eRIField;
            }
            set
            {
                this.eRIField = value;
            }
        }

        public string HRI
        {
            get
            {
                return this.hRIField;
            }
            set
            {
                this.hRIField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LinkingFieldsSegmentType-Logbook", Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    public class LinkingFieldsSegmentTypeLogbook {

        private string hRIField;

        public string HRI
        {
            get
            {
                return this.hRIField;
            }
            set
            {
                this.hRIField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LinkingFieldsSegmentType-AircraftEvent", Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    public class LinkingFieldsSegmentTypeAircraftEvent {

        private string oEIField;

        private string mTNField;

        public string OEI
        {
            get
            {
                return this.oEIField;
            }
            set
            {
                this.oEIField = value;
            }
        }

        public string MTN
        {
            get
            {
                return this.mTNField;
            }
            set
            {
                this.mTNField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InstalledPartInformationSegmentType-ServiceBulletin", Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    public class InstalledPartInformationSegmentTypeServiceBulletin {

        private System.DateTime dOIField;

        private string mFRField;

        private string mPNField;

        private string sERField;

        private string mFNField;

        private string pMLField;

        private string pNRField;

        private string oPNField;

        private string uSNField;

        private string aSNField;

        private string uCNField;

        private string sPLField;

        private string uSTField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DOI
        {
            get
            {
                return this.dOIField;
            }
            set
            {
                this.dOIField = value;
            }
        }

        public string MFR
        {
            get
            {
                return this.mFRField;
            }
            set
            {
                this.mFRField = value;
            }
        }

        public string MPN
        {
            get
            {
                return this.mPNField;
            }
            set
            {
                this.mPNField = value;
            }
        }

        public string SER
        {
            get
            {
                return this.sERField;
            }
            set
            {
                this.sERField = value;
            }
        }

        public string MFN
        {
            get
            {
                return this.mFNField;
            }
            set
            {
                this.mFNField = value;
            }
        }

        public string PML
        {
            get
            {
                return this.pMLField;
            }
            set
            {
                this.pMLField = value;
            }
        }

        public string PNR
        {
            get
            {
                return this.pNRField;
            }
            set
            {
                this.pNRField = value;
            }
        }

        public string OPN
        {
            get
            {
                return this.oPNField;
            }
            set
            {
                this.oPNField = value;
            }
        }

        public string USN
        {
            get
            {
                return this.uSNField;
            }
            set
            {
                this.uSNField = value;
            }
        }

        public string ASN
        {
            get
            {
                return this.aSNField;
            }
            set
            {
                this.aSNField = value;
            }
        }

        public string UCN
        {
            get
            {
                return this.uCNField;
            }
            set
            {
                this.uCNField = value;
            }
        }

        public string SPL
        {
            get
            {
                return this.sPLField;
            }
            set
            {
                this.sPLField = value;
            }
        }

        public string UST
        {
            get
            {
                return this.uSTField;
            }
            set
            {
                this.uSTField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    public class InstalledLRU_SegmentType {

        private System.DateTime dOIField;

        private string mFRField;

        private string mPNField;

        private string sERField;

        private string mFNField;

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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DOI
        {
            get
            {
                return this.dOIField;
            }
            set
            {
                this.dOIField = value;
            }
        }

        public string MFR
        {
            get
            {
                return this.mFRField;
            }
            set
            {
                this.mFRField = value;
            }
        }

        public string MPN
        {
            get
            {
                return this.mPNField;
            }
            set
            {
                this.mPNField = value;
            }
        }

        public string SER
        {
            get
            {
                return this.sERField;
            }
            set
            {
                this.sERField = value;
            }
        }

        public string MFN
        {
            get
            {
                return this.mFNField;
            }
            set
            {
                this.mFNField = value;
            }
        }

        public string PNR
        {
            get
            {
                return this.pNRField;
            }
            set
            {
                this.pNRField = value;
            }
        }

        public string OPN
        {
            get
            {
                return this.oPNField;
            }
            set
            {
                this.oPNField = value;
            }
        }

        public string USN
        {
            get
            {
                return this.uSNField;
            }
            set
            {
                this.uSNField = value;
            }
        }

        public string APT
        {
            get
            {
                return this.aPTField;
            }
            set
            {
                this.aPTField = value;
            }
        }

        public string CPI
        {
            get
            {
                return this.cPIField;
            }
            set
            {
                this.cPIField = value;
            }
        }

        public string PML
        {
            get
            {
                return this.pMLField;
            }
            set
            {
                this.pMLField = value;
            }
        }

        public string ASN
        {
            get
            {
                return this.aSNField;
            }
            set
            {
                this.aSNField = value;
            }
        }

        public string UCN
        {
            get
            {
                return this.uCNField;
            }
            set
            {
                this.uCNField = value;
            }
        }

        public string SPL
        {
            get
            {
                return this.sPLField;
            }
            set
            {
                this.sPLField = value;
            }
        }

        public string UST
        {
            get
            {
                return this.uSTField;
            }
            set
            {
                this.uSTField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "HeaderSegmentType-SummaryData", Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    public class HeaderSegmentTypeSummaryData {

        private CHG cHGField;

        private string rOCField;

        private string oPRField;

        private string aMCField;

        private bool aFRField;

        private System.DateTime rDTField;

        private System.DateTime rSDField;

        private string rONField;

        private string wHOField;

        private string aSEField;

        private decimal fTHField;

        private bool fTHFieldSpecified;

        private string cFTField;

        public CHG CHG
        {
            get
            {
                return this.cHGField;
            }
            set
            {
                this.cHGField = value;
            }
        }

        public string ROC
        {
            get
            {
                return this.rOCField;
            }
            set
            {
                this.rOCField = value;
            }
        }

        public string OPR
        {
            get
            {
                return this.oPRField;
            }
            set
            {
                this.oPRField = value;
            }
        }

        public string AMC
        {
            get
            {
                return this.aMCField;
            }
            set
            {
                this.aMCField = value;
            }
        }

        public bool AFR
        {
            get
            {
                return this.aFRField;
            }
            set
            {
                this.aFRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime RDT
        {
            get
            {
                return this.rDTField;
            }
            set
            {
                this.rDTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime RSD
        {
            get
            {
                return this.rSDField;
            }
            set
            {
                this.rSDField = value;
            }
        }

        public string RON
        {
            get
            {
                return this.rONField;
            }
            set
            {
                this.rONField = value;
            }
        }

        public string WHO
        {
            get
            {
                return this.wHOField;
            }
            set
            {
                this.wHOField = value;
            }
        }

        public string ASE
        {
            get
            {
                return this.aSEField;
            }
            set
            {
                this.aSEField = value;
            }
        }

        public decimal FTH
        {
            get
            {
                return this.fTHField;
            }
            set
            {
                this.fTHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FTHSpecified
        {
            get
            {
                return this.fTHFieldSpecified;
            }
            set
            {
                this.fTHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CFT
        {
            get
            {
                return this.cFTField;
            }
            set
            {
                this.cFTField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "HeaderSegmentType-AircraftStatusChange", Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    public class HeaderSegmentTypeAircraftStatusChange {

        private CHG cHGField;

        private string rOCField;

        private System.DateTime rDTField;

        private System.DateTime rSDField;

        private string rONField;

        private string eMPField;

        private string ePTField;

        private string tELField;

        public CHG CHG
        {
            get
            {
                return this.cHGField;
            }
            set
            {
                this.cHGField = value;
            }
        }

        public string ROC
        {
            get
            {
                return this.rOCField;
            }
            set
            {
                this.rOCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime RDT
        {
            get
            {
                return this.rDTField;
            }
            set
            {
                this.rDTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime RSD
        {
            get
            {
                return this.rSDField;
            }
            set
            {
                this.rSDField = value;
            }
        }

        public string RON
        {
            get
            {
                return this.rONField;
            }
            set
            {
                this.rONField = value;
            }
        }

        public string EMP
        {
            get
            {
                return this.eMPField;
            }
            set
            {
                this.eMPField = value;
            }
        }

        public string EPT
        {
            get
            {
                return this.ePTField;
            }
            set
            {
                this.ePTField = value;
            }
        }

        public string TEL
        {
            get
            {
                return this.tELField;
            }
            set
            {
                this.tELField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    public class EventTextSegmentType {

        private string dCTField;

        private string mNTField;

        private string rEMField;

        public string DCT
        {
            get
            {
                return this.dCTField;
            }
            set
            {
                this.dCTField = value;
            }
        }

        public string MNT
        {
            get
            {
                return this.mNTField;
            }
            set
            {
                this.mNTField = value;
            }
        }

        public string REM
        {
            get
            {
                return this.rEMField;
            }
            set
            {
                this.rEMField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EventCountsSegmentType-SummaryData", Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    public class EventCountsSegmentTypeSummaryData {

        private ACS aCSField;

        private string cTAField;

        private string cTXField;

        private string cTFField;

        private string cABField;

        private string cTVField;

        private string cAKField;

        private string cTGField;

        private string cTOField;

        private string cTIField;

        private string cTLField;

        public ACS ACS
        {
            get
            {
                return this.aCSField;
            }
            set
            {
                this.aCSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CTA
        {
            get
            {
                return this.cTAField;
            }
            set
            {
                this.cTAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CTX
        {
            get
            {
                return this.cTXField;
            }
            set
            {
                this.cTXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CTF
        {
            get
            {
                return this.cTFField;
            }
            set
            {
                this.cTFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CAB
        {
            get
            {
                return this.cABField;
            }
            set
            {
                this.cABField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CTV
        {
            get
            {
                return this.cTVField;
            }
            set
            {
                this.cTVField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CAK
        {
            get
            {
                return this.cAKField;
            }
            set
            {
                this.cAKField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CTG
        {
            get
            {
                return this.cTGField;
            }
            set
            {
                this.cTGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CTO
        {
            get
            {
                return this.cTOField;
            }
            set
            {
                this.cTOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CTI
        {
            get
            {
                return this.cTIField;
            }
            set
            {
                this.cTIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CTL
        {
            get
            {
                return this.cTLField;
            }
            set
            {
                this.cTLField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    public class EventCountsSegmentType {

        private ACS aCSField;

        private string cTAField;

        private string cTXField;

        private string cABField;

        private string cTVField;

        private string cTFField;

        private string cAKField;

        private string cTGField;

        private string cTOField;

        private string cTF1Field;

        private string cTLField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ACS ACS
        {
            get
            {
                return this.aCSField;
            }
            set
            {
                this.aCSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 1)]
        public string CTA
        {
            get
            {
                return this.cTAField;
            }
            set
            {
                this.cTAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 2)]
        public string CTX
        {
            get
            {
                return this.cTXField;
            }
            set
            {
                this.cTXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 3)]
        public string CAB
        {
            get
            {
                return this.cABField;
            }
            set
            {
                this.cABField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 4)]
        public string CTV
        {
            get
            {
                return this.cTVField;
            }
            set
            {
                this.cTVField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 5)]
        public string CTF
        {
            get
            {
                return this.cTFField;
            }
            set
            {
                this.cTFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 6)]
        public string CAK
        {
            get
            {
                return this.cAKField;
            }
            set
            {
                this.cAKField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 7)]
        public string CTG
        {
            get
            {
                return this.cTGField;
            }
            set
            {
                this.cTGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 8)]
        public string CTO
        {
            get
            {
                return this.cTOField;
            }
            set
            {
                this.cTOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CTF", DataType = "integer", Order = 9)]
        public string CTF1
        {
            get
            {
                return this.cTF1Field;
            }
            set
            {
                this.cTF1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 10)]
        public string CTL
        {
            get
            {
                return this.cTLField;
            }
            set
            {
                this.cTLField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    public class EventCategorySegmentType {

        private bool dLYField;

        private bool cNXField;

        private YesNoDoesNotApplyType dIVField;

        private YesNoDoesNotApplyType aTBField;

        private YesNoDoesNotApplyType gAIField;

        private YesNoDoesNotApplyType rTOField;

        private YesNoDoesNotApplyType gTBField;

        private YesNoDoesNotApplyType gGIField;

        private YesNoDoesNotApplyType aBTField;

        private bool eMDField;

        private bool iFDField;

        private YesNoDoesNotApplyType sUBField;

        private YesNoDoesNotApplyType aGIField;

        private YesNoDoesNotApplyType cGIField;

        private YesNoDoesNotApplyType sMIField;

        private YesNoDoesNotApplyType sMOField;

        private YesNoDoesNotApplyType tIIField;

        private YesNoDoesNotApplyType rEIField;

        private string sATField;

        private decimal dTMField;

        private bool dTMFieldSpecified;

        private string iCEField;

        private string iCNField;

        public bool DLY
        {
            get
            {
                return this.dLYField;
            }
            set
            {
                this.dLYField = value;
            }
        }

        public bool CNX
        {
            get
            {
                return this.cNXField;
            }
            set
            {
                this.cNXField = value;
            }
        }

        public YesNoDoesNotApplyType DIV
        {
            get
            {
                return this.dIVField;
            }
            set
            {
                this.dIVField = value;
            }
        }

        public YesNoDoesNotApplyType ATB
        {
            get
            {
                return this.aTBField;
            }
            set
            {
                this.aTBField = value;
            }
        }

        public YesNoDoesNotApplyType GAI
        {
            get
            {
                return this.gAIField;
            }
            set
            {
                this.gAIField = value;
            }
        }

        public YesNoDoesNotApplyType RTO
        {
            get
            {
                return this.rTOField;
            }
            set
            {
                this.rTOField = value;
            }
        }

        public YesNoDoesNotApplyType GTB
        {
            get
            {
                return this.gTBField;
            }
            set
            {
                this.gTBField = value;
            }
        }

        public YesNoDoesNotApplyType GGI
        {
            get
            {
                return this.gGIField;
            }
            set
            {
                this.gGIField = value;
            }
        }

        public YesNoDoesNotApplyType ABT
        {
            get
            {
                return this.aBTField;
            }
            set
            {
                this.aBTField = value;
            }
        }

        public bool EMD
        {
            get
            {
                return this.eMDField;
            }
            set
            {
                this.eMDField = value;
            }
        }

        public bool IFD
        {
            get
            {
                return this.iFDField;
            }
            set
            {
                this.iFDField = value;
            }
        }

        public YesNoDoesNotApplyType SUB
        {
            get
            {
                return this.sUBField;
            }
            set
            {
                this.sUBField = value;
            }
        }

        public YesNoDoesNotApplyType AGI
        {
            get
            {
                return this.aGIField;
            }
            set
            {
                this.aGIField = value;
            }
        }

        public YesNoDoesNotApplyType CGI
        {
            get
            {
                return this.cGIField;
            }
            set
            {
                this.cGIField = value;
            }
        }

        public YesNoDoesNotApplyType SMI
        {
            get
            {
                return this.sMIField;
            }
            set
            {
                this.sMIField = value;
            }
        }

        public YesNoDoesNotApplyType SMO
        {
            get
            {
                return this.sMOField;
            }
            set
            {
                this.sMOField = value;
            }
        }

        public YesNoDoesNotApplyType TII
        {
            get
            {
                return this.tIIField;
            }
            set
            {
                this.tIIField = value;
            }
        }

        public YesNoDoesNotApplyType REI
        {
            get
            {
                return this.rEIField;
            }
            set
            {
                this.rEIField = value;
            }
        }

        public string SAT
        {
            get
            {
                return this.sATField;
            }
            set
            {
                this.sATField = value;
            }
        }

        public decimal DTM
        {
            get
            {
                return this.dTMField;
            }
            set
            {
                this.dTMField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DTMSpecified
        {
            get
            {
                return this.dTMFieldSpecified;
            }
            set
            {
                this.dTMFieldSpecified = value;
            }
        }

        public string ICE
        {
            get
            {
                return this.iCEField;
            }
            set
            {
                this.iCEField = value;
            }
        }

        public string ICN
        {
            get
            {
                return this.iCNField;
            }
            set
            {
                this.iCNField = value;
            }
        }
    }
}
