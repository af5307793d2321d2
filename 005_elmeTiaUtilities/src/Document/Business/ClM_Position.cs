/*
 * Lists document positions from dok_Pozycja through Dapper. The ob_ columns are aliased to
 * ClE_Position property names so Dapper maps them by name. For example, document 12 with 0 for the
 * other ids returns every position of document 12, and ToList reads them all before returning.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using elmeTia.Document.Entity;

namespace elmeTia.Document.Business
{
    /// <summary>
    /// Wczytuje pozycje dokumentów z dok_Pozycja; identyfikator równy 0 nie zawęża wyniku.
    /// </summary>
    public class ClM_Position
    {
        public IEnumerable<ClE_Position> PositionList(SqlConnection vrpConnection, int vrpPositionId, int vrpDocumentId, int vrpProductId)
        {
            return vrpConnection.Query<ClE_Position>(
                "select ob_Opis as Description, ob_Ilosc as Quantity, ob_Jm as UoM from dok_Pozycja " +
                "where (@PositionId = 0 or ob_Id = @PositionId) and (@DocumentId = 0 or ob_DokHanId = @DocumentId) and (@ProductId = 0 or ob_TowId = @ProductId)",
                new { PositionId = vrpPositionId, DocumentId = vrpDocumentId, ProductId = vrpProductId }).ToList();
        }
    }
}
