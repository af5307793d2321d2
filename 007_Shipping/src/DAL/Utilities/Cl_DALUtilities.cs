/*
 * Turns a sequence of ids into a DataTable with one int column named Id, one row per item, for use
 * as a table parameter. A null or empty sequence gives an empty table that still has the column.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Shipping.DAL.Utilities
{
    internal class Cl_DALUtilities
    {
        internal DataTable ConvertToDataTable<T>(IEnumerable<T> vrpIds)
        {
            var vrlItemTable = new DataTable(typeof(T).Name);

            vrlItemTable.Columns.Add(new DataColumn("Id", typeof(int)));

            if (vrpIds != null && vrpIds.Any())
            {
                foreach (var vrlItem in vrpIds)
                {
                    // Each item fills the single Id column of a new row.
                    vrlItemTable.Rows.Add(vrlItem);
                }
            }

            return vrlItemTable;
        }
    }
}
