namespace Shipping.Cl_DPDWebService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DPDPackageObjServicesServiceBinding", Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class DPDPackageObjServicesService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public DPDPackageObjServicesService() {
            this.Url = global::Shipping.Properties.Settings.Default.Shipping_Cl_DPDWebService_DPDPackageObjServicesService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Shipping.Cl_DPDWebService/generatePackagesNumbersV4", RequestNamespace="urn:Shipping.Cl_DPDWebService", ResponseNamespace="urn:Shipping.Cl_DPDWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public packagesGenerationResponseV2 generatePackagesNumbersV4(packageOpenUMLFeV3[] openUMLFeV3, pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pkgNumsGenerationPolicyV1Specified, string langCode, authDataV1 authDataV1) {
            object[] results = this.Invoke("generatePackagesNumbersV4", new object[] {
                        openUMLFeV3,
                        pkgNumsGenerationPolicyV1,
                        pkgNumsGenerationPolicyV1Specified,
                        langCode,
                        authDataV1});
            return ((packagesGenerationResponseV2)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Shipping.Cl_DPDWebService/generateSpedLabelsV1", RequestNamespace="urn:Shipping.Cl_DPDWebService", ResponseNamespace="urn:Shipping.Cl_DPDWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public documentGenerationResponseV1 generateSpedLabelsV1(dpdServicesParamsV1 dpdServicesParamsV1, outputDocFormatDSPEnumV1 outputDocFormatV1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool outputDocFormatV1Specified, outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool outputDocPageFormatV1Specified, authDataV1 authDataV1) {
            object[] results = this.Invoke("generateSpedLabelsV1", new object[] {
                        dpdServicesParamsV1,
                        outputDocFormatV1,
                        outputDocFormatV1Specified,
                        outputDocPageFormatV1,
                        outputDocPageFormatV1Specified,
                        authDataV1});
            return ((documentGenerationResponseV1)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Shipping.Cl_DPDWebService/generateProtocolV1", RequestNamespace="urn:Shipping.Cl_DPDWebService", ResponseNamespace="urn:Shipping.Cl_DPDWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public documentGenerationResponseV1 generateProtocolV1(dpdServicesParamsV1 dpdServicesParamsV1, outputDocFormatDSPEnumV1 outputDocFormatV1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool outputDocFormatV1Specified, outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool outputDocPageFormatV1Specified, authDataV1 authDataV1) {
            object[] results = this.Invoke("generateProtocolV1", new object[] {
                        dpdServicesParamsV1,
                        outputDocFormatV1,
                        outputDocFormatV1Specified,
                        outputDocPageFormatV1,
                        outputDocPageFormatV1Specified,
                        authDataV1});
            return ((documentGenerationResponseV1)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Shipping.Cl_DPDWebService/packagesPickupCallV3", RequestNamespace="urn:Shipping.Cl_DPDWebService", ResponseNamespace="urn:Shipping.Cl_DPDWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public packagesPickupCallResponseV3 packagesPickupCallV3(dpdPickupCallParamsV3 dpdPickupParamsV3, authDataV1 authDataV1) {
            object[] results = this.Invoke("packagesPickupCallV3", new object[] {
                        dpdPickupParamsV3,
                        authDataV1});
            return ((packagesPickupCallResponseV3)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Shipping.Cl_DPDWebService/packagesPickupCallV4", RequestNamespace="urn:Shipping.Cl_DPDWebService", ResponseNamespace="urn:Shipping.Cl_DPDWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public packagesPickupCallResponseV3 packagesPickupCallV4(dpdPickupCallParamsV3 dpdPickupParamsV3, authDataV1 authDataV1) {
            object[] results = this.Invoke("packagesPickupCallV4", new object[] {
                        dpdPickupParamsV3,
                        authDataV1});
            return ((packagesPickupCallResponseV3)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:Shipping.Cl_DPDWebService/findPostalCodeV1", RequestNamespace="urn:Shipping.Cl_DPDWebService", ResponseNamespace="urn:Shipping.Cl_DPDWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public findPostalCodeResponseV1 findPostalCodeV1(postalCodeV1 postalCodeV1, authDataV1 authDataV1) {
            object[] results = this.Invoke("findPostalCodeV1", new object[] {
                        postalCodeV1,
                        authDataV1});
            return ((findPostalCodeResponseV1)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class authDataV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string login { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string password { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int masterFid { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool masterFidSpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class postalCodeV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string countryCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string zipCode { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class findPostalCodeResponseV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string status { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class packageOpenUMLFeV3 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string ref1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string ref2 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public packageAddressOpenUMLFeV1 sender { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public packageAddressOpenUMLFeV1 receiver { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public payerTypeEnumOpenUMLFeV1 payerType { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool payerTypeSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool thirdPartyFIDSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int thirdPartyFID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public servicesOpenUMLFeV4 services { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("parcels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelOpenUMLFeV1[] parcels { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class packageAddressOpenUMLFeV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string address { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string city { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string company { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string countryCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string email { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string phone { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string postalCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int fid { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool fidSpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class parcelOpenUMLFeV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string content { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int sizeX { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int sizeY { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int sizeZ { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public double weight { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool sizeXSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool sizeYSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool sizeZSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool weightSpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class servicesOpenUMLFeV4 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public serviceCarryInOpenUMLFeV1 carryIn { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public serviceCODOpenUMLFeV1 cod { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public serviceCUDOpenUMLeFV1 cud { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public serviceDeclaredValueOpenUMLFeV1 declaredValue { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public serviceDedicatedDeliveryOpenUMLFeV1 dedicatedDelivery { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public servicePalletOpenUMLFeV1 dox { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public servicePalletOpenUMLFeV1 pallet { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public serviceDutyOpenUMLeFV2 duty { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public serviceGuaranteeOpenUMLFeV1 guarantee { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public serviceInPersOpenUMLFeV1 inPers { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public serviceRODOpenUMLFeV1 rod { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public serviceSelfColOpenUMLFeV1 selfCol { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class serviceCarryInOpenUMLFeV1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class serviceCUDOpenUMLeFV1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class serviceDedicatedDeliveryOpenUMLFeV1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class servicePalletOpenUMLFeV1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class serviceDutyOpenUMLeFV2 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class serviceInPersOpenUMLFeV1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class serviceRODOpenUMLFeV1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class serviceCODOpenUMLFeV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string amount { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public serviceCurrencyEnum currency { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool currencySpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class serviceDeclaredValueOpenUMLFeV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string amount { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public serviceCurrencyEnum currency { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool currencySpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class serviceGuaranteeOpenUMLFeV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public serviceGuaranteeTypeEnumOpenUMLFeV1 type { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool typeSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class serviceSelfColOpenUMLFeV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public serviceSelfColReceiverTypeEnumOpenUMLFeV1 receiver { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool receiverSpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class packagesGenerationResponseV2 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Status { get; set; }
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public packagePGRV2[] Packages { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class packagePGRV2 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public long PackageId { get; set; }
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public validationInfoPGRV2[] ValidationDetails { get; set; }
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public parcelPGRV2[] Parcels { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class parcelPGRV2 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Waybill { get; set; }
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public validationInfoPGRV2[] ValidationDetails { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class validationInfoPGRV2 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string Info { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class dpdServicesParamsV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public policyDSPEnumV1 policy { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool policySpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public sessionDSPV1 session { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public pickupAddressDSPV1 pickupAddress { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class sessionDSPV1 {
        [System.Xml.Serialization.XmlElementAttribute("packages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packageDSPV1[] packages { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public sessionTypeDSPEnumV1 sessionType { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool sessionTypeSpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class packageDSPV1 {
        [System.Xml.Serialization.XmlElementAttribute("parcels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelDSPV1[] parcels { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class parcelDSPV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string waybill { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class pickupAddressDSPV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string address { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string city { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string company { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string email { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string phone { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string postalCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int fid { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class documentGenerationResponseV1 {
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public byte[] documentData { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public sessionDGRV1 session { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class sessionDGRV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public statusInfoDGRV1 statusInfo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("packages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packageDGRV1[] packages { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class statusInfoDGRV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public statusInfoDSPEnumV1 status { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string description { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class packageDGRV1 {
        [System.Xml.Serialization.XmlElementAttribute("parcels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelDGRV1[] parcels { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class parcelDGRV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public statusInfoDGRV1 statusInfo { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class dpdPickupCallParamsV3 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public pickupCallOperationTypeDPPEnumV1 operationType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public pickupCallOrderTypeDPPEnumV1 orderType { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool operationTypeSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool orderTypeSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool waybillsReadySpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string pickupDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string pickupTimeFrom { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string pickupTimeTo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool waybillsReady { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public pickupCallSimplifiedDetailsDPPV1 pickupCallSimplifiedDetails { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class pickupCallSimplifiedDetailsDPPV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public pickupPackagesParamsDPPV1 packagesParams { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public pickupCustomerDPPV1 pickupCustomer { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public pickupPayerDPPV1 pickupPayer { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public pickupSenderDPPV1 pickupSender { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class pickupPackagesParamsDPPV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool dox { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool pallet { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public bool standardParcel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int doxCount { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int palletsCount { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int parcelsCount { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public double palletMaxHeight { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public double palletMaxWeight { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public double palletsWeight { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public double parcelMaxDepth { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public double parcelMaxHeight { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public double parcelMaxWeight { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public double parcelMaxWidth { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public double parcelsWeight { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool doxSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool palletSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool standardParcelSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool doxCountSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool palletsCountSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool parcelsCountSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool palletMaxHeightSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool palletMaxWeightSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool palletsWeightSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool parcelMaxDepthSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool parcelMaxHeightSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool parcelMaxWeightSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool parcelMaxWidthSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool parcelsWeightSpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class pickupCustomerDPPV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string customerFullName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string customerName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string customerPhone { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class pickupPayerDPPV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public int payerNumber { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool payerNumberSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string payerName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string payerCostCenter { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class pickupSenderDPPV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string senderAddress { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string senderCity { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string senderFullName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string senderName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string senderPhone { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string senderPostalCode { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class packagesPickupCallResponseV3 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public statusInfoPCRV2 statusInfo { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class statusInfoPCRV2 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string status { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("errorDetails", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorDetailsPCRV2[] errorDetails { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public partial class errorDetailsPCRV2 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string code { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string description { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] public string fields { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public enum statusInfoDSPEnumV1 {
        OK,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public enum outputDocFormatDSPEnumV1 {
        PDF,
        ZPL,
        EPL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public enum outputDocPageFormatDSPEnumV1 {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1 = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public enum pkgNumsGenerationPolicyV1 {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1 = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public enum payerTypeEnumOpenUMLFeV1 {
        SENDER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public enum policyDSPEnumV1 {
        IGNORE_ERRORS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public enum sessionTypeDSPEnumV1 {
        DOMESTIC,
        M_DOM,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public enum serviceCurrencyEnum {
        UNKNOWN,
        PLN,
        EUR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public enum serviceGuaranteeTypeEnumOpenUMLFeV1 {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public enum serviceSelfColReceiverTypeEnumOpenUMLFeV1 {
        Person = 0,
        Company = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public enum pickupCallOperationTypeDPPEnumV1 {
        INSERT,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Shipping.Cl_DPDWebService")]
    public enum pickupCallOrderTypeDPPEnumV1 {
        DOMESTIC,
        FOREIGN,
        INTERNATIONAL,
    }
}
