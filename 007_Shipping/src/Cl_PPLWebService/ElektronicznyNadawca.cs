namespace Shipping.Cl_PPLWebService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ElektronicznyNadawcaBinding", Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ElektronicznyNadawca() {
            this.Url = global::Shipping.Properties.Settings.Default.Shipping_Cl_PPLWebService_ElektronicznyNadawca;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/hello", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string hello(string @in) {
            object[] results = this.Invoke("hello", new object[] {
                        @in});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getAccountList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public accountType[] getAccountList() {
            object[] results = this.Invoke("getAccountList", new object[] {});
            return ((accountType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getGuid", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] getGuid(int ilosc) {
            object[] results = this.Invoke("getGuid", new object[] {
                        ilosc});
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addShipment", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public addShipmentResponseItemType[] addShipment(przesylkaType[] przesylki, int idBufor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified) {
            object[] results = this.Invoke("addShipment", new object[] {
                        przesylki,
                        idBufor,
                        idBuforSpecified});
            return ((addShipmentResponseItemType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeBuforList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public buforType[] getEnvelopeBuforList(out errorType[] error) {
            object[] results = this.Invoke("getEnvelopeBuforList", new object[] {});
            error = ((errorType[])(results[1]));
            return ((buforType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createEnvelopeBufor", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public buforType[] createEnvelopeBufor(buforType[] bufor, out errorType[] error) {
            object[] results = this.Invoke("createEnvelopeBufor", new object[] {
                        bufor});
            error = ((errorType[])(results[1]));
            return ((buforType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeBufor", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public przesylkaType[] getEnvelopeBufor(int idBufor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified, out errorType[] error) {
            object[] results = this.Invoke("getEnvelopeBufor", new object[] {
                        idBufor,
                        idBuforSpecified});
            error = ((errorType[])(results[1]));
            return ((przesylkaType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/clearEnvelope", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void clearEnvelope(int idBufor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified, out errorType[] error) {
            object[] results = this.Invoke("clearEnvelope", new object[] {
                        idBufor,
                        idBuforSpecified});
            error = ((errorType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/clearEnvelopeByGuids", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public errorType[] clearEnvelopeByGuids(string[] guid, int idBufor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified) {
            object[] results = this.Invoke("clearEnvelopeByGuids", new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified});
            return ((errorType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/moveShipments", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void moveShipments(int idBuforFrom, int idBuforTo, string[] guid, out errorType[] error) {
            object[] results = this.Invoke("moveShipments", new object[] {
                        idBuforFrom,
                        idBuforTo,
                        guid});
            error = ((errorType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/sendEnvelope", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void sendEnvelope(int urzadNadania, [System.Xml.Serialization.XmlIgnoreAttribute()] bool urzadNadaniaSpecified, pakietType[] pakiet, int idBufor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified, profilType profil, out int idEnvelope, out bool idEnvelopeSpecified, out envelopeStatusType envelopeStatus, out bool envelopeStatusSpecified, out errorType[] error, out string envelopeFilename) {
            object[] results = this.Invoke("sendEnvelope", new object[] {
                        urzadNadania,
                        urzadNadaniaSpecified,
                        pakiet,
                        idBufor,
                        idBuforSpecified,
                        profil});
            idEnvelope = ((int)(results[0]));
            idEnvelopeSpecified = ((bool)(results[1]));
            envelopeStatus = ((envelopeStatusType)(results[2]));
            envelopeStatusSpecified = ((bool)(results[3]));
            error = ((errorType[])(results[4]));
            envelopeFilename = ((string)(results[5]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeStatus", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getEnvelopeStatus(int idEnvelope, out envelopeStatusType envelopeStatus, out bool envelopeStatusSpecified, out errorType[] error) {
            object[] results = this.Invoke("getEnvelopeStatus", new object[] {
                        idEnvelope});
            envelopeStatus = ((envelopeStatusType)(results[0]));
            envelopeStatusSpecified = ((bool)(results[1]));
            error = ((errorType[])(results[2]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeContentFull", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public przesylkaFullType[] getEnvelopeContentFull(int idEnvelope) {
            object[] results = this.Invoke("getEnvelopeContentFull", new object[] {
                        idEnvelope});
            return ((przesylkaFullType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getAddressLabel", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public addressLabelContent[] getAddressLabel(int idEnvelope, out errorType[] error) {
            object[] results = this.Invoke("getAddressLabel", new object[] {
                        idEnvelope});
            error = ((errorType[])(results[1]));
            return ((addressLabelContent[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getAddresLabelByGuid", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public addressLabelContent[] getAddresLabelByGuid(string[] guid, int idBufor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool idBuforSpecified, out errorType[] error) {
            object[] results = this.Invoke("getAddresLabelByGuid", new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified});
            error = ((errorType[])(results[1]));
            return ((addressLabelContent[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getOutboxBook", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] getOutboxBook(int idEnvelope, bool includeNierejestrowane, bool includeRejestrowane, out errorType[] error) {
            object[] results = this.Invoke("getOutboxBook", new object[] {
                        idEnvelope,
                        includeNierejestrowane,
                        includeRejestrowane});
            error = ((errorType[])(results[1]));
            return ((byte[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getPlacowkiPocztowe", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public placowkaPocztowaType[] getPlacowkiPocztowe(idWojewodztwoType idWojewodztwo) {
            object[] results = this.Invoke("getPlacowkiPocztowe", new object[] {
                        idWojewodztwo});
            return ((placowkaPocztowaType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getUrzedyNadania", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public urzadNadaniaFullType[] getUrzedyNadania() {
            object[] results = this.Invoke("getUrzedyNadania", new object[] {});
            return ((urzadNadaniaFullType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getUrzedyWydajaceEPrzesylki", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public urzadWydaniaEPrzesylkiType[] getUrzedyWydajaceEPrzesylki() {
            object[] results = this.Invoke("getUrzedyWydajaceEPrzesylki", new object[] {});
            return ((urzadWydaniaEPrzesylkiType[])(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaRejestrowanaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaNieRejestrowanaType))]
    public abstract partial class przesylkaType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string guid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string opis { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public abstract partial class przesylkaNieRejestrowanaType : przesylkaType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class przesylkaBiznesowaType : przesylkaRejestrowanaType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int masa { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int wartosc { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool masaSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool wartoscSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool ostroznieSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool gabarytSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool ostroznie { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public gabarytBiznesowaType gabaryt { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public pobranieType pobranie { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public ubezpieczenieType ubezpieczenie { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("subPrzesylka", typeof(subPrzesylkaBiznesowaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class przesylkaBiznesowaPlusType : przesylkaRejestrowanaType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class przesylkaListowaZadeklarowanaWartoscType : przesylkaRejestrowanaType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class przesylkaPoleconaZagranicznaType : przesylkaRejestrowanaType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class przesylkaZadeklarowanaWartoscZagranicznaType : przesylkaRejestrowanaType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class ePrzesylkaType : przesylkaRejestrowanaType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class przesylkaFullType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class adresType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string nazwa { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string nazwa2 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string ulica { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string numerDomu { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string numerLokalu { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string miejscowosc { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string kodPocztowy { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string mobile { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string email { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class accountType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string userName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public profilType domyslnyProfil { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class profilType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class pakietType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class packageType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class packageCollectionType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class buforType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int idBufor { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int urzadNadania { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool idBuforSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool urzadNadaniaSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool dataNadaniaSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool activeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public System.DateTime dataNadania { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string opis { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public profilType profil { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class errorType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string errorDesc { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class addShipmentResponseItemType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string guid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string numerNadania { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] error { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class addressLabelContent {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string guid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string nrNadania { get; set; }
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public byte[] pdfContent { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class urzadNadaniaFullType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int urzadNadania { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string nazwaWydruk { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string opis { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class urzadWydaniaEPrzesylkiType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int id { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool idSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool powiadomienieSMSSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string ulica { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string numerDomu { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string miejscowosc { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string kodPocztowy { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool powiadomienieSMS { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class pobranieType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int kwotaPobrania { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool kwotaPobraniaSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool sposobPobraniaSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string nrb { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string tytulem { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public sposobPobraniaType sposobPobrania { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorce { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class ubezpieczenieType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public rodzajUbezpieczeniaType rodzaj { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public decimal kwota { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class doreczenieUslugaKurierskaType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public System.DateTime oczekiwanyTerminDoreczenia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public oczekiwanaGodzinaDoreczeniaUslugiType oczekiwanaGodzinaDoreczenia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool wSobote { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool w90Minut { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool wNiedzieleLubSwieto { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool doRakWlasnych { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool wGodzinachOd20Do7 { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool oczekiwanyTerminDoreczeniaSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool oczekiwanaGodzinaDoreczeniaSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool wSoboteSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool w90MinutSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool wNiedzieleLubSwietoSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool doRakWlasnychSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool wGodzinachOd20Do7Specified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class odbiorPrzesylkiOdNadawcyType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool wSobote { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool wNiedzieleLubSwieto { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool wGodzinachOd20Do7 { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool wSoboteSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool wNiedzieleLubSwietoSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool wGodzinachOd20Do7Specified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class potwierdzenieDoreczeniaType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public sposobDoreczeniaPotwierdzeniaType sposob { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool sposobSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string kontakt { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class potwierdzenieEDoreczeniaType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public eSposobPowiadomieniaType sposob { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string kontakt { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class potwierdzenieOdbioruKurierskaType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int ilosc { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool iloscSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool sposobSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public sposobPrzekazaniaPotwierdzeniaOdbioruKurierskaType sposob { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class potwierdzenieOdbioruPocztex2021Type {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int ilosc { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public sposobPrzekazaniaPotwierdzeniaOdbioruPocztex2021Enum sposobPotwierdzeniaOdbioru { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class rodzajListType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool polecony { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public kategoriaType kategoria { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool poleconySpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool kategoriaSpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class zwrotDokumentowKurierskaType {
        [System.Xml.Serialization.XmlElementAttribute("odbiorDokumentowZwrotnych", typeof(terminZwrotDokumentowKurierskaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("rodzajList", typeof(rodzajListType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class punktOdbioruType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int id { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class zawartoscPocztex2021Type {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Item { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class awizacjaType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class daneSentType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class doreczenieType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class doreczenieUslugaPocztowaType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class EPOType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class paletaType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class platnikType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class potwierdzenieOdbioruPaczkowaType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class potwierdzenieOdbioruType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class relatedToAllegroType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class szczegolyDeklaracjiCelnejType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class zwrotDokumentowType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class sposobDoreczeniaType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum terminRodzajType {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class terminZwrotDokumentowBiznesowaType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class sposobPrzekazaniaPotwierdzeniaBiznesowaType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum envelopeStatusType {
        PRZYJETY,
        BLEDNY,
        DZIALUNA,
        OCZEKIWANY,
        DOSTARCZONY,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum gabarytBiznesowaType {
        XS,
        S,
        M,
        L,
        XL,
        XXL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum godzinaDoreczeniaPocztex2021Enum {
        DO_GODZ_8,
        DO_GODZ_9,
        DO_GODZ_12,
        PO_GODZ_17,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum kategoriaType {
        EKONOMICZNA,
        PRIORYTETOWA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum oczekiwanaGodzinaDoreczeniaUslugiType {
        DO0800,
        DO0900,
        DO1200,
        NA1300,
        NA1400,
        NA1500,
        NA1600,
        NA1700,
        NA1800,
        NA1900,
        NA2000,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum opakowanieKurierskaType {
        FIRMOWA_DO_1KG,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum sposobPobraniaType {
        RACHUNEK_BANKOWY,
        PRZEKAZ,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum rodzajUbezpieczeniaType {
        STANDARD,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum sposobPrzekazaniaPotwierdzeniaOdbioruKurierskaType {
        MIEJSKI_DO_3H_DO_5KM,
        MIEJSKI_DO_3H_DO_10KM,
        MIEJSKI_DO_3H_DO_15KM,
        MIEJSKI_DO_3H_POWYZEJ_15KM,
        EKSPRES24,
        LIST_ZWYKLY_PRIORYTETOWY,
        BEZPOSREDNI_DO_20KG,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum terminKurierskaType {
        MIEJSKI_DO_3H_DO_5KM,
        MIEJSKI_DO_3H_DO_10KM,
        MIEJSKI_DO_3H_DO_15KM,
        MIEJSKI_DO_3H_POWYZEJ_15KM,
        MIEJSKI_DO_4H_DO_10KM,
        MIEJSKI_DO_4H_DO_15KM,
        MIEJSKI_DO_4H_DO_20KM,
        MIEJSKI_DO_4H_DO_30KM,
        MIEJSKI_DO_4H_DO_40KM,
        KRAJOWY,
        BEZPOSREDNI_DO_20KG,
        BEZPOSREDNI_OD_20KG_DO_30KG,
        BEZPOSREDNI_OD_30KG_DO_100KG,
        EKSPRES24,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum terminZwrotDokumentowKurierskaType {
        MIEJSKI_DO_3H_DO_5KM,
        MIEJSKI_DO_3H_DO_10KM,
        MIEJSKI_DO_3H_DO_15KM,
        MIEJSKI_DO_3H_POWYZEJ_15KM,
        EKSPRES24,
        BEZPOSREDNI_DO_20KG,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum sposobDoreczeniaPotwierdzeniaType {
        Phone = 1,
        Fax = 2,
        SMS = 3,
        Email = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum eSposobPowiadomieniaType {
        Phone = 1,
        Fax = 2,
        SMS = 3,
        Email = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum sposobPrzekazaniaPotwierdzeniaOdbioruPocztex2021Enum {
        Other = 0,
        MIEJSKI_DO_3H_DO_5KM = 1,
        MIEJSKI_DO_3H_DO_10KM = 2,
        MIEJSKI_DO_3H_DO_15KM = 3,
        MIEJSKI_DO_3H_POWYZEJ_15KM = 4,
        EKSPRES24 = 10,
        LIST_ZWYKLY_PRIORYTETOWY = 11,
        BEZPOSREDNI_DO_20KG = 12,
        PACZKA_24 = 13,
        PACZKA_48 = 14,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum zwrotDokumentowPocztex2021Enum {
        Pocztex = 1,
        RegularPreferential = 2,
        RegularEconomical = 3,
        RegisteredPreferential = 4,
        RegisteredEconomical = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum idWojewodztwoType {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1 = 1,
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2 = 2,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3 = 3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4 = 4,
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5 = 5,
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6 = 6,
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7 = 7,
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8 = 8,
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9 = 9,
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10 = 10,
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11 = 11,
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12 = 12,
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13 = 13,
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14 = 14,
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15 = 15,
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16 = 16,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum DeklaracaCelnaRodzajEnum {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum DokumentTowarzyszacyRodzajEnum {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum ZawartoscPrzesylkiZagranicznejEnum {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum EMSTypOpakowaniaType {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum formatPocztex2021Type {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum formatType {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum gabarytType {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum obszarType {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum opakowaniePocztowaType {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum siecPlacowekEnum {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum sposobZwrotuType {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum terminPaczkowaType {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum uiszczaOplateType {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum zasadySpecjalneEnum {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum zwrotDokumentowPaczkowaType {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
}
