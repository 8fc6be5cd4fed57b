using System.Xml.Serialization;

namespace RensaTra.avtrak
{
    /// <summary>
    ///SEGMENT MESSAGE FORMAT 
    ///Removed LRU Segment</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RemovedLRU_SegmentType
    {

        private System.DateTime rEDField;

        private TTY tTYField;

        private string mFRField;

        private string mPNField;
        private string sERField;

        private string rMTField;

        private string rTIField;

        private System.DateTime dOIField;

        private bool dOIFieldSpecified;

        private string rETField;

        private string mFNField;

        private string pNRField;

        private string oPNField;

        private string uSNField;

        private string aPTField;

        private string[] cPIField;

        private string pMLField;

        private string aSNField;

        private string uCNField;

        private string sPLField;

        private string uSTField;

        private RFR rFRField;



        private bool rFRFieldSpecified;

        private string aTAField;

        private string rSTField;

        private string[] fLTField;

        private string aMTField;

        private string mNTField;

        private decimal cTHField;

        private bool cTHFieldSpecified;

        private string cTYField;

        private decimal eTHField;

        private bool eTHFieldSpecified;

        private string eTCField;

        private decimal aTHField;

        private bool aTHFieldSpecified;

        private string aTCField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime RED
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

        [System.Xml.Serialization.XmlElementAttribute("CPI")]
        public string[] CPI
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

        public string RST
        {
            get
            {
                return this.rSTField;
            }
            set
            {
                this.rSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FLT")]
        public string[] FLT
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

        public decimal CTH
        {
            get
            {
                return this.cTHField;
            }
            set
            {
                this.cTHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CTHSpecified
        {
            get
            {
                return this.cTHFieldSpecified;
            }
            set
            {
                this.cTHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CTY
        {
            get
            {
                return this.cTYField;
            }
            set
            {
                this.cTYField = value;
            }
        }

        public decimal ETH
        {
            get
            {
                return this.eTHField;
            }
            set
            {
                this.eTHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ETHSpecified
        {
            get
            {
                return this.eTHFieldSpecified;
            }
            set
            {
                this.eTHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string ETC
        {
            get
            {
                return this.eTCField;
            }
            set
            {
                this.eTCField = value;
            }
        }

        public decimal ATH
        {
            get
            {
                return this.aTHField;
            }
            set
            {
                this.aTHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ATHSpecified
        {
            get
            {
                return this.aTHFieldSpecified;
            }
            set
            {
                this.aTHFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string ATC
        {
            get
            {
                return this.aTCField;
            }
            set
            {
                this.aTCField = value;
            }
        }
    }
}
