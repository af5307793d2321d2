/*
 * Body shape of a 400 error response, holding an array of AllegroOneError entries.
 */
using System;

namespace Shipping.Couriers.DTO.AllegroOne.Exception
{
    public class AllegroOne400ExceptionHandler
    {
        public AllegroOneError[] errors { get; set; }
    }
}
