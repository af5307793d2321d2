/*
 * Reads warehouses as address rows of adr__Ewid. GetDynamicQueryBuilder maps three columns onto
 * ClE_Warehouse. LoadWarehouseDictionary builds a load query from that mapping, keeps only rows
 * whose address type is 7, and runs it on the caller's connection.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Warehouse.Entity;

namespace elmeTia.Warehouse.Business
{
    /// <summary>
    /// Wczytuje magazyny z ich adresów w adr__Ewid.
    /// </summary>
    public class ClM_Warehouse : ClM_DynamicQueryBaseManager<ClE_Warehouse>
    {
        protected override Cl_DynamicQueryBuilder<ClE_Warehouse> GetDynamicQueryBuilder()
        {
            var creator = new Cl_DynamicQueryCreator<ClE_Warehouse>("adr__Ewid", "adr", true);
            // Each AddColumn pairs an entity property with its adr_ column, and EndCreateColumn
            // closes that column before the next one starts.
            return creator
                .AddColumn(e => e.Id, "adr_IdObiektu").EndCreateColumn()
                .AddColumn(e => e.AddressType, "adr_TypAdresu").EndCreateColumn()
                .AddColumn(e => e.Name, "adr_Nazwa").EndCreateColumn()
                .GetDynamicQuery();
        }

        public static IEnumerable<ClE_Warehouse> LoadWarehouseDictionary(SqlConnection vrpConnection)
        {
            // A new manager is built on each call, so every call builds the query mapping again.
            return new ClM_Warehouse().DynamicQueryBuilder.CreateLoadQuery().Where(x => x.AddressType, 7).ExecuteScript(vrpConnection);
        }
    }
}
