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
public partial class cCustomsArticle {
    
    private int quantityField;
    
    private string descriptionField;
    
    private string country_originField;
    
    private string tariffField;
    
    private float weight_netField;
    
    private float weight_grossField;
    
    private float priceField;
    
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
    public string description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    /// <remarks/>
    public string country_origin {
        get {
            return this.country_originField;
        }
        set {
            this.country_originField = value;
        }
    }
    
    /// <remarks/>
    public string tariff {
        get {
            return this.tariffField;
        }
        set {
            this.tariffField = value;
        }
    }
    
    /// <remarks/>
    public float weight_net {
        get {
            return this.weight_netField;
        }
        set {
            this.weight_netField = value;
        }
    }
    
    /// <remarks/>
    public float weight_gross {
        get {
            return this.weight_grossField;
        }
        set {
            this.weight_grossField = value;
        }
    }
    
    /// <remarks/>
    public float price {
        get {
            return this.priceField;
        }
        set {
            this.priceField = value;
        }
    }
}
}
