namespace Shipping.Cl_FedExWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IklServicePortBinding", Namespace="http://ws.alfaprojekt.com/")]
    public class iKlientService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback pobierzWersjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback wydrukjListOperationCompleted;
        
        private System.Threading.SendOrPostCallback pobierzStatusyPrzesylkiOperationCompleted;
        
        private System.Threading.SendOrPostCallback pobierzStatusyPaczkiOperationCompleted;
        
        private System.Threading.SendOrPostCallback wydrukujEtykieteOperationCompleted;
        
        private System.Threading.SendOrPostCallback wydrukujEtykietePaczkiOperationCompleted;
        
        private System.Threading.SendOrPostCallback zapiszDokumentWydaniaOperationCompleted;
        
        private System.Threading.SendOrPostCallback pobierzDokumentWydaniaOperationCompleted;
        
        private System.Threading.SendOrPostCallback pobierzNumerDokumentuListOperationCompleted;
        
        private System.Threading.SendOrPostCallback zapiszListOperationCompleted;
        
        private System.Threading.SendOrPostCallback dodajKlientaOperationCompleted;
        
        private System.Threading.SendOrPostCallback dodajZlecenieOperationCompleted;
        
        private System.Threading.SendOrPostCallback edytujKlientaOperationCompleted;
        
        private System.Threading.SendOrPostCallback szukajKlientaOperationCompleted;
        
        private System.Threading.SendOrPostCallback edytujListOperationCompleted;
        
        private System.Threading.SendOrPostCallback usunKlientaOperationCompleted;
        
        private System.Threading.SendOrPostCallback pobierzDostepneUslugiOperationCompleted;
        
        private System.Threading.SendOrPostCallback zapiszListV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback zapiszListZwrotnyV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback dodajZlecenieV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback pobierzZbiorStatusowOperationCompleted;
        
        private System.Threading.SendOrPostCallback potwierdzZbiorStatusowOperationCompleted;
        
        private System.Threading.SendOrPostCallback anulujZlecenieOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public iKlientService() {
            this.Url = global::Shipping.Properties.Settings.Default.Shipping_Cl_FedExWebService_iKlientService;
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
        
        public event pobierzWersjeCompletedEventHandler pobierzWersjeCompleted;
        
        public event wydrukjListCompletedEventHandler wydrukjListCompleted;
        
        public event pobierzStatusyPrzesylkiCompletedEventHandler pobierzStatusyPrzesylkiCompleted;
        
        public event pobierzStatusyPaczkiCompletedEventHandler pobierzStatusyPaczkiCompleted;
        
        public event wydrukujEtykieteCompletedEventHandler wydrukujEtykieteCompleted;
        
        public event wydrukujEtykietePaczkiCompletedEventHandler wydrukujEtykietePaczkiCompleted;
        
        public event zapiszDokumentWydaniaCompletedEventHandler zapiszDokumentWydaniaCompleted;
        
        public event pobierzDokumentWydaniaCompletedEventHandler pobierzDokumentWydaniaCompleted;
        
        public event pobierzNumerDokumentuListCompletedEventHandler pobierzNumerDokumentuListCompleted;
        
        public event zapiszListCompletedEventHandler zapiszListCompleted;
        
        public event dodajKlientaCompletedEventHandler dodajKlientaCompleted;
        
        public event dodajZlecenieCompletedEventHandler dodajZlecenieCompleted;
        
        public event edytujKlientaCompletedEventHandler edytujKlientaCompleted;
        
        public event szukajKlientaCompletedEventHandler szukajKlientaCompleted;
        
        public event edytujListCompletedEventHandler edytujListCompleted;
        
        public event usunKlientaCompletedEventHandler usunKlientaCompleted;
        
        public event pobierzDostepneUslugiCompletedEventHandler pobierzDostepneUslugiCompleted;
        
        public event zapiszListV2CompletedEventHandler zapiszListV2Completed;
        
        public event zapiszListZwrotnyV2CompletedEventHandler zapiszListZwrotnyV2Completed;
        
        public event dodajZlecenieV2CompletedEventHandler dodajZlecenieV2Completed;

        public event pobierzZbiorStatusowCompletedEventHandler pobierzZbiorStatusowCompleted;
        
        public event potwierdzZbiorStatusowCompletedEventHandler potwierdzZbiorStatusowCompleted;
        
        public event anulujZlecenieCompletedEventHandler anulujZlecenieCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wersja", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pobierzWersje([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu) {
            object[] results = this.Invoke("pobierzWersje", new object[] {
                        kodDostepu});
            return ((string)(results[0]));
        }
        
        public void pobierzWersjeAsync(string kodDostepu) {
            this.pobierzWersjeAsync(kodDostepu, null);
        }
        
        public void pobierzWersjeAsync(string kodDostepu, object userState) {
            if ((this.pobierzWersjeOperationCompleted == null)) {
                this.pobierzWersjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpobierzWersjeOperationCompleted);
            }
            this.InvokeAsync("pobierzWersje", new object[] {
                        kodDostepu}, this.pobierzWersjeOperationCompleted, userState);
        }
        
        private void OnpobierzWersjeOperationCompleted(object arg) {
            if ((this.pobierzWersjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pobierzWersjeCompleted(this, new pobierzWersjeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listPdf", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] wydrukjList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string numerPrzesylki) {
            object[] results = this.Invoke("wydrukjList", new object[] {
                        kodDostepu,
                        numerPrzesylki});
            return ((byte[])(results[0]));
        }
        
        public void wydrukjListAsync(string kodDostepu, string numerPrzesylki) {
            this.wydrukjListAsync(kodDostepu, numerPrzesylki, null);
        }
        
        public void wydrukjListAsync(string kodDostepu, string numerPrzesylki, object userState) {
            if ((this.wydrukjListOperationCompleted == null)) {
                this.wydrukjListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwydrukjListOperationCompleted);
            }
            this.InvokeAsync("wydrukjList", new object[] {
                        kodDostepu,
                        numerPrzesylki}, this.wydrukjListOperationCompleted, userState);
        }
        
        private void OnwydrukjListOperationCompleted(object arg) {
            if ((this.wydrukjListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wydrukjListCompleted(this, new wydrukjListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("statusyPrzesylki", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public paczkaStatus[] pobierzStatusyPrzesylki([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string numerPrzesylki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int czyOstatni, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool czyOstatniSpecified) {
            object[] results = this.Invoke("pobierzStatusyPrzesylki", new object[] {
                        kodDostepu,
                        numerPrzesylki,
                        czyOstatni,
                        czyOstatniSpecified});
            return ((paczkaStatus[])(results[0]));
        }
        
        public void pobierzStatusyPrzesylkiAsync(string kodDostepu, string numerPrzesylki, int czyOstatni, bool czyOstatniSpecified) {
            this.pobierzStatusyPrzesylkiAsync(kodDostepu, numerPrzesylki, czyOstatni, czyOstatniSpecified, null);
        }
        
        public void pobierzStatusyPrzesylkiAsync(string kodDostepu, string numerPrzesylki, int czyOstatni, bool czyOstatniSpecified, object userState) {
            if ((this.pobierzStatusyPrzesylkiOperationCompleted == null)) {
                this.pobierzStatusyPrzesylkiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpobierzStatusyPrzesylkiOperationCompleted);
            }
            this.InvokeAsync("pobierzStatusyPrzesylki", new object[] {
                        kodDostepu,
                        numerPrzesylki,
                        czyOstatni,
                        czyOstatniSpecified}, this.pobierzStatusyPrzesylkiOperationCompleted, userState);
        }
        
        private void OnpobierzStatusyPrzesylkiOperationCompleted(object arg) {
            if ((this.pobierzStatusyPrzesylkiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pobierzStatusyPrzesylkiCompleted(this, new pobierzStatusyPrzesylkiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("statusyPaczki", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public paczkaStatus[] pobierzStatusyPaczki([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string numerPaczki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int czyOstatni, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool czyOstatniSpecified) {
            object[] results = this.Invoke("pobierzStatusyPaczki", new object[] {
                        kodDostepu,
                        numerPaczki,
                        czyOstatni,
                        czyOstatniSpecified});
            return ((paczkaStatus[])(results[0]));
        }
        
        public void pobierzStatusyPaczkiAsync(string kodDostepu, string numerPaczki, int czyOstatni, bool czyOstatniSpecified) {
            this.pobierzStatusyPaczkiAsync(kodDostepu, numerPaczki, czyOstatni, czyOstatniSpecified, null);
        }
        
        public void pobierzStatusyPaczkiAsync(string kodDostepu, string numerPaczki, int czyOstatni, bool czyOstatniSpecified, object userState) {
            if ((this.pobierzStatusyPaczkiOperationCompleted == null)) {
                this.pobierzStatusyPaczkiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpobierzStatusyPaczkiOperationCompleted);
            }
            this.InvokeAsync("pobierzStatusyPaczki", new object[] {
                        kodDostepu,
                        numerPaczki,
                        czyOstatni,
                        czyOstatniSpecified}, this.pobierzStatusyPaczkiOperationCompleted, userState);
        }
        
        private void OnpobierzStatusyPaczkiOperationCompleted(object arg) {
            if ((this.pobierzStatusyPaczkiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pobierzStatusyPaczkiCompleted(this, new pobierzStatusyPaczkiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("etykietaBajty", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] wydrukujEtykiete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string numerPrzesylki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string format) {
            object[] results = this.Invoke("wydrukujEtykiete", new object[] {
                        kodDostepu,
                        numerPrzesylki,
                        format});
            return ((byte[])(results[0]));
        }
        
        public void wydrukujEtykieteAsync(string kodDostepu, string numerPrzesylki, string format) {
            this.wydrukujEtykieteAsync(kodDostepu, numerPrzesylki, format, null);
        }
        
        public void wydrukujEtykieteAsync(string kodDostepu, string numerPrzesylki, string format, object userState) {
            if ((this.wydrukujEtykieteOperationCompleted == null)) {
                this.wydrukujEtykieteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwydrukujEtykieteOperationCompleted);
            }
            this.InvokeAsync("wydrukujEtykiete", new object[] {
                        kodDostepu,
                        numerPrzesylki,
                        format}, this.wydrukujEtykieteOperationCompleted, userState);
        }
        
        private void OnwydrukujEtykieteOperationCompleted(object arg) {
            if ((this.wydrukujEtykieteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wydrukujEtykieteCompleted(this, new wydrukujEtykieteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("etykietaBajty", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] wydrukujEtykietePaczki([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string numerPaczki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string format) {
            object[] results = this.Invoke("wydrukujEtykietePaczki", new object[] {
                        kodDostepu,
                        numerPaczki,
                        format});
            return ((byte[])(results[0]));
        }
        
        public void wydrukujEtykietePaczkiAsync(string kodDostepu, string numerPaczki, string format) {
            this.wydrukujEtykietePaczkiAsync(kodDostepu, numerPaczki, format, null);
        }
        
        public void wydrukujEtykietePaczkiAsync(string kodDostepu, string numerPaczki, string format, object userState) {
            if ((this.wydrukujEtykietePaczkiOperationCompleted == null)) {
                this.wydrukujEtykietePaczkiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwydrukujEtykietePaczkiOperationCompleted);
            }
            this.InvokeAsync("wydrukujEtykietePaczki", new object[] {
                        kodDostepu,
                        numerPaczki,
                        format}, this.wydrukujEtykietePaczkiOperationCompleted, userState);
        }
        
        private void OnwydrukujEtykietePaczkiOperationCompleted(object arg) {
            if ((this.wydrukujEtykietePaczkiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wydrukujEtykietePaczkiCompleted(this, new wydrukujEtykietePaczkiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dokumentWydaniaPdf", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] zapiszDokumentWydania([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string numeryPrzesylki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string separator, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long kurierNumer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool kurierNumerSpecified) {
            object[] results = this.Invoke("zapiszDokumentWydania", new object[] {
                        kodDostepu,
                        numeryPrzesylki,
                        separator,
                        kurierNumer,
                        kurierNumerSpecified});
            return ((byte[])(results[0]));
        }
        
        public void zapiszDokumentWydaniaAsync(string kodDostepu, string numeryPrzesylki, string separator, long kurierNumer, bool kurierNumerSpecified) {
            this.zapiszDokumentWydaniaAsync(kodDostepu, numeryPrzesylki, separator, kurierNumer, kurierNumerSpecified, null);
        }
        
        public void zapiszDokumentWydaniaAsync(string kodDostepu, string numeryPrzesylki, string separator, long kurierNumer, bool kurierNumerSpecified, object userState) {
            if ((this.zapiszDokumentWydaniaOperationCompleted == null)) {
                this.zapiszDokumentWydaniaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnzapiszDokumentWydaniaOperationCompleted);
            }
            this.InvokeAsync("zapiszDokumentWydania", new object[] {
                        kodDostepu,
                        numeryPrzesylki,
                        separator,
                        kurierNumer,
                        kurierNumerSpecified}, this.zapiszDokumentWydaniaOperationCompleted, userState);
        }
        
        private void OnzapiszDokumentWydaniaOperationCompleted(object arg) {
            if ((this.zapiszDokumentWydaniaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zapiszDokumentWydaniaCompleted(this, new zapiszDokumentWydaniaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dokumentWydaniaPdf", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] pobierzDokumentWydania([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string numerDokumentu) {
            object[] results = this.Invoke("pobierzDokumentWydania", new object[] {
                        kodDostepu,
                        numerDokumentu});
            return ((byte[])(results[0]));
        }
        
        public void pobierzDokumentWydaniaAsync(string kodDostepu, string numerDokumentu) {
            this.pobierzDokumentWydaniaAsync(kodDostepu, numerDokumentu, null);
        }
        
        public void pobierzDokumentWydaniaAsync(string kodDostepu, string numerDokumentu, object userState) {
            if ((this.pobierzDokumentWydaniaOperationCompleted == null)) {
                this.pobierzDokumentWydaniaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpobierzDokumentWydaniaOperationCompleted);
            }
            this.InvokeAsync("pobierzDokumentWydania", new object[] {
                        kodDostepu,
                        numerDokumentu}, this.pobierzDokumentWydaniaOperationCompleted, userState);
        }
        
        private void OnpobierzDokumentWydaniaOperationCompleted(object arg) {
            if ((this.pobierzDokumentWydaniaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pobierzDokumentWydaniaCompleted(this, new pobierzDokumentWydaniaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("numerDokumentu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pobierzNumerDokumentuList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string numerListu) {
            object[] results = this.Invoke("pobierzNumerDokumentuList", new object[] {
                        kodDostepu,
                        numerListu});
            return ((string)(results[0]));
        }
        
        public void pobierzNumerDokumentuListAsync(string kodDostepu, string numerListu) {
            this.pobierzNumerDokumentuListAsync(kodDostepu, numerListu, null);
        }
        
        public void pobierzNumerDokumentuListAsync(string kodDostepu, string numerListu, object userState) {
            if ((this.pobierzNumerDokumentuListOperationCompleted == null)) {
                this.pobierzNumerDokumentuListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpobierzNumerDokumentuListOperationCompleted);
            }
            this.InvokeAsync("pobierzNumerDokumentuList", new object[] {
                        kodDostepu,
                        numerListu}, this.pobierzNumerDokumentuListOperationCompleted, userState);
        }
        
        private void OnpobierzNumerDokumentuListOperationCompleted(object arg) {
            if ((this.pobierzNumerDokumentuListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pobierzNumerDokumentuListCompleted(this, new pobierzNumerDokumentuListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("przesylkaZapisana", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public list zapiszList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] list przesylka) {
            object[] results = this.Invoke("zapiszList", new object[] {
                        kodDostepu,
                        przesylka});
            return ((list)(results[0]));
        }
        
        public void zapiszListAsync(string kodDostepu, list przesylka) {
            this.zapiszListAsync(kodDostepu, przesylka, null);
        }
        
        public void zapiszListAsync(string kodDostepu, list przesylka, object userState) {
            if ((this.zapiszListOperationCompleted == null)) {
                this.zapiszListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnzapiszListOperationCompleted);
            }
            this.InvokeAsync("zapiszList", new object[] {
                        kodDostepu,
                        przesylka}, this.zapiszListOperationCompleted, userState);
        }
        
        private void OnzapiszListOperationCompleted(object arg) {
            if ((this.zapiszListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zapiszListCompleted(this, new zapiszListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("klientZapisany", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kontrahent dodajKlienta([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] kontrahent klient) {
            object[] results = this.Invoke("dodajKlienta", new object[] {
                        kodDostepu,
                        klient});
            return ((kontrahent)(results[0]));
        }
        
        public void dodajKlientaAsync(string kodDostepu, kontrahent klient) {
            this.dodajKlientaAsync(kodDostepu, klient, null);
        }
        
        public void dodajKlientaAsync(string kodDostepu, kontrahent klient, object userState) {
            if ((this.dodajKlientaOperationCompleted == null)) {
                this.dodajKlientaOperationCompleted = new System.Threading.SendOrPostCallback(this.OndodajKlientaOperationCompleted);
            }
            this.InvokeAsync("dodajKlienta", new object[] {
                        kodDostepu,
                        klient}, this.dodajKlientaOperationCompleted, userState);
        }
        
        private void OndodajKlientaOperationCompleted(object arg) {
            if ((this.dodajKlientaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dodajKlientaCompleted(this, new dodajKlientaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("fdsZlecenie", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public zleceniePodjeciaOdpowiedz dodajZlecenie([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] zleceniePodjecia zleceniePodjecia) {
            object[] results = this.Invoke("dodajZlecenie", new object[] {
                        kodDostepu,
                        zleceniePodjecia});
            return ((zleceniePodjeciaOdpowiedz)(results[0]));
        }
        
        public void dodajZlecenieAsync(string kodDostepu, zleceniePodjecia zleceniePodjecia) {
            this.dodajZlecenieAsync(kodDostepu, zleceniePodjecia, null);
        }
        
        public void dodajZlecenieAsync(string kodDostepu, zleceniePodjecia zleceniePodjecia, object userState) {
            if ((this.dodajZlecenieOperationCompleted == null)) {
                this.dodajZlecenieOperationCompleted = new System.Threading.SendOrPostCallback(this.OndodajZlecenieOperationCompleted);
            }
            this.InvokeAsync("dodajZlecenie", new object[] {
                        kodDostepu,
                        zleceniePodjecia}, this.dodajZlecenieOperationCompleted, userState);
        }
        
        private void OndodajZlecenieOperationCompleted(object arg) {
            if ((this.dodajZlecenieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dodajZlecenieCompleted(this, new dodajZlecenieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("klientZapisany", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kontrahent edytujKlienta([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] kontrahent klient) {
            object[] results = this.Invoke("edytujKlienta", new object[] {
                        kodDostepu,
                        klient});
            return ((kontrahent)(results[0]));
        }
        
        public void edytujKlientaAsync(string kodDostepu, kontrahent klient) {
            this.edytujKlientaAsync(kodDostepu, klient, null);
        }
        
        public void edytujKlientaAsync(string kodDostepu, kontrahent klient, object userState) {
            if ((this.edytujKlientaOperationCompleted == null)) {
                this.edytujKlientaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnedytujKlientaOperationCompleted);
            }
            this.InvokeAsync("edytujKlienta", new object[] {
                        kodDostepu,
                        klient}, this.edytujKlientaOperationCompleted, userState);
        }
        
        private void OnedytujKlientaOperationCompleted(object arg) {
            if ((this.edytujKlientaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.edytujKlientaCompleted(this, new edytujKlientaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("klienci", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kontrahent[] szukajKlienta([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] kontrahent klient, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tryb) {
            object[] results = this.Invoke("szukajKlienta", new object[] {
                        kodDostepu,
                        klient,
                        tryb});
            return ((kontrahent[])(results[0]));
        }
        
        public void szukajKlientaAsync(string kodDostepu, kontrahent klient, string tryb) {
            this.szukajKlientaAsync(kodDostepu, klient, tryb, null);
        }
        
        public void szukajKlientaAsync(string kodDostepu, kontrahent klient, string tryb, object userState) {
            if ((this.szukajKlientaOperationCompleted == null)) {
                this.szukajKlientaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnszukajKlientaOperationCompleted);
            }
            this.InvokeAsync("szukajKlienta", new object[] {
                        kodDostepu,
                        klient,
                        tryb}, this.szukajKlientaOperationCompleted, userState);
        }
        
        private void OnszukajKlientaOperationCompleted(object arg) {
            if ((this.szukajKlientaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.szukajKlientaCompleted(this, new szukajKlientaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listEdytowany", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public listEdytowany edytujList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string numerPrzesylki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string nrExt, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string mpk, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string uwagi, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string opisZawartosci) {
            object[] results = this.Invoke("edytujList", new object[] {
                        kodDostepu,
                        numerPrzesylki,
                        nrExt,
                        mpk,
                        uwagi,
                        opisZawartosci});
            return ((listEdytowany)(results[0]));
        }
        
        public void edytujListAsync(string kodDostepu, string numerPrzesylki, string nrExt, string mpk, string uwagi, string opisZawartosci) {
            this.edytujListAsync(kodDostepu, numerPrzesylki, nrExt, mpk, uwagi, opisZawartosci, null);
        }
        
        public void edytujListAsync(string kodDostepu, string numerPrzesylki, string nrExt, string mpk, string uwagi, string opisZawartosci, object userState) {
            if ((this.edytujListOperationCompleted == null)) {
                this.edytujListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnedytujListOperationCompleted);
            }
            this.InvokeAsync("edytujList", new object[] {
                        kodDostepu,
                        numerPrzesylki,
                        nrExt,
                        mpk,
                        uwagi,
                        opisZawartosci}, this.edytujListOperationCompleted, userState);
        }
        
        private void OnedytujListOperationCompleted(object arg) {
            if ((this.edytujListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.edytujListCompleted(this, new edytujListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("klient", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kontrahent usunKlienta([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kodDostepu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string numer) {
            object[] results = this.Invoke("usunKlienta", new object[] {
                        kodDostepu,
                        numer});
            return ((kontrahent)(results[0]));
        }
        
        public void usunKlientaAsync(string kodDostepu, string numer) {
            this.usunKlientaAsync(kodDostepu, numer, null);
        }
        
        public void usunKlientaAsync(string kodDostepu, string numer, object userState) {
            if ((this.usunKlientaOperationCompleted == null)) {
                this.usunKlientaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnusunKlientaOperationCompleted);
            }
            this.InvokeAsync("usunKlienta", new object[] {
                        kodDostepu,
                        numer}, this.usunKlientaOperationCompleted, userState);
        }
        
        private void OnusunKlientaOperationCompleted(object arg) {
            if ((this.usunKlientaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.usunKlientaCompleted(this, new usunKlientaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("availableServices", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public dostepneUslugi[] pobierzDostepneUslugi([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accessCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string postalCode) {
            object[] results = this.Invoke("pobierzDostepneUslugi", new object[] {
                        accessCode,
                        postalCode});
            return ((dostepneUslugi[])(results[0]));
        }
        
        public void pobierzDostepneUslugiAsync(string accessCode, string postalCode) {
            this.pobierzDostepneUslugiAsync(accessCode, postalCode, null);
        }
        
        public void pobierzDostepneUslugiAsync(string accessCode, string postalCode, object userState) {
            if ((this.pobierzDostepneUslugiOperationCompleted == null)) {
                this.pobierzDostepneUslugiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpobierzDostepneUslugiOperationCompleted);
            }
            this.InvokeAsync("pobierzDostepneUslugi", new object[] {
                        accessCode,
                        postalCode}, this.pobierzDostepneUslugiOperationCompleted, userState);
        }
        
        private void OnpobierzDostepneUslugiOperationCompleted(object arg) {
            if ((this.pobierzDostepneUslugiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pobierzDostepneUslugiCompleted(this, new pobierzDostepneUslugiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("przesylkaZapisanaV2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public listZapisanyV2 zapiszListV2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accessCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] listV2 shipmentV2) {
            object[] results = this.Invoke("zapiszListV2", new object[] {
                        accessCode,
                        shipmentV2});
            return ((listZapisanyV2)(results[0]));
        }
        
        public void zapiszListV2Async(string accessCode, listV2 shipmentV2) {
            this.zapiszListV2Async(accessCode, shipmentV2, null);
        }
        
        public void zapiszListV2Async(string accessCode, listV2 shipmentV2, object userState) {
            if ((this.zapiszListV2OperationCompleted == null)) {
                this.zapiszListV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnzapiszListV2OperationCompleted);
            }
            this.InvokeAsync("zapiszListV2", new object[] {
                        accessCode,
                        shipmentV2}, this.zapiszListV2OperationCompleted, userState);
        }
        
        private void OnzapiszListV2OperationCompleted(object arg) {
            if ((this.zapiszListV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zapiszListV2Completed(this, new zapiszListV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listZwrotnyV2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public listZapisanyV2 zapiszListZwrotnyV2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accessCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orginSipmentNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string returnType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string numbersOfDaysValidity, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("service", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] uslugaDodatkowa[] services) {
            object[] results = this.Invoke("zapiszListZwrotnyV2", new object[] {
                        accessCode,
                        orginSipmentNumber,
                        returnType,
                        numbersOfDaysValidity,
                        services});
            return ((listZapisanyV2)(results[0]));
        }
        
        public void zapiszListZwrotnyV2Async(string accessCode, string orginSipmentNumber, string returnType, string numbersOfDaysValidity, uslugaDodatkowa[] services) {
            this.zapiszListZwrotnyV2Async(accessCode, orginSipmentNumber, returnType, numbersOfDaysValidity, services, null);
        }
        
        public void zapiszListZwrotnyV2Async(string accessCode, string orginSipmentNumber, string returnType, string numbersOfDaysValidity, uslugaDodatkowa[] services, object userState) {
            if ((this.zapiszListZwrotnyV2OperationCompleted == null)) {
                this.zapiszListZwrotnyV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnzapiszListZwrotnyV2OperationCompleted);
            }
            this.InvokeAsync("zapiszListZwrotnyV2", new object[] {
                        accessCode,
                        orginSipmentNumber,
                        returnType,
                        numbersOfDaysValidity,
                        services}, this.zapiszListZwrotnyV2OperationCompleted, userState);
        }
        
        private void OnzapiszListZwrotnyV2OperationCompleted(object arg) {
            if ((this.zapiszListZwrotnyV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zapiszListZwrotnyV2Completed(this, new zapiszListZwrotnyV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("fdsZlecenieV2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public zleceniePodjeciaOdpowiedzV2 dodajZlecenieV2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accessCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] zleceniePodjeciaV2 pickupOrder) {
            object[] results = this.Invoke("dodajZlecenieV2", new object[] {
                        accessCode,
                        pickupOrder});
            return ((zleceniePodjeciaOdpowiedzV2)(results[0]));
        }
        
        public void dodajZlecenieV2Async(string accessCode, zleceniePodjeciaV2 pickupOrder) {
            this.dodajZlecenieV2Async(accessCode, pickupOrder, null);
        }
        
        public void dodajZlecenieV2Async(string accessCode, zleceniePodjeciaV2 pickupOrder, object userState) {
            if ((this.dodajZlecenieV2OperationCompleted == null)) {
                this.dodajZlecenieV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OndodajZlecenieV2OperationCompleted);
            }
            this.InvokeAsync("dodajZlecenieV2", new object[] {
                        accessCode,
                        pickupOrder}, this.dodajZlecenieV2OperationCompleted, userState);
        }
        
        private void OndodajZlecenieV2OperationCompleted(object arg) {
            if ((this.dodajZlecenieV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dodajZlecenieV2Completed(this, new dodajZlecenieV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pobierzZbiorStatusowResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public zbiorStatusow pobierzZbiorStatusow([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accessCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string limit) {
            object[] results = this.Invoke("pobierzZbiorStatusow", new object[] {
                        accessCode,
                        limit});
            return ((zbiorStatusow)(results[0]));
        }
        
        public void pobierzZbiorStatusowAsync(string accessCode, string limit) {
            this.pobierzZbiorStatusowAsync(accessCode, limit, null);
        }
        
        public void pobierzZbiorStatusowAsync(string accessCode, string limit, object userState) {
            if ((this.pobierzZbiorStatusowOperationCompleted == null)) {
                this.pobierzZbiorStatusowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpobierzZbiorStatusowOperationCompleted);
            }
            this.InvokeAsync("pobierzZbiorStatusow", new object[] {
                        accessCode,
                        limit}, this.pobierzZbiorStatusowOperationCompleted, userState);
        }
        
        private void OnpobierzZbiorStatusowOperationCompleted(object arg) {
            if ((this.pobierzZbiorStatusowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pobierzZbiorStatusowCompleted(this, new pobierzZbiorStatusowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("potwierdzZbiorStatusowResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public zbiorStatusowPotw potwierdzZbiorStatusow([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accessCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string setId) {
            object[] results = this.Invoke("potwierdzZbiorStatusow", new object[] {
                        accessCode,
                        setId});
            return ((zbiorStatusowPotw)(results[0]));
        }
        
        public void potwierdzZbiorStatusowAsync(string accessCode, string setId) {
            this.potwierdzZbiorStatusowAsync(accessCode, setId, null);
        }
        
        public void potwierdzZbiorStatusowAsync(string accessCode, string setId, object userState) {
            if ((this.potwierdzZbiorStatusowOperationCompleted == null)) {
                this.potwierdzZbiorStatusowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpotwierdzZbiorStatusowOperationCompleted);
            }
            this.InvokeAsync("potwierdzZbiorStatusow", new object[] {
                        accessCode,
                        setId}, this.potwierdzZbiorStatusowOperationCompleted, userState);
        }
        
        private void OnpotwierdzZbiorStatusowOperationCompleted(object arg) {
            if ((this.potwierdzZbiorStatusowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.potwierdzZbiorStatusowCompleted(this, new potwierdzZbiorStatusowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.alfaprojekt.com/", ResponseNamespace="http://ws.alfaprojekt.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("anulujZlecenieResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string anulujZlecenie([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accessCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pickupNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pickupDate) {
            object[] results = this.Invoke("anulujZlecenie", new object[] {
                        accessCode,
                        pickupNumber,
                        pickupDate});
            return ((string)(results[0]));
        }
        
        public void anulujZlecenieAsync(string accessCode, string pickupNumber, string pickupDate) {
            this.anulujZlecenieAsync(accessCode, pickupNumber, pickupDate, null);
        }
        
        public void anulujZlecenieAsync(string accessCode, string pickupNumber, string pickupDate, object userState) {
            if ((this.anulujZlecenieOperationCompleted == null)) {
                this.anulujZlecenieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnanulujZlecenieOperationCompleted);
            }
            this.InvokeAsync("anulujZlecenie", new object[] {
                        accessCode,
                        pickupNumber,
                        pickupDate}, this.anulujZlecenieOperationCompleted, userState);
        }
        
        private void OnanulujZlecenieOperationCompleted(object arg) {
            if ((this.anulujZlecenieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.anulujZlecenieCompleted(this, new anulujZlecenieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
