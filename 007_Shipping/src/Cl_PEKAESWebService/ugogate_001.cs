namespace Shipping.Cl_PEKAESWebService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ugogate_001Binding", Namespace="urn:Shipping.Cl_PEKAESWebService")]
    public partial class ugogate_001 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ugogate_001() {
            this.Url = global::Shipping.Properties.Settings.Default.Shipping_Cl_PEKAESWebService_ugogate_001;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Shipping.Cl_PEKAESWebService/AddShipment", RequestNamespace="urn:Shipping.Cl_PEKAESWebService", ResponseNamespace="urn:Shipping.Cl_PEKAESWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UgoGateAnswer AddShipment(int UserId, string Password, string ShipmentXml) {
            object[] results = this.Invoke("AddShipment", new object[] {
                        UserId,
                        Password,
                        ShipmentXml});
            return ((UgoGateAnswer)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Shipping.Cl_PEKAESWebService/ReleaseShipments", RequestNamespace="urn:Shipping.Cl_PEKAESWebService", ResponseNamespace="urn:Shipping.Cl_PEKAESWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UgoGateAnswer ReleaseShipments(int UserId, string Password, string[] Shipments, System.DateTime ReceiveDate) {
            object[] results = this.Invoke("ReleaseShipments", new object[] {
                        UserId,
                        Password,
                        Shipments,
                        ReceiveDate});
            return ((UgoGateAnswer)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Shipping.Cl_PEKAESWebService/DeleteShipment", RequestNamespace="urn:Shipping.Cl_PEKAESWebService", ResponseNamespace="urn:Shipping.Cl_PEKAESWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UgoGateAnswer DeleteShipment(int UserId, string Password, string Shipment) {
            object[] results = this.Invoke("DeleteShipment", new object[] {
                        UserId,
                        Password,
                        Shipment});
            return ((UgoGateAnswer)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Shipping.Cl_PEKAESWebService/PrintShipmentLabels", RequestNamespace="urn:Shipping.Cl_PEKAESWebService", ResponseNamespace="urn:Shipping.Cl_PEKAESWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UgoGateAnswer PrintShipmentLabels(int UserId, string Password, string Shipment) {
            object[] results = this.Invoke("PrintShipmentLabels", new object[] {
                        UserId,
                        Password,
                        Shipment});
            return ((UgoGateAnswer)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Shipping.Cl_PEKAESWebService/GetPrintout", RequestNamespace="urn:Shipping.Cl_PEKAESWebService", ResponseNamespace="urn:Shipping.Cl_PEKAESWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnedFile GetPrintout(int UserId, string Password, string FileName) {
            object[] results = this.Invoke("GetPrintout", new object[] {
                        UserId,
                        Password,
                        FileName});
            return ((ReturnedFile)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_PEKAESWebService")]
    public partial class UgoGateAnswer {
        public int Result { get; set; }
        public string ResultDetails1 { get; set; }
        public FileDetails[] Files { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_PEKAESWebService")]
    public partial class FileDetails {
        public string FileName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_PEKAESWebService")]
    public partial class ReturnedFile {
        public int Result { get; set; }
        public byte[] FileContent { get; set; }
    }
}
