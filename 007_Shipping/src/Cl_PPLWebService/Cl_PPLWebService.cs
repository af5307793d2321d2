namespace Shipping.Cl_PPLWebService
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
	public partial class subPrzesylkaBiznesowaType : przesylkaType
	{
		private ubezpieczenieType ubezpieczenieField;
		
		private string numerNadaniaField;
		
		private int masaField;
		
		private bool masaFieldSpecified;
		
		private gabarytBiznesowaType gabarytField;
		
		private bool gabarytFieldSpecified;
		
		private int wartoscField;
		
		private bool wartoscFieldSpecified;
		
		private bool ostroznieField;
		
		private bool ostroznieFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ubezpieczenieType ubezpieczenie
		{
			get
			{
				return this.ubezpieczenieField;
			}
			set
			{
				this.ubezpieczenieField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string numerNadania
		{
			get
			{
				return this.numerNadaniaField;
			}
			set
			{
				this.numerNadaniaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int masa
		{
			get
			{
				return this.masaField;
			}
			set
			{
				this.masaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool masaSpecified
		{
			get
			{
				return this.masaFieldSpecified;
			}
			set
			{
				this.masaFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public gabarytBiznesowaType gabaryt
		{
			get
			{
				return this.gabarytField;
			}
			set
			{
				this.gabarytField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool gabarytSpecified
		{
			get
			{
				return this.gabarytFieldSpecified;
			}
			set
			{
				this.gabarytFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int wartosc
		{
			get
			{
				return this.wartoscField;
			}
			set
			{
				this.wartoscField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool wartoscSpecified
		{
			get
			{
				return this.wartoscFieldSpecified;
			}
			set
			{
				this.wartoscFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool ostroznie
		{
			get
			{
				return this.ostroznieField;
			}
			set
			{
				this.ostroznieField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ostroznieSpecified
		{
			get
			{
				return this.ostroznieFieldSpecified;
			}
			set
			{
				this.ostroznieFieldSpecified = value;
			}
		}
	}

	[System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaEZwrotPocztex2021Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(pocztex2021Type))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(pocztex2021NaDzisType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(pocztex2021KurierType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(listWartosciowyKrajowyType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaEZwrotPaczkaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaEZwrotPocztexType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(globalExpresType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(uslugaKurierskaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(uslugaPaczkowaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPaletowaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(EMSType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaFirmowaPoleconaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaZagranicznaPremiumType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaZagranicznaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaBiznesowaPlusType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaBiznesowaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaZadeklarowanaWartoscZagranicznaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPoleconaZagranicznaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ePrzesylkaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaListowaZadeklarowanaWartoscType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaHandlowaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPoleconaKrajowaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaNaWarunkachSzczegolnychType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPobraniowaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaPocztowaPLUSType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaPocztowaType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(pocztexKrajowyType))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
	public abstract partial class przesylkaRejestrowanaType : przesylkaType
	{
		private adresType adresField;
		private adresType nadawcaField;
		private relatedToAllegroType relatedToAllegroField;
		private string numerNadaniaField;
		private string sygnaturaField;
		private string terminSprawyField;
		private string rodzajField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public adresType adres
		{
			get
			{
				return this.adresField;
			}
			set
			{
				this.adresField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public adresType nadawca
		{
			get
			{
				return this.nadawcaField;
			}
			set
			{
				this.nadawcaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public relatedToAllegroType relatedToAllegro
		{
			get
			{
				return this.relatedToAllegroField;
			}
			set
			{
				this.relatedToAllegroField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string numerNadania
		{
			get
			{
				return this.numerNadaniaField;
			}
			set
			{
				this.numerNadaniaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string sygnatura
		{
			get
			{
				return this.sygnaturaField;
			}
			set
			{
				this.sygnaturaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string terminSprawy
		{
			get
			{
				return this.terminSprawyField;
			}
			set
			{
				this.terminSprawyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string rodzaj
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
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
	public partial class przesylkaEZwrotPocztex2021Type : przesylkaRejestrowanaType
	{
		private string numerNadaniaZwrotField;
		
		private int idSklepEZwrotField;
		
		private bool idSklepEZwrotFieldSpecified;
		
		private formatPocztex2021Type formatField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string numerNadaniaZwrot
		{
			get
			{
				return this.numerNadaniaZwrotField;
			}
			set
			{
				this.numerNadaniaZwrotField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int idSklepEZwrot
		{
			get
			{
				return this.idSklepEZwrotField;
			}
			set
			{
				this.idSklepEZwrotField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool idSklepEZwrotSpecified
		{
			get
			{
				return this.idSklepEZwrotFieldSpecified;
			}
			set
			{
				this.idSklepEZwrotFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public formatPocztex2021Type format
		{
			get
			{
				return this.formatField;
			}
			set
			{
				this.formatField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(pocztex2021NaDzisType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(pocztex2021KurierType))]
	public abstract partial class pocztex2021Type : przesylkaRejestrowanaType
	{
		private pobranieType pobranieField;
		private potwierdzenieEDoreczeniaType potwierdzenieDoreczeniaField;
		private potwierdzenieOdbioruPocztex2021Type potwierdzenieOdbioruField;
		private ubezpieczenieType ubezpieczenieField;
		private int masaField;
		
		private bool masaFieldSpecified;
		
		private int wartoscField;
		
		private bool wartoscFieldSpecified;
		
		private bool ostroznieField;
		
		private bool ostroznieFieldSpecified;
		
		private bool ponadgabarytField;
		
		private bool ponadgabarytFieldSpecified;
		
		private formatPocztex2021Type formatField;
		
		private bool formatFieldSpecified;
		
		private string numerPrzesylkiKlientaField;
		
		private zwrotDokumentowPocztex2021Enum zwrotDokumentowField;
		
		private bool zwrotDokumentowFieldSpecified;
		
		private int idDokumentyZwrotneAdresyField;
		
		private bool idDokumentyZwrotneAdresyFieldSpecified;
		
		private EPOType epoField;
		
		private adresType adresDlaZwrotuField;
		
		private bool odbiorWSoboteField;
		
		private bool odbiorWSoboteFieldSpecified;
		
		private zasadySpecjalneEnum zasadySpecjalneField;
		
		private bool zasadySpecjalneFieldSpecified;
		
		private zawartoscPocztex2021Type zawartoscField;
		
		private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField;
		
		private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified;
		
		private uiszczaOplateType uiszczaOplateField;
		
		private bool uiszczaOplateFieldSpecified;
		
		private bool doreczenieDoRakWlasnychField;
		
		private bool doreczenieDoRakWlasnychFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public pobranieType pobranie
		{
			get
			{
				return this.pobranieField;
			}
			set
			{
				this.pobranieField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public potwierdzenieEDoreczeniaType potwierdzenieDoreczenia
		{
			get
			{
				return this.potwierdzenieDoreczeniaField;
			}
			set
			{
				this.potwierdzenieDoreczeniaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public potwierdzenieOdbioruPocztex2021Type potwierdzenieOdbioru
		{
			get
			{
				return this.potwierdzenieOdbioruField;
			}
			set
			{
				this.potwierdzenieOdbioruField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ubezpieczenieType ubezpieczenie
		{
			get
			{
				return this.ubezpieczenieField;
			}
			set
			{
				this.ubezpieczenieField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int masa
		{
			get
			{
				return this.masaField;
			}
			set
			{
				this.masaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool masaSpecified
		{
			get
			{
				return this.masaFieldSpecified;
			}
			set
			{
				this.masaFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int wartosc
		{
			get
			{
				return this.wartoscField;
			}
			set
			{
				this.wartoscField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool wartoscSpecified
		{
			get
			{
				return this.wartoscFieldSpecified;
			}
			set
			{
				this.wartoscFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool ostroznie
		{
			get
			{
				return this.ostroznieField;
			}
			set
			{
				this.ostroznieField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ostroznieSpecified
		{
			get
			{
				return this.ostroznieFieldSpecified;
			}
			set
			{
				this.ostroznieFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool ponadgabaryt
		{
			get
			{
				return this.ponadgabarytField;
			}
			set
			{
				this.ponadgabarytField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ponadgabarytSpecified
		{
			get
			{
				return this.ponadgabarytFieldSpecified;
			}
			set
			{
				this.ponadgabarytFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public formatPocztex2021Type format
		{
			get
			{
				return this.formatField;
			}
			set
			{
				this.formatField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool formatSpecified
		{
			get
			{
				return this.formatFieldSpecified;
			}
			set
			{
				this.formatFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string numerPrzesylkiKlienta
		{
			get
			{
				return this.numerPrzesylkiKlientaField;
			}
			set
			{
				this.numerPrzesylkiKlientaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public zwrotDokumentowPocztex2021Enum zwrotDokumentow
		{
			get
			{
				return this.zwrotDokumentowField;
			}
			set
			{
				this.zwrotDokumentowField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool zwrotDokumentowSpecified
		{
			get
			{
				return this.zwrotDokumentowFieldSpecified;
			}
			set
			{
				this.zwrotDokumentowFieldSpecified = value;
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
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public EPOType epo
		{
			get
			{
				return this.epoField;
			}
			set
			{
				this.epoField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public adresType adresDlaZwrotu
		{
			get
			{
				return this.adresDlaZwrotuField;
			}
			set
			{
				this.adresDlaZwrotuField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool odbiorWSobote
		{
			get
			{
				return this.odbiorWSoboteField;
			}
			set
			{
				this.odbiorWSoboteField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool odbiorWSoboteSpecified
		{
			get
			{
				return this.odbiorWSoboteFieldSpecified;
			}
			set
			{
				this.odbiorWSoboteFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public zasadySpecjalneEnum zasadySpecjalne
		{
			get
			{
				return this.zasadySpecjalneField;
			}
			set
			{
				this.zasadySpecjalneField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool zasadySpecjalneSpecified
		{
			get
			{
				return this.zasadySpecjalneFieldSpecified;
			}
			set
			{
				this.zasadySpecjalneFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public zawartoscPocztex2021Type zawartosc
		{
			get
			{
				return this.zawartoscField;
			}
			set
			{
				this.zawartoscField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorce
		{
			get
			{
				return this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField;
			}
			set
			{
				this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceSpecified
		{
			get
			{
				return this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified;
			}
			set
			{
				this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uiszczaOplateType uiszczaOplate
		{
			get
			{
				return this.uiszczaOplateField;
			}
			set
			{
				this.uiszczaOplateField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool uiszczaOplateSpecified
		{
			get
			{
				return this.uiszczaOplateFieldSpecified;
			}
			set
			{
				this.uiszczaOplateFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool doreczenieDoRakWlasnych
		{
			get
			{
				return this.doreczenieDoRakWlasnychField;
			}
			set
			{
				this.doreczenieDoRakWlasnychField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool doreczenieDoRakWlasnychSpecified
		{
			get
			{
				return this.doreczenieDoRakWlasnychFieldSpecified;
			}
			set
			{
				this.doreczenieDoRakWlasnychFieldSpecified = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
	public partial class pocztex2021NaDzisType : pocztex2021Type
	{
		private subPocztex2021NaDzisType[] subPrzesylkaField;
		
		private int odlegloscField;
		
		private bool odlegloscFieldSpecified;
		
		private obszarType obszarField;
		
		private bool obszarFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute("subPrzesylka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public subPocztex2021NaDzisType[] subPrzesylka
		{
			get
			{
				return this.subPrzesylkaField;
			}
			set
			{
				this.subPrzesylkaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int odleglosc
		{
			get
			{
				return this.odlegloscField;
			}
			set
			{
				this.odlegloscField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool odlegloscSpecified
		{
			get
			{
				return this.odlegloscFieldSpecified;
			}
			set
			{
				this.odlegloscFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public obszarType obszar
		{
			get
			{
				return this.obszarField;
			}
			set
			{
				this.obszarField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool obszarSpecified
		{
			get
			{
				return this.obszarFieldSpecified;
			}
			set
			{
				this.obszarFieldSpecified = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
	public partial class pocztex2021KurierType : pocztex2021Type
	{
		private subPocztex2021KurierType[] subPrzesylkaField;
		
		private punktOdbioruType punktOdbioruField;
		
		private punktNadaniaType punktNadaniaField;
		
		private bool kopertaPocztexField;
		
		private bool kopertaPocztexFieldSpecified;
		
		private godzinaDoreczeniaPocztex2021Enum godzinaDoreczeniaField;
		
		private bool godzinaDoreczeniaFieldSpecified;
		
		private System.DateTime doreczenieWeWskazanymDniuField;
		
		private bool doreczenieWeWskazanymDniuFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute("subPrzesylka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public subPocztex2021KurierType[] subPrzesylka
		{
			get
			{
				return this.subPrzesylkaField;
			}
			set
			{
				this.subPrzesylkaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public punktOdbioruType punktOdbioru
		{
			get
			{
				return this.punktOdbioruField;
			}
			set
			{
				this.punktOdbioruField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public punktNadaniaType punktNadania
		{
			get
			{
				return this.punktNadaniaField;
			}
			set
			{
				this.punktNadaniaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool kopertaPocztex
		{
			get
			{
				return this.kopertaPocztexField;
			}
			set
			{
				this.kopertaPocztexField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool kopertaPocztexSpecified
		{
			get
			{
				return this.kopertaPocztexFieldSpecified;
			}
			set
			{
				this.kopertaPocztexFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public godzinaDoreczeniaPocztex2021Enum godzinaDoreczenia
		{
			get
			{
				return this.godzinaDoreczeniaField;
			}
			set
			{
				this.godzinaDoreczeniaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool godzinaDoreczeniaSpecified
		{
			get
			{
				return this.godzinaDoreczeniaFieldSpecified;
			}
			set
			{
				this.godzinaDoreczeniaFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
		public System.DateTime doreczenieWeWskazanymDniu
		{
			get
			{
				return this.doreczenieWeWskazanymDniuField;
			}
			set
			{
				this.doreczenieWeWskazanymDniuField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool doreczenieWeWskazanymDniuSpecified
		{
			get
			{
				return this.doreczenieWeWskazanymDniuFieldSpecified;
			}
			set
			{
				this.doreczenieWeWskazanymDniuFieldSpecified = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
	public partial class listWartosciowyKrajowyType : przesylkaRejestrowanaType
	{
		private string idLibraryForLegalDepositField;
		
		private bool posteRestanteField;
		
		private bool posteRestanteFieldSpecified;
		
		private int wartoscField;
		
		private bool wartoscFieldSpecified;
		
		private int iloscPotwierdzenOdbioruField;
		
		private bool iloscPotwierdzenOdbioruFieldSpecified;
		
		private kategoriaType kategoriaField;
		
		private bool kategoriaFieldSpecified;
		
		private formatType formatField;
		
		private bool formatFieldSpecified;
		
		private int masaField;
		
		private bool masaFieldSpecified;
		
		private string numerWewnetrznyPrzesylkiField;
		
		private bool egzemplarzBibliotecznyField;
		
		private bool egzemplarzBibliotecznyFieldSpecified;
		
		private bool dlaOciemnialychField;
		
		private bool dlaOciemnialychFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string idLibraryForLegalDeposit
		{
			get
			{
				return this.idLibraryForLegalDepositField;
			}
			set
			{
				this.idLibraryForLegalDepositField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool posteRestante
		{
			get
			{
				return this.posteRestanteField;
			}
			set
			{
				this.posteRestanteField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool posteRestanteSpecified
		{
			get
			{
				return this.posteRestanteFieldSpecified;
			}
			set
			{
				this.posteRestanteFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int wartosc
		{
			get
			{
				return this.wartoscField;
			}
			set
			{
				this.wartoscField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool wartoscSpecified
		{
			get
			{
				return this.wartoscFieldSpecified;
			}
			set
			{
				this.wartoscFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int iloscPotwierdzenOdbioru
		{
			get
			{
				return this.iloscPotwierdzenOdbioruField;
			}
			set
			{
				this.iloscPotwierdzenOdbioruField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool iloscPotwierdzenOdbioruSpecified
		{
			get
			{
				return this.iloscPotwierdzenOdbioruFieldSpecified;
			}
			set
			{
				this.iloscPotwierdzenOdbioruFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public kategoriaType kategoria
		{
			get
			{
				return this.kategoriaField;
			}
			set
			{
				this.kategoriaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool kategoriaSpecified
		{
			get
			{
				return this.kategoriaFieldSpecified;
			}
			set
			{
				this.kategoriaFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public formatType format
		{
			get
			{
				return this.formatField;
			}
			set
			{
				this.formatField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool formatSpecified
		{
			get
			{
				return this.formatFieldSpecified;
			}
			set
			{
				this.formatFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int masa
		{
			get
			{
				return this.masaField;
			}
			set
			{
				this.masaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool masaSpecified
		{
			get
			{
				return this.masaFieldSpecified;
			}
			set
			{
				this.masaFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string numerWewnetrznyPrzesylki
		{
			get
			{
				return this.numerWewnetrznyPrzesylkiField;
			}
			set
			{
				this.numerWewnetrznyPrzesylkiField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool egzemplarzBiblioteczny
		{
			get
			{
				return this.egzemplarzBibliotecznyField;
			}
			set
			{
				this.egzemplarzBibliotecznyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool egzemplarzBibliotecznySpecified
		{
			get
			{
				return this.egzemplarzBibliotecznyFieldSpecified;
			}
			set
			{
				this.egzemplarzBibliotecznyFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool dlaOciemnialych
		{
			get
			{
				return this.dlaOciemnialychField;
			}
			set
			{
				this.dlaOciemnialychField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool dlaOciemnialychSpecified
		{
			get
			{
				return this.dlaOciemnialychFieldSpecified;
			}
			set
			{
				this.dlaOciemnialychFieldSpecified = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
	public partial class przesylkaEZwrotPaczkaType : przesylkaRejestrowanaType
	{
		private int idSklepEZwrotField;
		
		private bool idSklepEZwrotFieldSpecified;
		
		private string numerNadaniaZwrotField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int idSklepEZwrot
		{
			get
			{
				return this.idSklepEZwrotField;
			}
			set
			{
				this.idSklepEZwrotField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool idSklepEZwrotSpecified
		{
			get
			{
				return this.idSklepEZwrotFieldSpecified;
			}
			set
			{
				this.idSklepEZwrotFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string numerNadaniaZwrot
		{
			get
			{
				return this.numerNadaniaZwrotField;
			}
			set
			{
				this.numerNadaniaZwrotField = value;
			}
		}
	}
}
