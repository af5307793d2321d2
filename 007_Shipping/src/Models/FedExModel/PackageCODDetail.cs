/*
 * Pairs a COD collection type with its amount; the constructor creates the amount object, whose
 * currency starts as USD.
 */
namespace Shipping.Models.FedExModel
{
    public class PackageCODDetail
    {
        public PackageCODDetail()
        {
            CodCollectionAmount = new CodCollectionAmount();
        }
        public string CodCollectionType { get; set; } = string.Empty;
        public CodCollectionAmount CodCollectionAmount { get; set; }
    }
}
