/*
 * Reads products from tw__Towar and their attribute links from tw_CechaTw with Dapper on the
 * shared Cl_Connection.Connection. GetProduct returns the product rows, and
 * LoadAttributesToProducts then sets Attributes on rows that already carry their Id.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using elmeTia.Product.Entity;
using elmeTia.Product.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Product.Business
{
    /// <summary>
    /// Wczytuje towary (tw__Towar) i ich cechy (tw_CechaTw).
    /// </summary>
    public class ClM_Product
    {
        /// <summary>
        /// A ProductId of 0 makes the first condition true for every row, so all products come
        /// back; any other value returns only rows with that tw_Id.
        /// </summary>
        public IEnumerable<ClE_Product> GetProduct(Cl_ProductFilter vrpFilter)
        {
            return Cl_Connection.Connection.Query<ClE_Product>(
                "select tw_Id as Id, tw_Nazwa as Name, tw_Pole1 as Field1, tw_JednMiary as UOM from tw__Towar where @ProductId = 0 or tw_Id = @ProductId",
                new { vrpFilter.ProductId }).ToList();
        }

        /// <summary>
        /// Wpisuje cechy do przekazanych towarów.
        /// </summary>
        public void LoadAttributesToProducts(IEnumerable<ClE_Product> vrpProducts)
        {
            List<ClE_Product> vrlProducts = vrpProducts.ToList();
            // One query serves all products: the Ids list fills the in clause, and Distinct keeps
            // a repeated product from adding the same id twice.
            ILookup<int, ClE_ProductAttributeLink> vrlLinks = Cl_Connection.Connection.Query<ClE_ProductAttributeLink>(
                "select cht_IdTowar as ProductId, cht_IdCecha as AttributeId from tw_CechaTw where cht_IdTowar in @Ids",
                new { Ids = vrlProducts.Select(x => x.Id).Distinct() }).ToLookup(x => x.ProductId);

            foreach (ClE_Product vrlProduct in vrlProducts)
            {
                // A product with no link rows gets an empty list, not null, because a lookup
                // yields an empty sequence for a missing key.
                vrlProduct.Attributes = vrlLinks[vrlProduct.Id].Select(x => new ClE_ProdAttribute { Id = x.AttributeId }).ToList();
            }
        }
    }
}
