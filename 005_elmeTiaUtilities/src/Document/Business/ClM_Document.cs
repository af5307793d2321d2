/*
 * Loads document headers from dok__Dokument, mapping ClE_Document properties to dok_ columns with
 * dok_Id as the identity primary key. Both DocumentLoad overloads end in one query filtered by the
 * filter's DocumentId, and the result is returned as an array.
 */
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Document.Entity;
using elmeTia.Document.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;

namespace elmeTia.Document.Business
{
    /// <summary>
    /// Wczytuje nagłówki dokumentów z dok__Dokument.
    /// </summary>
    public class ClM_Document : ClM_DynamicQueryBaseManager<ClE_Document>
    {
        protected override Cl_DynamicQueryBuilder<ClE_Document> GetDynamicQueryBuilder()
        {
            var creator = new Cl_DynamicQueryCreator<ClE_Document>("dok__Dokument", "dok", true);
            return creator
                .AddColumn(e => e.Id, "dok_Id").AsPrimaryKey().AsIdentity().EndCreateColumn()
                .AddColumn(e => e.Type, "dok_Typ").EndCreateColumn()
                .AddColumn(e => e.Subtype, "dok_Podtyp").EndCreateColumn()
                .AddColumn(e => e.FullNumber, "dok_NrPelny").EndCreateColumn()
                .AddColumn(e => e.PayerId, "dok_PlatnikId").EndCreateColumn()
                .AddColumn(e => e.RecipientId, "dok_OdbiorcaId").EndCreateColumn()
                .AddColumn(e => e.Date, "dok_DataWyst").EndCreateColumn()
                .AddColumn(e => e.City, "dok_MscWyst").EndCreateColumn()
                .AddColumn(e => e.AddressHistoryId, "dok_OdbiorcaAdreshId").EndCreateColumn()
                .GetDynamicQuery();
        }

        public ClE_Document[] DocumentLoad(Cl_DocumentFilter vrpFilter)
        {
            // Passes the shared Cl_Connection.Connection.
            return DocumentLoad(Cl_Connection.Connection, vrpFilter);
        }

        public ClE_Document[] DocumentLoad(SqlConnection vrpConnection, Cl_DocumentFilter vrpFilter)
        {
            // DocumentId 0 gets no special case: it filters on dok_Id = 0 like any other id,
            // unlike the customer and position loaders. A null filter throws
            // NullReferenceException. ToArray reads all rows before the method returns.
            return DynamicQueryBuilder.CreateLoadQuery().Where(x => x.Id, vrpFilter.DocumentId).ExecuteScript(vrpConnection).ToArray();
        }
    }
}
