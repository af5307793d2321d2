/*
 * Result of a bulk current-quantity update, carrying SelectCurrentQuantity entries; the list
 * starts null.
 */
using Shipping.Models;
using System.Collections.Generic;

namespace Shipping.Responses
{
    public class BulkUpdateCurrQuantity : BaseResponse
    {
        public BulkUpdateCurrQuantity() : base()
        {

        }

        public List<SelectCurrentQuantity> CurrQuantList { get; set; }
    }
}
