namespace Shipping.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/czl")]
        public string Shipping_Cl_CzechLogistik {
            get {
                return ((string)(this["Shipping_Cl_CzechLogistik"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/inpost")]
        public string Shipping_Cl_NewInPost {
            get {
                return ((string)(this["Shipping_Cl_NewInPost"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/gls/ade_webapi2.php")]
        public string Shipping_Cl_GLSWebService_ADEplusWebAPI {
            get {
                return ((string)(this["Shipping_Cl_GLSWebService_ADEplusWebAPI"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/fedex/iKlientService")]
        public string Shipping_Cl_FedExWebService_iKlientService {
            get {
                return ((string)(this["Shipping_Cl_FedExWebService_iKlientService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/ppl/ElektronicznyNadawca")]
        public string Shipping_Cl_PPLWebService_ElektronicznyNadawca {
            get {
                return ((string)(this["Shipping_Cl_PPLWebService_ElektronicznyNadawca"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/ruch/WebServicePwR.asmx")]
        public string Shipping_Cl_RuchWebService {
            get {
                return ((string)(this["Shipping_Cl_RuchWebService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/ruchtest/WebServicePwR.asmx")]
        public string Shipping_Cl_PwRWebService_WebServicePwRTest {
            get {
                return ((string)(this["Shipping_Cl_PwRWebService_WebServicePwRTest"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/ups/Ship")]
        public string Shipping_Cl_UPSWebService_Ship_ShipService {
            get {
                return ((string)(this["Shipping_Cl_UPSWebService_Ship_ShipService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/ups/Void")]
        public string Shipping_Cl_UPSWebService_Void_VoidService {
            get {
                return ((string)(this["Shipping_Cl_UPSWebService_Void_VoidService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/ups/LBRecovery")]
        public string Shipping_Cl_UPSWebReference_LBR_LBRecovery {
            get {
                return ((string)(this["Shipping_Cl_UPSWebReference_LBR_LBRecovery"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/dpd/DPDPackageObjServices")]
        public string Shipping_Cl_DPDWebService_DPDPackageObjServicesService {
            get {
                return ((string)(this["Shipping_Cl_DPDWebService_DPDPackageObjServicesService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/dhl/webapi2")]
        public string Shipping_Cl_DHLWebService_DHL24WebapiService {
            get {
                return ((string)(this["Shipping_Cl_DHLWebService_DHL24WebapiService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/dhlpoint/servicepoint")]
        public string Shipping_Cl_DHLPointWebService_ServicePointMethodsService {
            get {
                return ((string)(this["Shipping_Cl_DHLPointWebService_ServicePointMethodsService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8089/pekaes/ugogate_001")]
        public string Shipping_Cl_PEKAESWebService_ugogate_001 {
            get {
                return ((string)(this["Shipping_Cl_PEKAESWebService_ugogate_001"]));
            }
        }
    }
}
