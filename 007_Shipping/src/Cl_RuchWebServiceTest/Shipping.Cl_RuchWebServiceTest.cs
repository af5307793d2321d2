namespace Shipping.Cl_RuchWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiveMasterPackCompletedEventHandler(object sender, GiveMasterPackCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiveMeAllApmLocationCompletedEventHandler(object sender, GiveMeAllApmLocationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiveMeAllPSDLocationCompletedEventHandler(object sender, GiveMeAllPSDLocationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiveMeAllRUCHLocationCompletedEventHandler(object sender, GiveMeAllRUCHLocationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiveMeAllRUCHWithFilledCompletedEventHandler(object sender, GiveMeAllRUCHWithFilledCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiveMeAllRUCHZipcodeCompletedEventHandler(object sender, GiveMeAllRUCHZipcodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiveMeCityPSDLocationCompletedEventHandler(object sender, GiveMeCityPSDLocationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiveMePSDProvinceCompletedEventHandler(object sender, GiveMePSDProvinceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiveMePSDZipcodeCompletedEventHandler(object sender, GiveMePSDZipcodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiveMePackStatusCompletedEventHandler(object sender, GiveMePackStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiveMePackStatusFullHistoryCompletedEventHandler(object sender, GiveMePackStatusFullHistoryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiveMePackStatusFullHistoryListCompletedEventHandler(object sender, GiveMePackStatusFullHistoryListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiveMePackStatusListCompletedEventHandler(object sender, GiveMePackStatusListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GivePartnerStatusCompletedEventHandler(object sender, GivePartnerStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GivePaymentTypeCompletedEventHandler(object sender, GivePaymentTypeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiveShippingCodeStatusCompletedEventHandler(object sender, GiveShippingCodeStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void IsDataPopulatedCompletedEventHandler(object sender, IsDataPopulatedCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void LabelPrintDuplicateCompletedEventHandler(object sender, LabelPrintDuplicateCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void LabelPrintDuplicateListCompletedEventHandler(object sender, LabelPrintDuplicateListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void LabelPrintDuplicateListTwoCompletedEventHandler(object sender, LabelPrintDuplicateListTwoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void LabelPrintDuplicateTwoCompletedEventHandler(object sender, LabelPrintDuplicateTwoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void PingCompletedEventHandler(object sender, PingCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void PutCustomerPackCanceledCompletedEventHandler(object sender, PutCustomerPackCanceledCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void PutCustomerPackCompletedEventHandler(object sender, PutCustomerPackCompletedEventArgs e);
}
