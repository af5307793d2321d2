namespace Shipping.Cl_PPLWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class przesylkaPaletowaType : przesylkaRejestrowanaType {
        
        private adresType miejsceOdbioruField;
        
        private adresType miejsceDoreczeniaField;
        
        private paletaType paletaField;
        
        private platnikType platnikField;
        
        private pobranieType pobranieField;
        
        private subPrzesylkaPaletowaType[] subPaletaField;
        
        private daneSentType[] daneSentField;
        
        private awizacjaType awizacjaField;
        
        private string zawartoscField;
        
        private int masaField;
        
        private bool masaFieldSpecified;
        
        private System.DateTime dataZaladunkuField;
        
        private bool dataZaladunkuFieldSpecified;
        
        private System.DateTime dataDostawyField;
        
        private bool dataDostawyFieldSpecified;
        
        private int wartoscField;
        
        private bool wartoscFieldSpecified;
        
        private int iloscZwracanychPaletEURField;
        
        private bool iloscZwracanychPaletEURFieldSpecified;
        
        private string zalaczonaFVField;
        
        private string zalaczonyWZField;
        
        private string zalaczoneInneField;
        
        private string zwracanaFVField;
        
        private string zwracanyWZField;
        
        private string zwracaneInneField;
        
        private string powiadomienieNadawcyField;
        
        private eSposobPowiadomieniaType powiadomienieOdbiorcyField;
        
        private bool powiadomienieOdbiorcyFieldSpecified;
        
        private bool dostawaWSoboteField;
        
        private bool dostawaWSoboteFieldSpecified;
        
        private bool przygotowanieDokumentowPrzewozowychField;
        
        private bool przygotowanieDokumentowPrzewozowychFieldSpecified;
        
        private bool dostawaSamochodemDedykowanymField;
        
        private bool dostawaSamochodemDedykowanymFieldSpecified;
        
        private bool zmianaDanychAdresowychField;
        
        private bool zmianaDanychAdresowychFieldSpecified;
        
        private bool ustalenieTerminuDostawyField;
        
        private bool ustalenieTerminuDostawyFieldSpecified;
        
        private bool samochodZWindaField;
        
        private bool samochodZWindaFieldSpecified;
        
        private bool zabranieOpakowaniaField;
        
        private bool zabranieOpakowaniaFieldSpecified;
        
        private bool wniesienieField;
        
        private bool wniesienieFieldSpecified;
        
        private bool awizoSMSField;
        
        private bool awizoSMSFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public adresType miejsceOdbioru {
            get {
                return this.miejsceOdbioruField;
            }
            set {
                this.miejsceOdbioruField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public adresType miejsceDoreczenia {
            get {
                return this.miejsceDoreczeniaField;
            }
            set {
                this.miejsceDoreczeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public paletaType paleta {
            get {
                return this.paletaField;
            }
            set {
                this.paletaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public platnikType platnik {
            get {
                return this.platnikField;
            }
            set {
                this.platnikField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public pobranieType pobranie {
            get {
                return this.pobranieField;
            }
            set {
                this.pobranieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("subPaleta", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subPrzesylkaPaletowaType[] subPaleta {
            get {
                return this.subPaletaField;
            }
            set {
                this.subPaletaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("daneSent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public daneSentType[] daneSent {
            get {
                return this.daneSentField;
            }
            set {
                this.daneSentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public awizacjaType awizacja {
            get {
                return this.awizacjaField;
            }
            set {
                this.awizacjaField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime dataZaladunku {
            get {
                return this.dataZaladunkuField;
            }
            set {
                this.dataZaladunkuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataZaladunkuSpecified {
            get {
                return this.dataZaladunkuFieldSpecified;
            }
            set {
                this.dataZaladunkuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime dataDostawy {
            get {
                return this.dataDostawyField;
            }
            set {
                this.dataDostawyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataDostawySpecified {
            get {
                return this.dataDostawyFieldSpecified;
            }
            set {
                this.dataDostawyFieldSpecified = value;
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
        public int iloscZwracanychPaletEUR {
            get {
                return this.iloscZwracanychPaletEURField;
            }
            set {
                this.iloscZwracanychPaletEURField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iloscZwracanychPaletEURSpecified {
            get {
                return this.iloscZwracanychPaletEURFieldSpecified;
            }
            set {
                this.iloscZwracanychPaletEURFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zalaczonaFV {
            get {
                return this.zalaczonaFVField;
            }
            set {
                this.zalaczonaFVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zalaczonyWZ {
            get {
                return this.zalaczonyWZField;
            }
            set {
                this.zalaczonyWZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zalaczoneInne {
            get {
                return this.zalaczoneInneField;
            }
            set {
                this.zalaczoneInneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zwracanaFV {
            get {
                return this.zwracanaFVField;
            }
            set {
                this.zwracanaFVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zwracanyWZ {
            get {
                return this.zwracanyWZField;
            }
            set {
                this.zwracanyWZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zwracaneInne {
            get {
                return this.zwracaneInneField;
            }
            set {
                this.zwracaneInneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string powiadomienieNadawcy {
            get {
                return this.powiadomienieNadawcyField;
            }
            set {
                this.powiadomienieNadawcyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public eSposobPowiadomieniaType powiadomienieOdbiorcy {
            get {
                return this.powiadomienieOdbiorcyField;
            }
            set {
                this.powiadomienieOdbiorcyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool powiadomienieOdbiorcySpecified {
            get {
                return this.powiadomienieOdbiorcyFieldSpecified;
            }
            set {
                this.powiadomienieOdbiorcyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool dostawaWSobote {
            get {
                return this.dostawaWSoboteField;
            }
            set {
                this.dostawaWSoboteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dostawaWSoboteSpecified {
            get {
                return this.dostawaWSoboteFieldSpecified;
            }
            set {
                this.dostawaWSoboteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool przygotowanieDokumentowPrzewozowych {
            get {
                return this.przygotowanieDokumentowPrzewozowychField;
            }
            set {
                this.przygotowanieDokumentowPrzewozowychField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool przygotowanieDokumentowPrzewozowychSpecified {
            get {
                return this.przygotowanieDokumentowPrzewozowychFieldSpecified;
            }
            set {
                this.przygotowanieDokumentowPrzewozowychFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool dostawaSamochodemDedykowanym {
            get {
                return this.dostawaSamochodemDedykowanymField;
            }
            set {
                this.dostawaSamochodemDedykowanymField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dostawaSamochodemDedykowanymSpecified {
            get {
                return this.dostawaSamochodemDedykowanymFieldSpecified;
            }
            set {
                this.dostawaSamochodemDedykowanymFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zmianaDanychAdresowych {
            get {
                return this.zmianaDanychAdresowychField;
            }
            set {
                this.zmianaDanychAdresowychField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zmianaDanychAdresowychSpecified {
            get {
                return this.zmianaDanychAdresowychFieldSpecified;
            }
            set {
                this.zmianaDanychAdresowychFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ustalenieTerminuDostawy {
            get {
                return this.ustalenieTerminuDostawyField;
            }
            set {
                this.ustalenieTerminuDostawyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ustalenieTerminuDostawySpecified {
            get {
                return this.ustalenieTerminuDostawyFieldSpecified;
            }
            set {
                this.ustalenieTerminuDostawyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool samochodZWinda {
            get {
                return this.samochodZWindaField;
            }
            set {
                this.samochodZWindaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool samochodZWindaSpecified {
            get {
                return this.samochodZWindaFieldSpecified;
            }
            set {
                this.samochodZWindaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zabranieOpakowania {
            get {
                return this.zabranieOpakowaniaField;
            }
            set {
                this.zabranieOpakowaniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zabranieOpakowaniaSpecified {
            get {
                return this.zabranieOpakowaniaFieldSpecified;
            }
            set {
                this.zabranieOpakowaniaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool wniesienie {
            get {
                return this.wniesienieField;
            }
            set {
                this.wniesienieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wniesienieSpecified {
            get {
                return this.wniesienieFieldSpecified;
            }
            set {
                this.wniesienieFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool awizoSMS {
            get {
                return this.awizoSMSField;
            }
            set {
                this.awizoSMSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool awizoSMSSpecified {
            get {
                return this.awizoSMSFieldSpecified;
            }
            set {
                this.awizoSMSFieldSpecified = value;
            }
        }
    }
}
