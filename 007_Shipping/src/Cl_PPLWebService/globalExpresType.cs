namespace Shipping.Cl_PPLWebService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class globalExpresType : przesylkaRejestrowanaType {
        
        private ubezpieczenieType ubezpieczenieField;
        
        private potwierdzenieDoreczeniaType potwierdzenieDoreczeniaField;
        
        private deklaracjaCelna2Type deklaracjaCelna2Field;
        
        private sposobDoreczeniaType sposobDoreczeniaField;
        
        private int masaField;
        
        private bool masaFieldSpecified;
        
        private bool posteRestanteField;
        
        private bool posteRestanteFieldSpecified;
        
        private string zawartoscField;
        
        private kategoriaType kategoriaField;
        
        private bool kategoriaFieldSpecified;
        
        private string numerPrzesylkiKlientaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ubezpieczenieType ubezpieczenie {
            get {
                return this.ubezpieczenieField;
            }
            set {
                this.ubezpieczenieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public potwierdzenieDoreczeniaType potwierdzenieDoreczenia {
            get {
                return this.potwierdzenieDoreczeniaField;
            }
            set {
                this.potwierdzenieDoreczeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deklaracjaCelna2Type deklaracjaCelna2 {
            get {
                return this.deklaracjaCelna2Field;
            }
            set {
                this.deklaracjaCelna2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sposobDoreczeniaType sposobDoreczenia {
            get {
                return this.sposobDoreczeniaField;
            }
            set {
                this.sposobDoreczeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int masa {
            get {
                return this.masaField;
            }
            set {
                this.masaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool masaSpecified {
            get {
                return this.masaFieldSpecified;
            }
            set {
                this.masaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool posteRestante {
            get {
                return this.posteRestanteField;
            }
            set {
                this.posteRestanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool posteRestanteSpecified {
            get {
                return this.posteRestanteFieldSpecified;
            }
            set {
                this.posteRestanteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zawartosc {
            get {
                return this.zawartoscField;
            }
            set {
                this.zawartoscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public kategoriaType kategoria {
            get {
                return this.kategoriaField;
            }
            set {
                this.kategoriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kategoriaSpecified {
            get {
                return this.kategoriaFieldSpecified;
            }
            set {
                this.kategoriaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerPrzesylkiKlienta {
            get {
                return this.numerPrzesylkiKlientaField;
            }
            set {
                this.numerPrzesylkiKlientaField = value;
            }
        }
    }
}
