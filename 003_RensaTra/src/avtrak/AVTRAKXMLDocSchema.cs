namespace RensaTra.avtrak {
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class EngineStatusChangeSegmentType {
        
        private System.DateTime cHDField;
        
        private string aETField;
        
        private string aEMField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CHD {
            get {
                return this.cHDField;
            }
            set {
                this.cHDField = value;
            }
        }
        
        public string AET {
            get {
                return this.aETField;
            }
            set {
                this.aETField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EngineInformationSegmentType-SummaryData", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class EngineInformationSegmentTypeSummaryData {
        
        private string aETField;
        
        private string ePCField;
        
        private string eMSField;
        
        private string aEMField;
        
        private string mFRField;
        
        private decimal eTHField;
        
        private bool eTHFieldSpecified;
        
        private string eTCField;
        
        public string AET {
            get {
                return this.aETField;
            }
            set {
                this.aETField = value;
            }
        }
        
        public string EPC {
            get {
                return this.ePCField;
            }
            set {
                this.ePCField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EngineInformationSegmentType-ShopFindings", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class EngineInformationSegmentTypeShopFindings {
        
        private string aETField;
        
        private string ePCField;
        
        private string aEMField;
        
        private string eMSField;
        
        private string mFRField;
        
        private decimal eTHField;
        
        private bool eTHFieldSpecified;
        
        private string eTCField;
        
        public string AET {
            get {
                return this.aETField;
            }
            set {
                this.aETField = value;
            }
        }
        
        public string EPC {
            get {
                return this.ePCField;
            }
            set {
                this.ePCField = value;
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
        
        public string EMS {
            get {
                return this.eMSField;
            }
            set {
                this.eMSField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EngineInformationSegmentType-HoursAndLandings", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class EngineInformationSegmentTypeHoursAndLandings {
        
        private string aETField;
        
        private string ePCField;
        
        private string eMSField;
        
        private decimal eTHField;
        
        private string eTCField;
        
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
        
        public string EPC {
            get {
                return this.ePCField;
            }
            set {
                this.ePCField = value;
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
        
        public decimal ETH {
            get {
                return this.eTHField;
            }
            set {
                this.eTHField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EngineInformationSegmentType-AircraftStatusChange", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class EngineInformationSegmentTypeAircraftStatusChange {
        
        private string aETField;
        
        private string ePCField;
        
        private string eMSField;
        
        private decimal eTHField;
        
        private string eTCField;
        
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
        
        public string EPC {
            get {
                return this.ePCField;
            }
            set {
                this.ePCField = value;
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
        
        public decimal ETH {
            get {
                return this.eTHField;
            }
            set {
                this.eTHField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ComponentRemovalCountsSegmentType-SummaryData", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ComponentRemovalCountsSegmentTypeSummaryData {
        
        private string mFRField;
        
        private string mPNField;
        
        private YesNoDoesNotApplyType aLEField;
        
        private string cUCField;
        
        private string cSRField;
        
        private string cOSField;
        
        private ACS aCSField;

        private bool aCSFieldSpecified;
        
        private string mFNField;
        
        private string pNRField;
        
        private string oPNField;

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
        
        public YesNoDoesNotApplyType ALE {
            get {
                return this.aLEField;
            }
            set {
                this.aLEField = value;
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
        public string CSR {
            get {
                return this.cSRField;
            }
            set {
                this.cSRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string COS {
            get {
                return this.cOSField;
            }
            set {
                this.cOSField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class ComponentRemovalCountsSegmentType {
        
        private string mFRField;
        
        private string mPNField;
        
        private YesNoDoesNotApplyType aLEField;
        
        private string cUCField;
        
        private string cSRField;
        
        private string cOSField;
        
        private ACS aCSField;

        private bool aCSFieldSpecified;
        
        private string pNRField;
        
        private string oPNField;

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
        
        public YesNoDoesNotApplyType ALE {
            get {
                return this.aLEField;
            }
            set {
                this.aLEField = value;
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
        public string CSR {
            get {
                return this.cSRField;
            }
            set {
                this.cSRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string COS {
            get {
                return this.cOSField;
            }
            set {
                this.cOSField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class APU_StatusChangeSegmentType {
        
        private System.DateTime cHDField;
        
        private string aETField;
        
        private string aEMField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CHD {
            get {
                return this.cHDField;
            }
            set {
                this.cHDField = value;
            }
        }
        
        public string AET {
            get {
                return this.aETField;
            }
            set {
                this.aETField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="APU_InformationSegmentType-SummaryData", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class APU_InformationSegmentTypeSummaryData {
        
        private string aETField;
        
        private string eMSField;
        
        private string aEMField;
        
        private string mFRField;
        
        private decimal aTHField;
        
        private bool aTHFieldSpecified;
        
        private string aTCField;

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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="APU_InformationSegmentType-ShopFindings", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class APU_InformationSegmentTypeShopFindings {
        
        private string aETField;
        
        private string eMSField;
        
        private string aEMField;
        
        private string mFRField;
        
        private decimal aTHField;
        
        private bool aTHFieldSpecified;
        
        private string aTCField;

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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="APU_InformationSegmentType-HoursAndLandings", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class APU_InformationSegmentTypeHoursAndLandings {
        
        private string aETField;
        
        private string eMSField;
        
        private decimal aTHField;
        
        private string aTCField;
        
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
        
        public decimal ATH {
            get {
                return this.aTHField;
            }
            set {
                this.aTHField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="APU_InformationSegmentType-AircraftStatusChange", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class APU_InformationSegmentTypeAircraftStatusChange {
        
        private string aETField;
        
        private string eMSField;
        
        private decimal aTHField;
        
        private string aTCField;
        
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
        
        public decimal ATH {
            get {
                return this.aTHField;
            }
            set {
                this.aTHField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class AirframeStatusChangeSegmentType {
        
        private System.DateTime cHDField;
        
        private string aMCField;
        
        private string aSEField;
        
        private string aSIField;
        
        private MAX mAXField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CHD {
            get {
                return this.cHDField;
            }
            set {
                this.cHDField = value;
            }
        }
        
        public string AMC {
            get {
                return this.aMCField;
            }
            set {
                this.aMCField = value;
            }
        }
        
        public string ASE {
            get {
                return this.aSEField;
            }
            set {
                this.aSEField = value;
            }
        }
        
        public string ASI {
            get {
                return this.aSIField;
            }
            set {
                this.aSIField = value;
            }
        }
        
        public MAX MAX {
            get {
                return this.mAXField;
            }
            set {
                this.mAXField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class MAX {
        
        private MonetaryAmountTypeUNT uNTField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public MonetaryAmountTypeUNT UNT {
            get {
                return this.uNTField;
            }
            set {
                this.uNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirframeInformationSegmentType-SummaryData", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class AirframeInformationSegmentTypeSummaryData {
        
        private string mFRField;
        
        private string aMCField;
        
        private string aINField;
        
        private string rEGField;

        private string mFNField;

        private string aSEField;

        private string oINField;
        
        private decimal cTHField;
        
        private bool cTHFieldSpecified;
        
        private string cTYField;

        public string MFR {
            get {
                return this.mFRField;
            }
            set {
                this.mFRField = value;
            }
        }
        
        public string AMC {
            get {
                return this.aMCField;
            }
            set {
                this.aMCField = value;
            }
        }
        
        public string AIN {
            get {
                return this.aINField;
            }
            set {
                this.aINField = value;
            }
        }
        
        public string REG {
            get {
                return this.rEGField;
            }
            set {
                this.rEGField = value;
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

        public string ASE {
            get {
                return this.aSEField;
            }
            set {
                this.aSEField = value;
            }
        }

        public string OIN {
            get {
                return this.oINField;
            }
            set {
                this.oINField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirframeInformationSegmentType-ShopFindings", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class AirframeInformationSegmentTypeShopFindings {
        
        private string mFRField;
        
        private string aMCField;

        private string mFNField;

        private string aSEField;

        private string aINField;

        private string rEGField;
        
        private string oINField;
        
        private decimal cTHField;
        
        private bool cTHFieldSpecified;
        
        private string cTYField;

        public string MFR {
            get {
                return this.mFRField;
            }
            set {
                this.mFRField = value;
            }
        }
        
        public string AMC {
            get {
                return this.aMCField;
            }
            set {
                this.aMCField = value;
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

        public string ASE {
            get {
                return this.aSEField;
            }
            set {
                this.aSEField = value;
            }
        }

        public string AIN {
            get {
                return this.aINField;
            }
            set {
                this.aINField = value;
            }
        }
        
        public string REG {
            get {
                return this.rEGField;
            }
            set {
                this.rEGField = value;
            }
        }
        
        public string OIN {
            get {
                return this.oINField;
            }
            set {
                this.oINField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirframeInformationSegmentType-HoursAndLandings", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class AirframeInformationSegmentTypeHoursAndLandings {
        
        private string mFRField;
        
        private string aMCField;
        
        private string aINField;
        
        private string rEGField;
        
        private decimal cTHField;
        
        private string cTYField;

        private string mFNField;

        private string aSEField;

        private string oINField;

        public string MFR {
            get {
                return this.mFRField;
            }
            set {
                this.mFRField = value;
            }
        }
        
        public string AMC {
            get {
                return this.aMCField;
            }
            set {
                this.aMCField = value;
            }
        }
        
        public string AIN {
            get {
                return this.aINField;
            }
            set {
                this.aINField = value;
            }
        }
        
        public string REG {
            get {
                return this.rEGField;
            }
            set {
                this.rEGField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CTY {
            get {
                return this.cTYField;
            }
            set {
                this.cTYField = value;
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

        public string ASE {
            get {
                return this.aSEField;
            }
            set {
                this.aSEField = value;
            }
        }

        public string OIN {
            get {
                return this.oINField;
            }
            set {
                this.oINField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirframeInformationSegmentType-AircraftStatusChange", Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class AirframeInformationSegmentTypeAircraftStatusChange {
        
        private string mFRField;
        
        private string aMCField;
        
        private string aINField;
        
        private string rEGField;
        
        private decimal cTHField;
        
        private string cTYField;

        private string mFNField;
        
        private System.DateTime aRDField;
        
        private bool aRDFieldSpecified;

        private string aSEField;

        private string oINField;

        public string MFR {
            get {
                return this.mFRField;
            }
            set {
                this.mFRField = value;
            }
        }
        
        public string AMC {
            get {
                return this.aMCField;
            }
            set {
                this.aMCField = value;
            }
        }
        
        public string AIN {
            get {
                return this.aINField;
            }
            set {
                this.aINField = value;
            }
        }
        
        public string REG {
            get {
                return this.rEGField;
            }
            set {
                this.rEGField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CTY {
            get {
                return this.cTYField;
            }
            set {
                this.cTYField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ARD {
            get {
                return this.aRDField;
            }
            set {
                this.aRDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ARDSpecified {
            get {
                return this.aRDFieldSpecified;
            }
            set {
                this.aRDFieldSpecified = value;
            }
        }

        public string ASE {
            get {
                return this.aSEField;
            }
            set {
                this.aSEField = value;
            }
        }

        public string OIN {
            get {
                return this.oINField;
            }
            set {
                this.oINField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class AircraftStatisticsSegmentType {
        
        private string mDRField;
        
        private decimal mTHField;
        
        private string mTCField;
        
        private decimal mDFField;
        
        private bool mDFFieldSpecified;
        
        private decimal eTFField;
        
        private bool eTFFieldSpecified;
        
        private string eTLField;
        
        private string eTRField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MDR {
            get {
                return this.mDRField;
            }
            set {
                this.mDRField = value;
            }
        }
        
        public decimal MTH {
            get {
                return this.mTHField;
            }
            set {
                this.mTHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MTC {
            get {
                return this.mTCField;
            }
            set {
                this.mTCField = value;
            }
        }
        
        public decimal MDF {
            get {
                return this.mDFField;
            }
            set {
                this.mDFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MDFSpecified {
            get {
                return this.mDFFieldSpecified;
            }
            set {
                this.mDFFieldSpecified = value;
            }
        }
        
        public decimal ETF {
            get {
                return this.eTFField;
            }
            set {
                this.eTFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ETFSpecified {
            get {
                return this.eTFFieldSpecified;
            }
            set {
                this.eTFFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ETL {
            get {
                return this.eTLField;
            }
            set {
                this.eTLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ETR {
            get {
                return this.eTRField;
            }
            set {
                this.eTRField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:avtrakglobal-net:corridor:messages:v1")]
    public partial class AircraftRegistrationStatusChangeSegmentType {
        
        private System.DateTime cHDField;
        
        private string rEGField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CHD {
            get {
                return this.cHDField;
            }
            set {
                this.cHDField = value;
            }
        }
        
        public string REG {
            get {
                return this.rEGField;
            }
            set {
                this.rEGField = value;
            }
        }
    }
}
