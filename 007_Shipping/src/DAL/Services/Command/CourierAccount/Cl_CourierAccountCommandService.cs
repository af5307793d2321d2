/*
 * Runs the courier account write procedures through Dapper. Each method opens its own
 * SqlConnection from the stored connection string and disposes it at the end of the call. Calls
 * therefore share no connection or transaction. For insert and update, the DTO's public properties
 * become named procedure parameters, so the procedure's parameter names must match them.
 */
using Dapper;
using Shipping.DAL.Dtos.Input;
using System.Data;
using System.Data.SqlClient;

namespace Shipping.DAL.Services.Command.CourierAccount
{
    public class Cl_CourierAccountCommandService : I_CourierAccountCommandService
    {
        private readonly string vrcConnectionString;

        public Cl_CourierAccountCommandService(string vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
        }

        public int CourierAccountInsert(Cl_CourierAccountInputDto courierAccount)
        {
            using var vrlConnection = new SqlConnection(vrcConnectionString);

            // ExecuteScalar returns the new account id selected by the procedure.
            return vrlConnection.ExecuteScalar<int>("sp_cur_CourierAccountInsert", courierAccount, commandType: CommandType.StoredProcedure);
        }

        public void CourierAccountUpdate(Cl_CourierAccountInputDto courierAccount)
        {
            using var vrlConnection = new SqlConnection(vrcConnectionString);

            vrlConnection.Execute("sp_cur_CourierAccountUpdate", courierAccount, commandType: CommandType.StoredProcedure);
        }

        public void CourierAccountDelete(int accountId)
        {
            using var vrlConnection = new SqlConnection(vrcConnectionString);

            // The anonymous object sends one parameter named accountId.
            vrlConnection.Execute("sp_cur_CourierAccountDelete", new { accountId }, commandType: CommandType.StoredProcedure);
        }

        public void SetAccountAsDefault(int courierType, int accountId)
        {
            using var vrlConnection = new SqlConnection(vrcConnectionString);

            // Sends courierType and accountId as named parameters; how other accounts of that type
            // are affected is decided by the procedure.
            vrlConnection.Execute("sp_cur_SetAccountAsDefault", new { courierType, accountId }, commandType: CommandType.StoredProcedure);
        }
    }
}
