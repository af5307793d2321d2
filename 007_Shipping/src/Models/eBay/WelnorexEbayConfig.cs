/*
 * Holds one row of production eBay application settings: an auth URL, the developer, app and cert
 * IDs, and a redirect URL name. Each setting defaults to an empty string.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Http.Json;
using System.Security.Policy;

namespace Shipping.Models.eBay
{
    public class WelnorexEbayConfig
    {
        [Key]
        public int ID { get; set; }
        public string ProdAuthUrl { get; set; } = string.Empty;
        public string ProdDevID { get; set; } = string.Empty;
        public string ProdAppID { get; set; } = string.Empty;
        public string ProdCertID { get; set; } = string.Empty;
        public string ProdRedirectURLName { get; set; } = string.Empty;
    }
}
