/*
 * Body shape of a 401 error response: an error code and its description text.
 */
using System;

namespace Shipping.Couriers.DTO.AllegroOne.Exception
{
    public class AllegroOne401ExceptionHandler
    {
        public string error { get; set; }
        public string error_description { get; set; }
    }
}
