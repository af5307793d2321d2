namespace Shipping.Cl_PPLWebService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaHandlowaType : przesylkaRejestrowanaType {
        
        private bool posteRestanteField;
        
        private int masaField;

        private bool masaFieldSpecified;

        public przesylkaHandlowaType() {
            this.posteRestanteField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool posteRestante {
            get { return this.posteRestanteField; }
            set { this.posteRestanteField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int masa
        {
            get { return this.masaField; }
            set { this.masaField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool masaSpecified {
            get { return this.masaFieldSpecified; }
            set { this.masaFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaPoleconaKrajowaType : przesylkaRejestrowanaType {
        
        private EPOType epoField;
        
        private potwierdzenieDoreczeniaType potwierdzenieDoreczeniaField;
        
        private string idLibraryForLegalDepositField;
        
        private zasadySpecjalneEnum zasadySpecjalneField;

        private bool zasadySpecjalneFieldSpecified;
        
        private bool posteRestanteField;
        
        private int iloscPotwierdzenOdbioruField;
        
        private kategoriaType kategoriaField;
        
        private gabarytType gabarytField;

        private bool gabarytFieldSpecified;
        
        private formatType formatField;

        private bool formatFieldSpecified;
        
        private int masaField;

        private bool masaFieldSpecified;
        
        private bool egzemplarzBibliotecznyField;

        private bool egzemplarzBibliotecznyFieldSpecified;
        
        private bool dlaOciemnialychField;

        private bool dlaOciemnialychFieldSpecified;
        
        private bool obszarMiastoField;

        private bool obszarMiastoFieldSpecified;
        
        private bool miejscowaField;

        private bool miejscowaFieldSpecified;

        public przesylkaPoleconaKrajowaType() {
            this.posteRestanteField = false;
            this.iloscPotwierdzenOdbioruField = 0;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EPOType epo {
            get { return this.epoField; }
            set { this.epoField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public potwierdzenieDoreczeniaType potwierdzenieDoreczenia {
            get { return this.potwierdzenieDoreczeniaField; }
            set { this.potwierdzenieDoreczeniaField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idLibraryForLegalDeposit {
            get { return this.idLibraryForLegalDepositField; }
            set { this.idLibraryForLegalDepositField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public zasadySpecjalneEnum zasadySpecjalne {
            get { return this.zasadySpecjalneField; }
            set { this.zasadySpecjalneField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zasadySpecjalneSpecified {
            get { return this.zasadySpecjalneFieldSpecified; }
            set { this.zasadySpecjalneFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool posteRestante {
            get { return this.posteRestanteField; }
            set { this.posteRestanteField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int iloscPotwierdzenOdbioru {
            get { return this.iloscPotwierdzenOdbioruField; }
            set { this.iloscPotwierdzenOdbioruField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public kategoriaType kategoria {
            get { return this.kategoriaField; }
            set { this.kategoriaField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public gabarytType gabaryt {
            get { return this.gabarytField; }
            set { this.gabarytField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gabarytSpecified {
            get { return this.gabarytFieldSpecified; }
            set { this.gabarytFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public formatType format {
            get { return this.formatField; }
            set { this.formatField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool formatSpecified {
            get { return this.formatFieldSpecified; }
            set { this.formatFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int masa
        {
            get { return this.masaField; }
            set { this.masaField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool masaSpecified {
            get { return this.masaFieldSpecified; }
            set { this.masaFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool egzemplarzBiblioteczny
        {
            get { return this.egzemplarzBibliotecznyField; }
            set { this.egzemplarzBibliotecznyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool egzemplarzBibliotecznySpecified {
            get { return this.egzemplarzBibliotecznyFieldSpecified; }
            set { this.egzemplarzBibliotecznyFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool dlaOciemnialych
        {
            get { return this.dlaOciemnialychField; }
            set { this.dlaOciemnialychField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dlaOciemnialychSpecified {
            get { return this.dlaOciemnialychFieldSpecified; }
            set { this.dlaOciemnialychFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool obszarMiasto
        {
            get { return this.obszarMiastoField; }
            set { this.obszarMiastoField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool obszarMiastoSpecified {
            get { return this.obszarMiastoFieldSpecified; }
            set { this.obszarMiastoFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool miejscowa
        {
            get { return this.miejscowaField; }
            set { this.miejscowaField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool miejscowaSpecified {
            get { return this.miejscowaFieldSpecified; }
            set { this.miejscowaFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaNaWarunkachSzczegolnychType : przesylkaRejestrowanaType {
        
        private bool posteRestanteField;
        
        private int iloscPotwierdzenOdbioruField;
        
        private kategoriaType kategoriaField;
        
        private int wartoscField;

        private bool wartoscFieldSpecified;
        
        private int masaField;

        private bool masaFieldSpecified;

        public przesylkaNaWarunkachSzczegolnychType() {
            this.posteRestanteField = false;
            this.iloscPotwierdzenOdbioruField = 0;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool posteRestante {
            get { return this.posteRestanteField; }
            set { this.posteRestanteField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int iloscPotwierdzenOdbioru {
            get { return this.iloscPotwierdzenOdbioruField; }
            set { this.iloscPotwierdzenOdbioruField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public kategoriaType kategoria {
            get { return this.kategoriaField; }
            set { this.kategoriaField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int wartosc
        {
            get { return this.wartoscField; }
            set { this.wartoscField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wartoscSpecified {
            get { return this.wartoscFieldSpecified; }
            set { this.wartoscFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int masa
        {
            get { return this.masaField; }
            set { this.masaField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool masaSpecified {
            get { return this.masaFieldSpecified; }
            set { this.masaFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaPobraniowaType : przesylkaRejestrowanaType {
        
        private pobranieType pobranieField;
        
        private bool posteRestanteField;
        
        private int iloscPotwierdzenOdbioruField;
        
        private kategoriaType kategoriaField;
        
        private gabarytType gabarytField;
        
        private bool ostroznieField;
        
        private int wartoscField;
        
        private int masaField;

        private bool masaFieldSpecified;

        public przesylkaPobraniowaType() {
            this.posteRestanteField = false;
            this.iloscPotwierdzenOdbioruField = 0;
            this.ostroznieField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public pobranieType pobranie {
            get { return this.pobranieField; }
            set { this.pobranieField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool posteRestante {
            get { return this.posteRestanteField; }
            set { this.posteRestanteField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int iloscPotwierdzenOdbioru {
            get { return this.iloscPotwierdzenOdbioruField; }
            set { this.iloscPotwierdzenOdbioruField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public kategoriaType kategoria {
            get { return this.kategoriaField; }
            set { this.kategoriaField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public gabarytType gabaryt {
            get { return this.gabarytField; }
            set { this.gabarytField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ostroznie {
            get { return this.ostroznieField; }
            set { this.ostroznieField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int wartosc
        {
            get { return this.wartoscField; }
            set { this.wartoscField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int masa
        {
            get { return this.masaField; }
            set { this.masaField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool masaSpecified {
            get { return this.masaFieldSpecified; }
            set { this.masaFieldSpecified = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class paczkaPocztowaPLUSType : przesylkaRejestrowanaType {
        
        private bool posteRestanteField;
        
        private int iloscPotwierdzenOdbioruField;
        
        private kategoriaType kategoriaField;
        
        private gabarytType gabarytField;
        
        private int wartoscField;
        
        private int masaField;
        
        private bool zwrotDoslanieField;

        private bool zwrotDoslanieFieldSpecified;

        public paczkaPocztowaPLUSType() {
            this.posteRestanteField = false;
            this.iloscPotwierdzenOdbioruField = 0;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool posteRestante {
            get { return this.posteRestanteField; }
            set { this.posteRestanteField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int iloscPotwierdzenOdbioru {
            get { return this.iloscPotwierdzenOdbioruField; }
            set { this.iloscPotwierdzenOdbioruField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public kategoriaType kategoria {
            get { return this.kategoriaField; }
            set { this.kategoriaField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public gabarytType gabaryt {
            get { return this.gabarytField; }
            set { this.gabarytField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int wartosc
        {
            get { return this.wartoscField; }
            set { this.wartoscField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int masa
        {
            get { return this.masaField; }
            set { this.masaField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zwrotDoslanie
        {
            get { return this.zwrotDoslanieField; }
            set { this.zwrotDoslanieField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zwrotDoslanieSpecified {
            get { return this.zwrotDoslanieFieldSpecified; }
            set { this.zwrotDoslanieFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class paczkaPocztowaType : przesylkaRejestrowanaType {
        
        private EPOType epoField;
        
        private string idLibraryForLegalDepositField;
        
        private zasadySpecjalneEnum zasadySpecjalneField;

        private bool zasadySpecjalneFieldSpecified;
        
        private bool posteRestanteField;
        
        private int iloscPotwierdzenOdbioruField;
        
        private kategoriaType kategoriaField;
        
        private gabarytType gabarytField;
        
        private int masaField;

        private bool masaFieldSpecified;
        
        private int wartoscField;

        private bool wartoscFieldSpecified;
        
        private bool zwrotDoslanieField;

        private bool zwrotDoslanieFieldSpecified;
        
        private bool egzemplarzBibliotecznyField;
        
        private bool dlaOciemnialychField;

        public paczkaPocztowaType() {
            this.posteRestanteField = false;
            this.iloscPotwierdzenOdbioruField = 0;
            this.egzemplarzBibliotecznyField = false;
            this.dlaOciemnialychField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EPOType epo {
            get { return this.epoField; }
            set { this.epoField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idLibraryForLegalDeposit {
            get { return this.idLibraryForLegalDepositField; }
            set { this.idLibraryForLegalDepositField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public zasadySpecjalneEnum zasadySpecjalne {
            get { return this.zasadySpecjalneField; }
            set { this.zasadySpecjalneField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zasadySpecjalneSpecified {
            get { return this.zasadySpecjalneFieldSpecified; }
            set { this.zasadySpecjalneFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool posteRestante {
            get { return this.posteRestanteField; }
            set { this.posteRestanteField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int iloscPotwierdzenOdbioru {
            get { return this.iloscPotwierdzenOdbioruField; }
            set { this.iloscPotwierdzenOdbioruField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public kategoriaType kategoria {
            get { return this.kategoriaField; }
            set { this.kategoriaField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public gabarytType gabaryt {
            get { return this.gabarytField; }
            set { this.gabarytField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int masa
        {
            get { return this.masaField; }
            set { this.masaField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool masaSpecified {
            get { return this.masaFieldSpecified; }
            set { this.masaFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int wartosc
        {
            get { return this.wartoscField; }
            set { this.wartoscField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wartoscSpecified {
            get { return this.wartoscFieldSpecified; }
            set { this.wartoscFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zwrotDoslanie
        {
            get { return this.zwrotDoslanieField; }
            set { this.zwrotDoslanieField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zwrotDoslanieSpecified {
            get { return this.zwrotDoslanieFieldSpecified; }
            set { this.zwrotDoslanieFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool egzemplarzBiblioteczny {
            get { return this.egzemplarzBibliotecznyField; }
            set { this.egzemplarzBibliotecznyField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool dlaOciemnialych {
            get { return this.dlaOciemnialychField; }
            set { this.dlaOciemnialychField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class pocztexKrajowyType : przesylkaRejestrowanaType {
        
        private pobranieType pobranieField;
        
        private odbiorPrzesylkiOdNadawcyType odbiorPrzesylkiOdNadawcyField;
        
        private doreczenieType doreczenieField;
        
        private zwrotDokumentowType zwrotDokumentowField;
        
        private potwierdzenieOdbioruType potwierdzenieOdbioruField;
        
        private potwierdzenieDoreczeniaType potwierdzenieDoreczeniaField;
        
        private ubezpieczenieType ubezpieczenieField;
        
        private bool posteRestanteField;
        
        private terminRodzajType terminRodzajField;
        
        private bool kopertaFirmowaField;

        private bool kopertaFirmowaFieldSpecified;
        
        private int masaField;
        
        private int wartoscField;
        
        private bool ostroznieField;

        private bool ostroznieFieldSpecified;
        
        private bool ponadgabarytField;

        private bool ponadgabarytFieldSpecified;
        
        private uiszczaOplateType uiszczaOplateField;
        
        private int odlegloscField;

        private bool odlegloscFieldSpecified;
        
        private string zawartoscField;
        
        private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField;

        private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified;

        public pocztexKrajowyType() {
            this.posteRestanteField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public pobranieType pobranie {
            get { return this.pobranieField; }
            set { this.pobranieField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public odbiorPrzesylkiOdNadawcyType odbiorPrzesylkiOdNadawcy {
            get { return this.odbiorPrzesylkiOdNadawcyField; }
            set { this.odbiorPrzesylkiOdNadawcyField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public doreczenieType doreczenie {
            get { return this.doreczenieField; }
            set { this.doreczenieField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public zwrotDokumentowType zwrotDokumentow {
            get { return this.zwrotDokumentowField; }
            set { this.zwrotDokumentowField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public potwierdzenieOdbioruType potwierdzenieOdbioru {
            get { return this.potwierdzenieOdbioruField; }
            set { this.potwierdzenieOdbioruField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public potwierdzenieDoreczeniaType potwierdzenieDoreczenia {
            get { return this.potwierdzenieDoreczeniaField; }
            set { this.potwierdzenieDoreczeniaField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ubezpieczenieType ubezpieczenie {
            get { return this.ubezpieczenieField; }
            set { this.ubezpieczenieField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool posteRestante {
            get { return this.posteRestanteField; }
            set { this.posteRestanteField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public terminRodzajType terminRodzaj {
            get { return this.terminRodzajField; }
            set { this.terminRodzajField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool kopertaFirmowa {
            get { return this.kopertaFirmowaField; }
            set { this.kopertaFirmowaField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kopertaFirmowaSpecified {
            get { return this.kopertaFirmowaFieldSpecified; }
            set { this.kopertaFirmowaFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int masa
        {
            get { return this.masaField; }
            set { this.masaField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int wartosc
        {
            get { return this.wartoscField; }
            set { this.wartoscField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ostroznie {
            get { return this.ostroznieField; }
            set { this.ostroznieField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ostroznieSpecified {
            get { return this.ostroznieFieldSpecified; }
            set { this.ostroznieFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ponadgabaryt {
            get { return this.ponadgabarytField; }
            set { this.ponadgabarytField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ponadgabarytSpecified {
            get { return this.ponadgabarytFieldSpecified; }
            set { this.ponadgabarytFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uiszczaOplateType uiszczaOplate {
            get { return this.uiszczaOplateField; }
            set { this.uiszczaOplateField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int odleglosc {
            get { return this.odlegloscField; }
            set { this.odlegloscField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool odlegloscSpecified {
            get { return this.odlegloscFieldSpecified; }
            set { this.odlegloscFieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zawartosc {
            get { return this.zawartoscField; }
            set { this.zawartoscField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorce {
            get { return this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField; }
            set { this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceSpecified {
            get { return this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified; }
            set { this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addShipmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal addShipmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public addShipmentResponseItemType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((addShipmentResponseItemType[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sendEnvelopeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal sendEnvelopeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int idEnvelope {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public bool idEnvelopeSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public envelopeStatusType envelopeStatus {
            get {
                this.RaiseExceptionIfNecessary();
                return ((envelopeStatusType)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public bool envelopeStatusSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[4]));
            }
        }
        
        /// <remarks/>
        public string envelopeFilename {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[5]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getEnvelopeBuforCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnvelopeBuforCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public przesylkaType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((przesylkaType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[1]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getEnvelopeBuforListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEnvelopeBuforListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public buforType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((buforType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[1]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createEnvelopeBuforCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createEnvelopeBuforCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public buforType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((buforType[])(this.results[0]));
            }
        }
        
        /// <remarks/>
        public errorType[] error {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[1]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class updateEnvelopeBuforCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal updateEnvelopeBuforCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public errorType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((errorType[])(this.results[0]));
            }
        }
    }
}
