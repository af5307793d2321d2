/*
 * Internal contract with a settable list of cParcelShop entries and a settable int account id.
 */
namespace Shipping.Interface
{
    using System.Collections.Generic;
    using Cl_GLSWebService;

    internal interface I_ReceivingPointGLSList {
        List<cParcelShop> DataSource { get; set; }
        int AccountId { get; set; }
    }
}
