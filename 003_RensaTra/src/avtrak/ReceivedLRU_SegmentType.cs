using System.Xml.Serialization;

namespace RensaTra.avtrak
{
    /// <summary>
    ///SEGMENT MESSAGE FORMAT 
    ///Received LRU Segment</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReceivedLRU_SegmentType
    {

        private string sFIField;

        private System.DateTime mRDField;

        private string mFRField;

        private string mPNField;
        private string sERField;

        private RRC rRCField;

        private FFC fFCField;

        private FFI fFIField;

        private FCR fCRField;

        private FAC[] fACField;

        private FBC fBCField;

        private FHS fHSField;

        private string mFNField;

        private string pNRField;

        private string oPNField;

        private string uSNField;

        private string rETField;

        private string cICField;

        private string cPOField;

        private string pSNField;

        private string wONField;

        private string mRNField;

        private string cTNField;

        private string bOXField;

        private string aSNField;

        private string uCNField;

        private string sPLField;

        private string uSTField;

        private string pDTField;

        private string pMLField;

        private string sFCField;

        private string rSIField;

        private string rLNField;

        private string iNTField;

        private string rEMField;

        public string SFI
        {
            get
            {
                return this.sFIField;
            }
            set
            {
                this.sFIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime MRD
        {
            get
            {
                return this.mRDField;
            }
            set
            {
                this.mRDField = value;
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

        public RRC RRC
        {
            get
            {
                return this.rRCField;
            }
            set
            {
                this.rRCField = value;
            }
        }

        public FFC FFC
        {
            get
            {
                return this.fFCField;
            }
            set
            {
                this.fFCField = value;
            }
        }

        public FFI FFI
        {
            get
            {
                return this.fFIField;
            }
            set
            {
                this.fFIField = value;
            }
        }

        public FCR FCR
        {
            get
            {
                return this.fCRField;
            }
            set
            {
                this.fCRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FAC")]
        public FAC[] FAC
        {
            get
            {
                return this.fACField;
            }
            set
            {
                this.fACField = value;
            }
        }

        public FBC FBC
        {
            get
            {
                return this.fBCField;
            }
            set
            {
                this.fBCField = value;
            }
        }

        public FHS FHS
        {
            get
            {
                return this.fHSField;
            }
            set
            {
                this.fHSField = value;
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

        public string RET
        {
            get
            {
                return this.rETField;
            }
            set
            {
                this.rETField = value;
            }
        }

        public string CIC
        {
            get
            {
                return this.cICField;
            }
            set
            {
                this.cICField = value;
            }
        }

        public string CPO
        {
            get
            {
                return this.cPOField;
            }
            set
            {
                this.cPOField = value;
            }
        }

        public string PSN
        {
            get
            {
                return this.pSNField;
            }
            set
            {
                this.pSNField = value;
            }
        }

        public string WON
        {
            get
            {
                return this.wONField;
            }
            set
            {
                this.wONField = value;
            }
        }

        public string MRN
        {
            get
            {
                return this.mRNField;
            }
            set
            {
                this.mRNField = value;
            }
        }

        public string CTN
        {
            get
            {
                return this.cTNField;
            }
            set
            {
                this.cTNField = value;
            }
        }

        public string BOX
        {
            get
            {
                return this.bOXField;
            }
            set
            {
                this.bOXField = value;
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

        public string PDT
        {
            get
            {
                return this.pDTField;
            }
            set
            {
                this.pDTField = value;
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

        public string SFC
        {
            get
            {
                return this.sFCField;
            }
            set
            {
                this.sFCField = value;
            }
        }

        public string RSI
        {
            get
            {
                return this.rSIField;
            }
            set
            {
                this.rSIField = value;
            }
        }

        public string RLN
        {
            get
            {
                return this.rLNField;
            }
            set
            {
                this.rLNField = value;
            }
        }

        public string INT
        {
            get
            {
                return this.iNTField;
            }
            set
            {
                this.iNTField = value;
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
}
