using System.Xml.Serialization;

namespace RensaTra.avtrak
{
    /// <summary>
    ///SEGMENT MESSAGE FORMAT 
    ///Removed LRU Segment</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RemovedLRU_SegmentType-ShopFindings", Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RemovedLRU_SegmentTypeShopFindings
    {

        private string mFRField;

        private string mPNField;
        private string sERField;

        private System.DateTime[] rEDField;

        private TTY tTYField;

        private bool tTYFieldSpecified;

        private string rETField;

        private System.DateTime dOIField;

        private bool dOIFieldSpecified;

        private string mFNField;

        private string pNRField;

        private string oPNField;

        private string uSNField;

        private string rMTField;

        private string aPTField;

        private string cPIField;

        private string pMLField;

        private string aSNField;

        private string uCNField;

        private string sPLField;

        private string uSTField;

        private RFR rFRField;

        private bool rFRFieldSpecified;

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

        [System.Xml.Serialization.XmlElementAttribute("RED", DataType = "date")]
        public System.DateTime[] RED
        {
            get
            {
                return this.rEDField;
            }
            set
            {
                this.rEDField = value;
            }
        }

        public TTY TTY
        {
            get
            {
                return this.tTYField;
            }
            set
            {
                this.tTYField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TTYSpecified
        {
            get
            {
                return this.tTYFieldSpecified;
            }
            set
            {
                this.tTYFieldSpecified = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DOISpecified
        {
            get
            {
                return this.dOIFieldSpecified;
            }
            set
            {
                this.dOIFieldSpecified = value;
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

        public string RMT
        {
            get
            {
                return this.rMTField;
            }
            set
            {
                this.rMTField = value;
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

        public RFR RFR
        {
            get
            {
                return this.rFRField;
            }
            set
            {
                this.rFRField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RFRSpecified
        {
            get
            {
                return this.rFRFieldSpecified;
            }
            set
            {
                this.rFRFieldSpecified = value;
            }
        }
    }
}
