/*
 * Carries the access_token value from a FedEx token response, named to match that JSON key.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class ResponseFromFedex
    {
        public string access_token { get; set; }
    }


}
