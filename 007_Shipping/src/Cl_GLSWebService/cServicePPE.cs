using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Shipping.Cl_GLSWebService {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
public partial class cServicePPE {
    
    private string sname1Field;
    
    private string sname2Field;
    
    private string sname3Field;
    
    private string scountryField;
    
    private string szipcodeField;
    
    private string scityField;
    
    private string sstreetField;
    
    private string sphoneField;
    
    private string scontactField;
    
    private string rname1Field;
    
    private string rname2Field;
    
    private string rname3Field;
    
    private string rcountryField;
    
    private string rzipcodeField;
    
    private string rcityField;
    
    private string rstreetField;
    
    private string rphoneField;
    
    private string rcontactField;
    
    private string referencesField;
    
    private float weightField;
    
    private bool weightFieldSpecified;
    
    /// <remarks/>
    public string sname1 {
        get {
            return this.sname1Field;
        }
        set {
            this.sname1Field = value;
        }
    }
    
    /// <remarks/>
    public string sname2 {
        get {
            return this.sname2Field;
        }
        set {
            this.sname2Field = value;
        }
    }
    
    /// <remarks/>
    public string sname3 {
        get {
            return this.sname3Field;
        }
        set {
            this.sname3Field = value;
        }
    }
    
    /// <remarks/>
    public string scountry {
        get {
            return this.scountryField;
        }
        set {
            this.scountryField = value;
        }
    }
    
    /// <remarks/>
    public string szipcode {
        get {
            return this.szipcodeField;
        }
        set {
            this.szipcodeField = value;
        }
    }
    
    /// <remarks/>
    public string scity {
        get {
            return this.scityField;
        }
        set {
            this.scityField = value;
        }
    }
    
    /// <remarks/>
    public string sstreet {
        get {
            return this.sstreetField;
        }
        set {
            this.sstreetField = value;
        }
    }
    
    /// <remarks/>
    public string sphone {
        get {
            return this.sphoneField;
        }
        set {
            this.sphoneField = value;
        }
    }
    
    /// <remarks/>
    public string scontact {
        get {
            return this.scontactField;
        }
        set {
            this.scontactField = value;
        }
    }
    
    /// <remarks/>
    public string rname1 {
        get {
            return this.rname1Field;
        }
        set {
            this.rname1Field = value;
        }
    }
    
    /// <remarks/>
    public string rname2 {
        get {
            return this.rname2Field;
        }
        set {
            this.rname2Field = value;
        }
    }
    
    /// <remarks/>
    public string rname3 {
        get {
            return this.rname3Field;
        }
        set {
            this.rname3Field = value;
        }
    }
    
    /// <remarks/>
    public string rcountry {
        get {
            return this.rcountryField;
        }
        set {
            this.rcountryField = value;
        }
    }
    
    /// <remarks/>
    public string rzipcode {
        get {
            return this.rzipcodeField;
        }
        set {
            this.rzipcodeField = value;
        }
    }
    
    /// <remarks/>
    public string rcity {
        get {
            return this.rcityField;
        }
        set {
            this.rcityField = value;
        }
    }
    
    /// <remarks/>
    public string rstreet {
        get {
            return this.rstreetField;
        }
        set {
            this.rstreetField = value;
        }
    }
    
    /// <remarks/>
    public string rphone {
        get {
            return this.rphoneField;
        }
        set {
            this.rphoneField = value;
        }
    }
    
    /// <remarks/>
    public string rcontact {
        get {
            return this.rcontactField;
        }
        set {
            this.rcontactField = value;
        }
    }
    
    /// <remarks/>
    public string references {
        get {
            return this.referencesField;
        }
        set {
            this.referencesField = value;
        }
    }
    
    /// <remarks/>
    public float weight {
        get {
            return this.weightField;
        }
        set {
            this.weightField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool weightSpecified {
        get {
            return this.weightFieldSpecified;
        }
        set {
            this.weightFieldSpecified = value;
        }
    }
}
}
