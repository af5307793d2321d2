namespace Shipping.Cl_UPSWebReference_LBR {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LBRecoveryBinding", Namespace="urn:Shipping.Cl_UPSWebReference_LBR")]
    public partial class LBRecovery : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UPSSecurity UPSSecurityValue;
        
        public LBRecovery() {
            this.Url = global::Shipping.Properties.Settings.Default.Shipping_Cl_UPSWebReference_LBR_LBRecovery;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Shipping.Cl_UPSWebReference_LBR/ProcessLabelRecovery", RequestNamespace="urn:Shipping.Cl_UPSWebReference_LBR", ResponseNamespace="urn:Shipping.Cl_UPSWebReference_LBR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UPSSecurityValue")]
        public LabelRecoveryResponse ProcessLabelRecovery(LabelRecoveryRequest LabelRecoveryRequest) {
            object[] results = this.Invoke("ProcessLabelRecovery", new object[] {
                        LabelRecoveryRequest});
            return ((LabelRecoveryResponse)(results[0]));
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public partial class ProcessLabelRecoveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessLabelRecoveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebReference_LBR")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:Shipping.Cl_UPSWebReference_LBR", IsNullable=false)]
    public partial class UPSSecurity : System.Web.Services.Protocols.SoapHeader {
        public UPSSecurityUsernameToken UsernameToken { get; set; }
        public UPSSecurityServiceAccessToken ServiceAccessToken { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebReference_LBR")]
    public partial class UPSSecurityUsernameToken {
        public string Username { get; set; }
        public string Password { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebReference_LBR")]
    public partial class UPSSecurityServiceAccessToken {
        public string AccessLicenseNumber { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebReference_LBR")]
    public partial class RequestType {
        public string[] RequestOption { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebReference_LBR")]
    public partial class LabelRecoveryRequest {
        public RequestType Request { get; set; }
        public Shipping.Cl_UPSWebService_Void.LabelSpecificationType LabelSpecification { get; set; }
        public string TrackingNumber { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebReference_LBR")]
    public partial class LabelRecoveryResponse {
        [System.Xml.Serialization.XmlElementAttribute("LabelResults", typeof(LabelResultsType))]
        [System.Xml.Serialization.XmlElementAttribute("LabelImage", typeof(LabelImageType))]
        public object[] Items { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebReference_LBR")]
    public partial class LabelResultsType {
        public LabelImageType LabelImage { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebReference_LBR")]
    public partial class LabelImageType {
        public string GraphicImage { get; set; }
        public Shipping.Cl_UPSWebService_Void.LabelImageFormatType LabelImageFormat { get; set; }
    }
}
