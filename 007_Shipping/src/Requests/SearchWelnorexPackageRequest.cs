/*
 * Package search input made of a name, a weight, three dimensions and an integer weight-unit code.
 * The null! initialiser leaves PackageName null until it is set.
 */
namespace Shipping.Requests
{
    public class SearchWelnorexPackageRequest
    {
        public int CompanyId { get; set; }
        public string PackageName { get; set; } = null!;
        public decimal ParcelWeight { get; set; }
        public decimal ParcelLength { get; set; }
        public decimal ParcelWidth { get; set; }
        public decimal ParcelDepth { get; set; }
        public int WeightUnit { get; set; }
    }
}
