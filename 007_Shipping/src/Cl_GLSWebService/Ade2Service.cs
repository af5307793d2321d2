namespace Shipping.Cl_GLSWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Ade2Binding", Namespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public class Ade2Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback adeLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeLoginIntegratorOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeLogoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_InsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_InsertExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_GetConsignIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_DeleteConsignOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_GetConsignOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_GetConsignLabelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_GetConsignLabelsExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_GetConsignDocsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_GetConsignsLabelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_GetParcelLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_CreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetConsignBindsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetConsignIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetConsignOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetReceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetLabelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetIdentOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetConsignLabelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetConsignLabelsExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetParcelLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetParcelsLabelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_ParcelNumberSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePartner_GetParcelNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeProfile_GetIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeProfile_GetActiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeProfile_ChangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeLang_GetActiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeLang_ChangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePfc_GetStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePfc_GetDictionaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeSendAddr_GetStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeSendAddr_GetDictionaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeServices_GetAllowedOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeServices_GetMaxCODOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeServices_GetMaxParcelWeightsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeServices_GetGuaranteedOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeServices_GetCountriesSDSOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeServices_GetCountriesSRSOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeZip_GetCityOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeZip_CustomsRequiredOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeOption_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeOption_SetOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeParcelShop_SearchByZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeParcelShop_SearchByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeParcelShop_GetByCountryOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeParcelShop2_GetByCountryOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeParcelShop2_SearchByZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_GetConsignCustomsDecOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetConsignCustomsDecOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetConsignPODsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePOD_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeCourier_OrderOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Ade2Service() {
            this.Url = global::Shipping.Properties.Settings.Default.Shipping_Cl_GLSWebService_ADEplusWebAPI;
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
        
        public event adeLoginCompletedEventHandler adeLoginCompleted;
        
        public event adeLoginIntegratorCompletedEventHandler adeLoginIntegratorCompleted;
        
        public event adeLogoutCompletedEventHandler adeLogoutCompleted;
        
        public event adePreparingBox_InsertCompletedEventHandler adePreparingBox_InsertCompleted;
        
        public event adePreparingBox_InsertExtCompletedEventHandler adePreparingBox_InsertExtCompleted;
        
        public event adePreparingBox_GetConsignIDsCompletedEventHandler adePreparingBox_GetConsignIDsCompleted;
        
        public event adePreparingBox_DeleteConsignCompletedEventHandler adePreparingBox_DeleteConsignCompleted;
        
        public event adePreparingBox_GetConsignCompletedEventHandler adePreparingBox_GetConsignCompleted;
        
        public event adePreparingBox_GetConsignLabelsCompletedEventHandler adePreparingBox_GetConsignLabelsCompleted;
        
        public event adePreparingBox_GetConsignLabelsExtCompletedEventHandler adePreparingBox_GetConsignLabelsExtCompleted;
        
        public event adePreparingBox_GetConsignDocsCompletedEventHandler adePreparingBox_GetConsignDocsCompleted;
        
        public event adePreparingBox_GetConsignsLabelsCompletedEventHandler adePreparingBox_GetConsignsLabelsCompleted;
        
        public event adePreparingBox_GetParcelLabelCompletedEventHandler adePreparingBox_GetParcelLabelCompleted;
        
        public event adePickup_CreateCompletedEventHandler adePickup_CreateCompleted;
        
        public event adePickup_GetIDsCompletedEventHandler adePickup_GetIDsCompleted;
        
        public event adePickup_GetCompletedEventHandler adePickup_GetCompleted;
        
        public event adePickup_GetConsignBindsCompletedEventHandler adePickup_GetConsignBindsCompleted;
        
        public event adePickup_GetConsignIDsCompletedEventHandler adePickup_GetConsignIDsCompleted;
        
        public event adePickup_GetConsignCompletedEventHandler adePickup_GetConsignCompleted;
        
        public event adePickup_GetReceiptCompletedEventHandler adePickup_GetReceiptCompleted;
        
        public event adePickup_GetLabelsCompletedEventHandler adePickup_GetLabelsCompleted;
        
        public event adePickup_GetIdentCompletedEventHandler adePickup_GetIdentCompleted;
        
        public event adePickup_GetConsignLabelsCompletedEventHandler adePickup_GetConsignLabelsCompleted;
        
        public event adePickup_GetConsignLabelsExtCompletedEventHandler adePickup_GetConsignLabelsExtCompleted;
        
        public event adePickup_GetParcelLabelCompletedEventHandler adePickup_GetParcelLabelCompleted;
        
        public event adePickup_GetParcelsLabelsCompletedEventHandler adePickup_GetParcelsLabelsCompleted;
        
        public event adePickup_ParcelNumberSearchCompletedEventHandler adePickup_ParcelNumberSearchCompleted;
        
        public event adePartner_GetParcelNumberCompletedEventHandler adePartner_GetParcelNumberCompleted;
        
        public event adeProfile_GetIDsCompletedEventHandler adeProfile_GetIDsCompleted;
        
        public event adeProfile_GetActiveCompletedEventHandler adeProfile_GetActiveCompleted;
        
        public event adeProfile_ChangeCompletedEventHandler adeProfile_ChangeCompleted;
        
        public event adeLang_GetActiveCompletedEventHandler adeLang_GetActiveCompleted;
        
        public event adeLang_ChangeCompletedEventHandler adeLang_ChangeCompleted;
        
        public event adePfc_GetStatusCompletedEventHandler adePfc_GetStatusCompleted;
        
        public event adePfc_GetDictionaryCompletedEventHandler adePfc_GetDictionaryCompleted;
        
        public event adeSendAddr_GetStatusCompletedEventHandler adeSendAddr_GetStatusCompleted;
        
        public event adeSendAddr_GetDictionaryCompletedEventHandler adeSendAddr_GetDictionaryCompleted;
        
        public event adeServices_GetAllowedCompletedEventHandler adeServices_GetAllowedCompleted;
        
        public event adeServices_GetMaxCODCompletedEventHandler adeServices_GetMaxCODCompleted;
        
        public event adeServices_GetMaxParcelWeightsCompletedEventHandler adeServices_GetMaxParcelWeightsCompleted;
        
        public event adeServices_GetGuaranteedCompletedEventHandler adeServices_GetGuaranteedCompleted;
        
        public event adeServices_GetCountriesSDSCompletedEventHandler adeServices_GetCountriesSDSCompleted;
        
        public event adeServices_GetCountriesSRSCompletedEventHandler adeServices_GetCountriesSRSCompleted;
        
        public event adeZip_GetCityCompletedEventHandler adeZip_GetCityCompleted;
        
        public event adeZip_CustomsRequiredCompletedEventHandler adeZip_CustomsRequiredCompleted;
        
        public event adeOption_GetCompletedEventHandler adeOption_GetCompleted;
        
        public event adeOption_SetCompletedEventHandler adeOption_SetCompleted;
        
        public event adeParcelShop_SearchByZipCompletedEventHandler adeParcelShop_SearchByZipCompleted;
        
        public event adeParcelShop_SearchByIDCompletedEventHandler adeParcelShop_SearchByIDCompleted;
        
        public event adeParcelShop_GetByCountryCompletedEventHandler adeParcelShop_GetByCountryCompleted;
        
        public event adeParcelShop2_GetByCountryCompletedEventHandler adeParcelShop2_GetByCountryCompleted;
        
        public event adeParcelShop2_SearchByZipCompletedEventHandler adeParcelShop2_SearchByZipCompleted;
        
        public event adePreparingBox_GetConsignCustomsDecCompletedEventHandler adePreparingBox_GetConsignCustomsDecCompleted;
        
        public event adePickup_GetConsignCustomsDecCompletedEventHandler adePickup_GetConsignCustomsDecCompleted;
        
        public event adePickup_GetConsignPODsCompletedEventHandler adePickup_GetConsignPODsCompleted;
        
        public event adePOD_GetCompletedEventHandler adePOD_GetCompleted;
        
        public event adeCourier_OrderCompletedEventHandler adeCourier_OrderCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeLogin", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cSession adeLogin(string user_name, string user_password) {
            object[] results = this.Invoke("adeLogin", new object[] {
                        user_name,
                        user_password});
            return ((cSession)(results[0]));
        }
        
        public void adeLoginAsync(string user_name, string user_password) {
            this.adeLoginAsync(user_name, user_password, null);
        }
        
        public void adeLoginAsync(string user_name, string user_password, object userState) {
            if ((this.adeLoginOperationCompleted == null)) {
                this.adeLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeLoginOperationCompleted);
            }
            this.InvokeAsync("adeLogin", new object[] {
                        user_name,
                        user_password}, this.adeLoginOperationCompleted, userState);
        }
        
        private void OnadeLoginOperationCompleted(object arg) {
            if ((this.adeLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeLoginCompleted(this, new adeLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeLoginIntegrator", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cSession adeLoginIntegrator(string user_name, string user_password, string integrator) {
            object[] results = this.Invoke("adeLoginIntegrator", new object[] {
                        user_name,
                        user_password,
                        integrator});
            return ((cSession)(results[0]));
        }
        
        public void adeLoginIntegratorAsync(string user_name, string user_password, string integrator) {
            this.adeLoginIntegratorAsync(user_name, user_password, integrator, null);
        }
        
        public void adeLoginIntegratorAsync(string user_name, string user_password, string integrator, object userState) {
            if ((this.adeLoginIntegratorOperationCompleted == null)) {
                this.adeLoginIntegratorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeLoginIntegratorOperationCompleted);
            }
            this.InvokeAsync("adeLoginIntegrator", new object[] {
                        user_name,
                        user_password,
                        integrator}, this.adeLoginIntegratorOperationCompleted, userState);
        }
        
        private void OnadeLoginIntegratorOperationCompleted(object arg) {
            if ((this.adeLoginIntegratorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeLoginIntegratorCompleted(this, new adeLoginIntegratorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeLogout", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cSession adeLogout(string session) {
            object[] results = this.Invoke("adeLogout", new object[] {
                        session});
            return ((cSession)(results[0]));
        }
        
        public void adeLogoutAsync(string session) {
            this.adeLogoutAsync(session, null);
        }
        
        public void adeLogoutAsync(string session, object userState) {
            if ((this.adeLogoutOperationCompleted == null)) {
                this.adeLogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeLogoutOperationCompleted);
            }
            this.InvokeAsync("adeLogout", new object[] {
                        session}, this.adeLogoutOperationCompleted, userState);
        }
        
        private void OnadeLogoutOperationCompleted(object arg) {
            if ((this.adeLogoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeLogoutCompleted(this, new adeLogoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePreparingBox_Insert", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cID adePreparingBox_Insert(string session, cConsign consign_prep_data) {
            object[] results = this.Invoke("adePreparingBox_Insert", new object[] {
                        session,
                        consign_prep_data});
            return ((cID)(results[0]));
        }
        
        public void adePreparingBox_InsertAsync(string session, cConsign consign_prep_data) {
            this.adePreparingBox_InsertAsync(session, consign_prep_data, null);
        }
        
        public void adePreparingBox_InsertAsync(string session, cConsign consign_prep_data, object userState) {
            if ((this.adePreparingBox_InsertOperationCompleted == null)) {
                this.adePreparingBox_InsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_InsertOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_Insert", new object[] {
                        session,
                        consign_prep_data}, this.adePreparingBox_InsertOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_InsertOperationCompleted(object arg) {
            if ((this.adePreparingBox_InsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_InsertCompleted(this, new adePreparingBox_InsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePreparingBox_InsertExt", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cID adePreparingBox_InsertExt(string session, cConsignExt consign_prep_data) {
            object[] results = this.Invoke("adePreparingBox_InsertExt", new object[] {
                        session,
                        consign_prep_data});
            return ((cID)(results[0]));
        }
        
        public void adePreparingBox_InsertExtAsync(string session, cConsignExt consign_prep_data) {
            this.adePreparingBox_InsertExtAsync(session, consign_prep_data, null);
        }
        
        public void adePreparingBox_InsertExtAsync(string session, cConsignExt consign_prep_data, object userState) {
            if ((this.adePreparingBox_InsertExtOperationCompleted == null)) {
                this.adePreparingBox_InsertExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_InsertExtOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_InsertExt", new object[] {
                        session,
                        consign_prep_data}, this.adePreparingBox_InsertExtOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_InsertExtOperationCompleted(object arg) {
            if ((this.adePreparingBox_InsertExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_InsertExtCompleted(this, new adePreparingBox_InsertExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePreparingBox_GetConsignIDs", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public int[] adePreparingBox_GetConsignIDs(string session, int id_start) {
            object[] results = this.Invoke("adePreparingBox_GetConsignIDs", new object[] {
                        session,
                        id_start});
            return ((int[])(results[0]));
        }
        
        public void adePreparingBox_GetConsignIDsAsync(string session, int id_start) {
            this.adePreparingBox_GetConsignIDsAsync(session, id_start, null);
        }
        
        public void adePreparingBox_GetConsignIDsAsync(string session, int id_start, object userState) {
            if ((this.adePreparingBox_GetConsignIDsOperationCompleted == null)) {
                this.adePreparingBox_GetConsignIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_GetConsignIDsOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_GetConsignIDs", new object[] {
                        session,
                        id_start}, this.adePreparingBox_GetConsignIDsOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_GetConsignIDsOperationCompleted(object arg) {
            if ((this.adePreparingBox_GetConsignIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_GetConsignIDsCompleted(this, new adePreparingBox_GetConsignIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePreparingBox_DeleteConsign", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cID adePreparingBox_DeleteConsign(string session, int id) {
            object[] results = this.Invoke("adePreparingBox_DeleteConsign", new object[] {
                        session,
                        id});
            return ((cID)(results[0]));
        }
        
        public void adePreparingBox_DeleteConsignAsync(string session, int id) {
            this.adePreparingBox_DeleteConsignAsync(session, id, null);
        }
        
        public void adePreparingBox_DeleteConsignAsync(string session, int id, object userState) {
            if ((this.adePreparingBox_DeleteConsignOperationCompleted == null)) {
                this.adePreparingBox_DeleteConsignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_DeleteConsignOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_DeleteConsign", new object[] {
                        session,
                        id}, this.adePreparingBox_DeleteConsignOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_DeleteConsignOperationCompleted(object arg) {
            if ((this.adePreparingBox_DeleteConsignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_DeleteConsignCompleted(this, new adePreparingBox_DeleteConsignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePreparingBox_GetConsign", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cConsign adePreparingBox_GetConsign(string session, int id) {
            object[] results = this.Invoke("adePreparingBox_GetConsign", new object[] {
                        session,
                        id});
            return ((cConsign)(results[0]));
        }
        
        public void adePreparingBox_GetConsignAsync(string session, int id) {
            this.adePreparingBox_GetConsignAsync(session, id, null);
        }
        
        public void adePreparingBox_GetConsignAsync(string session, int id, object userState) {
            if ((this.adePreparingBox_GetConsignOperationCompleted == null)) {
                this.adePreparingBox_GetConsignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_GetConsignOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_GetConsign", new object[] {
                        session,
                        id}, this.adePreparingBox_GetConsignOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_GetConsignOperationCompleted(object arg) {
            if ((this.adePreparingBox_GetConsignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_GetConsignCompleted(this, new adePreparingBox_GetConsignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePreparingBox_GetConsignLabels", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cLabels adePreparingBox_GetConsignLabels(string session, int id, string mode) {
            object[] results = this.Invoke("adePreparingBox_GetConsignLabels", new object[] {
                        session,
                        id,
                        mode});
            return ((cLabels)(results[0]));
        }
        
        public void adePreparingBox_GetConsignLabelsAsync(string session, int id, string mode) {
            this.adePreparingBox_GetConsignLabelsAsync(session, id, mode, null);
        }
        
        public void adePreparingBox_GetConsignLabelsAsync(string session, int id, string mode, object userState) {
            if ((this.adePreparingBox_GetConsignLabelsOperationCompleted == null)) {
                this.adePreparingBox_GetConsignLabelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_GetConsignLabelsOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_GetConsignLabels", new object[] {
                        session,
                        id,
                        mode}, this.adePreparingBox_GetConsignLabelsOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_GetConsignLabelsOperationCompleted(object arg) {
            if ((this.adePreparingBox_GetConsignLabelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_GetConsignLabelsCompleted(this, new adePreparingBox_GetConsignLabelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePreparingBox_GetConsignLabelsExt", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cLabel[] adePreparingBox_GetConsignLabelsExt(string session, int id, string mode) {
            object[] results = this.Invoke("adePreparingBox_GetConsignLabelsExt", new object[] {
                        session,
                        id,
                        mode});
            return ((cLabel[])(results[0]));
        }
        
        public void adePreparingBox_GetConsignLabelsExtAsync(string session, int id, string mode) {
            this.adePreparingBox_GetConsignLabelsExtAsync(session, id, mode, null);
        }
        
        public void adePreparingBox_GetConsignLabelsExtAsync(string session, int id, string mode, object userState) {
            if ((this.adePreparingBox_GetConsignLabelsExtOperationCompleted == null)) {
                this.adePreparingBox_GetConsignLabelsExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_GetConsignLabelsExtOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_GetConsignLabelsExt", new object[] {
                        session,
                        id,
                        mode}, this.adePreparingBox_GetConsignLabelsExtOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_GetConsignLabelsExtOperationCompleted(object arg) {
            if ((this.adePreparingBox_GetConsignLabelsExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_GetConsignLabelsExtCompleted(this, new adePreparingBox_GetConsignLabelsExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePreparingBox_GetConsignDocs", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cLabelsIdent adePreparingBox_GetConsignDocs(string session, int id, string mode) {
            object[] results = this.Invoke("adePreparingBox_GetConsignDocs", new object[] {
                        session,
                        id,
                        mode});
            return ((cLabelsIdent)(results[0]));
        }
        
        public void adePreparingBox_GetConsignDocsAsync(string session, int id, string mode) {
            this.adePreparingBox_GetConsignDocsAsync(session, id, mode, null);
        }
        
        public void adePreparingBox_GetConsignDocsAsync(string session, int id, string mode, object userState) {
            if ((this.adePreparingBox_GetConsignDocsOperationCompleted == null)) {
                this.adePreparingBox_GetConsignDocsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_GetConsignDocsOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_GetConsignDocs", new object[] {
                        session,
                        id,
                        mode}, this.adePreparingBox_GetConsignDocsOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_GetConsignDocsOperationCompleted(object arg) {
            if ((this.adePreparingBox_GetConsignDocsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_GetConsignDocsCompleted(this, new adePreparingBox_GetConsignDocsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePreparingBox_GetConsignsLabels", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cLabels adePreparingBox_GetConsignsLabels(string session, [System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)] int[] consigns_ids, string mode) {
            object[] results = this.Invoke("adePreparingBox_GetConsignsLabels", new object[] {
                        session,
                        consigns_ids,
                        mode});
            return ((cLabels)(results[0]));
        }
        
        public void adePreparingBox_GetConsignsLabelsAsync(string session, int[] consigns_ids, string mode) {
            this.adePreparingBox_GetConsignsLabelsAsync(session, consigns_ids, mode, null);
        }
        
        public void adePreparingBox_GetConsignsLabelsAsync(string session, int[] consigns_ids, string mode, object userState) {
            if ((this.adePreparingBox_GetConsignsLabelsOperationCompleted == null)) {
                this.adePreparingBox_GetConsignsLabelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_GetConsignsLabelsOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_GetConsignsLabels", new object[] {
                        session,
                        consigns_ids,
                        mode}, this.adePreparingBox_GetConsignsLabelsOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_GetConsignsLabelsOperationCompleted(object arg) {
            if ((this.adePreparingBox_GetConsignsLabelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_GetConsignsLabelsCompleted(this, new adePreparingBox_GetConsignsLabelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePreparingBox_GetParcelLabel", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cLabels adePreparingBox_GetParcelLabel(string session, string number, string mode) {
            object[] results = this.Invoke("adePreparingBox_GetParcelLabel", new object[] {
                        session,
                        number,
                        mode});
            return ((cLabels)(results[0]));
        }
        
        public void adePreparingBox_GetParcelLabelAsync(string session, string number, string mode) {
            this.adePreparingBox_GetParcelLabelAsync(session, number, mode, null);
        }
        
        public void adePreparingBox_GetParcelLabelAsync(string session, string number, string mode, object userState) {
            if ((this.adePreparingBox_GetParcelLabelOperationCompleted == null)) {
                this.adePreparingBox_GetParcelLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_GetParcelLabelOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_GetParcelLabel", new object[] {
                        session,
                        number,
                        mode}, this.adePreparingBox_GetParcelLabelOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_GetParcelLabelOperationCompleted(object arg) {
            if ((this.adePreparingBox_GetParcelLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_GetParcelLabelCompleted(this, new adePreparingBox_GetParcelLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_Create", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cID adePickup_Create(string session, [System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)] int[] consigns_ids, string desc) {
            object[] results = this.Invoke("adePickup_Create", new object[] {
                        session,
                        consigns_ids,
                        desc});
            return ((cID)(results[0]));
        }
        
        public void adePickup_CreateAsync(string session, int[] consigns_ids, string desc) {
            this.adePickup_CreateAsync(session, consigns_ids, desc, null);
        }
        
        public void adePickup_CreateAsync(string session, int[] consigns_ids, string desc, object userState) {
            if ((this.adePickup_CreateOperationCompleted == null)) {
                this.adePickup_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_CreateOperationCompleted);
            }
            this.InvokeAsync("adePickup_Create", new object[] {
                        session,
                        consigns_ids,
                        desc}, this.adePickup_CreateOperationCompleted, userState);
        }
        
        private void OnadePickup_CreateOperationCompleted(object arg) {
            if ((this.adePickup_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_CreateCompleted(this, new adePickup_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_GetIDs", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public int[] adePickup_GetIDs(string session, int id_start) {
            object[] results = this.Invoke("adePickup_GetIDs", new object[] {
                        session,
                        id_start});
            return ((int[])(results[0]));
        }
        
        public void adePickup_GetIDsAsync(string session, int id_start) {
            this.adePickup_GetIDsAsync(session, id_start, null);
        }
        
        public void adePickup_GetIDsAsync(string session, int id_start, object userState) {
            if ((this.adePickup_GetIDsOperationCompleted == null)) {
                this.adePickup_GetIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetIDsOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetIDs", new object[] {
                        session,
                        id_start}, this.adePickup_GetIDsOperationCompleted, userState);
        }
        
        private void OnadePickup_GetIDsOperationCompleted(object arg) {
            if ((this.adePickup_GetIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetIDsCompleted(this, new adePickup_GetIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_Get", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cPickup adePickup_Get(string session, int id) {
            object[] results = this.Invoke("adePickup_Get", new object[] {
                        session,
                        id});
            return ((cPickup)(results[0]));
        }
        
        public void adePickup_GetAsync(string session, int id) {
            this.adePickup_GetAsync(session, id, null);
        }
        
        public void adePickup_GetAsync(string session, int id, object userState) {
            if ((this.adePickup_GetOperationCompleted == null)) {
                this.adePickup_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetOperationCompleted);
            }
            this.InvokeAsync("adePickup_Get", new object[] {
                        session,
                        id}, this.adePickup_GetOperationCompleted, userState);
        }
        
        private void OnadePickup_GetOperationCompleted(object arg) {
            if ((this.adePickup_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetCompleted(this, new adePickup_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_GetConsignBinds", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cConsignBindIDs[] adePickup_GetConsignBinds(string session, int id) {
            object[] results = this.Invoke("adePickup_GetConsignBinds", new object[] {
                        session,
                        id});
            return ((cConsignBindIDs[])(results[0]));
        }
        
        public void adePickup_GetConsignBindsAsync(string session, int id) {
            this.adePickup_GetConsignBindsAsync(session, id, null);
        }
        
        public void adePickup_GetConsignBindsAsync(string session, int id, object userState) {
            if ((this.adePickup_GetConsignBindsOperationCompleted == null)) {
                this.adePickup_GetConsignBindsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetConsignBindsOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetConsignBinds", new object[] {
                        session,
                        id}, this.adePickup_GetConsignBindsOperationCompleted, userState);
        }
        
        private void OnadePickup_GetConsignBindsOperationCompleted(object arg) {
            if ((this.adePickup_GetConsignBindsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetConsignBindsCompleted(this, new adePickup_GetConsignBindsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_GetConsignIDs", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public int[] adePickup_GetConsignIDs(string session, int id, int id_start) {
            object[] results = this.Invoke("adePickup_GetConsignIDs", new object[] {
                        session,
                        id,
                        id_start});
            return ((int[])(results[0]));
        }
        
        public void adePickup_GetConsignIDsAsync(string session, int id, int id_start) {
            this.adePickup_GetConsignIDsAsync(session, id, id_start, null);
        }
        
        public void adePickup_GetConsignIDsAsync(string session, int id, int id_start, object userState) {
            if ((this.adePickup_GetConsignIDsOperationCompleted == null)) {
                this.adePickup_GetConsignIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetConsignIDsOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetConsignIDs", new object[] {
                        session,
                        id,
                        id_start}, this.adePickup_GetConsignIDsOperationCompleted, userState);
        }
        
        private void OnadePickup_GetConsignIDsOperationCompleted(object arg) {
            if ((this.adePickup_GetConsignIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetConsignIDsCompleted(this, new adePickup_GetConsignIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_GetConsign", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cConsign adePickup_GetConsign(string session, int id) {
            object[] results = this.Invoke("adePickup_GetConsign", new object[] {
                        session,
                        id});
            return ((cConsign)(results[0]));
        }
        
        public void adePickup_GetConsignAsync(string session, int id) {
            this.adePickup_GetConsignAsync(session, id, null);
        }
        
        public void adePickup_GetConsignAsync(string session, int id, object userState) {
            if ((this.adePickup_GetConsignOperationCompleted == null)) {
                this.adePickup_GetConsignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetConsignOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetConsign", new object[] {
                        session,
                        id}, this.adePickup_GetConsignOperationCompleted, userState);
        }
        
        private void OnadePickup_GetConsignOperationCompleted(object arg) {
            if ((this.adePickup_GetConsignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetConsignCompleted(this, new adePickup_GetConsignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_GetReceipt", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cReceipt adePickup_GetReceipt(string session, int id, string mode) {
            object[] results = this.Invoke("adePickup_GetReceipt", new object[] {
                        session,
                        id,
                        mode});
            return ((cReceipt)(results[0]));
        }
        
        public void adePickup_GetReceiptAsync(string session, int id, string mode) {
            this.adePickup_GetReceiptAsync(session, id, mode, null);
        }
        
        public void adePickup_GetReceiptAsync(string session, int id, string mode, object userState) {
            if ((this.adePickup_GetReceiptOperationCompleted == null)) {
                this.adePickup_GetReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetReceiptOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetReceipt", new object[] {
                        session,
                        id,
                        mode}, this.adePickup_GetReceiptOperationCompleted, userState);
        }
        
        private void OnadePickup_GetReceiptOperationCompleted(object arg) {
            if ((this.adePickup_GetReceiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetReceiptCompleted(this, new adePickup_GetReceiptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_GetLabels", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cLabels adePickup_GetLabels(string session, int id, string mode) {
            object[] results = this.Invoke("adePickup_GetLabels", new object[] {
                        session,
                        id,
                        mode});
            return ((cLabels)(results[0]));
        }
        
        public void adePickup_GetLabelsAsync(string session, int id, string mode) {
            this.adePickup_GetLabelsAsync(session, id, mode, null);
        }
        
        public void adePickup_GetLabelsAsync(string session, int id, string mode, object userState) {
            if ((this.adePickup_GetLabelsOperationCompleted == null)) {
                this.adePickup_GetLabelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetLabelsOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetLabels", new object[] {
                        session,
                        id,
                        mode}, this.adePickup_GetLabelsOperationCompleted, userState);
        }
        
        private void OnadePickup_GetLabelsOperationCompleted(object arg) {
            if ((this.adePickup_GetLabelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetLabelsCompleted(this, new adePickup_GetLabelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_GetIdent", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cIdent adePickup_GetIdent(string session, int id) {
            object[] results = this.Invoke("adePickup_GetIdent", new object[] {
                        session,
                        id});
            return ((cIdent)(results[0]));
        }
        
        public void adePickup_GetIdentAsync(string session, int id) {
            this.adePickup_GetIdentAsync(session, id, null);
        }
        
        public void adePickup_GetIdentAsync(string session, int id, object userState) {
            if ((this.adePickup_GetIdentOperationCompleted == null)) {
                this.adePickup_GetIdentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetIdentOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetIdent", new object[] {
                        session,
                        id}, this.adePickup_GetIdentOperationCompleted, userState);
        }
        
        private void OnadePickup_GetIdentOperationCompleted(object arg) {
            if ((this.adePickup_GetIdentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetIdentCompleted(this, new adePickup_GetIdentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_GetConsignLabels", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cLabels adePickup_GetConsignLabels(string session, int id, string mode) {
            object[] results = this.Invoke("adePickup_GetConsignLabels", new object[] {
                        session,
                        id,
                        mode});
            return ((cLabels)(results[0]));
        }
        
        public void adePickup_GetConsignLabelsAsync(string session, int id, string mode) {
            this.adePickup_GetConsignLabelsAsync(session, id, mode, null);
        }
        
        public void adePickup_GetConsignLabelsAsync(string session, int id, string mode, object userState) {
            if ((this.adePickup_GetConsignLabelsOperationCompleted == null)) {
                this.adePickup_GetConsignLabelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetConsignLabelsOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetConsignLabels", new object[] {
                        session,
                        id,
                        mode}, this.adePickup_GetConsignLabelsOperationCompleted, userState);
        }
        
        private void OnadePickup_GetConsignLabelsOperationCompleted(object arg) {
            if ((this.adePickup_GetConsignLabelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetConsignLabelsCompleted(this, new adePickup_GetConsignLabelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_GetConsignLabelsExt", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cLabel[] adePickup_GetConsignLabelsExt(string session, int id, string mode) {
            object[] results = this.Invoke("adePickup_GetConsignLabelsExt", new object[] {
                        session,
                        id,
                        mode});
            return ((cLabel[])(results[0]));
        }
        
        public void adePickup_GetConsignLabelsExtAsync(string session, int id, string mode) {
            this.adePickup_GetConsignLabelsExtAsync(session, id, mode, null);
        }
        
        public void adePickup_GetConsignLabelsExtAsync(string session, int id, string mode, object userState) {
            if ((this.adePickup_GetConsignLabelsExtOperationCompleted == null)) {
                this.adePickup_GetConsignLabelsExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetConsignLabelsExtOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetConsignLabelsExt", new object[] {
                        session,
                        id,
                        mode}, this.adePickup_GetConsignLabelsExtOperationCompleted, userState);
        }
        
        private void OnadePickup_GetConsignLabelsExtOperationCompleted(object arg) {
            if ((this.adePickup_GetConsignLabelsExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetConsignLabelsExtCompleted(this, new adePickup_GetConsignLabelsExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_GetParcelLabel", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cLabels adePickup_GetParcelLabel(string session, string number, string mode) {
            object[] results = this.Invoke("adePickup_GetParcelLabel", new object[] {
                        session,
                        number,
                        mode});
            return ((cLabels)(results[0]));
        }
        
        public void adePickup_GetParcelLabelAsync(string session, string number, string mode) {
            this.adePickup_GetParcelLabelAsync(session, number, mode, null);
        }
        
        public void adePickup_GetParcelLabelAsync(string session, string number, string mode, object userState) {
            if ((this.adePickup_GetParcelLabelOperationCompleted == null)) {
                this.adePickup_GetParcelLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetParcelLabelOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetParcelLabel", new object[] {
                        session,
                        number,
                        mode}, this.adePickup_GetParcelLabelOperationCompleted, userState);
        }
        
        private void OnadePickup_GetParcelLabelOperationCompleted(object arg) {
            if ((this.adePickup_GetParcelLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetParcelLabelCompleted(this, new adePickup_GetParcelLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_GetParcelsLabels", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cLabels adePickup_GetParcelsLabels(string session, [System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)] string[] numbers, string mode) {
            object[] results = this.Invoke("adePickup_GetParcelsLabels", new object[] {
                        session,
                        numbers,
                        mode});
            return ((cLabels)(results[0]));
        }
        
        public void adePickup_GetParcelsLabelsAsync(string session, string[] numbers, string mode) {
            this.adePickup_GetParcelsLabelsAsync(session, numbers, mode, null);
        }
        
        public void adePickup_GetParcelsLabelsAsync(string session, string[] numbers, string mode, object userState) {
            if ((this.adePickup_GetParcelsLabelsOperationCompleted == null)) {
                this.adePickup_GetParcelsLabelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetParcelsLabelsOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetParcelsLabels", new object[] {
                        session,
                        numbers,
                        mode}, this.adePickup_GetParcelsLabelsOperationCompleted, userState);
        }
        
        private void OnadePickup_GetParcelsLabelsOperationCompleted(object arg) {
            if ((this.adePickup_GetParcelsLabelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetParcelsLabelsCompleted(this, new adePickup_GetParcelsLabelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_ParcelNumberSearch", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cConsign adePickup_ParcelNumberSearch(string session, string number) {
            object[] results = this.Invoke("adePickup_ParcelNumberSearch", new object[] {
                        session,
                        number});
            return ((cConsign)(results[0]));
        }
        
        public void adePickup_ParcelNumberSearchAsync(string session, string number) {
            this.adePickup_ParcelNumberSearchAsync(session, number, null);
        }
        
        public void adePickup_ParcelNumberSearchAsync(string session, string number, object userState) {
            if ((this.adePickup_ParcelNumberSearchOperationCompleted == null)) {
                this.adePickup_ParcelNumberSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_ParcelNumberSearchOperationCompleted);
            }
            this.InvokeAsync("adePickup_ParcelNumberSearch", new object[] {
                        session,
                        number}, this.adePickup_ParcelNumberSearchOperationCompleted, userState);
        }
        
        private void OnadePickup_ParcelNumberSearchOperationCompleted(object arg) {
            if ((this.adePickup_ParcelNumberSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_ParcelNumberSearchCompleted(this, new adePickup_ParcelNumberSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePartner_GetParcelNumber", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cPartnerParcelNumber adePartner_GetParcelNumber(string session, string number) {
            object[] results = this.Invoke("adePartner_GetParcelNumber", new object[] {
                        session,
                        number});
            return ((cPartnerParcelNumber)(results[0]));
        }
        
        public void adePartner_GetParcelNumberAsync(string session, string number) {
            this.adePartner_GetParcelNumberAsync(session, number, null);
        }
        
        public void adePartner_GetParcelNumberAsync(string session, string number, object userState) {
            if ((this.adePartner_GetParcelNumberOperationCompleted == null)) {
                this.adePartner_GetParcelNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePartner_GetParcelNumberOperationCompleted);
            }
            this.InvokeAsync("adePartner_GetParcelNumber", new object[] {
                        session,
                        number}, this.adePartner_GetParcelNumberOperationCompleted, userState);
        }
        
        private void OnadePartner_GetParcelNumberOperationCompleted(object arg) {
            if ((this.adePartner_GetParcelNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePartner_GetParcelNumberCompleted(this, new adePartner_GetParcelNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeProfile_GetIDs", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cProfile[] adeProfile_GetIDs(string session) {
            object[] results = this.Invoke("adeProfile_GetIDs", new object[] {
                        session});
            return ((cProfile[])(results[0]));
        }
        
        public void adeProfile_GetIDsAsync(string session) {
            this.adeProfile_GetIDsAsync(session, null);
        }
        
        public void adeProfile_GetIDsAsync(string session, object userState) {
            if ((this.adeProfile_GetIDsOperationCompleted == null)) {
                this.adeProfile_GetIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeProfile_GetIDsOperationCompleted);
            }
            this.InvokeAsync("adeProfile_GetIDs", new object[] {
                        session}, this.adeProfile_GetIDsOperationCompleted, userState);
        }
        
        private void OnadeProfile_GetIDsOperationCompleted(object arg) {
            if ((this.adeProfile_GetIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeProfile_GetIDsCompleted(this, new adeProfile_GetIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeProfile_GetActive", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cProfile adeProfile_GetActive(string session) {
            object[] results = this.Invoke("adeProfile_GetActive", new object[] {
                        session});
            return ((cProfile)(results[0]));
        }
        
        public void adeProfile_GetActiveAsync(string session) {
            this.adeProfile_GetActiveAsync(session, null);
        }
        
        public void adeProfile_GetActiveAsync(string session, object userState) {
            if ((this.adeProfile_GetActiveOperationCompleted == null)) {
                this.adeProfile_GetActiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeProfile_GetActiveOperationCompleted);
            }
            this.InvokeAsync("adeProfile_GetActive", new object[] {
                        session}, this.adeProfile_GetActiveOperationCompleted, userState);
        }
        
        private void OnadeProfile_GetActiveOperationCompleted(object arg) {
            if ((this.adeProfile_GetActiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeProfile_GetActiveCompleted(this, new adeProfile_GetActiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeProfile_Change", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cProfile adeProfile_Change(string session, int id) {
            object[] results = this.Invoke("adeProfile_Change", new object[] {
                        session,
                        id});
            return ((cProfile)(results[0]));
        }
        
        public void adeProfile_ChangeAsync(string session, int id) {
            this.adeProfile_ChangeAsync(session, id, null);
        }
        
        public void adeProfile_ChangeAsync(string session, int id, object userState) {
            if ((this.adeProfile_ChangeOperationCompleted == null)) {
                this.adeProfile_ChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeProfile_ChangeOperationCompleted);
            }
            this.InvokeAsync("adeProfile_Change", new object[] {
                        session,
                        id}, this.adeProfile_ChangeOperationCompleted, userState);
        }
        
        private void OnadeProfile_ChangeOperationCompleted(object arg) {
            if ((this.adeProfile_ChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeProfile_ChangeCompleted(this, new adeProfile_ChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeLang_GetActive", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cLang adeLang_GetActive(string session) {
            object[] results = this.Invoke("adeLang_GetActive", new object[] {
                        session});
            return ((cLang)(results[0]));
        }
        
        public void adeLang_GetActiveAsync(string session) {
            this.adeLang_GetActiveAsync(session, null);
        }
        
        public void adeLang_GetActiveAsync(string session, object userState) {
            if ((this.adeLang_GetActiveOperationCompleted == null)) {
                this.adeLang_GetActiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeLang_GetActiveOperationCompleted);
            }
            this.InvokeAsync("adeLang_GetActive", new object[] {
                        session}, this.adeLang_GetActiveOperationCompleted, userState);
        }
        
        private void OnadeLang_GetActiveOperationCompleted(object arg) {
            if ((this.adeLang_GetActiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeLang_GetActiveCompleted(this, new adeLang_GetActiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeLang_Change", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cLang adeLang_Change(string session, string lang) {
            object[] results = this.Invoke("adeLang_Change", new object[] {
                        session,
                        lang});
            return ((cLang)(results[0]));
        }
        
        public void adeLang_ChangeAsync(string session, string lang) {
            this.adeLang_ChangeAsync(session, lang, null);
        }
        
        public void adeLang_ChangeAsync(string session, string lang, object userState) {
            if ((this.adeLang_ChangeOperationCompleted == null)) {
                this.adeLang_ChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeLang_ChangeOperationCompleted);
            }
            this.InvokeAsync("adeLang_Change", new object[] {
                        session,
                        lang}, this.adeLang_ChangeOperationCompleted, userState);
        }
        
        private void OnadeLang_ChangeOperationCompleted(object arg) {
            if ((this.adeLang_ChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeLang_ChangeCompleted(this, new adeLang_ChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePfc_GetStatus", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cStatus adePfc_GetStatus(string session) {
            object[] results = this.Invoke("adePfc_GetStatus", new object[] {
                        session});
            return ((cStatus)(results[0]));
        }
        
        public void adePfc_GetStatusAsync(string session) {
            this.adePfc_GetStatusAsync(session, null);
        }
        
        public void adePfc_GetStatusAsync(string session, object userState) {
            if ((this.adePfc_GetStatusOperationCompleted == null)) {
                this.adePfc_GetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePfc_GetStatusOperationCompleted);
            }
            this.InvokeAsync("adePfc_GetStatus", new object[] {
                        session}, this.adePfc_GetStatusOperationCompleted, userState);
        }
        
        private void OnadePfc_GetStatusOperationCompleted(object arg) {
            if ((this.adePfc_GetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePfc_GetStatusCompleted(this, new adePfc_GetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePfc_GetDictionary", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public string[] adePfc_GetDictionary(string session) {
            object[] results = this.Invoke("adePfc_GetDictionary", new object[] {
                        session});
            return ((string[])(results[0]));
        }
        
        public void adePfc_GetDictionaryAsync(string session) {
            this.adePfc_GetDictionaryAsync(session, null);
        }
        
        public void adePfc_GetDictionaryAsync(string session, object userState) {
            if ((this.adePfc_GetDictionaryOperationCompleted == null)) {
                this.adePfc_GetDictionaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePfc_GetDictionaryOperationCompleted);
            }
            this.InvokeAsync("adePfc_GetDictionary", new object[] {
                        session}, this.adePfc_GetDictionaryOperationCompleted, userState);
        }
        
        private void OnadePfc_GetDictionaryOperationCompleted(object arg) {
            if ((this.adePfc_GetDictionaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePfc_GetDictionaryCompleted(this, new adePfc_GetDictionaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeSendAddr_GetStatus", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cStatus adeSendAddr_GetStatus(string session) {
            object[] results = this.Invoke("adeSendAddr_GetStatus", new object[] {
                        session});
            return ((cStatus)(results[0]));
        }
        
        public void adeSendAddr_GetStatusAsync(string session) {
            this.adeSendAddr_GetStatusAsync(session, null);
        }
        
        public void adeSendAddr_GetStatusAsync(string session, object userState) {
            if ((this.adeSendAddr_GetStatusOperationCompleted == null)) {
                this.adeSendAddr_GetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeSendAddr_GetStatusOperationCompleted);
            }
            this.InvokeAsync("adeSendAddr_GetStatus", new object[] {
                        session}, this.adeSendAddr_GetStatusOperationCompleted, userState);
        }
        
        private void OnadeSendAddr_GetStatusOperationCompleted(object arg) {
            if ((this.adeSendAddr_GetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeSendAddr_GetStatusCompleted(this, new adeSendAddr_GetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeSendAddr_GetDictionary", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cSenderAddress[] adeSendAddr_GetDictionary(string session) {
            object[] results = this.Invoke("adeSendAddr_GetDictionary", new object[] {
                        session});
            return ((cSenderAddress[])(results[0]));
        }
        
        public void adeSendAddr_GetDictionaryAsync(string session) {
            this.adeSendAddr_GetDictionaryAsync(session, null);
        }
        
        public void adeSendAddr_GetDictionaryAsync(string session, object userState) {
            if ((this.adeSendAddr_GetDictionaryOperationCompleted == null)) {
                this.adeSendAddr_GetDictionaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeSendAddr_GetDictionaryOperationCompleted);
            }
            this.InvokeAsync("adeSendAddr_GetDictionary", new object[] {
                        session}, this.adeSendAddr_GetDictionaryOperationCompleted, userState);
        }
        
        private void OnadeSendAddr_GetDictionaryOperationCompleted(object arg) {
            if ((this.adeSendAddr_GetDictionaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeSendAddr_GetDictionaryCompleted(this, new adeSendAddr_GetDictionaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeServices_GetAllowed", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cServices adeServices_GetAllowed(string session) {
            object[] results = this.Invoke("adeServices_GetAllowed", new object[] {
                        session});
            return ((cServices)(results[0]));
        }
        
        public void adeServices_GetAllowedAsync(string session) {
            this.adeServices_GetAllowedAsync(session, null);
        }
        
        public void adeServices_GetAllowedAsync(string session, object userState) {
            if ((this.adeServices_GetAllowedOperationCompleted == null)) {
                this.adeServices_GetAllowedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeServices_GetAllowedOperationCompleted);
            }
            this.InvokeAsync("adeServices_GetAllowed", new object[] {
                        session}, this.adeServices_GetAllowedOperationCompleted, userState);
        }
        
        private void OnadeServices_GetAllowedOperationCompleted(object arg) {
            if ((this.adeServices_GetAllowedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeServices_GetAllowedCompleted(this, new adeServices_GetAllowedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeServices_GetMaxCOD", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cCODMax adeServices_GetMaxCOD(string session) {
            object[] results = this.Invoke("adeServices_GetMaxCOD", new object[] {
                        session});
            return ((cCODMax)(results[0]));
        }
        
        public void adeServices_GetMaxCODAsync(string session) {
            this.adeServices_GetMaxCODAsync(session, null);
        }
        
        public void adeServices_GetMaxCODAsync(string session, object userState) {
            if ((this.adeServices_GetMaxCODOperationCompleted == null)) {
                this.adeServices_GetMaxCODOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeServices_GetMaxCODOperationCompleted);
            }
            this.InvokeAsync("adeServices_GetMaxCOD", new object[] {
                        session}, this.adeServices_GetMaxCODOperationCompleted, userState);
        }
        
        private void OnadeServices_GetMaxCODOperationCompleted(object arg) {
            if ((this.adeServices_GetMaxCODCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeServices_GetMaxCODCompleted(this, new adeServices_GetMaxCODCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeServices_GetMaxParcelWeights", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cParcelWeightsMax adeServices_GetMaxParcelWeights(string session) {
            object[] results = this.Invoke("adeServices_GetMaxParcelWeights", new object[] {
                        session});
            return ((cParcelWeightsMax)(results[0]));
        }
        
        public void adeServices_GetMaxParcelWeightsAsync(string session) {
            this.adeServices_GetMaxParcelWeightsAsync(session, null);
        }
        
        public void adeServices_GetMaxParcelWeightsAsync(string session, object userState) {
            if ((this.adeServices_GetMaxParcelWeightsOperationCompleted == null)) {
                this.adeServices_GetMaxParcelWeightsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeServices_GetMaxParcelWeightsOperationCompleted);
            }
            this.InvokeAsync("adeServices_GetMaxParcelWeights", new object[] {
                        session}, this.adeServices_GetMaxParcelWeightsOperationCompleted, userState);
        }
        
        private void OnadeServices_GetMaxParcelWeightsOperationCompleted(object arg) {
            if ((this.adeServices_GetMaxParcelWeightsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeServices_GetMaxParcelWeightsCompleted(this, new adeServices_GetMaxParcelWeightsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeServices_GetGuaranteed", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cServices adeServices_GetGuaranteed(string session, string zipcode) {
            object[] results = this.Invoke("adeServices_GetGuaranteed", new object[] {
                        session,
                        zipcode});
            return ((cServices)(results[0]));
        }
        
        public void adeServices_GetGuaranteedAsync(string session, string zipcode) {
            this.adeServices_GetGuaranteedAsync(session, zipcode, null);
        }
        
        public void adeServices_GetGuaranteedAsync(string session, string zipcode, object userState) {
            if ((this.adeServices_GetGuaranteedOperationCompleted == null)) {
                this.adeServices_GetGuaranteedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeServices_GetGuaranteedOperationCompleted);
            }
            this.InvokeAsync("adeServices_GetGuaranteed", new object[] {
                        session,
                        zipcode}, this.adeServices_GetGuaranteedOperationCompleted, userState);
        }
        
        private void OnadeServices_GetGuaranteedOperationCompleted(object arg) {
            if ((this.adeServices_GetGuaranteedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeServices_GetGuaranteedCompleted(this, new adeServices_GetGuaranteedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeServices_GetCountriesSDS", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public string[] adeServices_GetCountriesSDS(string session) {
            object[] results = this.Invoke("adeServices_GetCountriesSDS", new object[] {
                        session});
            return ((string[])(results[0]));
        }
        
        public void adeServices_GetCountriesSDSAsync(string session) {
            this.adeServices_GetCountriesSDSAsync(session, null);
        }
        
        public void adeServices_GetCountriesSDSAsync(string session, object userState) {
            if ((this.adeServices_GetCountriesSDSOperationCompleted == null)) {
                this.adeServices_GetCountriesSDSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeServices_GetCountriesSDSOperationCompleted);
            }
            this.InvokeAsync("adeServices_GetCountriesSDS", new object[] {
                        session}, this.adeServices_GetCountriesSDSOperationCompleted, userState);
        }
        
        private void OnadeServices_GetCountriesSDSOperationCompleted(object arg) {
            if ((this.adeServices_GetCountriesSDSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeServices_GetCountriesSDSCompleted(this, new adeServices_GetCountriesSDSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeServices_GetCountriesSRS", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public string[] adeServices_GetCountriesSRS(string session) {
            object[] results = this.Invoke("adeServices_GetCountriesSRS", new object[] {
                        session});
            return ((string[])(results[0]));
        }
        
        public void adeServices_GetCountriesSRSAsync(string session) {
            this.adeServices_GetCountriesSRSAsync(session, null);
        }
        
        public void adeServices_GetCountriesSRSAsync(string session, object userState) {
            if ((this.adeServices_GetCountriesSRSOperationCompleted == null)) {
                this.adeServices_GetCountriesSRSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeServices_GetCountriesSRSOperationCompleted);
            }
            this.InvokeAsync("adeServices_GetCountriesSRS", new object[] {
                        session}, this.adeServices_GetCountriesSRSOperationCompleted, userState);
        }
        
        private void OnadeServices_GetCountriesSRSOperationCompleted(object arg) {
            if ((this.adeServices_GetCountriesSRSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeServices_GetCountriesSRSCompleted(this, new adeServices_GetCountriesSRSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeZip_GetCity", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cCity adeZip_GetCity(string session, string country, string zipcode) {
            object[] results = this.Invoke("adeZip_GetCity", new object[] {
                        session,
                        country,
                        zipcode});
            return ((cCity)(results[0]));
        }
        
        public void adeZip_GetCityAsync(string session, string country, string zipcode) {
            this.adeZip_GetCityAsync(session, country, zipcode, null);
        }
        
        public void adeZip_GetCityAsync(string session, string country, string zipcode, object userState) {
            if ((this.adeZip_GetCityOperationCompleted == null)) {
                this.adeZip_GetCityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeZip_GetCityOperationCompleted);
            }
            this.InvokeAsync("adeZip_GetCity", new object[] {
                        session,
                        country,
                        zipcode}, this.adeZip_GetCityOperationCompleted, userState);
        }
        
        private void OnadeZip_GetCityOperationCompleted(object arg) {
            if ((this.adeZip_GetCityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeZip_GetCityCompleted(this, new adeZip_GetCityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeZip_CustomsRequired", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cBooleanValue adeZip_CustomsRequired(string session, string country, string zipcode) {
            object[] results = this.Invoke("adeZip_CustomsRequired", new object[] {
                        session,
                        country,
                        zipcode});
            return ((cBooleanValue)(results[0]));
        }
        
        public void adeZip_CustomsRequiredAsync(string session, string country, string zipcode) {
            this.adeZip_CustomsRequiredAsync(session, country, zipcode, null);
        }
        
        public void adeZip_CustomsRequiredAsync(string session, string country, string zipcode, object userState) {
            if ((this.adeZip_CustomsRequiredOperationCompleted == null)) {
                this.adeZip_CustomsRequiredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeZip_CustomsRequiredOperationCompleted);
            }
            this.InvokeAsync("adeZip_CustomsRequired", new object[] {
                        session,
                        country,
                        zipcode}, this.adeZip_CustomsRequiredOperationCompleted, userState);
        }
        
        private void OnadeZip_CustomsRequiredOperationCompleted(object arg) {
            if ((this.adeZip_CustomsRequiredCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeZip_CustomsRequiredCompleted(this, new adeZip_CustomsRequiredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeOption_Get", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cValue adeOption_Get(string session, string option) {
            object[] results = this.Invoke("adeOption_Get", new object[] {
                        session,
                        option});
            return ((cValue)(results[0]));
        }
        
        public void adeOption_GetAsync(string session, string option) {
            this.adeOption_GetAsync(session, option, null);
        }
        
        public void adeOption_GetAsync(string session, string option, object userState) {
            if ((this.adeOption_GetOperationCompleted == null)) {
                this.adeOption_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeOption_GetOperationCompleted);
            }
            this.InvokeAsync("adeOption_Get", new object[] {
                        session,
                        option}, this.adeOption_GetOperationCompleted, userState);
        }
        
        private void OnadeOption_GetOperationCompleted(object arg) {
            if ((this.adeOption_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeOption_GetCompleted(this, new adeOption_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeOption_Set", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cValue adeOption_Set(string session, string option, string value) {
            object[] results = this.Invoke("adeOption_Set", new object[] {
                        session,
                        option,
                        value});
            return ((cValue)(results[0]));
        }
        
        public void adeOption_SetAsync(string session, string option, string value) {
            this.adeOption_SetAsync(session, option, value, null);
        }
        
        public void adeOption_SetAsync(string session, string option, string value, object userState) {
            if ((this.adeOption_SetOperationCompleted == null)) {
                this.adeOption_SetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeOption_SetOperationCompleted);
            }
            this.InvokeAsync("adeOption_Set", new object[] {
                        session,
                        option,
                        value}, this.adeOption_SetOperationCompleted, userState);
        }
        
        private void OnadeOption_SetOperationCompleted(object arg) {
            if ((this.adeOption_SetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeOption_SetCompleted(this, new adeOption_SetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeParcelShop_SearchByZip", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cParcelShop[] adeParcelShop_SearchByZip(string session, string country, string zipcode, string street) {
            object[] results = this.Invoke("adeParcelShop_SearchByZip", new object[] {
                        session,
                        country,
                        zipcode,
                        street});
            return ((cParcelShop[])(results[0]));
        }
        
        public void adeParcelShop_SearchByZipAsync(string session, string country, string zipcode, string street) {
            this.adeParcelShop_SearchByZipAsync(session, country, zipcode, street, null);
        }
        
        public void adeParcelShop_SearchByZipAsync(string session, string country, string zipcode, string street, object userState) {
            if ((this.adeParcelShop_SearchByZipOperationCompleted == null)) {
                this.adeParcelShop_SearchByZipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeParcelShop_SearchByZipOperationCompleted);
            }
            this.InvokeAsync("adeParcelShop_SearchByZip", new object[] {
                        session,
                        country,
                        zipcode,
                        street}, this.adeParcelShop_SearchByZipOperationCompleted, userState);
        }
        
        private void OnadeParcelShop_SearchByZipOperationCompleted(object arg) {
            if ((this.adeParcelShop_SearchByZipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeParcelShop_SearchByZipCompleted(this, new adeParcelShop_SearchByZipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeParcelShop_SearchByID", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cParcelShop adeParcelShop_SearchByID(string session, string id) {
            object[] results = this.Invoke("adeParcelShop_SearchByID", new object[] {
                        session,
                        id});
            return ((cParcelShop)(results[0]));
        }
        
        public void adeParcelShop_SearchByIDAsync(string session, string id) {
            this.adeParcelShop_SearchByIDAsync(session, id, null);
        }
        
        public void adeParcelShop_SearchByIDAsync(string session, string id, object userState) {
            if ((this.adeParcelShop_SearchByIDOperationCompleted == null)) {
                this.adeParcelShop_SearchByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeParcelShop_SearchByIDOperationCompleted);
            }
            this.InvokeAsync("adeParcelShop_SearchByID", new object[] {
                        session,
                        id}, this.adeParcelShop_SearchByIDOperationCompleted, userState);
        }
        
        private void OnadeParcelShop_SearchByIDOperationCompleted(object arg) {
            if ((this.adeParcelShop_SearchByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeParcelShop_SearchByIDCompleted(this, new adeParcelShop_SearchByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeParcelShop_GetByCountry", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cParcelShop[] adeParcelShop_GetByCountry(string session, string country) {
            object[] results = this.Invoke("adeParcelShop_GetByCountry", new object[] {
                        session,
                        country});
            return ((cParcelShop[])(results[0]));
        }
        
        public void adeParcelShop_GetByCountryAsync(string session, string country) {
            this.adeParcelShop_GetByCountryAsync(session, country, null);
        }
        
        public void adeParcelShop_GetByCountryAsync(string session, string country, object userState) {
            if ((this.adeParcelShop_GetByCountryOperationCompleted == null)) {
                this.adeParcelShop_GetByCountryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeParcelShop_GetByCountryOperationCompleted);
            }
            this.InvokeAsync("adeParcelShop_GetByCountry", new object[] {
                        session,
                        country}, this.adeParcelShop_GetByCountryOperationCompleted, userState);
        }
        
        private void OnadeParcelShop_GetByCountryOperationCompleted(object arg) {
            if ((this.adeParcelShop_GetByCountryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeParcelShop_GetByCountryCompleted(this, new adeParcelShop_GetByCountryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeParcelShop2_GetByCountry", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cParcelShop2[] adeParcelShop2_GetByCountry(string session, string country) {
            object[] results = this.Invoke("adeParcelShop2_GetByCountry", new object[] {
                        session,
                        country});
            return ((cParcelShop2[])(results[0]));
        }
        
        public void adeParcelShop2_GetByCountryAsync(string session, string country) {
            this.adeParcelShop2_GetByCountryAsync(session, country, null);
        }
        
        public void adeParcelShop2_GetByCountryAsync(string session, string country, object userState) {
            if ((this.adeParcelShop2_GetByCountryOperationCompleted == null)) {
                this.adeParcelShop2_GetByCountryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeParcelShop2_GetByCountryOperationCompleted);
            }
            this.InvokeAsync("adeParcelShop2_GetByCountry", new object[] {
                        session,
                        country}, this.adeParcelShop2_GetByCountryOperationCompleted, userState);
        }
        
        private void OnadeParcelShop2_GetByCountryOperationCompleted(object arg) {
            if ((this.adeParcelShop2_GetByCountryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeParcelShop2_GetByCountryCompleted(this, new adeParcelShop2_GetByCountryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeParcelShop2_SearchByZip", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cParcelShop2[] adeParcelShop2_SearchByZip(string session, string country, string zipcode, string street) {
            object[] results = this.Invoke("adeParcelShop2_SearchByZip", new object[] {
                        session,
                        country,
                        zipcode,
                        street});
            return ((cParcelShop2[])(results[0]));
        }
        
        public void adeParcelShop2_SearchByZipAsync(string session, string country, string zipcode, string street) {
            this.adeParcelShop2_SearchByZipAsync(session, country, zipcode, street, null);
        }
        
        public void adeParcelShop2_SearchByZipAsync(string session, string country, string zipcode, string street, object userState) {
            if ((this.adeParcelShop2_SearchByZipOperationCompleted == null)) {
                this.adeParcelShop2_SearchByZipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeParcelShop2_SearchByZipOperationCompleted);
            }
            this.InvokeAsync("adeParcelShop2_SearchByZip", new object[] {
                        session,
                        country,
                        zipcode,
                        street}, this.adeParcelShop2_SearchByZipOperationCompleted, userState);
        }
        
        private void OnadeParcelShop2_SearchByZipOperationCompleted(object arg) {
            if ((this.adeParcelShop2_SearchByZipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeParcelShop2_SearchByZipCompleted(this, new adeParcelShop2_SearchByZipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePreparingBox_GetConsignCustomsDec", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cCustomsDecPdf adePreparingBox_GetConsignCustomsDec(string session, int id) {
            object[] results = this.Invoke("adePreparingBox_GetConsignCustomsDec", new object[] {
                        session,
                        id});
            return ((cCustomsDecPdf)(results[0]));
        }
        
        public void adePreparingBox_GetConsignCustomsDecAsync(string session, int id) {
            this.adePreparingBox_GetConsignCustomsDecAsync(session, id, null);
        }
        
        public void adePreparingBox_GetConsignCustomsDecAsync(string session, int id, object userState) {
            if ((this.adePreparingBox_GetConsignCustomsDecOperationCompleted == null)) {
                this.adePreparingBox_GetConsignCustomsDecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_GetConsignCustomsDecOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_GetConsignCustomsDec", new object[] {
                        session,
                        id}, this.adePreparingBox_GetConsignCustomsDecOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_GetConsignCustomsDecOperationCompleted(object arg) {
            if ((this.adePreparingBox_GetConsignCustomsDecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_GetConsignCustomsDecCompleted(this, new adePreparingBox_GetConsignCustomsDecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_GetConsignCustomsDec", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cCustomsDecPdf adePickup_GetConsignCustomsDec(string session, int id) {
            object[] results = this.Invoke("adePickup_GetConsignCustomsDec", new object[] {
                        session,
                        id});
            return ((cCustomsDecPdf)(results[0]));
        }
        
        public void adePickup_GetConsignCustomsDecAsync(string session, int id) {
            this.adePickup_GetConsignCustomsDecAsync(session, id, null);
        }
        
        public void adePickup_GetConsignCustomsDecAsync(string session, int id, object userState) {
            if ((this.adePickup_GetConsignCustomsDecOperationCompleted == null)) {
                this.adePickup_GetConsignCustomsDecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetConsignCustomsDecOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetConsignCustomsDec", new object[] {
                        session,
                        id}, this.adePickup_GetConsignCustomsDecOperationCompleted, userState);
        }
        
        private void OnadePickup_GetConsignCustomsDecOperationCompleted(object arg) {
            if ((this.adePickup_GetConsignCustomsDecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetConsignCustomsDecCompleted(this, new adePickup_GetConsignCustomsDecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePickup_GetConsignPODs", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("items", IsNullable=false)]
        public cPOD[] adePickup_GetConsignPODs(string session, int id) {
            object[] results = this.Invoke("adePickup_GetConsignPODs", new object[] {
                        session,
                        id});
            return ((cPOD[])(results[0]));
        }
        
        public void adePickup_GetConsignPODsAsync(string session, int id) {
            this.adePickup_GetConsignPODsAsync(session, id, null);
        }
        
        public void adePickup_GetConsignPODsAsync(string session, int id, object userState) {
            if ((this.adePickup_GetConsignPODsOperationCompleted == null)) {
                this.adePickup_GetConsignPODsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetConsignPODsOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetConsignPODs", new object[] {
                        session,
                        id}, this.adePickup_GetConsignPODsOperationCompleted, userState);
        }
        
        private void OnadePickup_GetConsignPODsOperationCompleted(object arg) {
            if ((this.adePickup_GetConsignPODsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetConsignPODsCompleted(this, new adePickup_GetConsignPODsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adePOD_Get", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cPodPdf adePOD_Get(string session, string number) {
            object[] results = this.Invoke("adePOD_Get", new object[] {
                        session,
                        number});
            return ((cPodPdf)(results[0]));
        }
        
        public void adePOD_GetAsync(string session, string number) {
            this.adePOD_GetAsync(session, number, null);
        }
        
        public void adePOD_GetAsync(string session, string number, object userState) {
            if ((this.adePOD_GetOperationCompleted == null)) {
                this.adePOD_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePOD_GetOperationCompleted);
            }
            this.InvokeAsync("adePOD_Get", new object[] {
                        session,
                        number}, this.adePOD_GetOperationCompleted, userState);
        }
        
        private void OnadePOD_GetOperationCompleted(object arg) {
            if ((this.adePOD_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePOD_GetCompleted(this, new adePOD_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl#adeCourier_Order", RequestNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", ResponseNamespace="https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public cBooleanValue adeCourier_Order(string session, int parcelamount, [System.Xml.Serialization.XmlElementAttribute(DataType="date")] System.DateTime date, bool emailnotification) {
            object[] results = this.Invoke("adeCourier_Order", new object[] {
                        session,
                        parcelamount,
                        date,
                        emailnotification});
            return ((cBooleanValue)(results[0]));
        }
        
        public void adeCourier_OrderAsync(string session, int parcelamount, System.DateTime date, bool emailnotification) {
            this.adeCourier_OrderAsync(session, parcelamount, date, emailnotification, null);
        }
        
        public void adeCourier_OrderAsync(string session, int parcelamount, System.DateTime date, bool emailnotification, object userState) {
            if ((this.adeCourier_OrderOperationCompleted == null)) {
                this.adeCourier_OrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeCourier_OrderOperationCompleted);
            }
            this.InvokeAsync("adeCourier_Order", new object[] {
                        session,
                        parcelamount,
                        date,
                        emailnotification}, this.adeCourier_OrderOperationCompleted, userState);
        }
        
        private void OnadeCourier_OrderOperationCompleted(object arg) {
            if ((this.adeCourier_OrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeCourier_OrderCompleted(this, new adeCourier_OrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
