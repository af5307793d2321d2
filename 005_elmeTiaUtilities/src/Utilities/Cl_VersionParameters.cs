/*
 * Reads and writes one global parameter that holds a version string, through the Cl_ParameterBase
 * indexer. It acts only when tb_par_Parameter exists in the database named by
 * Cl_Connection.ConnectionString; otherwise GetVersion returns null and SaveVersion does nothing.
 */
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities.Parameter.Utilities;

namespace elmeTia.Utilities.Utilities
{
    class Cl_VersionParameters : Cl_ParameterBase
    {
        private readonly string vrcParamName;
        private readonly Cl_DatabaseManager vrcDBManager;

        public Cl_VersionParameters(string vrpParamName, int vrpUserId, string vrpUserFirstName, string vrpUserLastName)
                                                                       : base(-1, vrpUserId, vrpUserFirstName, vrpUserLastName)
        {
            vrcParamName = vrpParamName;
            // The connection string is copied here, so Cl_Connection.ConnectionString must already
            // be set when this object is built.
            vrcDBManager = new Cl_DatabaseManager();
        }

        public string GetVersion()
        {
            if (vrcDBManager.IsTableExists("tb_par_Parameter") && this[vrcParamName] != null)
            {
                return this[vrcParamName].ToString();
            }
            return null;
        }

        public void SaveVersion(string vrpValue)
        {
            if(vrcDBManager.IsTableExists("tb_par_Parameter"))
            {
                this[vrcParamName] = vrpValue;
                SaveParameters();
            }
        }

        protected override void Init()
        {
            // Registers the parameter with a null default of the Global type.
            InitParamWithDescription(vrcParamName, "Najnowsza wersja szkieletu wykonana dla danego systemu", null, E_DefaultValueType.Global);
        }
    }
}
