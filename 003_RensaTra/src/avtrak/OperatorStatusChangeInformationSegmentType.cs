using System.Xml.Serialization;

namespace RensaTra.avtrak
{
    /// <summary>
    ///SEGMENT MESSAGE FORMAT 
    ///Operator Status Change Information Segment</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatorStatusChangeInformationSegmentType
    {

        private System.DateTime cHDField;

        private string oPRField;

        private string wHOField;

        private System.DateTime oSDField;

        private bool oSDFieldSpecified;

        private string hSCField;

        private MAC mACField;

        private bool mACFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime CHD
        {
            get
            {
                return this.cHDField;
            }
            set
            {
                this.cHDField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime OSD
        {
            get
            {
                return this.oSDField;
            }
            set
            {
                this.oSDField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OSDSpecified
        {
            get
            {
                return this.oSDFieldSpecified;
            }
            set
            {
                this.oSDFieldSpecified = value;
            }
        }

        public string HSC
        {
            get
            {
                return this.hSCField;
            }
            set
            {
                this.hSCField = value;
            }
        }

        public MAC MAC
        {
            get
            {
                return this.mACField;
            }
            set
            {
                this.mACField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MACSpecified
        {
            get
            {
                return this.mACFieldSpecified;
            }
            set
            {
                this.mACFieldSpecified = value;
            }
        }
    }
}
