using System.Xml.Serialization;

namespace RensaTra.avtrak
{
    /// <summary>
    ///SEGMENT MESSAGE FORMAT 
    ///Owner Status Change Information Segment</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OwnerStatusChangeInformationSegmentType
    {

        private System.DateTime cHDField;

        private string oPRField;

        private string wHOField;

        private string rCTField;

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

        public string RCT
        {
            get
            {
                return this.rCTField;
            }
            set
            {
                this.rCTField = value;
            }
        }
    }
}
