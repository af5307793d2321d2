namespace Shipping.Cl_UPSWebService_Void {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VoidBinding", Namespace="urn:Shipping.Cl_UPSWebService_Void")]
    public partial class VoidService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UPSSecurity UPSSecurityValue;
        
        public VoidService() {
            this.Url = global::Shipping.Properties.Settings.Default.Shipping_Cl_UPSWebService_Void_VoidService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Shipping.Cl_UPSWebService_Void/ProcessVoid", RequestNamespace="urn:Shipping.Cl_UPSWebService_Void", ResponseNamespace="urn:Shipping.Cl_UPSWebService_Void", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UPSSecurityValue")]
        public VoidShipmentResponse ProcessVoid(VoidShipmentRequest VoidShipmentRequest) {
            object[] results = this.Invoke("ProcessVoid", new object[] {
                        VoidShipmentRequest});
            return ((VoidShipmentResponse)(results[0]));
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class ProcessVoidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessVoidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Void")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Void", IsNullable=false)]
    public partial class UPSSecurity : System.Web.Services.Protocols.SoapHeader {
        public UPSSecurityUsernameToken UsernameToken { get; set; }
        public UPSSecurityServiceAccessToken ServiceAccessToken { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Void")]
    public partial class UPSSecurityUsernameToken {
        public string Username { get; set; }
        public string Password { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Void")]
    public partial class UPSSecurityServiceAccessToken {
        public string AccessLicenseNumber { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Void")]
    public partial class RequestType {
        public string[] RequestOption { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Void")]
    public partial class ResponseType {
        public CodeDescriptionType ResponseStatus { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Void")]
    public partial class CodeDescriptionType {
        public string Code { get; set; }
        public string Description { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Void")]
    public partial class VoidShipmentRequest {
        public RequestType Request { get; set; }
        public VoidShipmentRequestVoidShipment VoidShipment { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Void")]
    public partial class VoidShipmentRequestVoidShipment {
        public string ShipmentIdentificationNumber { get; set; }
        public string[] TrackingNumber { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Void")]
    public partial class VoidShipmentResponse {
        public ResponseType Response { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("PackageLevelResult")]
        public PackageLevelResult[] PackageLevelResult { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Void")]
    public partial class PackageLevelResult {
        public string TrackingNumber { get; set; }
        public CodeDescriptionType Status { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Void")]
    public partial class LabelSpecificationType {
        public LabelImageFormatType LabelImageFormat { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Void")]
    public partial class LabelImageFormatType {
        public string Code { get; set; }
    }
}
