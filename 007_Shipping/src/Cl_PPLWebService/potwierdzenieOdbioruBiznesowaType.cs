namespace Shipping.Cl_PPLWebService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class potwierdzenieOdbioruBiznesowaType
    {
        private int iloscField;

        private bool iloscFieldSpecified;

        private sposobPrzekazaniaPotwierdzeniaBiznesowaType sposobField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ilosc
        {
            get
            {
                return this.iloscField;
            }
            set
            {
                this.iloscField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iloscSpecified
        {
            get
            {
                return this.iloscFieldSpecified;
            }
            set
            {
                this.iloscFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sposobPrzekazaniaPotwierdzeniaBiznesowaType sposob
        {
            get
            {
                return this.sposobField;
            }
            set
            {
                this.sposobField = value;
            }
        }
    }
}
