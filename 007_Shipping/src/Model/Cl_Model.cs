using System.Data.Entity.Core.EntityClient;
using Shipping.Context;

namespace Shipping.Model
{
    /// <summary>
    /// Shared context of the module and the entity connection strings of the database-first model
    /// (ContextEntities.csdl/.ssdl/.msl embedded in this assembly).
    /// </summary>
    public static class Cl_Model
    {
        private static Cl_MyContext vrcInstance;

        public static Cl_MyContext Instance
        {
            get { return vrcInstance ?? (vrcInstance = new Cl_MyContext(CreateConnString(elmeTia.Utilities.Cl_Connection.ConnectionString))); }
        }

        public static string CreateConnString(string vrpSqlConnectionString)
        {
            return new EntityConnectionStringBuilder
            {
                Metadata = "res://*/ContextEntities.csdl|res://*/ContextEntities.ssdl|res://*/ContextEntities.msl",
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = vrpSqlConnectionString
            }.ToString();
        }

        public static void Dispose()
        {
            vrcInstance?.Dispose();
            vrcInstance = null;
        }
    }
}
