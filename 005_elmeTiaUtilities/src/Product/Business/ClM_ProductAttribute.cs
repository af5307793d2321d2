using System.Collections.Generic;
using System.Linq;
using Dapper;
using elmeTia.Product.Entity;
using elmeTia.Utilities;

namespace elmeTia.Product.Business
{
    /// <summary>
    /// Powiązania towarów z cechami (tw_CechaTw).
    /// </summary>
    public class ClM_ProductAttribute
    {
        /// <summary>
        /// Powiązanie towaru z daną cechą; pusta lista, gdy towar jej nie ma.
        /// </summary>
        public IEnumerable<ClE_ProductAttributeLink> ProductAttributeLoad(int vrpProductId, int vrpAttributeId)
        {
            return Cl_Connection.Connection.Query<ClE_ProductAttributeLink>(
                "select cht_IdTowar as ProductId, cht_IdCecha as AttributeId from tw_CechaTw where cht_IdTowar = @ProductId and cht_IdCecha = @AttributeId",
                new { ProductId = vrpProductId, AttributeId = vrpAttributeId }).ToList();
        }
    }
}
