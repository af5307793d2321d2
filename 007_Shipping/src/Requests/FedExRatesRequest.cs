/*
 * Names a company, order and shipping profile, with a service string that defaults to empty.
 */
namespace Shipping.Requests;

public class FedExRatesRequest
{
         public int CompanyID { get; set; }
        public int OrderID { get; set; }
        public int ShippingProfileID { get; set; }
        public string FedExService { get; set; } = string.Empty;

}
