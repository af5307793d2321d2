/*
 * Calls the shipping procedures that generate shipment numbers and load shipment templates. Each
 * method opens a new SqlConnection and disposes it when it returns. The two number generators read
 * a single scalar from their procedures, one as an int and one as a string. The template list is
 * mapped row by row to ShipmentTemplateModelDto.
 */
using Dapper;
using Shipping.DAL.Dtos.Output;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Shipping.DAL.Services.Query.Shipping
{
    public class Cl_ShippingQueryService : I_ShippingQueryService
    {
        private readonly string vrcConnectionString;

        public Cl_ShippingQueryService(string vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
        }

        public int ShortShipmentNumberGenerate()
        {
            using var vrlConnection = new SqlConnection(vrcConnectionString);

            // ExecuteScalar takes the first column of the first row the procedure returns and
            // converts it to int.
            return vrlConnection.ExecuteScalar<int>("sp_cur_ShipmentNumberGenerate",
                commandType: CommandType.StoredProcedure);
        }

        public string ShipmentFullNumberGenerate()
        {
            using var vrlConnection = new SqlConnection(vrcConnectionString);

            return vrlConnection.ExecuteScalar<string>("sp_cur_ShipmentFullNumberGenerate",
                commandType: CommandType.StoredProcedure);
        }

        public IEnumerable<ShipmentTemplateModelDto> ShipmentTemplateListLoad()
        {
            using var vrlConnection = new SqlConnection(vrcConnectionString);

            // Buffered by default, so all template rows are read before the using block disposes
            // the connection.
            return vrlConnection.Query<ShipmentTemplateModelDto>("sp_cur_GetShipmentTemplateViewModel",
                commandType: CommandType.StoredProcedure);
        }
    }
}
