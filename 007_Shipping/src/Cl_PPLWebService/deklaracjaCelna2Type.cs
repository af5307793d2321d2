namespace Shipping.Cl_PPLWebService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class deklaracjaCelna2Type
    {
        private DeklaracaCelnaRodzajEnum rodzajField;

        private ZawartoscPrzesylkiZagranicznejEnum zawartoscPrzesylkiField;

        private DokumentyTowarzyszaceType[] dokumentyTowarzyszaceField;

        private string wyjasnienieField;

        private string oplatyPocztoweField;

        private string uwagiField;

        private string numerReferencyjnyImporteraField;

        private string numerTelefonuImporteraField;

        private string walutaKodISOField;

        private SzczegolyZawartosciPrzesylkiZagranicznejType[] szczegolyZawartosciPrzesylkiField;

        private string numerReferencyjnyCelnyField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeklaracaCelnaRodzajEnum rodzaj {
            get {
                return this.rodzajField;
            }
            set {
                this.rodzajField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZawartoscPrzesylkiZagranicznejEnum zawartoscPrzesylki {
            get {
                return this.zawartoscPrzesylkiField;
            }
            set {
                this.zawartoscPrzesylkiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dokumentyTowarzyszace", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DokumentyTowarzyszaceType[] dokumentyTowarzyszace {
            get {
                return this.dokumentyTowarzyszaceField;
            }
            set {
                this.dokumentyTowarzyszaceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wyjasnienie {
            get {
                return this.wyjasnienieField;
            }
            set {
                this.wyjasnienieField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string oplatyPocztowe {
            get {
                return this.oplatyPocztoweField;
            }
            set {
                this.oplatyPocztoweField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerReferencyjnyImportera {
            get {
                return this.numerReferencyjnyImporteraField;
            }
            set {
                this.numerReferencyjnyImporteraField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerTelefonuImportera {
            get {
                return this.numerTelefonuImporteraField;
            }
            set {
                this.numerTelefonuImporteraField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string walutaKodISO {
            get {
                return this.walutaKodISOField;
            }
            set {
                this.walutaKodISOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("szczegolyZawartosciPrzesylki", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SzczegolyZawartosciPrzesylkiZagranicznejType[] szczegolyZawartosciPrzesylki {
            get {
                return this.szczegolyZawartosciPrzesylkiField;
            }
            set {
                this.szczegolyZawartosciPrzesylkiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerReferencyjnyCelny {
            get {
                return this.numerReferencyjnyCelnyField;
            }
            set {
                this.numerReferencyjnyCelnyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class DokumentyTowarzyszaceType
    {
        private DokumentTowarzyszacyRodzajEnum rodzajField;

        private string numerField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DokumentTowarzyszacyRodzajEnum rodzaj {
            get {
                return this.rodzajField;
            }
            set {
                this.rodzajField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numer {
            get {
                return this.numerField;
            }
            set {
                this.numerField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class SzczegolyZawartosciPrzesylkiZagranicznejType
    {
        private string okreslenieZawartosciField;

        private int iloscField;

        private int masaNettoField;

        private bool masaNettoFieldSpecified;

        private float wartoscField;

        private string numerTaryfyHsField;

        private string krajPochodzeniaKodAlfa2Field;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string okreslenieZawartosci {
            get {
                return this.okreslenieZawartosciField;
            }
            set {
                this.okreslenieZawartosciField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ilosc {
            get {
                return this.iloscField;
            }
            set {
                this.iloscField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int masaNetto {
            get {
                return this.masaNettoField;
            }
            set {
                this.masaNettoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool masaNettoSpecified {
            get {
                return this.masaNettoFieldSpecified;
            }
            set {
                this.masaNettoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerTaryfyHs {
            get {
                return this.numerTaryfyHsField;
            }
            set {
                this.numerTaryfyHsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string krajPochodzeniaKodAlfa2 {
            get {
                return this.krajPochodzeniaKodAlfa2Field;
            }
            set {
                this.krajPochodzeniaKodAlfa2Field = value;
            }
        }
    }
}
