/*
 * Wraps a single string in a property named value.
 */
using Microsoft.AspNetCore.Http;


namespace Shipping.Models
{
    public class FedExAccountNumber
    {
        public string value { get; set; }
       
    }
}
