/*
 * Pairs a product with its required serial-number count, both fixed by the constructor; the int
 * count passed in is held as a decimal.
 */
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;

namespace IssueManagementAPI.Components.OwnField
{
    public class Cl_ProductSerialNumbersCount
    {
        public Cl_ProductSerialNumbersCount(ClE_Product vrpProduct, int vrpSerialNumbersCount)
        {
            Product = vrpProduct;
            SerialNumbersCount = vrpSerialNumbersCount;
        }

        public ClE_Product Product { get; private set; }

        public decimal SerialNumbersCount { get; private set; }
    }
}
