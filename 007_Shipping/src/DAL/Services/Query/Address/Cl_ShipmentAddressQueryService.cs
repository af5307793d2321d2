/*
 * Reads a receiver's basic name data for one document through a per-call SqlConnection.
 */
using Dapper;
using Shipping.DAL.Dtos.Output;
using System.Data;
using System.Data.SqlClient;

namespace Shipping.DAL.Services.Query.Address
{
    public class Cl_ShipmentAddressQueryService : I_ShipmentAddressQueryService
    {
        private readonly string vrcConnectionString;

        public Cl_ShipmentAddressQueryService(string vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
        }

        public Cl_RecivierAddressNameOutputDto AddressBasicNamesGet(int documentId)
        {
            using var vrlConnection = new SqlConnection(vrcConnectionString);

            // QueryFirst throws if no row comes back for the document id; only the first row is
            // mapped.
            return vrlConnection.QueryFirst<Cl_RecivierAddressNameOutputDto>("sp_cur_AddressBasicNameGet",
                new { documentId }, commandType: CommandType.StoredProcedure);
        }
    }
}
