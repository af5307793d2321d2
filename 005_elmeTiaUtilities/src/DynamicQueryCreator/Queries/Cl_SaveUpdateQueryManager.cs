/*
 * Generates INSERT and UPDATE text for T's table from its column list, binds the matching command
 * parameters from an entity and a user, and copies the generated ID and server date back from the
 * result row. Each script first declares @date from GETDATE() and ends with a SELECT that returns
 * that date, plus the new ID for inserts. UpdateColumns reads those values by the names ID and
 * Date. Columns registered through AddDateColumn get @date in place of their own parameter. The
 * Cl_TypicalColumnManager built from the prefix decides which columns count as user or date
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using elmeTia.Utilities.User.Interface;

namespace elmeTia.Utilities.DynamicQueryCreator.Queries
{
    class Cl_SaveUpdateQueryManager<T>
    {
        private readonly IEnumerable<Cl_Column> vrcColumns;
        private readonly Cl_TypicalColumnManager<T> vrcColumnManager;
        private readonly List<Cl_Column> vrcDateColumns = new List<Cl_Column>();

        public Cl_SaveUpdateQueryManager(string vrpColumnPrefix, IEnumerable<Cl_Column> vrpColumns)
        {
            vrcColumnManager = new Cl_TypicalColumnManager<T>(vrpColumnPrefix);
            vrcColumns = vrpColumns;
        }

        public void AddDateColumn(Cl_Column vrpColumn)
        {
            vrcDateColumns.Add(vrpColumn);
        }

        public string CreateSaveQuery(string vrpTableName)
        {
            // SCOPE_IDENTITY only reports IDENTITY column values, so a Guid identity is read back
            // through an OUTPUT clause into a table variable. Any other identity, or none at all,
            // uses the simple form.
            var idColumn = vrcColumns.FirstOrDefault(x => x.IsIdentity && x.Property.PropertyType == typeof(Guid));

            if (idColumn == null)
            {
                return CreateSaveQueryWithSimpleId(vrpTableName);
            }

            return CreateSaveQueryWithGuid(vrpTableName);
        }

        private string CreateSaveQueryWithGuid(string vrpTableName)
        {
            // The table variable's name is made distinct for each call by appending the current
            // tick count to "@op".
            var destTableName = "@op" + DateTime.Now.Ticks.ToString();
            var scriptBuilder = new StringBuilder("DECLARE @date datetime\r\nSET @date = GETDATE()\r\n");
            scriptBuilder.AppendFormat("DECLARE {0} TABLE ( ID uniqueidentifier)", destTableName);
            scriptBuilder.AppendFormat("INSERT INTO {0}\r\n", vrpTableName);
            scriptBuilder.AppendFormat("({0}) ",
                string.Join(",\r\n", from p in vrcColumns
                                     where !p.IsIdentity
                                     select p.Name));
            // Targets the first identity column. Reaching this method means at least one identity
            // column exists, so the lookup is not null.
            scriptBuilder.AppendFormat("OUTPUT inserted.{0} INTO {1} ", vrcColumns.FirstOrDefault(p => p.IsIdentity).Name, destTableName)
                .AppendFormat("\r\nVALUES (");

            foreach (var item in vrcColumns.Where(p => !p.IsIdentity))
            {
                if (vrcDateColumns.Contains(item))
                {
                    scriptBuilder.Append(string.Format("@date,\r\n", item.Name));
                }
                else
                {
                    scriptBuilder.Append(string.Format("@{0},\r\n", item.Name));
                }
            }

            // Each value entry ends in ",\r\n", so removing the last three characters drops the
            // final comma and line break before the closing parenthesis. This needs at least one
            // non-identity column, so that only the separator is cut.
            scriptBuilder.Remove(scriptBuilder.Length - 3, 3);
            scriptBuilder.Append(")\r\n");
            // The result row carries the new Guid as ID and the server date as Date, which are the
            // names UpdateColumns looks for.
            scriptBuilder.AppendFormat("SELECT ID, @date as Date FROM {0}", destTableName);

            return scriptBuilder.ToString();
        }

        private string CreateSaveQueryWithSimpleId(string vrpTableName)
        {
            var scriptBuilder = new StringBuilder("DECLARE @date datetime\r\nSET @date = GETDATE()\r\n");
            scriptBuilder.AppendFormat("INSERT INTO {0}\r\n", vrpTableName);
            scriptBuilder.AppendFormat("({0}) VALUES ",
                string.Join(",\r\n",
                    from p in vrcColumns
                    where !p.IsIdentity
                    select p.Name)).Append("(");


            foreach (var item in vrcColumns.Where(p => !p.IsIdentity))
            {
                if (vrcDateColumns.Contains(item))
                {
                    scriptBuilder.Append(string.Format("@date,\r\n", item.Name));
                }
                else
                {
                    scriptBuilder.Append(string.Format("@{0},\r\n", item.Name));
                }
            }

            scriptBuilder.Remove(scriptBuilder.Length - 3, 3);

            scriptBuilder.Append(")\r\n");
            // SCOPE_IDENTITY returns the identity value this INSERT created in the same scope; it
            // is null when the table has no identity column.
            scriptBuilder.Append("SELECT SCOPE_IDENTITY() as ID, @date as Date");

            return scriptBuilder.ToString();
        }

        public string CreateUpdateQuery(string vrpTableName)
        {
            var scriptBuilder = new StringBuilder("DECLARE @date datetime\r\nSET @date = GETDATE()\r\n");
            scriptBuilder.AppendFormat("UPDATE {0}\r\nSET\r\n", vrpTableName);

            // Identity columns are never set. Every other column gets its own parameter or @date,
            // including primary key columns that are not identity, which are assigned the same
            // value they are matched on.
            foreach (var item in vrcColumns.Where(p => !p.IsIdentity))
            {
                scriptBuilder.AppendFormat("{0} = ", item.Name);
                if (vrcDateColumns.Contains(item))
                {
                    scriptBuilder.Append(string.Format("@date,\r\n", item.Name));
                }
                else
                {
                    scriptBuilder.Append(string.Format("@{0},\r\n", item.Name));
                }
            }

            scriptBuilder.Remove(scriptBuilder.Length - 3, 3);
            scriptBuilder.Append("\r\nWHERE ");
            // With key ord_id, the filter reads (ord_id = @ord_id). Several keys are joined by
            // AND, and with no key column nothing follows WHERE.
            scriptBuilder.Append(
                string.Join(" AND\r\n",
                    from p in vrcColumns
                    where p.IsPrimaryKey
                    select string.Format("({0} = @{0})", p.Name)));
            scriptBuilder.Append("\r\nSELECT @date as Date");

            return scriptBuilder.ToString();
        }

        /// <summary>
        /// Binds one parameter per column, identity included, so the same set serves the insert
        /// values, the update SET list and the key filter. User id and user name columns take their
        /// values from vrpUser, which must not be null when such columns exist. Those values are
        /// also written back into the entity, converted to the property's underlying non-nullable
        /// type. Null property values are sent as DBNull.Value, because a parameter whose value is
        /// null counts as not supplied.
        /// </summary>
        public void AddCommandParameters(SqlCommand vrpCommand, object vrpObject, I_User vrpUser)
        {
            foreach (var item in vrcColumns)
            {
                if (vrcColumnManager.IsUserIdInsertColumn(item) || vrcColumnManager.IsUserIdUpdateColumn(item))
                {
                    var converter = Nullable.GetUnderlyingType(item.Property.PropertyType) ?? item.Property.PropertyType;
                    item.Property.SetValue(vrpObject, Convert.ChangeType(vrpUser.Id, converter), null);
                    vrpCommand.Parameters.AddWithValue("@" + item.Name, vrpUser.Id);
                }
                else if (vrcColumnManager.IsUserNameInsertColumn(item) || vrcColumnManager.IsUserNameUpdateColumn(item))
                {
                    var converter = Nullable.GetUnderlyingType(item.Property.PropertyType) ?? item.Property.PropertyType;
                    // The user name is the first and last name joined by a space: FirstName "A"
                    // and LastName "B" give "A B".
                    var val = string.Format("{0} {1}", vrpUser.FirstName, vrpUser.LastName);
                    item.Property.SetValue(vrpObject, Convert.ChangeType(val, converter), null);
                    vrpCommand.Parameters.AddWithValue("@" + item.Name, val);
                }
                else if (vrcColumnManager.IsDateInsertColumn(item) || vrcColumnManager.IsDateUpdateColumn(item) || vrcColumnManager.IsTimestampColumn(item))
                {
                    vrpCommand.Parameters.AddWithValue("@" + item.Name, "@date");
                }
                else
                {
                    var val = item.Property.GetValue(vrpObject, null);
                    if (val == null)
                    {
                        val = DBNull.Value;
                    }

                    vrpCommand.Parameters.AddWithValue("@" + item.Name, val);
                }
            }
        }

        /// <summary>
        /// Call this after running the save or update script, with the reader positioned on its
        /// result row. Identity properties are set from ID only when the row has that column, and
        /// the update script returns no ID. Date insert and update columns are set from Date,
        /// converted to the property's underlying type.
        /// </summary>
        public void UpdateColumns(IDataReader vrpDataReader, object vrpObject)
        {
            foreach (var item in vrcColumns)
            {
                if (item.IsIdentity)
                {
                    if (HasColumn(vrpDataReader, "ID"))
                    {
                        var converter = Nullable.GetUnderlyingType(item.Property.PropertyType) ?? item.Property.PropertyType;
                        item.Property.SetValue(vrpObject, Convert.ChangeType(vrpDataReader["ID"], converter), null);
                    }
                }
                else
                {
                    if (vrcColumnManager.IsDateInsertColumn(item) || vrcColumnManager.IsDateUpdateColumn(item))
                    {
                        var converter = Nullable.GetUnderlyingType(item.Property.PropertyType) ?? item.Property.PropertyType;
                        item.Property.SetValue(vrpObject, Convert.ChangeType(vrpDataReader["Date"], converter), null);
                    }
                }
            }
        }

        /// <summary>
        /// Compares the reader's field names without regard to case, so a field named "id" matches
        /// "ID".
        /// </summary>
        private bool HasColumn(IDataReader vrpDataReader, string vrpColumnName)
        {
            for (int i = 0; i < vrpDataReader.FieldCount; i++)
            {
                if (vrpDataReader.GetName(i).Equals(vrpColumnName, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
