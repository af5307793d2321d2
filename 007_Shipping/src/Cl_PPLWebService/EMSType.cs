namespace Shipping.Cl_PPLWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class EMSType : przesylkaRejestrowanaType {
        
        private ubezpieczenieType ubezpieczenieField;
        
        private deklaracjaCelnaType deklaracjaCelnaField;
        
        private potwierdzenieDoreczeniaType potwierdzenieDoreczeniaField;
        
        private deklaracjaCelna2Type deklaracjaCelna2Field;
        
        private string sposobNadaniaInterconnectField;
        
        private sposobDoreczeniaType sposobDoreczeniaField;
        
        private EMSTypOpakowaniaType typOpakowaniaField;
        
        private bool typOpakowaniaFieldSpecified;
        
        private int masaField;
        
        private bool masaFieldSpecified;
        
        private bool zalaczoneDokumentyField;
        
        private bool zalaczoneDokumentyFieldSpecified;
        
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
        public deklaracjaCelnaType deklaracjaCelna {
            get {
                return this.deklaracjaCelnaField;
            }
            set {
                this.deklaracjaCelnaField = value;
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
        public string sposobNadaniaInterconnect {
            get {
                return this.sposobNadaniaInterconnectField;
            }
            set {
                this.sposobNadaniaInterconnectField = value;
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
        public EMSTypOpakowaniaType typOpakowania {
            get {
                return this.typOpakowaniaField;
            }
            set {
                this.typOpakowaniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typOpakowaniaSpecified {
            get {
                return this.typOpakowaniaFieldSpecified;
            }
            set {
                this.typOpakowaniaFieldSpecified = value;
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
        public bool zalaczoneDokumenty {
            get {
                return this.zalaczoneDokumentyField;
            }
            set {
                this.zalaczoneDokumentyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zalaczoneDokumentySpecified {
            get {
                return this.zalaczoneDokumentyFieldSpecified;
            }
            set {
                this.zalaczoneDokumentyFieldSpecified = value;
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
