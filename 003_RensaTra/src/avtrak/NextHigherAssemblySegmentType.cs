using System.Xml.Serialization;

namespace RensaTra.avtrak
{
    /// <summary>
    ///SEGMENT MESSAGE FORMAT 
    ///Next Higher Assembly Segment</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NextHigherAssemblySegmentType
    {

        private string mFRField;

        private string mPNField;

        private string mFNField;

        private string sERField;

        private string pNRField;

        private string oPNField;

        private string pMLField;

        private string pDTField;

        private string uSNField;

        private string aSNField;

        private string uCNField;

        private string sPLField;

        private string uSTField;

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
}
