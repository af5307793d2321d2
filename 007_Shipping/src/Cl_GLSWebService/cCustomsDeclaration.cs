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
public partial class cCustomsDeclaration {
    
    private string ename1Field;
    
    private string ename2Field;
    
    private string ename3Field;
    
    private string ecountryField;
    
    private string ezipcodeField;
    
    private string ecityField;
    
    private string estreetField;
    
    private string ephoneField;
    
    private string econtactField;
    
    private string etaxidField;
    
    private string eeoriField;
    
    private string ebnField;
    
    private string iname1Field;
    
    private string iname2Field;
    
    private string iname3Field;
    
    private string icountryField;
    
    private string izipcodeField;
    
    private string icityField;
    
    private string istreetField;
    
    private string iphoneField;
    
    private string icontactField;

    private string itaxidField;

    private string ieoriField;

    private int reasonField;
    
    private string invoice_numField;
    
    private System.DateTime invoice_dateField;
    
    private bool invoice_dateFieldSpecified;
    
    private string invoice_currField;
    
    private float invoice_valueField;
    
    private float weight_gross_totalField;
    
    private bool weight_gross_totalFieldSpecified;
    
    private string incotermField;
    
    private string mrnField;
    
    private cCustomsAttachedFile[] attachmentsField;
    
    private cCustomsArticle[] articlesField;
    
    /// <remarks/>
    public string ename1 {
        get {
            return this.ename1Field;
        }
        set {
            this.ename1Field = value;
        }
    }
    
    /// <remarks/>
    public string ename2 {
        get {
            return this.ename2Field;
        }
        set {
            this.ename2Field = value;
        }
    }
    
    /// <remarks/>
    public string ename3 {
        get {
            return this.ename3Field;
        }
        set {
            this.ename3Field = value;
        }
    }
    
    /// <remarks/>
    public string ecountry {
        get {
            return this.ecountryField;
        }
        set {
            this.ecountryField = value;
        }
    }
    
    /// <remarks/>
    public string ezipcode {
        get {
            return this.ezipcodeField;
        }
        set {
            this.ezipcodeField = value;
        }
    }
    
    /// <remarks/>
    public string ecity {
        get {
            return this.ecityField;
        }
        set {
            this.ecityField = value;
        }
    }
    
    /// <remarks/>
    public string estreet {
        get {
            return this.estreetField;
        }
        set {
            this.estreetField = value;
        }
    }
    
    /// <remarks/>
    public string ephone {
        get {
            return this.ephoneField;
        }
        set {
            this.ephoneField = value;
        }
    }
    
    /// <remarks/>
    public string econtact {
        get {
            return this.econtactField;
        }
        set {
            this.econtactField = value;
        }
    }
    
    /// <remarks/>
    public string etaxid {
        get {
            return this.etaxidField;
        }
        set {
            this.etaxidField = value;
        }
    }
    
    /// <remarks/>
    public string eeori {
        get {
            return this.eeoriField;
        }
        set {
            this.eeoriField = value;
        }
    }
    
    /// <remarks/>
    public string ebn {
        get {
            return this.ebnField;
        }
        set {
            this.ebnField = value;
        }
    }
    
    /// <remarks/>
    public string iname1 {
        get {
            return this.iname1Field;
        }
        set {
            this.iname1Field = value;
        }
    }
    
    /// <remarks/>
    public string iname2 {
        get {
            return this.iname2Field;
        }
        set {
            this.iname2Field = value;
        }
    }
    
    /// <remarks/>
    public string iname3 {
        get {
            return this.iname3Field;
        }
        set {
            this.iname3Field = value;
        }
    }
    
    /// <remarks/>
    public string icountry {
        get {
            return this.icountryField;
        }
        set {
            this.icountryField = value;
        }
    }
    
    /// <remarks/>
    public string izipcode {
        get {
            return this.izipcodeField;
        }
        set {
            this.izipcodeField = value;
        }
    }
    
    /// <remarks/>
    public string icity {
        get {
            return this.icityField;
        }
        set {
            this.icityField = value;
        }
    }
    
    /// <remarks/>
    public string istreet {
        get {
            return this.istreetField;
        }
        set {
            this.istreetField = value;
        }
    }
    
    /// <remarks/>
    public string iphone {
        get {
            return this.iphoneField;
        }
        set {
            this.iphoneField = value;
        }
    }
    
    /// <remarks/>
    public string icontact {
        get {
            return this.icontactField;
        }
        set {
            this.icontactField = value;
        }
    }
    
    /// <remarks/>
    public string itaxid {
        get {
            return this.itaxidField;
        }
        set {
            this.itaxidField = value;
        }
    }
    
    /// <remarks/>
    public string ieori {
        get {
            return this.ieoriField;
        }
        set {
            this.ieoriField = value;
        }
    }
    
    /// <remarks/>
    public int reason {
        get {
            return this.reasonField;
        }
        set {
            this.reasonField = value;
        }
    }
    
    /// <remarks/>
    public string invoice_num {
        get {
            return this.invoice_numField;
        }
        set {
            this.invoice_numField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime invoice_date {
        get {
            return this.invoice_dateField;
        }
        set {
            this.invoice_dateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool invoice_dateSpecified {
        get {
            return this.invoice_dateFieldSpecified;
        }
        set {
            this.invoice_dateFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public string invoice_curr {
        get {
            return this.invoice_currField;
        }
        set {
            this.invoice_currField = value;
        }
    }
    
    /// <remarks/>
    public float invoice_value {
        get {
            return this.invoice_valueField;
        }
        set {
            this.invoice_valueField = value;
        }
    }
    
    /// <remarks/>
    public float weight_gross_total {
        get {
            return this.weight_gross_totalField;
        }
        set {
            this.weight_gross_totalField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool weight_gross_totalSpecified {
        get {
            return this.weight_gross_totalFieldSpecified;
        }
        set {
            this.weight_gross_totalFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public string incoterm {
        get {
            return this.incotermField;
        }
        set {
            this.incotermField = value;
        }
    }
    
    /// <remarks/>
    public string mrn {
        get {
            return this.mrnField;
        }
        set {
            this.mrnField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
    public cCustomsAttachedFile[] attachments {
        get {
            return this.attachmentsField;
        }
        set {
            this.attachmentsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
    public cCustomsArticle[] articles {
        get {
            return this.articlesField;
        }
        set {
            this.articlesField = value;
        }
    }
}
}
