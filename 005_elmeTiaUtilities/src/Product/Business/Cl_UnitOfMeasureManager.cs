using System.Collections.Generic;
using System.Data.SqlClient;
using elmeTia.Product.Entity;

namespace elmeTia.Product.Business
{
    /// <summary>
    /// Jednostki miary towarów.
    /// </summary>
    public static class Cl_UnitOfMeasureManager
    {
        public static List<ClE_UnitOfMeasure> LoadUnitOfMeasure(SqlConnection vrpConnection)
        {
            // The code names no unit-of-measure table, so nothing is loaded.
            return new List<ClE_UnitOfMeasure>();
        }
    }
}
