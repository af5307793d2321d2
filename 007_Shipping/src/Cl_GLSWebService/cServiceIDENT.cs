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
public partial class cServiceIDENT {
    
    private string nameField;
    
    private string countryField;
    
    private string zipcodeField;
    
    private string cityField;
    
    private string streetField;
    
    private System.DateTime date_birthField;
    
    private bool date_birthFieldSpecified;
    
    private string identityField;
    
    private int ident_doctypeField;
    
    private bool ident_doctypeFieldSpecified;
    
    private string nationField;
    
    private int spagesField;
    
    private bool spagesFieldSpecified;
    
    private int ssignField;
    
    private bool ssignFieldSpecified;
    
    private int sdealsendField;
    
    private bool sdealsendFieldSpecified;
    
    private int sdealrecField;
    
    private bool sdealrecFieldSpecified;
    
    /// <remarks/>
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
    public string country {
        get {
            return this.countryField;
        }
        set {
            this.countryField = value;
        }
    }
    
    /// <remarks/>
    public string zipcode {
        get {
            return this.zipcodeField;
        }
        set {
            this.zipcodeField = value;
        }
    }
    
    /// <remarks/>
    public string city {
        get {
            return this.cityField;
        }
        set {
            this.cityField = value;
        }
    }
    
    /// <remarks/>
    public string street {
        get {
            return this.streetField;
        }
        set {
            this.streetField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime date_birth {
        get {
            return this.date_birthField;
        }
        set {
            this.date_birthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool date_birthSpecified {
        get {
            return this.date_birthFieldSpecified;
        }
        set {
            this.date_birthFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public string identity {
        get {
            return this.identityField;
        }
        set {
            this.identityField = value;
        }
    }
    
    /// <remarks/>
    public int ident_doctype {
        get {
            return this.ident_doctypeField;
        }
        set {
            this.ident_doctypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ident_doctypeSpecified {
        get {
            return this.ident_doctypeFieldSpecified;
        }
        set {
            this.ident_doctypeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public string nation {
        get {
            return this.nationField;
        }
        set {
            this.nationField = value;
        }
    }
    
    /// <remarks/>
    public int spages {
        get {
            return this.spagesField;
        }
        set {
            this.spagesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool spagesSpecified {
        get {
            return this.spagesFieldSpecified;
        }
        set {
            this.spagesFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public int ssign {
        get {
            return this.ssignField;
        }
        set {
            this.ssignField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ssignSpecified {
        get {
            return this.ssignFieldSpecified;
        }
        set {
            this.ssignFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public int sdealsend {
        get {
            return this.sdealsendField;
        }
        set {
            this.sdealsendField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool sdealsendSpecified {
        get {
            return this.sdealsendFieldSpecified;
        }
        set {
            this.sdealsendFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public int sdealrec {
        get {
            return this.sdealrecField;
        }
        set {
            this.sdealrecField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool sdealrecSpecified {
        get {
            return this.sdealrecFieldSpecified;
        }
        set {
            this.sdealrecFieldSpecified = value;
        }
    }
}
}
