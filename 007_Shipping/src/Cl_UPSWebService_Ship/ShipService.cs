namespace Shipping.Cl_UPSWebService_Ship {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ShipBinding", Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ShipService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UPSSecurity UPSSecurityValue;
        
        public ShipService() {
            this.Url = global::Shipping.Properties.Settings.Default.Shipping_Cl_UPSWebService_Ship_ShipService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Shipping.Cl_UPSWebService_Ship/ProcessShipment", RequestNamespace="urn:Shipping.Cl_UPSWebService_Ship", ResponseNamespace="urn:Shipping.Cl_UPSWebService_Ship", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UPSSecurityValue")]
        public ShipmentResponse ProcessShipment(ShipmentRequest ShipmentRequest) {
            object[] results = this.Invoke("ProcessShipment", new object[] {
                        ShipmentRequest});
            return ((ShipmentResponse)(results[0]));
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class ProcessShipmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessShipmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class ProcessShipAcceptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessShipAcceptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public partial class ProcessShipConfirmCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessShipConfirmCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship", IsNullable=false)]
    public partial class UPSSecurity : System.Web.Services.Protocols.SoapHeader {
        public UPSSecurityUsernameToken UsernameToken { get; set; }
        public UPSSecurityServiceAccessToken ServiceAccessToken { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class UPSSecurityUsernameToken {
        public string Username { get; set; }
        public string Password { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class UPSSecurityServiceAccessToken {
        public string AccessLicenseNumber { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class RequestType {
        public string[] RequestOption { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ResponseType {
        public CodeDescriptionType ResponseStatus { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class CodeDescriptionType {
        public string Code { get; set; }
        public string Description { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ShipmentRequest {
        public RequestType Request { get; set; }
        public ShipmentType Shipment { get; set; }
        public LabelSpecificationType LabelSpecification { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ShipmentResponse {
        public ResponseType Response { get; set; }
        public ShipmentResultsType ShipmentResults { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ShipmentResultsType {
        public string ShipmentIdentificationNumber { get; set; }
        public PackageResultsType[] PackageResults { get; set; }
        public SCReportType CODTurnInPage { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class SCReportType {
        public ImageType Image { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ImageType {
        public string GraphicImage { get; set; }
        public ImageFormatType ImageFormat { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ImageFormatType {
        public string Code { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class PackageResultsType {
        public string TrackingNumber { get; set; }
        public ImageType ShippingLabel { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class LabelSpecificationType {
        public LabelImageFormatType LabelImageFormat { get; set; }
        public LabelStockSizeType LabelStockSize { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class LabelImageFormatType {
        public string Code { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class LabelStockSizeType {
        public string Height { get; set; }
        public string Width { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ShipmentType {
        public string Description { get; set; }
        public ShipperType Shipper { get; set; }
        public ShipToType ShipTo { get; set; }
        public PaymentInfoType PaymentInformation { get; set; }
        public ServiceType Service { get; set; }
        public ShipmentTypeShipmentServiceOptions ShipmentServiceOptions { get; set; }
        public PackageType[] Package { get; set; }
        public ReferenceNumberType[] ReferenceNumber { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ShipperType {
        public string Name { get; set; }
        public string AttentionName { get; set; }
        public string ShipperNumber { get; set; }
        public ShipPhoneType Phone { get; set; }
        public ShipAddressType Address { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ShipPhoneType {
        public string Number { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ShipAddressType {
        public string[] AddressLine { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ShipToType {
        public string Name { get; set; }
        public string AttentionName { get; set; }
        public string EMailAddress { get; set; }
        public ShipPhoneType Phone { get; set; }
        public ShipToAddressType Address { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ShipToAddressType {
        public string[] AddressLine { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class PaymentInfoType {
        public ShipmentChargeType[] ShipmentCharge { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ShipmentChargeType {
        public string Type { get; set; }
        public BillShipperType BillShipper { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class BillShipperType {
        public string AccountNumber { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ServiceType {
        public string Code { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ReferenceNumberType {
        public string Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ShipmentTypeShipmentServiceOptions {
        public string SaturdayDeliveryIndicator { get; set; }
        public string ReturnOfDocumentIndicator { get; set; }
        public string UPScarbonneutralIndicator { get; set; }
        public CODType COD { get; set; }
        public DeliveryConfirmationType DeliveryConfirmation { get; set; }
        public InternationalFormType InternationalForms { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class CODType {
        public string CODFundsCode { get; set; }
        public CurrencyMonetaryType CODAmount { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class CurrencyMonetaryType {
        public string CurrencyCode { get; set; }
        public string MonetaryValue { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class DeliveryConfirmationType {
        public string DCISType { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class InternationalFormType {
        public string[] FormType { get; set; }
        public string InvoiceNumber { get; set; }
        public string InvoiceDate { get; set; }
        public string TermsOfShipment { get; set; }
        public string ReasonForExport { get; set; }
        public ProductType[] Product { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ProductType {
        public string[] Description { get; set; }
        public UnitType Unit { get; set; }
        public string OriginCountryCode { get; set; }
        public string ProductCurrencyCode { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class UnitType {
        public string Number { get; set; }
        public string Value { get; set; }
        public UnitOfMeasurementType UnitOfMeasurement { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class UnitOfMeasurementType {
        public string Code { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class PackageType {
        public string Description { get; set; }
        public PackagingType Packaging { get; set; }
        public DimensionsType Dimensions { get; set; }
        public PackageWeightType PackageWeight { get; set; }
        public PackageServiceOptionsType PackageServiceOptions { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class PackagingType {
        public string Code { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class DimensionsType {
        public ShipUnitOfMeasurementType UnitOfMeasurement { get; set; }
        public string Length { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class ShipUnitOfMeasurementType {
        public string Code { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class PackageWeightType {
        public ShipUnitOfMeasurementType UnitOfMeasurement { get; set; }
        public string Weight { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class PackageServiceOptionsType {
        public PackageDeclaredValueType DeclaredValue { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class PackageDeclaredValueType {
        public DeclaredValueType Type { get; set; }
        public string CurrencyCode { get; set; }
        public string MonetaryValue { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_UPSWebService_Ship")]
    public partial class DeclaredValueType {
        public string Code { get; set; }
    }
}
