/*
 * Looks up type and subtype for system documents. Ids are packed into a one-column DataTable and
 * sent to a single stored procedure as a table parameter named SystemDocuments. The single-id
 * overload wraps its id in a list and reuses the list overload, so both paths run the same query.
 */
using Dapper;
using Shipping.DAL.Dtos.Output;
using Shipping.DAL.Utilities;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Shipping.DAL.Services.Query.SystemDocument
{

    public class Cl_SystemDocumentQueryService : I_SystemDocumentQueryService
    {
        #region Cl_SystemDocumentQueryService

        private readonly string vrcConnectionString;

        public Cl_SystemDocumentQueryService(string vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
        }

        #endregion


        #region I_SystemDocumentQueryService
        public Cl_SystemDocumentIdTypeSubtypeDto LoadSystemDocumentIdTypeAndSubtype(int vrpSystemDocumentId)
        {
            var vrlSystemDocumentIds = new List<int>();
            vrlSystemDocumentIds.Add(vrpSystemDocumentId);

            // SingleOrDefault returns null when the procedure finds no row for the id, and throws
            // if it returns more than one.
            return LoadSystemDocumentIdTypeAndSubtype(vrlSystemDocumentIds).SingleOrDefault();
        }

        public IEnumerable<Cl_SystemDocumentIdTypeSubtypeDto> LoadSystemDocumentIdTypeAndSubtype(IEnumerable<int> vrpSystemDocumentIds)
        {
            var vrlDalUtilities = new Cl_DALUtilities();

            // For ids 5 and 9 this gives a table with one int column Id and two rows, 5 and 9.
            var vrlSystemDocumentIdsDataTable = vrlDalUtilities.ConvertToDataTable(vrpSystemDocumentIds);

            using var vrlConnection = new SqlConnection(vrcConnectionString);

            // ToList materializes the rows while the connection is still open, before the using
            // declaration disposes it at method end.
            return vrlConnection.Query<Cl_SystemDocumentIdTypeSubtypeDto>("sp_cur_DocumentTypeAndSubTypeLoad", new {SystemDocuments = vrlSystemDocumentIdsDataTable}, commandType: CommandType.StoredProcedure).ToList();
        }

        #endregion
    }
}
