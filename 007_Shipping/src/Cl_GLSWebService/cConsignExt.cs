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
public partial class cConsignExt {
    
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
    
    private string notesField;
    
    private int quantityField;
    
    private bool quantityFieldSpecified;
    
    private float weightField;
    
    private bool weightFieldSpecified;
    
    private System.DateTime dateField;
    
    private bool dateFieldSpecified;
    
    private string pfcField;
    
    private cSenderAddress sendaddrField;
    
    private string srv_adeField;
    
    private cServicesBool srv_boolField;
    
    private cServiceDAW srv_dawField;
    
    private cServiceIDENT srv_identField;
    
    private cServicePPE srv_ppeField;
    
    private cServiceSDS srv_sdsField;
    
    private cParcel[] parcelsField;
    
    private cCustomsDeclaration customs_decField;
    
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
    public string notes {
        get {
            return this.notesField;
        }
        set {
            this.notesField = value;
        }
    }
    
    /// <remarks/>
    public int quantity {
        get {
            return this.quantityField;
        }
        set {
            this.quantityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool quantitySpecified {
        get {
            return this.quantityFieldSpecified;
        }
        set {
            this.quantityFieldSpecified = value;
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime date {
        get {
            return this.dateField;
        }
        set {
            this.dateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dateSpecified {
        get {
            return this.dateFieldSpecified;
        }
        set {
            this.dateFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public string pfc {
        get {
            return this.pfcField;
        }
        set {
            this.pfcField = value;
        }
    }
    
    /// <remarks/>
    public cSenderAddress sendaddr {
        get {
            return this.sendaddrField;
        }
        set {
            this.sendaddrField = value;
        }
    }
    
    /// <remarks/>
    public string srv_ade {
        get {
            return this.srv_adeField;
        }
        set {
            this.srv_adeField = value;
        }
    }
    
    /// <remarks/>
    public cServicesBool srv_bool {
        get {
            return this.srv_boolField;
        }
        set {
            this.srv_boolField = value;
        }
    }
    
    /// <remarks/>
    public cServiceDAW srv_daw {
        get {
            return this.srv_dawField;
        }
        set {
            this.srv_dawField = value;
        }
    }
    
    /// <remarks/>
    public cServiceIDENT srv_ident {
        get {
            return this.srv_identField;
        }
        set {
            this.srv_identField = value;
        }
    }
    
    /// <remarks/>
    public cServicePPE srv_ppe {
        get {
            return this.srv_ppeField;
        }
        set {
            this.srv_ppeField = value;
        }
    }
    
    /// <remarks/>
    public cServiceSDS srv_sds {
        get {
            return this.srv_sdsField;
        }
        set {
            this.srv_sdsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
    public cParcel[] parcels {
        get {
            return this.parcelsField;
        }
        set {
            this.parcelsField = value;
        }
    }
    
    /// <remarks/>
    public cCustomsDeclaration customs_dec {
        get {
            return this.customs_decField;
        }
        set {
            this.customs_decField = value;
        }
    }
}
}
