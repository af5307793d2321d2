/*
 * Reads courier accounts through Dapper, opening and disposing a fresh SqlConnection per call. One
 * method returns a full account by id. The other returns the id, name and default flag of each
 * account of a courier type.
 */
using Dapper;
using Shipping.DAL.Dtos.Output;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Shipping.DAL.Services.Query.Account
{
    public class Cl_CourierAccountQueryService : I_CourierAccountQueryService
    {
        private readonly string vrcConnectionString;

        public Cl_CourierAccountQueryService(string vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
        }

        public Cl_CourierAccountOutputDto CourierAccountGet(int courierAccountId)
        {
            using var vrlConnection = new SqlConnection(vrcConnectionString);

            // QueryFirst throws when the procedure returns no row, so an unknown id surfaces as an
            // exception, not null; extra rows are ignored.
            return vrlConnection.QueryFirst<Cl_CourierAccountOutputDto>("sp_cur_CourierAccountGet",
                new { courierAccountId }, commandType: CommandType.StoredProcedure);
        }

        public IEnumerable<Cl_CourierAccountListModel> CourierAccountListLoad(int courierType)
        {
            using var vrlConnection = new SqlConnection(vrcConnectionString);

            // Dapper buffers Query results by default, so the rows are already read before the
            // connection is disposed and the returned sequence stays usable.
            return vrlConnection.Query<Cl_CourierAccountListModel>("sp_cur_CourierAccountListGet",
                new { courierType }, commandType: CommandType.StoredProcedure);
        }
    }
}
