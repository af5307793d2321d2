namespace Shipping.Cl_PPLWebService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class doreczenieBiznesowaType
    {
        private bool doRakWlasnychField;

        private bool doRakWlasnychFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool doRakWlasnych
        {
            get
            {
                return this.doRakWlasnychField;
            }
            set
            {
                this.doRakWlasnychField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doRakWlasnychSpecified
        {
            get
            {
                return this.doRakWlasnychFieldSpecified;
            }
            set
            {
                this.doRakWlasnychFieldSpecified = value;
            }
        }
    }
}
