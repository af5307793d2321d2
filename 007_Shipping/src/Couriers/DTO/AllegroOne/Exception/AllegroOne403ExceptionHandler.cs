/*
 * Body shape of a 403 error response, holding an array of AllegroOneError entries.
 */
using System;

namespace Shipping.Couriers.DTO.AllegroOne.Exception
{
    public class AllegroOne403ExceptionHandler
    {
        public AllegroOneError[] errors { get; set; }
    }
}
