#pragma warning disable 1591

namespace Shipping.Cl_RuchWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServicePwRSoap", Namespace="https://91.242.220.103/WebServicePwR")]
    public class WebServicePwR : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback PingOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsDataPopulatedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveMePackStatusFullHistoryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveMePackStatusFullHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveMePackStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveMePackStatusListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveMasterPackOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveCurrentPackOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveMeAllRUCHWithFilledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveMeAllRUCHZipcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveMeAllRUCHLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveMeAllPSDLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveMeAllApmLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveMePSDProvinceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveMePSDZipcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveMeCityPSDLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateBusinessPackOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateBusinessPackTwoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PutCustomerPackCanceledOperationCompleted;
        
        private System.Threading.SendOrPostCallback PutCustomerPackOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateNumberWaybillsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GivePaymentTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GivePartnerStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateLabelBusinessPackListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateLabelBusinessPackListTwoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateLabelBusinessPackOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateLabelBusinessPackTwoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeneratedParcelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateProtocolOperationCompleted;
        
        private System.Threading.SendOrPostCallback LabelPrintDuplicateListOperationCompleted;
        
        private System.Threading.SendOrPostCallback LabelPrintDuplicateListTwoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LabelPrintDuplicateOperationCompleted;
        
        private System.Threading.SendOrPostCallback LabelPrintDuplicateTwoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateShippingCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiveShippingCodeStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateShippingCodeRuch2HomeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateLabelBusinessPackRuch2HomeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateLabelBusinessPackAllegroOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateLabelBusinessPackListAllegroOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerConfirmPackReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerGetPackagesToBeReturnedOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public WebServicePwR() {
            this.Url = global::Shipping.Properties.Settings.Default.Shipping_Cl_RuchWebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event PingCompletedEventHandler PingCompleted;
        
        public event IsDataPopulatedCompletedEventHandler IsDataPopulatedCompleted;
        
        public event GiveMePackStatusFullHistoryListCompletedEventHandler GiveMePackStatusFullHistoryListCompleted;
        
        public event GiveMePackStatusFullHistoryCompletedEventHandler GiveMePackStatusFullHistoryCompleted;
        
        public event GiveMePackStatusCompletedEventHandler GiveMePackStatusCompleted;
        
        public event GiveMePackStatusListCompletedEventHandler GiveMePackStatusListCompleted;
        
        public event GiveMasterPackCompletedEventHandler GiveMasterPackCompleted;
        
        public event GiveCurrentPackCompletedEventHandler GiveCurrentPackCompleted;
        
        public event GiveMeAllRUCHWithFilledCompletedEventHandler GiveMeAllRUCHWithFilledCompleted;
        
        public event GiveMeAllRUCHZipcodeCompletedEventHandler GiveMeAllRUCHZipcodeCompleted;
        
        public event GiveMeAllRUCHLocationCompletedEventHandler GiveMeAllRUCHLocationCompleted;
        
        public event GiveMeAllPSDLocationCompletedEventHandler GiveMeAllPSDLocationCompleted;
        
        public event GiveMeAllApmLocationCompletedEventHandler GiveMeAllApmLocationCompleted;
        
        public event GiveMePSDProvinceCompletedEventHandler GiveMePSDProvinceCompleted;
        
        public event GiveMePSDZipcodeCompletedEventHandler GiveMePSDZipcodeCompleted;
        
        public event GiveMeCityPSDLocationCompletedEventHandler GiveMeCityPSDLocationCompleted;
        
        public event GenerateBusinessPackCompletedEventHandler GenerateBusinessPackCompleted;
        
        public event GenerateBusinessPackTwoCompletedEventHandler GenerateBusinessPackTwoCompleted;
        
        public event PutCustomerPackCanceledCompletedEventHandler PutCustomerPackCanceledCompleted;
        
        public event PutCustomerPackCompletedEventHandler PutCustomerPackCompleted;
        
        public event GenerateNumberWaybillsCompletedEventHandler GenerateNumberWaybillsCompleted;
        
        public event CreateCustomerCompletedEventHandler CreateCustomerCompleted;
        
        public event GivePaymentTypeCompletedEventHandler GivePaymentTypeCompleted;
        
        public event GivePartnerStatusCompletedEventHandler GivePartnerStatusCompleted;
        
        public event GenerateLabelBusinessPackListCompletedEventHandler GenerateLabelBusinessPackListCompleted;
        
        public event GenerateLabelBusinessPackListTwoCompletedEventHandler GenerateLabelBusinessPackListTwoCompleted;
        
        public event GenerateLabelBusinessPackCompletedEventHandler GenerateLabelBusinessPackCompleted;
        
        public event GenerateLabelBusinessPackTwoCompletedEventHandler GenerateLabelBusinessPackTwoCompleted;
        
        public event GetGeneratedParcelsCompletedEventHandler GetGeneratedParcelsCompleted;
        
        public event GenerateProtocolCompletedEventHandler GenerateProtocolCompleted;
        
        public event LabelPrintDuplicateListCompletedEventHandler LabelPrintDuplicateListCompleted;
        
        public event LabelPrintDuplicateListTwoCompletedEventHandler LabelPrintDuplicateListTwoCompleted;
        
        public event LabelPrintDuplicateCompletedEventHandler LabelPrintDuplicateCompleted;
        
        public event LabelPrintDuplicateTwoCompletedEventHandler LabelPrintDuplicateTwoCompleted;
        
        public event GenerateShippingCodeCompletedEventHandler GenerateShippingCodeCompleted;
        
        public event GiveShippingCodeStatusCompletedEventHandler GiveShippingCodeStatusCompleted;
        
        public event GenerateShippingCodeRuch2HomeCompletedEventHandler GenerateShippingCodeRuch2HomeCompleted;
        
        public event GenerateLabelBusinessPackRuch2HomeCompletedEventHandler GenerateLabelBusinessPackRuch2HomeCompleted;
        
        public event GenerateLabelBusinessPackAllegroCompletedEventHandler GenerateLabelBusinessPackAllegroCompleted;
        
        public event GenerateLabelBusinessPackListAllegroCompletedEventHandler GenerateLabelBusinessPackListAllegroCompleted;
        
        public event CustomerConfirmPackReturnCompletedEventHandler CustomerConfirmPackReturnCompleted;
        
        public event CustomerGetPackagesToBeReturnedCompletedEventHandler CustomerGetPackagesToBeReturnedCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/Ping", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Ping() {
            object[] results = this.Invoke("Ping", new object[0]);
            return ((bool)(results[0]));
        }
        
        public void PingAsync() {
            this.PingAsync(null);
        }
        
        public void PingAsync(object userState) {
            if ((this.PingOperationCompleted == null)) {
                this.PingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPingOperationCompleted);
            }
            this.InvokeAsync("Ping", new object[0], this.PingOperationCompleted, userState);
        }
        
        private void OnPingOperationCompleted(object arg) {
            if ((this.PingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PingCompleted(this, new PingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/IsDataPopulated", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApiStatus IsDataPopulated() {
            object[] results = this.Invoke("IsDataPopulated", new object[0]);
            return ((ApiStatus)(results[0]));
        }
        
        public void IsDataPopulatedAsync() {
            this.IsDataPopulatedAsync(null);
        }
        
        public void IsDataPopulatedAsync(object userState) {
            if ((this.IsDataPopulatedOperationCompleted == null)) {
                this.IsDataPopulatedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsDataPopulatedOperationCompleted);
            }
            this.InvokeAsync("IsDataPopulated", new object[0], this.IsDataPopulatedOperationCompleted, userState);
        }
        
        private void OnIsDataPopulatedOperationCompleted(object arg) {
            if ((this.IsDataPopulatedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsDataPopulatedCompleted(this, new IsDataPopulatedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveMePackStatusFullHistoryList", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GiveMePackStatusFullHistoryList(string[] PackCodes, string PartnerID, string PartnerKey) {
            object[] results = this.Invoke("GiveMePackStatusFullHistoryList", new object[] {
                        PackCodes,
                        PartnerID,
                        PartnerKey});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GiveMePackStatusFullHistoryListAsync(string[] PackCodes, string PartnerID, string PartnerKey) {
            this.GiveMePackStatusFullHistoryListAsync(PackCodes, PartnerID, PartnerKey, null);
        }
        
        public void GiveMePackStatusFullHistoryListAsync(string[] PackCodes, string PartnerID, string PartnerKey, object userState) {
            if ((this.GiveMePackStatusFullHistoryListOperationCompleted == null)) {
                this.GiveMePackStatusFullHistoryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveMePackStatusFullHistoryListOperationCompleted);
            }
            this.InvokeAsync("GiveMePackStatusFullHistoryList", new object[] {
                        PackCodes,
                        PartnerID,
                        PartnerKey}, this.GiveMePackStatusFullHistoryListOperationCompleted, userState);
        }
        
        private void OnGiveMePackStatusFullHistoryListOperationCompleted(object arg) {
            if ((this.GiveMePackStatusFullHistoryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveMePackStatusFullHistoryListCompleted(this, new GiveMePackStatusFullHistoryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveMePackStatusFullHistory", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GiveMePackStatusFullHistory(string PackCode, string PartnerID, string PartnerKey) {
            object[] results = this.Invoke("GiveMePackStatusFullHistory", new object[] {
                        PackCode,
                        PartnerID,
                        PartnerKey});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GiveMePackStatusFullHistoryAsync(string PackCode, string PartnerID, string PartnerKey) {
            this.GiveMePackStatusFullHistoryAsync(PackCode, PartnerID, PartnerKey, null);
        }
        
        public void GiveMePackStatusFullHistoryAsync(string PackCode, string PartnerID, string PartnerKey, object userState) {
            if ((this.GiveMePackStatusFullHistoryOperationCompleted == null)) {
                this.GiveMePackStatusFullHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveMePackStatusFullHistoryOperationCompleted);
            }
            this.InvokeAsync("GiveMePackStatusFullHistory", new object[] {
                        PackCode,
                        PartnerID,
                        PartnerKey}, this.GiveMePackStatusFullHistoryOperationCompleted, userState);
        }
        
        private void OnGiveMePackStatusFullHistoryOperationCompleted(object arg) {
            if ((this.GiveMePackStatusFullHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveMePackStatusFullHistoryCompleted(this, new GiveMePackStatusFullHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveMePackStatus", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GiveMePackStatus(string PhoneNumber, string PackCode, string PartnerID, string PartnerKey) {
            object[] results = this.Invoke("GiveMePackStatus", new object[] {
                        PhoneNumber,
                        PackCode,
                        PartnerID,
                        PartnerKey});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GiveMePackStatusAsync(string PhoneNumber, string PackCode, string PartnerID, string PartnerKey) {
            this.GiveMePackStatusAsync(PhoneNumber, PackCode, PartnerID, PartnerKey, null);
        }
        
        public void GiveMePackStatusAsync(string PhoneNumber, string PackCode, string PartnerID, string PartnerKey, object userState) {
            if ((this.GiveMePackStatusOperationCompleted == null)) {
                this.GiveMePackStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveMePackStatusOperationCompleted);
            }
            this.InvokeAsync("GiveMePackStatus", new object[] {
                        PhoneNumber,
                        PackCode,
                        PartnerID,
                        PartnerKey}, this.GiveMePackStatusOperationCompleted, userState);
        }
        
        private void OnGiveMePackStatusOperationCompleted(object arg) {
            if ((this.GiveMePackStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveMePackStatusCompleted(this, new GiveMePackStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveMePackStatusList", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GiveMePackStatusList(string[] PackCodes, string PartnerID, string PartnerKey) {
            object[] results = this.Invoke("GiveMePackStatusList", new object[] {
                        PackCodes,
                        PartnerID,
                        PartnerKey});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GiveMePackStatusListAsync(string[] PackCodes, string PartnerID, string PartnerKey) {
            this.GiveMePackStatusListAsync(PackCodes, PartnerID, PartnerKey, null);
        }
        
        public void GiveMePackStatusListAsync(string[] PackCodes, string PartnerID, string PartnerKey, object userState) {
            if ((this.GiveMePackStatusListOperationCompleted == null)) {
                this.GiveMePackStatusListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveMePackStatusListOperationCompleted);
            }
            this.InvokeAsync("GiveMePackStatusList", new object[] {
                        PackCodes,
                        PartnerID,
                        PartnerKey}, this.GiveMePackStatusListOperationCompleted, userState);
        }
        
        private void OnGiveMePackStatusListOperationCompleted(object arg) {
            if ((this.GiveMePackStatusListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveMePackStatusListCompleted(this, new GiveMePackStatusListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveMasterPack", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GiveMasterPack(string packCode) {
            object[] results = this.Invoke("GiveMasterPack", new object[] {
                        packCode});
            return ((string)(results[0]));
        }
        
        public void GiveMasterPackAsync(string packCode) {
            this.GiveMasterPackAsync(packCode, null);
        }
        
        public void GiveMasterPackAsync(string packCode, object userState) {
            if ((this.GiveMasterPackOperationCompleted == null)) {
                this.GiveMasterPackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveMasterPackOperationCompleted);
            }
            this.InvokeAsync("GiveMasterPack", new object[] {
                        packCode}, this.GiveMasterPackOperationCompleted, userState);
        }
        
        private void OnGiveMasterPackOperationCompleted(object arg) {
            if ((this.GiveMasterPackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveMasterPackCompleted(this, new GiveMasterPackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveCurrentPack", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GiveCurrentPack(string packCode) {
            object[] results = this.Invoke("GiveCurrentPack", new object[] {
                        packCode});
            return ((string)(results[0]));
        }
        
        public void GiveCurrentPackAsync(string packCode) {
            this.GiveCurrentPackAsync(packCode, null);
        }
        
        public void GiveCurrentPackAsync(string packCode, object userState) {
            if ((this.GiveCurrentPackOperationCompleted == null)) {
                this.GiveCurrentPackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveCurrentPackOperationCompleted);
            }
            this.InvokeAsync("GiveCurrentPack", new object[] {
                        packCode}, this.GiveCurrentPackOperationCompleted, userState);
        }
        
        private void OnGiveCurrentPackOperationCompleted(object arg) {
            if ((this.GiveCurrentPackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveCurrentPackCompleted(this, new GiveCurrentPackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveMeAllRUCHWithFilled", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PwrResponseOfListOfPointPwR GiveMeAllRUCHWithFilled(string PartnerID, string PartnerKey) {
            object[] results = this.Invoke("GiveMeAllRUCHWithFilled", new object[] {
                        PartnerID,
                        PartnerKey});
            return ((PwrResponseOfListOfPointPwR)(results[0]));
        }
        
        public void GiveMeAllRUCHWithFilledAsync(string PartnerID, string PartnerKey) {
            this.GiveMeAllRUCHWithFilledAsync(PartnerID, PartnerKey, null);
        }
        
        public void GiveMeAllRUCHWithFilledAsync(string PartnerID, string PartnerKey, object userState) {
            if ((this.GiveMeAllRUCHWithFilledOperationCompleted == null)) {
                this.GiveMeAllRUCHWithFilledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveMeAllRUCHWithFilledOperationCompleted);
            }
            this.InvokeAsync("GiveMeAllRUCHWithFilled", new object[] {
                        PartnerID,
                        PartnerKey}, this.GiveMeAllRUCHWithFilledOperationCompleted, userState);
        }
        
        private void OnGiveMeAllRUCHWithFilledOperationCompleted(object arg) {
            if ((this.GiveMeAllRUCHWithFilledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveMeAllRUCHWithFilledCompleted(this, new GiveMeAllRUCHWithFilledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveMeAllRUCHZipcode", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GiveMeAllRUCHZipcode(string PartnerID, string PartnerKey) {
            object[] results = this.Invoke("GiveMeAllRUCHZipcode", new object[] {
                        PartnerID,
                        PartnerKey});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GiveMeAllRUCHZipcodeAsync(string PartnerID, string PartnerKey) {
            this.GiveMeAllRUCHZipcodeAsync(PartnerID, PartnerKey, null);
        }
        
        public void GiveMeAllRUCHZipcodeAsync(string PartnerID, string PartnerKey, object userState) {
            if ((this.GiveMeAllRUCHZipcodeOperationCompleted == null)) {
                this.GiveMeAllRUCHZipcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveMeAllRUCHZipcodeOperationCompleted);
            }
            this.InvokeAsync("GiveMeAllRUCHZipcode", new object[] {
                        PartnerID,
                        PartnerKey}, this.GiveMeAllRUCHZipcodeOperationCompleted, userState);
        }
        
        private void OnGiveMeAllRUCHZipcodeOperationCompleted(object arg) {
            if ((this.GiveMeAllRUCHZipcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveMeAllRUCHZipcodeCompleted(this, new GiveMeAllRUCHZipcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveMeAllRUCHLocation", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GiveMeAllRUCHLocation(string PartnerID, string PartnerKey) {
            object[] results = this.Invoke("GiveMeAllRUCHLocation", new object[] {
                        PartnerID,
                        PartnerKey});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GiveMeAllRUCHLocationAsync(string PartnerID, string PartnerKey) {
            this.GiveMeAllRUCHLocationAsync(PartnerID, PartnerKey, null);
        }
        
        public void GiveMeAllRUCHLocationAsync(string PartnerID, string PartnerKey, object userState) {
            if ((this.GiveMeAllRUCHLocationOperationCompleted == null)) {
                this.GiveMeAllRUCHLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveMeAllRUCHLocationOperationCompleted);
            }
            this.InvokeAsync("GiveMeAllRUCHLocation", new object[] {
                        PartnerID,
                        PartnerKey}, this.GiveMeAllRUCHLocationOperationCompleted, userState);
        }
        
        private void OnGiveMeAllRUCHLocationOperationCompleted(object arg) {
            if ((this.GiveMeAllRUCHLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveMeAllRUCHLocationCompleted(this, new GiveMeAllRUCHLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveMeAllPSDLocation", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GiveMeAllPSDLocation() {
            object[] results = this.Invoke("GiveMeAllPSDLocation", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GiveMeAllPSDLocationAsync() {
            this.GiveMeAllPSDLocationAsync(null);
        }
        
        public void GiveMeAllPSDLocationAsync(object userState) {
            if ((this.GiveMeAllPSDLocationOperationCompleted == null)) {
                this.GiveMeAllPSDLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveMeAllPSDLocationOperationCompleted);
            }
            this.InvokeAsync("GiveMeAllPSDLocation", new object[0], this.GiveMeAllPSDLocationOperationCompleted, userState);
        }
        
        private void OnGiveMeAllPSDLocationOperationCompleted(object arg) {
            if ((this.GiveMeAllPSDLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveMeAllPSDLocationCompleted(this, new GiveMeAllPSDLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveMeAllApmLocation", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GiveMeAllApmLocation(string PartnerID, string PartnerKey) {
            object[] results = this.Invoke("GiveMeAllApmLocation", new object[] {
                        PartnerID,
                        PartnerKey});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GiveMeAllApmLocationAsync(string PartnerID, string PartnerKey) {
            this.GiveMeAllApmLocationAsync(PartnerID, PartnerKey, null);
        }
        
        public void GiveMeAllApmLocationAsync(string PartnerID, string PartnerKey, object userState) {
            if ((this.GiveMeAllApmLocationOperationCompleted == null)) {
                this.GiveMeAllApmLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveMeAllApmLocationOperationCompleted);
            }
            this.InvokeAsync("GiveMeAllApmLocation", new object[] {
                        PartnerID,
                        PartnerKey}, this.GiveMeAllApmLocationOperationCompleted, userState);
        }
        
        private void OnGiveMeAllApmLocationOperationCompleted(object arg) {
            if ((this.GiveMeAllApmLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveMeAllApmLocationCompleted(this, new GiveMeAllApmLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveMePSDProvince", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GiveMePSDProvince(string Province) {
            object[] results = this.Invoke("GiveMePSDProvince", new object[] {
                        Province});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GiveMePSDProvinceAsync(string Province) {
            this.GiveMePSDProvinceAsync(Province, null);
        }
        
        public void GiveMePSDProvinceAsync(string Province, object userState) {
            if ((this.GiveMePSDProvinceOperationCompleted == null)) {
                this.GiveMePSDProvinceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveMePSDProvinceOperationCompleted);
            }
            this.InvokeAsync("GiveMePSDProvince", new object[] {
                        Province}, this.GiveMePSDProvinceOperationCompleted, userState);
        }
        
        private void OnGiveMePSDProvinceOperationCompleted(object arg) {
            if ((this.GiveMePSDProvinceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveMePSDProvinceCompleted(this, new GiveMePSDProvinceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveMePSDZipcode", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GiveMePSDZipcode() {
            object[] results = this.Invoke("GiveMePSDZipcode", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GiveMePSDZipcodeAsync() {
            this.GiveMePSDZipcodeAsync(null);
        }
        
        public void GiveMePSDZipcodeAsync(object userState) {
            if ((this.GiveMePSDZipcodeOperationCompleted == null)) {
                this.GiveMePSDZipcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveMePSDZipcodeOperationCompleted);
            }
            this.InvokeAsync("GiveMePSDZipcode", new object[0], this.GiveMePSDZipcodeOperationCompleted, userState);
        }
        
        private void OnGiveMePSDZipcodeOperationCompleted(object arg) {
            if ((this.GiveMePSDZipcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveMePSDZipcodeCompleted(this, new GiveMePSDZipcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveMeCityPSDLocation", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GiveMeCityPSDLocation(string City) {
            object[] results = this.Invoke("GiveMeCityPSDLocation", new object[] {
                        City});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GiveMeCityPSDLocationAsync(string City) {
            this.GiveMeCityPSDLocationAsync(City, null);
        }
        
        public void GiveMeCityPSDLocationAsync(string City, object userState) {
            if ((this.GiveMeCityPSDLocationOperationCompleted == null)) {
                this.GiveMeCityPSDLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveMeCityPSDLocationOperationCompleted);
            }
            this.InvokeAsync("GiveMeCityPSDLocation", new object[] {
                        City}, this.GiveMeCityPSDLocationOperationCompleted, userState);
        }
        
        private void OnGiveMeCityPSDLocationOperationCompleted(object arg) {
            if ((this.GiveMeCityPSDLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveMeCityPSDLocationCompleted(this, new GiveMeCityPSDLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GenerateBusinessPack", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GenerateBusinessPack(string PartnerID, string PartnerKey, string PhoneNumber, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity) {
            object[] results = this.Invoke("GenerateBusinessPack", new object[] {
                        PartnerID,
                        PartnerKey,
                        PhoneNumber,
                        DestinationCode,
                        AlternativeDestinationCode,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GenerateBusinessPackAsync(string PartnerID, string PartnerKey, string PhoneNumber, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity) {
            this.GenerateBusinessPackAsync(PartnerID, PartnerKey, PhoneNumber, DestinationCode, AlternativeDestinationCode, BoxSize, PackValue, CashOnDelivery, AmountCashOnDelivery, Insurance, EMail, FirstName, LastName, CompanyName, StreetName, BuildingNumber, FlatNumber, City, PostCode, SenderEMail, SenderFirstName, SenderLastName, SenderCompanyName, SenderStreetName, SenderBuildingNumber, SenderFlatNumber, SenderCity, SenderPostCode, SenderPhoneNumber, SenderOrders, ReturnDestinationCode, ReturnEMail, ReturnFirstName, ReturnLastName, ReturnCompanyName, ReturnStreetName, ReturnBuildingNumber, ReturnFlatNumber, ReturnCity, ReturnPostCode, ReturnPhoneNumber, ReturnPack, TransferDescription, PrintAdress, ReturnAvailable, ReturnQuantity, null);
        }
        
        public void GenerateBusinessPackAsync(string PartnerID, string PartnerKey, string PhoneNumber, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, object userState) {
            if ((this.GenerateBusinessPackOperationCompleted == null)) {
                this.GenerateBusinessPackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateBusinessPackOperationCompleted);
            }
            this.InvokeAsync("GenerateBusinessPack", new object[] {
                        PartnerID,
                        PartnerKey,
                        PhoneNumber,
                        DestinationCode,
                        AlternativeDestinationCode,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity}, this.GenerateBusinessPackOperationCompleted, userState);
        }
        
        private void OnGenerateBusinessPackOperationCompleted(object arg) {
            if ((this.GenerateBusinessPackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateBusinessPackCompleted(this, new GenerateBusinessPackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GenerateBusinessPackTwo", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GenerateBusinessPackTwo(string PartnerID, string PartnerKey, string PhoneNumber, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string AutoDestinationChange, string ConfirmTermsOfUse, string ConfirmMarketing, string CofirmMailing) {
            object[] results = this.Invoke("GenerateBusinessPackTwo", new object[] {
                        PartnerID,
                        PartnerKey,
                        PhoneNumber,
                        DestinationCode,
                        AlternativeDestinationCode,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity,
                        AutoDestinationChange,
                        ConfirmTermsOfUse,
                        ConfirmMarketing,
                        CofirmMailing});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GenerateBusinessPackTwoAsync(string PartnerID, string PartnerKey, string PhoneNumber, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string AutoDestinationChange, string ConfirmTermsOfUse, string ConfirmMarketing, string CofirmMailing) {
            this.GenerateBusinessPackTwoAsync(PartnerID, PartnerKey, PhoneNumber, DestinationCode, AlternativeDestinationCode, BoxSize, PackValue, CashOnDelivery, AmountCashOnDelivery, Insurance, EMail, FirstName, LastName, CompanyName, StreetName, BuildingNumber, FlatNumber, City, PostCode, SenderEMail, SenderFirstName, SenderLastName, SenderCompanyName, SenderStreetName, SenderBuildingNumber, SenderFlatNumber, SenderCity, SenderPostCode, SenderPhoneNumber, SenderOrders, ReturnDestinationCode, ReturnEMail, ReturnFirstName, ReturnLastName, ReturnCompanyName, ReturnStreetName, ReturnBuildingNumber, ReturnFlatNumber, ReturnCity, ReturnPostCode, ReturnPhoneNumber, ReturnPack, TransferDescription, PrintAdress, ReturnAvailable, ReturnQuantity, AutoDestinationChange, ConfirmTermsOfUse, ConfirmMarketing, CofirmMailing, null);
        }
        
        public void GenerateBusinessPackTwoAsync(string PartnerID, string PartnerKey, string PhoneNumber, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string AutoDestinationChange, string ConfirmTermsOfUse, string ConfirmMarketing, string CofirmMailing, object userState) {
            if ((this.GenerateBusinessPackTwoOperationCompleted == null)) {
                this.GenerateBusinessPackTwoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateBusinessPackTwoOperationCompleted);
            }
            this.InvokeAsync("GenerateBusinessPackTwo", new object[] {
                        PartnerID,
                        PartnerKey,
                        PhoneNumber,
                        DestinationCode,
                        AlternativeDestinationCode,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity,
                        AutoDestinationChange,
                        ConfirmTermsOfUse,
                        ConfirmMarketing,
                        CofirmMailing}, this.GenerateBusinessPackTwoOperationCompleted, userState);
        }
        
        private void OnGenerateBusinessPackTwoOperationCompleted(object arg) {
            if ((this.GenerateBusinessPackTwoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateBusinessPackTwoCompleted(this, new GenerateBusinessPackTwoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/PutCustomerPackCanceled", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PutCustomerPackCanceled(string PackCode, string PartnerID, string PartnerKey) {
            object[] results = this.Invoke("PutCustomerPackCanceled", new object[] {
                        PackCode,
                        PartnerID,
                        PartnerKey});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void PutCustomerPackCanceledAsync(string PackCode, string PartnerID, string PartnerKey) {
            this.PutCustomerPackCanceledAsync(PackCode, PartnerID, PartnerKey, null);
        }
        
        public void PutCustomerPackCanceledAsync(string PackCode, string PartnerID, string PartnerKey, object userState) {
            if ((this.PutCustomerPackCanceledOperationCompleted == null)) {
                this.PutCustomerPackCanceledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPutCustomerPackCanceledOperationCompleted);
            }
            this.InvokeAsync("PutCustomerPackCanceled", new object[] {
                        PackCode,
                        PartnerID,
                        PartnerKey}, this.PutCustomerPackCanceledOperationCompleted, userState);
        }
        
        private void OnPutCustomerPackCanceledOperationCompleted(object arg) {
            if ((this.PutCustomerPackCanceledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PutCustomerPackCanceledCompleted(this, new PutCustomerPackCanceledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/PutCustomerPack", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PutCustomerPack(string PartnerID, string PartnerKey, string PackCode, string PhoneNumber, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity) {
            object[] results = this.Invoke("PutCustomerPack", new object[] {
                        PartnerID,
                        PartnerKey,
                        PackCode,
                        PhoneNumber,
                        DestinationCode,
                        AlternativeDestinationCode,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void PutCustomerPackAsync(string PartnerID, string PartnerKey, string PackCode, string PhoneNumber, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity) {
            this.PutCustomerPackAsync(PartnerID, PartnerKey, PackCode, PhoneNumber, DestinationCode, AlternativeDestinationCode, BoxSize, PackValue, CashOnDelivery, AmountCashOnDelivery, Insurance, EMail, FirstName, LastName, CompanyName, StreetName, BuildingNumber, FlatNumber, City, PostCode, SenderEMail, SenderFirstName, SenderLastName, SenderCompanyName, SenderStreetName, SenderBuildingNumber, SenderFlatNumber, SenderCity, SenderPostCode, SenderPhoneNumber, SenderOrders, ReturnDestinationCode, ReturnEMail, ReturnFirstName, ReturnLastName, ReturnCompanyName, ReturnStreetName, ReturnBuildingNumber, ReturnFlatNumber, ReturnCity, ReturnPostCode, ReturnPhoneNumber, ReturnPack, TransferDescription, PrintAdress, ReturnAvailable, ReturnQuantity, null);
        }
        
        public void PutCustomerPackAsync(string PartnerID, string PartnerKey, string PackCode, string PhoneNumber, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, object userState) {
            if ((this.PutCustomerPackOperationCompleted == null)) {
                this.PutCustomerPackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPutCustomerPackOperationCompleted);
            }
            this.InvokeAsync("PutCustomerPack", new object[] {
                        PartnerID,
                        PartnerKey,
                        PackCode,
                        PhoneNumber,
                        DestinationCode,
                        AlternativeDestinationCode,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity}, this.PutCustomerPackOperationCompleted, userState);
        }
        
        private void OnPutCustomerPackOperationCompleted(object arg) {
            if ((this.PutCustomerPackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PutCustomerPackCompleted(this, new PutCustomerPackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GenerateNumberWaybills", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GenerateNumberWaybills(string PartnerID, string PartnerKey, string NumberOfWaybills) {
            object[] results = this.Invoke("GenerateNumberWaybills", new object[] {
                        PartnerID,
                        PartnerKey,
                        NumberOfWaybills});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GenerateNumberWaybillsAsync(string PartnerID, string PartnerKey, string NumberOfWaybills) {
            this.GenerateNumberWaybillsAsync(PartnerID, PartnerKey, NumberOfWaybills, null);
        }
        
        public void GenerateNumberWaybillsAsync(string PartnerID, string PartnerKey, string NumberOfWaybills, object userState) {
            if ((this.GenerateNumberWaybillsOperationCompleted == null)) {
                this.GenerateNumberWaybillsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateNumberWaybillsOperationCompleted);
            }
            this.InvokeAsync("GenerateNumberWaybills", new object[] {
                        PartnerID,
                        PartnerKey,
                        NumberOfWaybills}, this.GenerateNumberWaybillsOperationCompleted, userState);
        }
        
        private void OnGenerateNumberWaybillsOperationCompleted(object arg) {
            if ((this.GenerateNumberWaybillsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateNumberWaybillsCompleted(this, new GenerateNumberWaybillsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/CreateCustomer", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CreateCustomer(string PartnerID, string PartnerKey, string Nip, string City, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string PostCode, string PhoneNumber, string EMail) {
            object[] results = this.Invoke("CreateCustomer", new object[] {
                        PartnerID,
                        PartnerKey,
                        Nip,
                        City,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        PostCode,
                        PhoneNumber,
                        EMail});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void CreateCustomerAsync(string PartnerID, string PartnerKey, string Nip, string City, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string PostCode, string PhoneNumber, string EMail) {
            this.CreateCustomerAsync(PartnerID, PartnerKey, Nip, City, FirstName, LastName, CompanyName, StreetName, BuildingNumber, PostCode, PhoneNumber, EMail, null);
        }
        
        public void CreateCustomerAsync(string PartnerID, string PartnerKey, string Nip, string City, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string PostCode, string PhoneNumber, string EMail, object userState) {
            if ((this.CreateCustomerOperationCompleted == null)) {
                this.CreateCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCustomerOperationCompleted);
            }
            this.InvokeAsync("CreateCustomer", new object[] {
                        PartnerID,
                        PartnerKey,
                        Nip,
                        City,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        PostCode,
                        PhoneNumber,
                        EMail}, this.CreateCustomerOperationCompleted, userState);
        }
        
        private void OnCreateCustomerOperationCompleted(object arg) {
            if ((this.CreateCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCustomerCompleted(this, new CreateCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GivePaymentType", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GivePaymentType(string PartnerID, string PartnerKey) {
            object[] results = this.Invoke("GivePaymentType", new object[] {
                        PartnerID,
                        PartnerKey});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GivePaymentTypeAsync(string PartnerID, string PartnerKey) {
            this.GivePaymentTypeAsync(PartnerID, PartnerKey, null);
        }
        
        public void GivePaymentTypeAsync(string PartnerID, string PartnerKey, object userState) {
            if ((this.GivePaymentTypeOperationCompleted == null)) {
                this.GivePaymentTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGivePaymentTypeOperationCompleted);
            }
            this.InvokeAsync("GivePaymentType", new object[] {
                        PartnerID,
                        PartnerKey}, this.GivePaymentTypeOperationCompleted, userState);
        }
        
        private void OnGivePaymentTypeOperationCompleted(object arg) {
            if ((this.GivePaymentTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GivePaymentTypeCompleted(this, new GivePaymentTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GivePartnerStatus", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GivePartnerStatus(string PartnerID, string PartnerKey) {
            object[] results = this.Invoke("GivePartnerStatus", new object[] {
                        PartnerID,
                        PartnerKey});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GivePartnerStatusAsync(string PartnerID, string PartnerKey) {
            this.GivePartnerStatusAsync(PartnerID, PartnerKey, null);
        }
        
        public void GivePartnerStatusAsync(string PartnerID, string PartnerKey, object userState) {
            if ((this.GivePartnerStatusOperationCompleted == null)) {
                this.GivePartnerStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGivePartnerStatusOperationCompleted);
            }
            this.InvokeAsync("GivePartnerStatus", new object[] {
                        PartnerID,
                        PartnerKey}, this.GivePartnerStatusOperationCompleted, userState);
        }
        
        private void OnGivePartnerStatusOperationCompleted(object arg) {
            if ((this.GivePartnerStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GivePartnerStatusCompleted(this, new GivePartnerStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GenerateLabelBusinessPackList", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GenerateLabelBusinessPackList(string PartnerID, string PartnerKey, FormatPliku Format, BusinessPack[] BusinessPackList, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] LabelData) {
            object[] results = this.Invoke("GenerateLabelBusinessPackList", new object[] {
                        PartnerID,
                        PartnerKey,
                        Format,
                        BusinessPackList});
            LabelData = ((byte[])(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GenerateLabelBusinessPackListAsync(string PartnerID, string PartnerKey, FormatPliku Format, BusinessPack[] BusinessPackList) {
            this.GenerateLabelBusinessPackListAsync(PartnerID, PartnerKey, Format, BusinessPackList, null);
        }
        
        public void GenerateLabelBusinessPackListAsync(string PartnerID, string PartnerKey, FormatPliku Format, BusinessPack[] BusinessPackList, object userState) {
            if ((this.GenerateLabelBusinessPackListOperationCompleted == null)) {
                this.GenerateLabelBusinessPackListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateLabelBusinessPackListOperationCompleted);
            }
            this.InvokeAsync("GenerateLabelBusinessPackList", new object[] {
                        PartnerID,
                        PartnerKey,
                        Format,
                        BusinessPackList}, this.GenerateLabelBusinessPackListOperationCompleted, userState);
        }
        
        private void OnGenerateLabelBusinessPackListOperationCompleted(object arg) {
            if ((this.GenerateLabelBusinessPackListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateLabelBusinessPackListCompleted(this, new GenerateLabelBusinessPackListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GenerateLabelBusinessPackListTwo", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GenerateLabelBusinessPackListTwo(string PartnerID, string PartnerKey, string AutoDestinationChange, FormatPliku3 Format, BusinessPack[] BusinessPackList, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] LabelData) {
            object[] results = this.Invoke("GenerateLabelBusinessPackListTwo", new object[] {
                        PartnerID,
                        PartnerKey,
                        AutoDestinationChange,
                        Format,
                        BusinessPackList});
            LabelData = ((byte[])(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GenerateLabelBusinessPackListTwoAsync(string PartnerID, string PartnerKey, string AutoDestinationChange, FormatPliku3 Format, BusinessPack[] BusinessPackList) {
            this.GenerateLabelBusinessPackListTwoAsync(PartnerID, PartnerKey, AutoDestinationChange, Format, BusinessPackList, null);
        }
        
        public void GenerateLabelBusinessPackListTwoAsync(string PartnerID, string PartnerKey, string AutoDestinationChange, FormatPliku3 Format, BusinessPack[] BusinessPackList, object userState) {
            if ((this.GenerateLabelBusinessPackListTwoOperationCompleted == null)) {
                this.GenerateLabelBusinessPackListTwoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateLabelBusinessPackListTwoOperationCompleted);
            }
            this.InvokeAsync("GenerateLabelBusinessPackListTwo", new object[] {
                        PartnerID,
                        PartnerKey,
                        AutoDestinationChange,
                        Format,
                        BusinessPackList}, this.GenerateLabelBusinessPackListTwoOperationCompleted, userState);
        }
        
        private void OnGenerateLabelBusinessPackListTwoOperationCompleted(object arg) {
            if ((this.GenerateLabelBusinessPackListTwoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateLabelBusinessPackListTwoCompleted(this, new GenerateLabelBusinessPackListTwoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GenerateLabelBusinessPack", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GenerateLabelBusinessPack(string PartnerID, string PartnerKey, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string PhoneNumber, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string PrintType, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] LabelData) {
            object[] results = this.Invoke("GenerateLabelBusinessPack", new object[] {
                        PartnerID,
                        PartnerKey,
                        DestinationCode,
                        AlternativeDestinationCode,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        PhoneNumber,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity,
                        PrintType});
            LabelData = ((byte[])(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GenerateLabelBusinessPackAsync(string PartnerID, string PartnerKey, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string PhoneNumber, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string PrintType) {
            this.GenerateLabelBusinessPackAsync(PartnerID, PartnerKey, DestinationCode, AlternativeDestinationCode, BoxSize, PackValue, CashOnDelivery, AmountCashOnDelivery, Insurance, EMail, FirstName, LastName, CompanyName, StreetName, BuildingNumber, FlatNumber, City, PostCode, PhoneNumber, SenderEMail, SenderFirstName, SenderLastName, SenderCompanyName, SenderStreetName, SenderBuildingNumber, SenderFlatNumber, SenderCity, SenderPostCode, SenderPhoneNumber, SenderOrders, ReturnDestinationCode, ReturnEMail, ReturnFirstName, ReturnLastName, ReturnCompanyName, ReturnStreetName, ReturnBuildingNumber, ReturnFlatNumber, ReturnCity, ReturnPostCode, ReturnPhoneNumber, ReturnPack, TransferDescription, PrintAdress, ReturnAvailable, ReturnQuantity, PrintType, null);
        }
        
        public void GenerateLabelBusinessPackAsync(string PartnerID, string PartnerKey, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string PhoneNumber, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string PrintType, object userState) {
            if ((this.GenerateLabelBusinessPackOperationCompleted == null)) {
                this.GenerateLabelBusinessPackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateLabelBusinessPackOperationCompleted);
            }
            this.InvokeAsync("GenerateLabelBusinessPack", new object[] {
                        PartnerID,
                        PartnerKey,
                        DestinationCode,
                        AlternativeDestinationCode,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        PhoneNumber,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity,
                        PrintType}, this.GenerateLabelBusinessPackOperationCompleted, userState);
        }
        
        private void OnGenerateLabelBusinessPackOperationCompleted(object arg) {
            if ((this.GenerateLabelBusinessPackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateLabelBusinessPackCompleted(this, new GenerateLabelBusinessPackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GenerateLabelBusinessPackTwo", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GenerateLabelBusinessPackTwo(string PartnerID, string PartnerKey, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string PhoneNumber, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string PrintType, string AutoDestinationChange, string ConfirmTermsOfUse, string ConfirmMarketing, string CofirmMailing, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] LabelData) {
            object[] results = this.Invoke("GenerateLabelBusinessPackTwo", new object[] {
                        PartnerID,
                        PartnerKey,
                        DestinationCode,
                        AlternativeDestinationCode,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        PhoneNumber,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity,
                        PrintType,
                        AutoDestinationChange,
                        ConfirmTermsOfUse,
                        ConfirmMarketing,
                        CofirmMailing});
            LabelData = ((byte[])(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GenerateLabelBusinessPackTwoAsync(string PartnerID, string PartnerKey, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string PhoneNumber, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string PrintType, string AutoDestinationChange, string ConfirmTermsOfUse, string ConfirmMarketing, string CofirmMailing) {
            this.GenerateLabelBusinessPackTwoAsync(PartnerID, PartnerKey, DestinationCode, AlternativeDestinationCode, BoxSize, PackValue, CashOnDelivery, AmountCashOnDelivery, Insurance, EMail, FirstName, LastName, CompanyName, StreetName, BuildingNumber, FlatNumber, City, PostCode, PhoneNumber, SenderEMail, SenderFirstName, SenderLastName, SenderCompanyName, SenderStreetName, SenderBuildingNumber, SenderFlatNumber, SenderCity, SenderPostCode, SenderPhoneNumber, SenderOrders, ReturnDestinationCode, ReturnEMail, ReturnFirstName, ReturnLastName, ReturnCompanyName, ReturnStreetName, ReturnBuildingNumber, ReturnFlatNumber, ReturnCity, ReturnPostCode, ReturnPhoneNumber, ReturnPack, TransferDescription, PrintAdress, ReturnAvailable, ReturnQuantity, PrintType, AutoDestinationChange, ConfirmTermsOfUse, ConfirmMarketing, CofirmMailing, null);
        }
        
        public void GenerateLabelBusinessPackTwoAsync(string PartnerID, string PartnerKey, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string PhoneNumber, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string PrintType, string AutoDestinationChange, string ConfirmTermsOfUse, string ConfirmMarketing, string CofirmMailing, object userState) {
            if ((this.GenerateLabelBusinessPackTwoOperationCompleted == null)) {
                this.GenerateLabelBusinessPackTwoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateLabelBusinessPackTwoOperationCompleted);
            }
            this.InvokeAsync("GenerateLabelBusinessPackTwo", new object[] {
                        PartnerID,
                        PartnerKey,
                        DestinationCode,
                        AlternativeDestinationCode,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        PhoneNumber,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity,
                        PrintType,
                        AutoDestinationChange,
                        ConfirmTermsOfUse,
                        ConfirmMarketing,
                        CofirmMailing}, this.GenerateLabelBusinessPackTwoOperationCompleted, userState);
        }
        
        private void OnGenerateLabelBusinessPackTwoOperationCompleted(object arg) {
            if ((this.GenerateLabelBusinessPackTwoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateLabelBusinessPackTwoCompleted(this, new GenerateLabelBusinessPackTwoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GetGeneratedParcels", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetGeneratedParcels(string PartnerID, string PartnerKey, System.DateTime dateFrom, System.DateTime dateTo) {
            object[] results = this.Invoke("GetGeneratedParcels", new object[] {
                        PartnerID,
                        PartnerKey,
                        dateFrom,
                        dateTo});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetGeneratedParcelsAsync(string PartnerID, string PartnerKey, System.DateTime dateFrom, System.DateTime dateTo) {
            this.GetGeneratedParcelsAsync(PartnerID, PartnerKey, dateFrom, dateTo, null);
        }
        
        public void GetGeneratedParcelsAsync(string PartnerID, string PartnerKey, System.DateTime dateFrom, System.DateTime dateTo, object userState) {
            if ((this.GetGeneratedParcelsOperationCompleted == null)) {
                this.GetGeneratedParcelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeneratedParcelsOperationCompleted);
            }
            this.InvokeAsync("GetGeneratedParcels", new object[] {
                        PartnerID,
                        PartnerKey,
                        dateFrom,
                        dateTo}, this.GetGeneratedParcelsOperationCompleted, userState);
        }
        
        private void OnGetGeneratedParcelsOperationCompleted(object arg) {
            if ((this.GetGeneratedParcelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGeneratedParcelsCompleted(this, new GetGeneratedParcelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GenerateProtocol", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GenerateProtocol(string PartnerID, string PartnerKey, ulong[] parcels, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] LabelData) {
            object[] results = this.Invoke("GenerateProtocol", new object[] {
                        PartnerID,
                        PartnerKey,
                        parcels});
            LabelData = ((byte[])(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GenerateProtocolAsync(string PartnerID, string PartnerKey, ulong[] parcels) {
            this.GenerateProtocolAsync(PartnerID, PartnerKey, parcels, null);
        }
        
        public void GenerateProtocolAsync(string PartnerID, string PartnerKey, ulong[] parcels, object userState) {
            if ((this.GenerateProtocolOperationCompleted == null)) {
                this.GenerateProtocolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateProtocolOperationCompleted);
            }
            this.InvokeAsync("GenerateProtocol", new object[] {
                        PartnerID,
                        PartnerKey,
                        parcels}, this.GenerateProtocolOperationCompleted, userState);
        }
        
        private void OnGenerateProtocolOperationCompleted(object arg) {
            if ((this.GenerateProtocolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateProtocolCompleted(this, new GenerateProtocolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/LabelPrintDuplicateList", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LabelPrintDuplicateList(string PartnerID, string PartnerKey, FormatPliku Format, string[] PackCodeList, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] LabelData) {
            object[] results = this.Invoke("LabelPrintDuplicateList", new object[] {
                        PartnerID,
                        PartnerKey,
                        Format,
                        PackCodeList});
            LabelData = ((byte[])(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void LabelPrintDuplicateListAsync(string PartnerID, string PartnerKey, FormatPliku Format, string[] PackCodeList) {
            this.LabelPrintDuplicateListAsync(PartnerID, PartnerKey, Format, PackCodeList, null);
        }
        
        public void LabelPrintDuplicateListAsync(string PartnerID, string PartnerKey, FormatPliku Format, string[] PackCodeList, object userState) {
            if ((this.LabelPrintDuplicateListOperationCompleted == null)) {
                this.LabelPrintDuplicateListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLabelPrintDuplicateListOperationCompleted);
            }
            this.InvokeAsync("LabelPrintDuplicateList", new object[] {
                        PartnerID,
                        PartnerKey,
                        Format,
                        PackCodeList}, this.LabelPrintDuplicateListOperationCompleted, userState);
        }
        
        private void OnLabelPrintDuplicateListOperationCompleted(object arg) {
            if ((this.LabelPrintDuplicateListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LabelPrintDuplicateListCompleted(this, new LabelPrintDuplicateListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/LabelPrintDuplicateListTwo", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LabelPrintDuplicateListTwo(string PartnerID, string PartnerKey, FormatPliku3 Format, string[] PackCodeList, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] LabelData) {
            object[] results = this.Invoke("LabelPrintDuplicateListTwo", new object[] {
                        PartnerID,
                        PartnerKey,
                        Format,
                        PackCodeList});
            LabelData = ((byte[])(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void LabelPrintDuplicateListTwoAsync(string PartnerID, string PartnerKey, FormatPliku3 Format, string[] PackCodeList) {
            this.LabelPrintDuplicateListTwoAsync(PartnerID, PartnerKey, Format, PackCodeList, null);
        }
        
        public void LabelPrintDuplicateListTwoAsync(string PartnerID, string PartnerKey, FormatPliku3 Format, string[] PackCodeList, object userState) {
            if ((this.LabelPrintDuplicateListTwoOperationCompleted == null)) {
                this.LabelPrintDuplicateListTwoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLabelPrintDuplicateListTwoOperationCompleted);
            }
            this.InvokeAsync("LabelPrintDuplicateListTwo", new object[] {
                        PartnerID,
                        PartnerKey,
                        Format,
                        PackCodeList}, this.LabelPrintDuplicateListTwoOperationCompleted, userState);
        }
        
        private void OnLabelPrintDuplicateListTwoOperationCompleted(object arg) {
            if ((this.LabelPrintDuplicateListTwoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LabelPrintDuplicateListTwoCompleted(this, new LabelPrintDuplicateListTwoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/LabelPrintDuplicate", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LabelBundle LabelPrintDuplicate(string PartnerID, string PartnerKey, string PackCode) {
            object[] results = this.Invoke("LabelPrintDuplicate", new object[] {
                        PartnerID,
                        PartnerKey,
                        PackCode});
            return ((LabelBundle)(results[0]));
        }
        
        public void LabelPrintDuplicateAsync(string PartnerID, string PartnerKey, string PackCode) {
            this.LabelPrintDuplicateAsync(PartnerID, PartnerKey, PackCode, null);
        }
        
        public void LabelPrintDuplicateAsync(string PartnerID, string PartnerKey, string PackCode, object userState) {
            if ((this.LabelPrintDuplicateOperationCompleted == null)) {
                this.LabelPrintDuplicateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLabelPrintDuplicateOperationCompleted);
            }
            this.InvokeAsync("LabelPrintDuplicate", new object[] {
                        PartnerID,
                        PartnerKey,
                        PackCode}, this.LabelPrintDuplicateOperationCompleted, userState);
        }
        
        private void OnLabelPrintDuplicateOperationCompleted(object arg) {
            if ((this.LabelPrintDuplicateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LabelPrintDuplicateCompleted(this, new LabelPrintDuplicateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/LabelPrintDuplicateTwo", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LabelBundle LabelPrintDuplicateTwo(string PartnerID, string PartnerKey, string PackCode, FormatPliku3 Format) {
            object[] results = this.Invoke("LabelPrintDuplicateTwo", new object[] {
                        PartnerID,
                        PartnerKey,
                        PackCode,
                        Format});
            return ((LabelBundle)(results[0]));
        }
        
        public void LabelPrintDuplicateTwoAsync(string PartnerID, string PartnerKey, string PackCode, FormatPliku3 Format) {
            this.LabelPrintDuplicateTwoAsync(PartnerID, PartnerKey, PackCode, Format, null);
        }
        
        public void LabelPrintDuplicateTwoAsync(string PartnerID, string PartnerKey, string PackCode, FormatPliku3 Format, object userState) {
            if ((this.LabelPrintDuplicateTwoOperationCompleted == null)) {
                this.LabelPrintDuplicateTwoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLabelPrintDuplicateTwoOperationCompleted);
            }
            this.InvokeAsync("LabelPrintDuplicateTwo", new object[] {
                        PartnerID,
                        PartnerKey,
                        PackCode,
                        Format}, this.LabelPrintDuplicateTwoOperationCompleted, userState);
        }
        
        private void OnLabelPrintDuplicateTwoOperationCompleted(object arg) {
            if ((this.LabelPrintDuplicateTwoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LabelPrintDuplicateTwoCompleted(this, new LabelPrintDuplicateTwoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GenerateShippingCode", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GenerateShippingCode(string PartnerID, string PartnerKey, string PhoneNumber, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string AutoDestinationChange, string ConfirmTermsOfUse, string ConfirmMarketing, string CofirmMailing) {
            object[] results = this.Invoke("GenerateShippingCode", new object[] {
                        PartnerID,
                        PartnerKey,
                        PhoneNumber,
                        DestinationCode,
                        AlternativeDestinationCode,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity,
                        AutoDestinationChange,
                        ConfirmTermsOfUse,
                        ConfirmMarketing,
                        CofirmMailing});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GenerateShippingCodeAsync(string PartnerID, string PartnerKey, string PhoneNumber, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string AutoDestinationChange, string ConfirmTermsOfUse, string ConfirmMarketing, string CofirmMailing) {
            this.GenerateShippingCodeAsync(PartnerID, PartnerKey, PhoneNumber, DestinationCode, AlternativeDestinationCode, BoxSize, PackValue, CashOnDelivery, AmountCashOnDelivery, Insurance, EMail, FirstName, LastName, CompanyName, StreetName, BuildingNumber, FlatNumber, City, PostCode, SenderEMail, SenderFirstName, SenderLastName, SenderCompanyName, SenderStreetName, SenderBuildingNumber, SenderFlatNumber, SenderCity, SenderPostCode, SenderPhoneNumber, SenderOrders, ReturnDestinationCode, ReturnEMail, ReturnFirstName, ReturnLastName, ReturnCompanyName, ReturnStreetName, ReturnBuildingNumber, ReturnFlatNumber, ReturnCity, ReturnPostCode, ReturnPhoneNumber, ReturnPack, TransferDescription, PrintAdress, ReturnAvailable, ReturnQuantity, AutoDestinationChange, ConfirmTermsOfUse, ConfirmMarketing, CofirmMailing, null);
        }
        
        public void GenerateShippingCodeAsync(string PartnerID, string PartnerKey, string PhoneNumber, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string AutoDestinationChange, string ConfirmTermsOfUse, string ConfirmMarketing, string CofirmMailing, object userState) {
            if ((this.GenerateShippingCodeOperationCompleted == null)) {
                this.GenerateShippingCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateShippingCodeOperationCompleted);
            }
            this.InvokeAsync("GenerateShippingCode", new object[] {
                        PartnerID,
                        PartnerKey,
                        PhoneNumber,
                        DestinationCode,
                        AlternativeDestinationCode,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity,
                        AutoDestinationChange,
                        ConfirmTermsOfUse,
                        ConfirmMarketing,
                        CofirmMailing}, this.GenerateShippingCodeOperationCompleted, userState);
        }
        
        private void OnGenerateShippingCodeOperationCompleted(object arg) {
            if ((this.GenerateShippingCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateShippingCodeCompleted(this, new GenerateShippingCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GiveShippingCodeStatus", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GiveShippingCodeStatus(string PartnerID, string PartnerKey, string[] Codes) {
            object[] results = this.Invoke("GiveShippingCodeStatus", new object[] {
                        PartnerID,
                        PartnerKey,
                        Codes});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GiveShippingCodeStatusAsync(string PartnerID, string PartnerKey, string[] Codes) {
            this.GiveShippingCodeStatusAsync(PartnerID, PartnerKey, Codes, null);
        }
        
        public void GiveShippingCodeStatusAsync(string PartnerID, string PartnerKey, string[] Codes, object userState) {
            if ((this.GiveShippingCodeStatusOperationCompleted == null)) {
                this.GiveShippingCodeStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiveShippingCodeStatusOperationCompleted);
            }
            this.InvokeAsync("GiveShippingCodeStatus", new object[] {
                        PartnerID,
                        PartnerKey,
                        Codes}, this.GiveShippingCodeStatusOperationCompleted, userState);
        }
        
        private void OnGiveShippingCodeStatusOperationCompleted(object arg) {
            if ((this.GiveShippingCodeStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiveShippingCodeStatusCompleted(this, new GiveShippingCodeStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GenerateShippingCodeRuch2Home", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GenerateShippingCodeRuch2Home(string PartnerID, string PartnerKey, string PhoneNumber, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string ConfirmTermsOfUse, string ConfirmMarketing, string ConfirmMailing) {
            object[] results = this.Invoke("GenerateShippingCodeRuch2Home", new object[] {
                        PartnerID,
                        PartnerKey,
                        PhoneNumber,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity,
                        ConfirmTermsOfUse,
                        ConfirmMarketing,
                        ConfirmMailing});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GenerateShippingCodeRuch2HomeAsync(string PartnerID, string PartnerKey, string PhoneNumber, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string ConfirmTermsOfUse, string ConfirmMarketing, string ConfirmMailing) {
            this.GenerateShippingCodeRuch2HomeAsync(PartnerID, PartnerKey, PhoneNumber, BoxSize, PackValue, CashOnDelivery, AmountCashOnDelivery, Insurance, EMail, FirstName, LastName, CompanyName, StreetName, BuildingNumber, FlatNumber, City, PostCode, SenderEMail, SenderFirstName, SenderLastName, SenderCompanyName, SenderStreetName, SenderBuildingNumber, SenderFlatNumber, SenderCity, SenderPostCode, SenderPhoneNumber, SenderOrders, ReturnDestinationCode, ReturnEMail, ReturnFirstName, ReturnLastName, ReturnCompanyName, ReturnStreetName, ReturnBuildingNumber, ReturnFlatNumber, ReturnCity, ReturnPostCode, ReturnPhoneNumber, ReturnPack, TransferDescription, PrintAdress, ReturnAvailable, ReturnQuantity, ConfirmTermsOfUse, ConfirmMarketing, ConfirmMailing, null);
        }
        
        public void GenerateShippingCodeRuch2HomeAsync(string PartnerID, string PartnerKey, string PhoneNumber, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string ConfirmTermsOfUse, string ConfirmMarketing, string ConfirmMailing, object userState) {
            if ((this.GenerateShippingCodeRuch2HomeOperationCompleted == null)) {
                this.GenerateShippingCodeRuch2HomeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateShippingCodeRuch2HomeOperationCompleted);
            }
            this.InvokeAsync("GenerateShippingCodeRuch2Home", new object[] {
                        PartnerID,
                        PartnerKey,
                        PhoneNumber,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity,
                        ConfirmTermsOfUse,
                        ConfirmMarketing,
                        ConfirmMailing}, this.GenerateShippingCodeRuch2HomeOperationCompleted, userState);
        }
        
        private void OnGenerateShippingCodeRuch2HomeOperationCompleted(object arg) {
            if ((this.GenerateShippingCodeRuch2HomeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateShippingCodeRuch2HomeCompleted(this, new GenerateShippingCodeRuch2HomeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GenerateLabelBusinessPackRuch2Home", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GenerateLabelBusinessPackRuch2Home(string PartnerID, string PartnerKey, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string PhoneNumber, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string ConfirmTermsOfUse, string ConfirmMarketing, string ConfirmMailing, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] LabelData) {
            object[] results = this.Invoke("GenerateLabelBusinessPackRuch2Home", new object[] {
                        PartnerID,
                        PartnerKey,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        PhoneNumber,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity,
                        ConfirmTermsOfUse,
                        ConfirmMarketing,
                        ConfirmMailing});
            LabelData = ((byte[])(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GenerateLabelBusinessPackRuch2HomeAsync(string PartnerID, string PartnerKey, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string PhoneNumber, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string ConfirmTermsOfUse, string ConfirmMarketing, string ConfirmMailing) {
            this.GenerateLabelBusinessPackRuch2HomeAsync(PartnerID, PartnerKey, BoxSize, PackValue, CashOnDelivery, AmountCashOnDelivery, Insurance, EMail, FirstName, LastName, CompanyName, StreetName, BuildingNumber, FlatNumber, City, PostCode, PhoneNumber, SenderEMail, SenderFirstName, SenderLastName, SenderCompanyName, SenderStreetName, SenderBuildingNumber, SenderFlatNumber, SenderCity, SenderPostCode, SenderPhoneNumber, SenderOrders, ReturnDestinationCode, ReturnEMail, ReturnFirstName, ReturnLastName, ReturnCompanyName, ReturnStreetName, ReturnBuildingNumber, ReturnFlatNumber, ReturnCity, ReturnPostCode, ReturnPhoneNumber, ReturnPack, TransferDescription, PrintAdress, ReturnAvailable, ReturnQuantity, ConfirmTermsOfUse, ConfirmMarketing, ConfirmMailing, null);
        }
        
        public void GenerateLabelBusinessPackRuch2HomeAsync(string PartnerID, string PartnerKey, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string PhoneNumber, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string ConfirmTermsOfUse, string ConfirmMarketing, string ConfirmMailing, object userState) {
            if ((this.GenerateLabelBusinessPackRuch2HomeOperationCompleted == null)) {
                this.GenerateLabelBusinessPackRuch2HomeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateLabelBusinessPackRuch2HomeOperationCompleted);
            }
            this.InvokeAsync("GenerateLabelBusinessPackRuch2Home", new object[] {
                        PartnerID,
                        PartnerKey,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        PhoneNumber,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity,
                        ConfirmTermsOfUse,
                        ConfirmMarketing,
                        ConfirmMailing}, this.GenerateLabelBusinessPackRuch2HomeOperationCompleted, userState);
        }
        
        private void OnGenerateLabelBusinessPackRuch2HomeOperationCompleted(object arg) {
            if ((this.GenerateLabelBusinessPackRuch2HomeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateLabelBusinessPackRuch2HomeCompleted(this, new GenerateLabelBusinessPackRuch2HomeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GenerateLabelBusinessPackAllegro", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GenerateLabelBusinessPackAllegro(string PartnerID, string PartnerKey, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string PhoneNumber, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string PrintType, string AutoDestinationChange, string ConfirmTermsOfUse, string ConfirmMarketing, string CofirmMailing, string AllegroId, string AllegroOrderId, string AllegroCustomerLogin, string AllegroTransactionId, string AllegroSellerId, string AllegroDeliveryType, string AllegroPaymentType, string AllegroDealId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] LabelData) {
            object[] results = this.Invoke("GenerateLabelBusinessPackAllegro", new object[] {
                        PartnerID,
                        PartnerKey,
                        DestinationCode,
                        AlternativeDestinationCode,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        PhoneNumber,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity,
                        PrintType,
                        AutoDestinationChange,
                        ConfirmTermsOfUse,
                        ConfirmMarketing,
                        CofirmMailing,
                        AllegroId,
                        AllegroOrderId,
                        AllegroCustomerLogin,
                        AllegroTransactionId,
                        AllegroSellerId,
                        AllegroDeliveryType,
                        AllegroPaymentType,
                        AllegroDealId});
            LabelData = ((byte[])(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GenerateLabelBusinessPackAllegroAsync(string PartnerID, string PartnerKey, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string PhoneNumber, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string PrintType, string AutoDestinationChange, string ConfirmTermsOfUse, string ConfirmMarketing, string CofirmMailing, string AllegroId, string AllegroOrderId, string AllegroCustomerLogin, string AllegroTransactionId, string AllegroSellerId, string AllegroDeliveryType, string AllegroPaymentType, string AllegroDealId) {
            this.GenerateLabelBusinessPackAllegroAsync(PartnerID, PartnerKey, DestinationCode, AlternativeDestinationCode, BoxSize, PackValue, CashOnDelivery, AmountCashOnDelivery, Insurance, EMail, FirstName, LastName, CompanyName, StreetName, BuildingNumber, FlatNumber, City, PostCode, PhoneNumber, SenderEMail, SenderFirstName, SenderLastName, SenderCompanyName, SenderStreetName, SenderBuildingNumber, SenderFlatNumber, SenderCity, SenderPostCode, SenderPhoneNumber, SenderOrders, ReturnDestinationCode, ReturnEMail, ReturnFirstName, ReturnLastName, ReturnCompanyName, ReturnStreetName, ReturnBuildingNumber, ReturnFlatNumber, ReturnCity, ReturnPostCode, ReturnPhoneNumber, ReturnPack, TransferDescription, PrintAdress, ReturnAvailable, ReturnQuantity, PrintType, AutoDestinationChange, ConfirmTermsOfUse, ConfirmMarketing, CofirmMailing, AllegroId, AllegroOrderId, AllegroCustomerLogin, AllegroTransactionId, AllegroSellerId, AllegroDeliveryType, AllegroPaymentType, AllegroDealId, null);
        }
        
        public void GenerateLabelBusinessPackAllegroAsync(string PartnerID, string PartnerKey, string DestinationCode, string AlternativeDestinationCode, string BoxSize, string PackValue, string CashOnDelivery, string AmountCashOnDelivery, string Insurance, string EMail, string FirstName, string LastName, string CompanyName, string StreetName, string BuildingNumber, string FlatNumber, string City, string PostCode, string PhoneNumber, string SenderEMail, string SenderFirstName, string SenderLastName, string SenderCompanyName, string SenderStreetName, string SenderBuildingNumber, string SenderFlatNumber, string SenderCity, string SenderPostCode, string SenderPhoneNumber, string SenderOrders, string ReturnDestinationCode, string ReturnEMail, string ReturnFirstName, string ReturnLastName, string ReturnCompanyName, string ReturnStreetName, string ReturnBuildingNumber, string ReturnFlatNumber, string ReturnCity, string ReturnPostCode, string ReturnPhoneNumber, string ReturnPack, string TransferDescription, string PrintAdress, string ReturnAvailable, string ReturnQuantity, string PrintType, string AutoDestinationChange, string ConfirmTermsOfUse, string ConfirmMarketing, string CofirmMailing, string AllegroId, string AllegroOrderId, string AllegroCustomerLogin, string AllegroTransactionId, string AllegroSellerId, string AllegroDeliveryType, string AllegroPaymentType, string AllegroDealId, object userState) {
            if ((this.GenerateLabelBusinessPackAllegroOperationCompleted == null)) {
                this.GenerateLabelBusinessPackAllegroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateLabelBusinessPackAllegroOperationCompleted);
            }
            this.InvokeAsync("GenerateLabelBusinessPackAllegro", new object[] {
                        PartnerID,
                        PartnerKey,
                        DestinationCode,
                        AlternativeDestinationCode,
                        BoxSize,
                        PackValue,
                        CashOnDelivery,
                        AmountCashOnDelivery,
                        Insurance,
                        EMail,
                        FirstName,
                        LastName,
                        CompanyName,
                        StreetName,
                        BuildingNumber,
                        FlatNumber,
                        City,
                        PostCode,
                        PhoneNumber,
                        SenderEMail,
                        SenderFirstName,
                        SenderLastName,
                        SenderCompanyName,
                        SenderStreetName,
                        SenderBuildingNumber,
                        SenderFlatNumber,
                        SenderCity,
                        SenderPostCode,
                        SenderPhoneNumber,
                        SenderOrders,
                        ReturnDestinationCode,
                        ReturnEMail,
                        ReturnFirstName,
                        ReturnLastName,
                        ReturnCompanyName,
                        ReturnStreetName,
                        ReturnBuildingNumber,
                        ReturnFlatNumber,
                        ReturnCity,
                        ReturnPostCode,
                        ReturnPhoneNumber,
                        ReturnPack,
                        TransferDescription,
                        PrintAdress,
                        ReturnAvailable,
                        ReturnQuantity,
                        PrintType,
                        AutoDestinationChange,
                        ConfirmTermsOfUse,
                        ConfirmMarketing,
                        CofirmMailing,
                        AllegroId,
                        AllegroOrderId,
                        AllegroCustomerLogin,
                        AllegroTransactionId,
                        AllegroSellerId,
                        AllegroDeliveryType,
                        AllegroPaymentType,
                        AllegroDealId}, this.GenerateLabelBusinessPackAllegroOperationCompleted, userState);
        }
        
        private void OnGenerateLabelBusinessPackAllegroOperationCompleted(object arg) {
            if ((this.GenerateLabelBusinessPackAllegroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateLabelBusinessPackAllegroCompleted(this, new GenerateLabelBusinessPackAllegroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/GenerateLabelBusinessPackListAllegro", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GenerateLabelBusinessPackListAllegro(string PartnerID, string PartnerKey, string AutoDestinationChange, FormatPliku3 Format, BusinessPackAllegro[] BusinessPackList, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] LabelData) {
            object[] results = this.Invoke("GenerateLabelBusinessPackListAllegro", new object[] {
                        PartnerID,
                        PartnerKey,
                        AutoDestinationChange,
                        Format,
                        BusinessPackList});
            LabelData = ((byte[])(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GenerateLabelBusinessPackListAllegroAsync(string PartnerID, string PartnerKey, string AutoDestinationChange, FormatPliku3 Format, BusinessPackAllegro[] BusinessPackList) {
            this.GenerateLabelBusinessPackListAllegroAsync(PartnerID, PartnerKey, AutoDestinationChange, Format, BusinessPackList, null);
        }
        
        public void GenerateLabelBusinessPackListAllegroAsync(string PartnerID, string PartnerKey, string AutoDestinationChange, FormatPliku3 Format, BusinessPackAllegro[] BusinessPackList, object userState) {
            if ((this.GenerateLabelBusinessPackListAllegroOperationCompleted == null)) {
                this.GenerateLabelBusinessPackListAllegroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateLabelBusinessPackListAllegroOperationCompleted);
            }
            this.InvokeAsync("GenerateLabelBusinessPackListAllegro", new object[] {
                        PartnerID,
                        PartnerKey,
                        AutoDestinationChange,
                        Format,
                        BusinessPackList}, this.GenerateLabelBusinessPackListAllegroOperationCompleted, userState);
        }
        
        private void OnGenerateLabelBusinessPackListAllegroOperationCompleted(object arg) {
            if ((this.GenerateLabelBusinessPackListAllegroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateLabelBusinessPackListAllegroCompleted(this, new GenerateLabelBusinessPackListAllegroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/CustomerConfirmPackReturn", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PwrResponseOfString CustomerConfirmPackReturn(string PartnerID, string PartnerKey, string PackCode, string ScanPerson) {
            object[] results = this.Invoke("CustomerConfirmPackReturn", new object[] {
                        PartnerID,
                        PartnerKey,
                        PackCode,
                        ScanPerson});
            return ((PwrResponseOfString)(results[0]));
        }
        
        public void CustomerConfirmPackReturnAsync(string PartnerID, string PartnerKey, string PackCode, string ScanPerson) {
            this.CustomerConfirmPackReturnAsync(PartnerID, PartnerKey, PackCode, ScanPerson, null);
        }
        
        public void CustomerConfirmPackReturnAsync(string PartnerID, string PartnerKey, string PackCode, string ScanPerson, object userState) {
            if ((this.CustomerConfirmPackReturnOperationCompleted == null)) {
                this.CustomerConfirmPackReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerConfirmPackReturnOperationCompleted);
            }
            this.InvokeAsync("CustomerConfirmPackReturn", new object[] {
                        PartnerID,
                        PartnerKey,
                        PackCode,
                        ScanPerson}, this.CustomerConfirmPackReturnOperationCompleted, userState);
        }
        
        private void OnCustomerConfirmPackReturnOperationCompleted(object arg) {
            if ((this.CustomerConfirmPackReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerConfirmPackReturnCompleted(this, new CustomerConfirmPackReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://91.242.220.103/WebServicePwR/CustomerGetPackagesToBeReturned", RequestNamespace="https://91.242.220.103/WebServicePwR", ResponseNamespace="https://91.242.220.103/WebServicePwR", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PwrResponseOfListOfPackagesToBeReturned CustomerGetPackagesToBeReturned(string PartnerID, string PartnerKey) {
            object[] results = this.Invoke("CustomerGetPackagesToBeReturned", new object[] {
                        PartnerID,
                        PartnerKey});
            return ((PwrResponseOfListOfPackagesToBeReturned)(results[0]));
        }
        
        public void CustomerGetPackagesToBeReturnedAsync(string PartnerID, string PartnerKey) {
            this.CustomerGetPackagesToBeReturnedAsync(PartnerID, PartnerKey, null);
        }
        
        public void CustomerGetPackagesToBeReturnedAsync(string PartnerID, string PartnerKey, object userState) {
            if ((this.CustomerGetPackagesToBeReturnedOperationCompleted == null)) {
                this.CustomerGetPackagesToBeReturnedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerGetPackagesToBeReturnedOperationCompleted);
            }
            this.InvokeAsync("CustomerGetPackagesToBeReturned", new object[] {
                        PartnerID,
                        PartnerKey}, this.CustomerGetPackagesToBeReturnedOperationCompleted, userState);
        }
        
        private void OnCustomerGetPackagesToBeReturnedOperationCompleted(object arg) {
            if ((this.CustomerGetPackagesToBeReturnedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerGetPackagesToBeReturnedCompleted(this, new CustomerGetPackagesToBeReturnedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
