using System.Xml.Serialization;

namespace RensaTra.avtrak
{
    /// <summary>
    ///SEGMENT MESSAGE FORMAT 
    ///Message Counts Segment</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:avtrakglobal-net:corridor:messages:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageCountsSegmentType
    {

        private ACS aCSField;

        private string fMCField;

        private string wMCField;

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
        public string FMC
        {
            get
            {
                return this.fMCField;
            }
            set
            {
                this.fMCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string WMC
        {
            get
            {
                return this.wMCField;
            }
            set
            {
                this.wMCField = value;
            }
        }
    }
}
