/*
 * Wraps integration settings held in the shared parameter store and adds methods that query the
 * database about specific tables.
 */
using elmeTia.Utilities;

namespace IssueManagementAPI.Components.Parameters.Groups
{
    public class Cl_IntegrationParameters : I_IntegrationParameters
    {
        private readonly Cl_IssueManagementParameters vrcParameters;

        public Cl_IntegrationParameters(Cl_IssueManagementParameters vrpParameters)
        {
            vrcParameters = vrpParameters;
        }

        public bool CreateShipment
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_CreateShipment"]); }
            set { vrcParameters["pa_CreateShipment"] = value; }
        }

        /// <summary>
        /// Builds a new Cl_DatabaseManager on each call and returns its IsTableExists answer for
        /// tb_cur_Shipment. Nothing is cached, so every call repeats the lookup.
        /// </summary>
        public bool IsShipmentProgramExists()
        {
            return new Cl_DatabaseManager().IsTableExists("tb_cur_Shipment");
        }

        /// <summary>
        /// These flags are stored without consulting the table checks; setting one does not test
        /// whether its table exists.
        /// </summary>
        public bool HandleVirtualProductSet
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_HandleVirtualProductSet"]); }
            set { vrcParameters["pa_HandleVirtualProductSet"] = value; }
        }

        public bool HandleWarrantyCards
        {
            get { return System.Convert.ToBoolean(vrcParameters["pa_HandleWarrantyCards"]); }
            set { vrcParameters["pa_HandleWarrantyCards"] = value; }
        }
        /// <summary>
        /// Same per-call lookup as IsShipmentProgramExists, for tb_prd_Set.
        /// IsWarrantyCardProgramExists below does the same for tb_war_Warranty.
        /// </summary>
        public bool IsProductModulesProgramExists()
        {
            return new Cl_DatabaseManager().IsTableExists("tb_prd_Set");
        }

        public bool IsWarrantyCardProgramExists()
        {
            return new Cl_DatabaseManager().IsTableExists("tb_war_Warranty");
        }
    }
}
