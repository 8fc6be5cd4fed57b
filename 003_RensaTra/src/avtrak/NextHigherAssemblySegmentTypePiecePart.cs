using System.Xml.Serialization;

namespace RensaTra.avtrak
{
    /// <summary>
    ///SEGMENT MESSAGE FORMAT 
    ///Next Higher Assembly Segment</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "NextHigherAssemblySegmentType-PiecePart", Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NextHigherAssemblySegmentTypePiecePart
    {

        private string mFRField;

        private string mPNField;
        private string sERField;

        private string mFNField;

        private string pNRField;

        private string oPNField;

        private string uSNField;

        private string pDTField;

        private string aSNField;

        private string uCNField;

        private string sPLField;

        private string uSTField;

        private string nPNField;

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

        public string NPN
        {
            get
            {
                return this.nPNField;
            }
            set
            {
                this.nPNField = value;
            }
        }
    }
}
