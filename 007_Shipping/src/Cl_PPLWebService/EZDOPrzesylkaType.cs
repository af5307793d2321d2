/*
 * A plain data holder that XmlSerializer maps to an XML type whose members are all attributes:
 * strings, an enum and ints, with no logic. Each value-type attribute has a bool flag, because an
 * int or enum cannot be null. When writing, the serializer emits the attribute only if its flag is
 * true. When reading, it sets the flag true for each attribute it finds. Callers must set both the
 * value and its flag, or the value is silently left out of the output.
 */
namespace Shipping.Cl_PPLWebService {
  [System.Serializable(), System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0"), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
  public partial class EZDOPrzesylkaType {
    /// <summary>
    /// String attributes need no flag: a null value leaves the attribute out of the XML, and an
    /// absent attribute reads back as null.
    /// </summary>
    private string numerNadaniaField;

    private string rodzajField;

    private kategoriaType kategoriaField;

    /// <summary>
    /// False by default, so kategoria is not written until this is set; after a read it is true
    /// only if the attribute was present.
    /// </summary>
    private bool kategoriaFieldSpecified;

    /// <summary>
    /// Defaults to 0; while masaFieldSpecified is false, 0 and any other value serialize the same
    /// way, as no attribute.
    /// </summary>
    private int masaField;

    private bool masaFieldSpecified;

    private int wartoscField;

    private bool wartoscFieldSpecified;

    private int kwotaPobraniaField;

    private bool kwotaPobraniaFieldSpecified;

    private string numerWewnetrznyPrzesylkiField;

    private string zwrotField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string numerNadania {
      get {
        return this.numerNadaniaField;
      }
      set {
        // Setters store values as given with no checks, so any range or format rule must be kept
        // by the caller.
        this.numerNadaniaField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rodzaj {
      get {
        return this.rodzajField;
      }
      set {
        this.rodzajField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public kategoriaType kategoria {
      get {
        return this.kategoriaField;
      }
      set {
        this.kategoriaField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool kategoriaSpecified {
      get {
        return this.kategoriaFieldSpecified;
      }
      set {
        // Assigning kategoria does not change this flag; set both together.
        this.kategoriaFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int masa {
      get {
        return this.masaField;
      }
      set {
        this.masaField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool masaSpecified {
      get {
        return this.masaFieldSpecified;
      }
      set {
        this.masaFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int wartosc {
      get {
        return this.wartoscField;
      }
      set {
        this.wartoscField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool wartoscSpecified {
      get {
        return this.wartoscFieldSpecified;
      }
      set {
        this.wartoscFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int kwotaPobrania {
      get {
        return this.kwotaPobraniaField;
      }
      set {
        this.kwotaPobraniaField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool kwotaPobraniaSpecified {
      get {
        return this.kwotaPobraniaFieldSpecified;
      }
      set {
        this.kwotaPobraniaFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string numerWewnetrznyPrzesylki {
      get {
        return this.numerWewnetrznyPrzesylkiField;
      }
      set {
        this.numerWewnetrznyPrzesylkiField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string zwrot {
      get {
        return this.zwrotField;
      }
      set {
        // Like the other strings, zwrot is omitted from the XML when null, with no separate flag.
        this.zwrotField = value;
      }
    }
  }
}
