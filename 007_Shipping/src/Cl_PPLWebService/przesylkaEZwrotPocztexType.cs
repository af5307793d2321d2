namespace Shipping.Cl_PPLWebService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaEZwrotPocztexType : przesylkaRejestrowanaType {
        
        private int idSklepEZwrotField;
        
        private bool idSklepEZwrotFieldSpecified;
        
        private string numerNadaniaZwrotField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int idSklepEZwrot {
            get {
                return this.idSklepEZwrotField;
            }
            set {
                this.idSklepEZwrotField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSklepEZwrotSpecified {
            get {
                return this.idSklepEZwrotFieldSpecified;
            }
            set {
                this.idSklepEZwrotFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerNadaniaZwrot {
            get {
                return this.numerNadaniaZwrotField;
            }
            set {
                this.numerNadaniaZwrotField = value;
            }
        }
    }
}
