/*
 * Holds a value together with its VAT value as two decimals.
 */
namespace Shipping.API.Parcel.Value.COD.Calculator.Entity
{
    internal class ClE_CalculationData
    {
        public decimal VatValue { get; set; }
        public decimal Value { get; set; }


    }
}
