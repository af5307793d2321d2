namespace Shipping.Cl_PPLWebService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class zwrotDokumentowBiznesowaType
    {
        private terminZwrotDokumentowBiznesowaType rodzajField;

        private int idDokumentyZwrotneAdresyField;

        private bool idDokumentyZwrotneAdresyFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public terminZwrotDokumentowBiznesowaType rodzaj
        {
            get
            {
                return this.rodzajField;
            }
            set
            {
                this.rodzajField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int idDokumentyZwrotneAdresy
        {
            get
            {
                return this.idDokumentyZwrotneAdresyField;
            }
            set
            {
                this.idDokumentyZwrotneAdresyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idDokumentyZwrotneAdresySpecified
        {
            get
            {
                return this.idDokumentyZwrotneAdresyFieldSpecified;
            }
            set
            {
                this.idDokumentyZwrotneAdresyFieldSpecified = value;
            }
        }
    }
}
