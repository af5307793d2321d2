/*
 * A document line's quantity, available quantity and measure, which can be set only from within
 * this assembly.
 */
using System.Linq.Expressions;
using Shipping.API.Exception;
using ShippingCommon;

namespace Shipping.API
{
    public class Cl_DocumentItem
    {
        public int Id { get; internal set; }

        public decimal Quantity { get; internal set; }

        public decimal AvaliableQuantity { get; internal set; }

        public string Measure { get; internal set; }
    }
}
