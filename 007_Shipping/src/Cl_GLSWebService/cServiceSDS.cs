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
public partial class cServiceSDS {
    
    private string idField;
    
    private string name1Field;
    
    private string name2Field;
    
    private string name3Field;
    
    private string countryField;
    
    private string zipcodeField;
    
    private string cityField;
    
    private string streetField;
    
    private string phoneField;
    
    private string emailField;
    
    private float gps_latiField;
    
    private bool gps_latiFieldSpecified;
    
    private float gps_longField;
    
    private bool gps_longFieldSpecified;
    
    private string mon_openField;
    
    private string mon_closeField;
    
    private string tue_openField;
    
    private string tue_closeField;
    
    private string wed_openField;
    
    private string wed_closeField;
    
    private string thu_openField;
    
    private string thu_closeField;
    
    private string fri_openField;
    
    private string fri_closeField;
    
    private string sat_openField;
    
    private string sat_closeField;
    
    private string sun_openField;
    
    private string sun_closeField;
    
    /// <remarks/>
    public string id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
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
    
    /// <remarks/>
    public string phone {
        get {
            return this.phoneField;
        }
        set {
            this.phoneField = value;
        }
    }
    
    /// <remarks/>
    public string email {
        get {
            return this.emailField;
        }
        set {
            this.emailField = value;
        }
    }
    
    /// <remarks/>
    public float gps_lati {
        get {
            return this.gps_latiField;
        }
        set {
            this.gps_latiField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gps_latiSpecified {
        get {
            return this.gps_latiFieldSpecified;
        }
        set {
            this.gps_latiFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public float gps_long {
        get {
            return this.gps_longField;
        }
        set {
            this.gps_longField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gps_longSpecified {
        get {
            return this.gps_longFieldSpecified;
        }
        set {
            this.gps_longFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public string mon_open {
        get {
            return this.mon_openField;
        }
        set {
            this.mon_openField = value;
        }
    }
    
    /// <remarks/>
    public string mon_close {
        get {
            return this.mon_closeField;
        }
        set {
            this.mon_closeField = value;
        }
    }
    
    /// <remarks/>
    public string tue_open {
        get {
            return this.tue_openField;
        }
        set {
            this.tue_openField = value;
        }
    }
    
    /// <remarks/>
    public string tue_close {
        get {
            return this.tue_closeField;
        }
        set {
            this.tue_closeField = value;
        }
    }
    
    /// <remarks/>
    public string wed_open {
        get {
            return this.wed_openField;
        }
        set {
            this.wed_openField = value;
        }
    }
    
    /// <remarks/>
    public string wed_close {
        get {
            return this.wed_closeField;
        }
        set {
            this.wed_closeField = value;
        }
    }
    
    /// <remarks/>
    public string thu_open {
        get {
            return this.thu_openField;
        }
        set {
            this.thu_openField = value;
        }
    }
    
    /// <remarks/>
    public string thu_close {
        get {
            return this.thu_closeField;
        }
        set {
            this.thu_closeField = value;
        }
    }
    
    /// <remarks/>
    public string fri_open {
        get {
            return this.fri_openField;
        }
        set {
            this.fri_openField = value;
        }
    }
    
    /// <remarks/>
    public string fri_close {
        get {
            return this.fri_closeField;
        }
        set {
            this.fri_closeField = value;
        }
    }
    
    /// <remarks/>
    public string sat_open {
        get {
            return this.sat_openField;
        }
        set {
            this.sat_openField = value;
        }
    }
    
    /// <remarks/>
    public string sat_close {
        get {
            return this.sat_closeField;
        }
        set {
            this.sat_closeField = value;
        }
    }
    
    /// <remarks/>
    public string sun_open {
        get {
            return this.sun_openField;
        }
        set {
            this.sun_openField = value;
        }
    }
    
    /// <remarks/>
    public string sun_close {
        get {
            return this.sun_closeField;
        }
        set {
            this.sun_closeField = value;
        }
    }
}
}
