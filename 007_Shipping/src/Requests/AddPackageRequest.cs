/*
 * Carries one package preset: a name, a weight with an int unit code, three dimensions that share
 * one int dimension unit code, and the company, user and creator.
 */
namespace Shipping.Requests
{
    /// <summary>
    /// A new package preset.
    /// </summary>
    public class AddPackageRequest
    {
        public int CompanyId { get; set; }
        public int UserId { get; set; }
        public string PackageName { get; set; }
        public decimal ParcelWeight { get; set; }
        public int WeightUnit { get; set; }
        public decimal ParcelLength { get; set; }
        public decimal ParcelWidth { get; set; }
        public decimal ParcelDepth { get; set; }
        public int DimensionUnit { get; set; }
        public string CreatedBy { get; set; }
    }
}
