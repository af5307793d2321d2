/*
 * Deletes the row of T's table that matches, on every column flagged as primary key, the given
 * object. CreateQuery builds the DELETE text with one @-parameter per key column. ExecuteScript
 * binds those parameters from the object's properties and runs the command on the connection the
 * caller supplies.
 */
using System.Linq;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace elmeTia.Utilities.DynamicQueryCreator.Queries
{
    public class Cl_DeleteByPrimaryQuery<T>
    {
        private readonly I_QueryCreatorProperties vrcQueryCreatorProperties;
        private readonly IEnumerable<Cl_Column> vrcColumns;

        public Cl_DeleteByPrimaryQuery(I_QueryCreatorProperties vrpQueryCreatorProperties)
        {
            vrcQueryCreatorProperties = vrpQueryCreatorProperties;
            vrcColumns = vrcQueryCreatorProperties.Columns;
        }

        public IEnumerable<T> ExecuteScript(SqlConnection vrpConnection, T vrpObject)
        {
            var list = new List<T>();

            // The caller owns the connection and must have opened it before ExecuteNonQuery; only
            // the command is disposed here.
            using (var command = new SqlCommand())
            {
                command.CommandType = CommandType.Text;
                command.Connection = vrpConnection;
                command.CommandText = CreateQuery();

                var numericTypeChecker = new Cl_NumericTypeChecker();

                // Numeric keys are bound with their own value, and any other key is bound as its
                // string form. A Guid key therefore goes in as text, and a null key becomes an
                // empty string.
                foreach (var column in (vrcColumns.Where(c => c.IsPrimaryKey)))
                {
                    if (numericTypeChecker.IsNumericType(column.Property.PropertyType))
                    {
                        command.Parameters.AddWithValue("@" + column.Name, column.Property.GetValue(vrpObject, null));
                    }
                    else
                    {
                        command.Parameters.AddWithValue("@" + column.Name, string.Format("{0}", column.Property.GetValue(vrpObject, null)));
                    }
                }

                command.ExecuteNonQuery();
            }

            return list;
        }


        public string CreateQuery()
        {
            var schemaQuery = new StringBuilder();
            schemaQuery.AppendFormat("DELETE FROM {0} WHERE ", vrcQueryCreatorProperties.TableName);

            // With key columns ord_id and ord_year, the text is "DELETE FROM tbl WHERE (ord_id =
            // @ord_id) AND (ord_year = @ord_year)". With no key column, the text ends at WHERE.
            schemaQuery.Append(string.Join(" AND\r\n",
                (from c in vrcColumns
                 where c.IsPrimaryKey
                 select string.Format("({0} = @{0})", c.Name))));

            return schemaQuery.ToString();
        }
    }
}
