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
public partial class cSenderAddress {
    
    private string name1Field;
    
    private string name2Field;
    
    private string name3Field;
    
    private string countryField;
    
    private string zipcodeField;
    
    private string cityField;
    
    private string streetField;
    
    /// <remarks/>
    public string name1 {
        get {
            return this.name1Field;
        }
        set {
            this.name1Field = value;
        }
    }
    
    /// <remarks/>
    public string name2 {
        get {
            return this.name2Field;
        }
        set {
            this.name2Field = value;
        }
    }
    
    /// <remarks/>
    public string name3 {
        get {
            return this.name3Field;
        }
        set {
            this.name3Field = value;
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
}
}
