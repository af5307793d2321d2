/*
 * Manages a lookup table of object types whose table name and column prefix the caller supplies,
 * so one class can serve several such tables. The column names are the prefix followed by _Id,
 * _Name, _Description and _Timestamp. CreateTable must run before CreateObjectType or
 * LoadObjectTypes, which throw ArgumentException when the table is missing. The SQL is built by
 * concatenation in virtual methods, and each insert runs on a new connection and returns the key
 * from SCOPE_IDENTITY. The database manager and the script executor come from virtual factories,
 * so subclasses can replace them.
 */
using elmeTia.Utilities.ObjectTypeManager.Model;
using elmeTia.Utilities.Scripts;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace elmeTia.Utilities.ObjectTypeManager
{
    public class Cl_ObjectTypeManager
    {
        /// <summary>
        /// The table name and prefix go into the SQL text as they are, so they must be plain
        /// identifiers. For example, prefix "ot" gives the columns ot_Id, ot_Name, ot_Description
        /// and ot_Timestamp.
        /// </summary>
        protected readonly string vrcTableName;
        protected readonly string vrcColumnPrefix;
        protected readonly string vrcConnectionString;
        protected readonly Cl_ScriptExecutor vrcScriptExecutor;
        protected readonly Cl_DatabaseManager vrcDatabaseManager;

        /// <summary>
        /// Uses the shared Cl_Connection.ConnectionString.
        /// </summary>
        public Cl_ObjectTypeManager(string vrpTableName, string vrpColumnPrefix) : this(Cl_Connection.ConnectionString, vrpTableName, vrpColumnPrefix)
        {

        }

        public Cl_ObjectTypeManager(string vrpConnectionString, string vrpTableName, string vrpColumnPrefix)
        {
            vrcTableName = vrpTableName;
            vrcColumnPrefix = vrpColumnPrefix;
            vrcConnectionString = vrpConnectionString;
            // These virtual factories run inside the base constructor. An override therefore
            // executes before any derived constructor body and cannot rely on fields that body
            // sets.
            vrcDatabaseManager = CreateDatabaseManager(vrcConnectionString);
            vrcScriptExecutor = CreateScriptExecutor(vrcConnectionString);
        }

        public virtual void CreateTable()
        {
            // The existence check means repeated calls create the table only once.
            if(!vrcDatabaseManager.IsTableExists(vrcTableName))
            {
                 vrcScriptExecutor.ExecuteCommand(GetCreateTableQuery());
            }
        }

        public virtual int CreateObjectType(Cl_ObjectTypeModel vrpObjectType)
        {
            if(vrcDatabaseManager.IsTableExists(vrcTableName))
            {
                // Id 0, the model default, lets the identity column assign the key.
                if(vrpObjectType.Id == 0)
                {
                    return ExecuteInsertCommand(GetInsertObjectTypeQuery(vrpObjectType));
                }

                // A non-zero Id is inserted with that exact key only when this check returns 0.
                // Otherwise nothing is written and 0 is returned; for example, Id 5 already
                // present returns 0.
                if (vrcDatabaseManager.CheckValueExistsInDatabase(vrcTableName, vrcColumnPrefix + "_Id", vrpObjectType.Id) == 0)
                {
                    return ExecuteInsertCommand(GetInsertObjectTypeQueryWithId(vrpObjectType));
                }
                return 0;
            }

            throw new ArgumentException("Należy zainicjalizować tabelę z typami obiektów");
        }

        public virtual IEnumerable<Cl_ObjectTypeModel> LoadObjectTypes()
        {
            if (vrcDatabaseManager.IsTableExists(vrcTableName))
            {
                List<Cl_ObjectTypeModel> loObjectTypes = new List<Cl_ObjectTypeModel>();
                using (SqlConnection loCon = new SqlConnection(vrcConnectionString))
                {
                    loCon.Open();
                    SqlCommand loCommand = loCon.CreateCommand();
                    // The timeout is 900 seconds.
                    loCommand.CommandTimeout = 900;
                    loCommand.CommandType = System.Data.CommandType.Text;
                    loCommand.CommandText = GetLoadTypesQuery();
                    using(SqlDataReader loData = loCommand.ExecuteReader())
                    {
                        while(loData.Read())
                        {
                            Cl_ObjectTypeModel loObject = new Cl_ObjectTypeModel();
                            // NULL columns leave the model defaults, Id 0 and empty strings.
                            if (loData[vrcColumnPrefix + "_Id"] != DBNull.Value)
                            {
                                loObject.Id = Convert.ToInt32(loData[vrcColumnPrefix + "_Id"]);
                            }
                            if (loData[vrcColumnPrefix + "_Name"] != DBNull.Value)
                            {
                                loObject.Name = Convert.ToString(loData[vrcColumnPrefix + "_Name"]);
                            }
                            if(loData[vrcColumnPrefix + "_Description"] != DBNull.Value)
                            {
                                loObject.Description = Convert.ToString(loData[vrcColumnPrefix + "_Description"]);
                            }
                            loObjectTypes.Add(loObject);
                        }
                        loData.Close();
                    }
                }
                return loObjectTypes;
            }
            throw new ArgumentException("Należy zainicjalizować tabelę z typami obiektów");
        }

        protected virtual Cl_DatabaseManager CreateDatabaseManager(string vrpConnectionString)
        {
            return new Cl_DatabaseManager(vrpConnectionString);
        }

        protected virtual Cl_ScriptExecutor CreateScriptExecutor(string vrpConnectionString)
        {
            return new Cl_ScriptExecutor(vrpConnectionString);
        }

        protected virtual string GetCreateTableQuery()
        {
            // Name holds up to 50 characters and Description up to 100, and every column is NOT
            // NULL. The timestamp is filled by GETDATE() on each insert.
            return @"CREATE TABLE " + vrcTableName + 
                   "(" + vrcColumnPrefix + "_Id " +  "INT IDENTITY(1,1) NOT NULL, " +
                   vrcColumnPrefix + "_Name" + " varchar(50) NOT NULL, " +
                   vrcColumnPrefix + "_Description" + " varchar(100) NOT NULL, " +
                   vrcColumnPrefix + "_Timestamp" + " datetime NOT NULL)";
        }

        protected virtual string GetLoadTypesQuery()
        {
            return "SELECT " + vrcColumnPrefix + "_Id, " + vrcColumnPrefix + "_Name, " + vrcColumnPrefix +
                "_Description FROM " + vrcTableName;
        }

        protected virtual string GetInsertObjectTypeQuery(Cl_ObjectTypeModel vrpObjectType)
        {
            // SELECT SCOPE_IDENTITY() runs in the same batch as the insert, so ExecuteScalar
            // returns the new key.
            return "INSERT INTO " + vrcTableName + "(" + vrcColumnPrefix + "_Name, " +
                vrcColumnPrefix + "_Description, " + vrcColumnPrefix + "_Timestamp) VALUES " +
                "('" + EscapeSqlText(vrpObjectType.Name) + "', '" + EscapeSqlText(vrpObjectType.Description) + "', GETDATE())" + Environment.NewLine +
                "SELECT SCOPE_IDENTITY() as Id";
        }

        protected virtual string GetInsertObjectTypeQueryWithId(Cl_ObjectTypeModel vrpObjectType)
        {
            // IDENTITY_INSERT is switched on and off within the same batch, which allows the
            // explicit id. The SET statements name the table under dbo, while the INSERT uses the
            // unqualified name.
            return "SET IDENTITY_INSERT dbo." + vrcTableName + " ON" + Environment.NewLine +
                "INSERT INTO " + vrcTableName + "(" + vrcColumnPrefix + "_Id, " + vrcColumnPrefix + "_Name, " +
                vrcColumnPrefix + "_Description, " + vrcColumnPrefix + "_Timestamp) VALUES " +
                "(" + vrpObjectType.Id.ToString() + ", '" + EscapeSqlText(vrpObjectType.Name) + "', '" + EscapeSqlText(vrpObjectType.Description) +
                "', GETDATE())" + Environment.NewLine + "SET IDENTITY_INSERT dbo." + vrcTableName + " OFF" + Environment.NewLine +
                "SELECT SCOPE_IDENTITY() as Id";
        }

        private static string EscapeSqlText(string vrpText)
        {
            // Single quotes are doubled and null becomes an empty string, which also satisfies NOT
            // NULL; for example, O'Neil becomes O''Neil.
            return (vrpText ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Opens its own connection on every call. ExecuteScalar returns the first column of the
        /// first result row, here the value from the trailing SELECT SCOPE_IDENTITY(), which is
        /// then converted to int.
        /// </summary>
        private int ExecuteInsertCommand(string vrpCommandText)
        {
            int vliId = 0;
            using (SqlConnection loCon = new SqlConnection(vrcConnectionString))
            {
                loCon.Open();
                SqlCommand loCommand = loCon.CreateCommand();
                loCommand.CommandTimeout = 900;
                loCommand.CommandType = System.Data.CommandType.Text;
                loCommand.CommandText = vrpCommandText;
                vliId = Convert.ToInt32(loCommand.ExecuteScalar());
            }
            return vliId;
        }
    }
}
