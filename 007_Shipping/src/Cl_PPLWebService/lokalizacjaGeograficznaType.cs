namespace Shipping.Cl_PPLWebService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class lokalizacjaGeograficznaType
    {
        private wspolrzednaGeograficznaType dlugoscField;

        private wspolrzednaGeograficznaType szerokoscField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wspolrzednaGeograficznaType dlugosc
        {
            get
            {
                return this.dlugoscField;
            }
            set
            {
                this.dlugoscField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wspolrzednaGeograficznaType szerokosc
        {
            get
            {
                return this.szerokoscField;
            }
            set
            {
                this.szerokoscField = value;
            }
        }
    }
}
