/*
 * Links a company to one shipping method by its ID.
 */
using Microsoft.AspNetCore.Http;

namespace Shipping.Models
{
    public class FedExShipMethod
    {
        public int CompanyID { get; set; }
        public int FedExShipMethodID { get; set; }
    }
}
