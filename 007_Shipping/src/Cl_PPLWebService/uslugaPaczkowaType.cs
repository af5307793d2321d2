namespace Shipping.Cl_PPLWebService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class uslugaPaczkowaType : przesylkaRejestrowanaType {
        
        private pobranieType pobranieField;
        
        private potwierdzenieDoreczeniaType potwierdzenieDoreczeniaField;
        
        private object[] itemsField;
        
        private potwierdzenieOdbioruPaczkowaType potwierdzenieOdbioruField;
        
        private ubezpieczenieType ubezpieczenieField;
        
        private zwrotDokumentowPaczkowaType zwrotDokumentowField;
        
        private bool zwrotDokumentowFieldSpecified;
        
        private doreczenieUslugaPocztowaType doreczenieField;
        
        private EPOType epoField;
        
        private zasadySpecjalneEnum zasadySpecjalneField;
        
        private bool zasadySpecjalneFieldSpecified;
        
        private int masaField;
        
        private bool masaFieldSpecified;
        
        private int wartoscField;
        
        private bool wartoscFieldSpecified;
        
        private bool ponadgabarytField;
        
        private bool ponadgabarytFieldSpecified;
        
        private string zawartoscField;
        
        private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField;
        
        private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified;
        
        private bool ostroznieField;
        
        private bool ostroznieFieldSpecified;
        
        private uiszczaOplateType uiszczaOplateField;
        
        private bool uiszczaOplateFieldSpecified;
        
        private terminPaczkowaType terminField;
        
        private bool terminFieldSpecified;
        
        private opakowaniePocztowaType opakowanieField;
        
        private bool opakowanieFieldSpecified;
        
        private string numerPrzesylkiKlientaField;
        
        private string numerTransakcjiOdbioruField;
        
        private gabarytType gabarytField;
        
        private bool gabarytFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public pobranieType pobranie {
            get {
                return this.pobranieField;
            }
            set {
                this.pobranieField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("subPrzesylka", typeof(subUslugaPaczkowaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("urzadWydaniaEPrzesylki", typeof(urzadWydaniaEPrzesylkiType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public potwierdzenieOdbioruPaczkowaType potwierdzenieOdbioru {
            get {
                return this.potwierdzenieOdbioruField;
            }
            set {
                this.potwierdzenieOdbioruField = value;
            }
        }
        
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
        public zwrotDokumentowPaczkowaType zwrotDokumentow {
            get {
                return this.zwrotDokumentowField;
            }
            set {
                this.zwrotDokumentowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zwrotDokumentowSpecified {
            get {
                return this.zwrotDokumentowFieldSpecified;
            }
            set {
                this.zwrotDokumentowFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public doreczenieUslugaPocztowaType doreczenie {
            get {
                return this.doreczenieField;
            }
            set {
                this.doreczenieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EPOType epo {
            get {
                return this.epoField;
            }
            set {
                this.epoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public zasadySpecjalneEnum zasadySpecjalne {
            get {
                return this.zasadySpecjalneField;
            }
            set {
                this.zasadySpecjalneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zasadySpecjalneSpecified {
            get {
                return this.zasadySpecjalneFieldSpecified;
            }
            set {
                this.zasadySpecjalneFieldSpecified = value;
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
        public int wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wartoscSpecified {
            get {
                return this.wartoscFieldSpecified;
            }
            set {
                this.wartoscFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ponadgabaryt {
            get {
                return this.ponadgabarytField;
            }
            set {
                this.ponadgabarytField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ponadgabarytSpecified {
            get {
                return this.ponadgabarytFieldSpecified;
            }
            set {
                this.ponadgabarytFieldSpecified = value;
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
        public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorce {
            get {
                return this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField;
            }
            set {
                this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceSpecified {
            get {
                return this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified;
            }
            set {
                this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ostroznie {
            get {
                return this.ostroznieField;
            }
            set {
                this.ostroznieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ostroznieSpecified {
            get {
                return this.ostroznieFieldSpecified;
            }
            set {
                this.ostroznieFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uiszczaOplateType uiszczaOplate {
            get {
                return this.uiszczaOplateField;
            }
            set {
                this.uiszczaOplateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uiszczaOplateSpecified {
            get {
                return this.uiszczaOplateFieldSpecified;
            }
            set {
                this.uiszczaOplateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public terminPaczkowaType termin {
            get {
                return this.terminField;
            }
            set {
                this.terminField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool terminSpecified {
            get {
                return this.terminFieldSpecified;
            }
            set {
                this.terminFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public opakowaniePocztowaType opakowanie {
            get {
                return this.opakowanieField;
            }
            set {
                this.opakowanieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opakowanieSpecified {
            get {
                return this.opakowanieFieldSpecified;
            }
            set {
                this.opakowanieFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerTransakcjiOdbioru {
            get {
                return this.numerTransakcjiOdbioruField;
            }
            set {
                this.numerTransakcjiOdbioruField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public gabarytType gabaryt {
            get {
                return this.gabarytField;
            }
            set {
                this.gabarytField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gabarytSpecified {
            get {
                return this.gabarytFieldSpecified;
            }
            set {
                this.gabarytFieldSpecified = value;
            }
        }
    }
}
