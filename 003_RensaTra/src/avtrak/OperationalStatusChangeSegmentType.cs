using System.Xml.Serialization;

namespace RensaTra.avtrak
{
    /// <summary>
    ///SEGMENT MESSAGE FORMAT 
    ///Operational Status Change Segment</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperationalStatusChangeSegmentType
    {

        private System.DateTime oDDField;

        private System.DateTime aSDField;

        private bool aSDFieldSpecified;

        private ARC aRCField;

        private bool aRCFieldSpecified;

        private string aRTField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ODD
        {
            get
            {
                return this.oDDField;
            }
            set
            {
                this.oDDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ASD
        {
            get
            {
                return this.aSDField;
            }
            set
            {
                this.aSDField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ASDSpecified
        {
            get
            {
                return this.aSDFieldSpecified;
            }
            set
            {
                this.aSDFieldSpecified = value;
            }
        }

        public ARC ARC
        {
            get
            {
                return this.aRCField;
            }
            set
            {
                this.aRCField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ARCSpecified
        {
            get
            {
                return this.aRCFieldSpecified;
            }
            set
            {
                this.aRCFieldSpecified = value;
            }
        }

        public string ART
        {
            get
            {
                return this.aRTField;
            }
            set
            {
                this.aRTField = value;
            }
        }
    }
}
