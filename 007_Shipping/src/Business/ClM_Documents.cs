    /*
     * Reads document data for shipping: link rows that list documents, full documents with
     * unit-of-measure converters, shipping status, and the shipment ids tied to a document. Most
     * methods query the shared Cl_Model.Instance. The date-range list instead opens its own
     * Cl_MyContext and disposes it once the results are materialized. GetDocumentStatus and
     * GetDocumentLinked issue ADO.NET commands directly, on Cl_Connection.Connection and on a
     * caller-supplied connection respectively. GetDocumentShipmentIds builds its shipment status
     * filter from GetValidStatuses.
     */
    using elmeTia.Product.Entity;
namespace Shipping.Business
{
    using Context;
    using elmeTia.Product.Business;
    using elmeTia.Utilities;
    using Interface;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Linq;
    using Utilities;

    public class ClM_Documents : IDocuments
    {
        public List<ShipmentsDocumentLink> GetDocumentList()
        {
            // Cl_Model.Dispose() runs before Cl_Model.Instance is read, so the order of these two
            // lines matters.
            Cl_Model.Dispose();

            return Cl_Model.Instance.ShipmentsDocumentLinks.OrderBy(vrlDoc => vrlDoc.documentnumber).ToList();
        }

        public List<ShipmentsDocumentLink> GetDocumentList(DateTime vrpDateFrom, DateTime vrpDateTo)
        {
            // The context lives only for this call, so ToList must run inside the using block or
            // the query would outlive its context.
            using (Cl_MyContext vrlContext = new Cl_MyContext(Model.Cl_Model.CreateConnString(Cl_Connection.ConnectionString)))
                return vrlContext.ShipmentsDocumentLinks.Where(vrlDoc => vrlDoc.createdate >= vrpDateFrom && vrlDoc.createdate <= vrpDateTo).OrderBy(vrlDoc => vrlDoc.documentnumber).ToList();
        }

        public List<Context.Document> GetDetailedDocumentList(IEnumerable<int> vrpIdList)
        {
            // Contains on the id list becomes an IN filter, and ids with no matching document are
            // skipped without error.
            return Cl_Model.Instance.Documents.Where(vrlDoc => vrpIdList.Contains(vrlDoc.dok_Id)).ToList();
        }

        public Context.Document GetDocument(int vrpDocumentId)
        {
            IQueryable<Context.Document> vrlDocs = Cl_Model.Instance.Documents.Where(vrlDoc => vrlDoc.dok_Id == vrpDocumentId);

            // The units of measure are loaded once and reused for every item of the document
            // rather than queried per item.
            List<ClE_UnitOfMeasure> vrlMeasures = Cl_UnitOfMeasureManager.LoadUnitOfMeasure(Cl_Connection.Connection);

            vrlDocs.Foreach(x =>
            {
                // The converter comes from the unit with the same product id, Type 2 and the
                // item's unit, and is 1 when none matches. For example, product 5 in unit "box"
                // with converter 12 gets 12, and an unknown unit gets 1. SingleOrDefault throws if
                // two units match.
                x.DocumentItemsCollection.Foreach(y => y.MeasureConverter = vrlMeasures.SingleOrDefault(q => q.ProductId == y.ob_TowId && q.Type == 2 && q.UOM == y.ob_Jm)?.Converter ?? 1);
            });

            // This yields null when no document has the id.
            return vrlDocs.SingleOrDefault();
        }

        public E_DocumentShippingStatus GetDocumentStatus(int vrpDocumentId)
        {
            DbCommand vrlComm = Cl_Connection.Connection.CreateCommand();

            // The status is computed by a database function rather than read from a table, unlike
            // GetDocumentShippingStatus.
            vrlComm.CommandText = "select dbo.fn_cur_GetDocumentStatus(@doc_id)";
            vrlComm.CommandType = System.Data.CommandType.Text;
            vrlComm.Parameters.Add(new SqlParameter("@doc_id", vrpDocumentId));

            // The connection is opened only when it is closed, so a connection that is already
            // open is reused as it is.
            if (vrlComm.Connection.State == ConnectionState.Closed)
                vrlComm.Connection.Open();

            // The scalar is converted to a byte before the cast, so the function's result must fit
            // the enum's byte values.
            return (E_DocumentShippingStatus)Convert.ToByte(vrlComm.ExecuteScalar());
        }

        /// <summary>
        /// Gets the shipping status for document
        /// </summary>
        /// <param name="vrpDocumentId"></param>
        /// <returns></returns>
        public E_DocumentShippingStatus GetDocumentShippingStatus(int vrpDocumentId)
        {
            // NotShipped is the result when the document has no status row at all.
            E_DocumentShippingStatus vrlStatus = E_DocumentShippingStatus.NotShipped;
            // SingleOrDefault throws if the table holds more than one row for the same document.
            tb_cur_DocumentStatus vrlStatusRow = Cl_Model.Instance.tb_cur_DocumentStatus.Where(vrlDS => vrlDS.ds_doc_id == vrpDocumentId).SingleOrDefault();

            if (vrlStatusRow != null)
                vrlStatus = vrlStatusRow.StatusEnum;

            return vrlStatus;
        }

        public IEnumerable<int> GetDocumentShipmentIds(int vrpDocumentId, bool vrpAdviceOperation = false)
        {
            // The statuses are copied into a list so that Printed can be appended for advice
            // operations. This gives five statuses normally and six when vrpAdviceOperation is
            // true.
            IList<int> vrlStatuses = GetValidStatuses().ToList();
            if (vrpAdviceOperation)
            {
                vrlStatuses.Add((int)E_ShipmentDocStatus.Printed);
            }

            // Links are filtered on the status of the related shipment, not of the link row
            // itself.
            return Cl_Model.Instance.tb_cur_ShipmentDocument.Where(vrlShD => vrlShD.shd_doc_id == vrpDocumentId && vrlStatuses.Contains(vrlShD.tb_cur_Shipment.sh_status)).Select(vrlShD => vrlShD.shd_sh_id).ToList();
        }

        /// <summary>
        /// This is a lazy iterator, so each enumeration yields the same five values again.
        /// </summary>
        public IEnumerable<int> GetValidStatuses()
        {
            yield return (int)E_ShipmentDocStatus.Realized;
            yield return (int)E_ShipmentDocStatus.InRealization;
            yield return (int)E_ShipmentDocStatus.New;
            yield return (int)E_ShipmentDocStatus.Confirmed;
            yield return (int)E_ShipmentDocStatus.Exported;
        }

        private IQueryable<ShipmentsDocumentLink> GetDocuments()
        {
            return Cl_Model.Instance.ShipmentsDocumentLinks.Select(vrlDoc => vrlDoc);
        }

        public List<ShipmentsDocumentLink> GetDocumentLinked(SqlConnection vrpConnection, DateTime vrpDateFrom, DateTime vrpDateTo)
        {
            List<ShipmentsDocumentLink> vrlDocuments = new List<ShipmentsDocumentLink>();
            ShipmentsDocumentLink vrlDocument = null;

            // The command runs on the caller's connection, which ExecuteReader requires to be open
            // already.
            SqlCommand vrlComm = new SqlCommand("sp_cur_DocumentLinkedList");

            vrlComm.CommandType = System.Data.CommandType.StoredProcedure;

            SqlParameter vrlParam1 = new SqlParameter("@datefrom", SqlDbType.DateTime);
            vrlParam1.Direction = ParameterDirection.Input;

            SqlParameter vrlParam2 = new SqlParameter("@dateto", SqlDbType.DateTime);
            vrlParam2.Direction = ParameterDirection.Input;

            vrlComm.Parameters.Add(vrlParam1);
            vrlComm.Parameters.Add(vrlParam2);
            vrlComm.Connection = vrpConnection;

            try
            {
                vrlParam1.Value = vrpDateFrom;
                vrlParam2.Value = vrpDateTo;

                using (SqlDataReader vrlDR = vrlComm.ExecuteReader())
                {
                    while (vrlDR.Read())
                    {
                        vrlDocument = new ShipmentsDocumentLink();

                        // A NULL column leaves the property at its default, so a missing value
                        // reads as 0, null or DateTime.MinValue.
                        if (vrlDR["documentid"] != DBNull.Value)
                            vrlDocument.documentid = Convert.ToInt32(vrlDR["documentid"]);

                        if (vrlDR["documenttype"] != DBNull.Value)
                            vrlDocument.documenttype = Convert.ToInt32(vrlDR["documenttype"]);

                        if (vrlDR["documentnumber"] != DBNull.Value)
                            vrlDocument.documentnumber = vrlDR["documentnumber"].ToString();

                        if (vrlDR["createdate"] != DBNull.Value)
                            vrlDocument.createdate = Convert.ToDateTime(vrlDR["createdate"]);

                        if (vrlDR["customersymbol"] != DBNull.Value)
                            vrlDocument.customersymbol = vrlDR["customersymbol"].ToString();

                        if (vrlDR["customername"] != DBNull.Value)
                            vrlDocument.customername = vrlDR["customername"].ToString();

                        if (vrlDR["shipmentcreated"] != DBNull.Value)
                            vrlDocument.shipmentcreated = Convert.ToInt32(vrlDR["shipmentcreated"]);

                        if (vrlDR["ShipmentTemplateFromOwnField"] != DBNull.Value)
                            vrlDocument.ShipmentTemplateFromOwnField = Convert.ToString(vrlDR["ShipmentTemplateFromOwnField"]);

                        if (vrlDR["RecipientName"] != DBNull.Value)
                            vrlDocument.RecipientName = Convert.ToString(vrlDR["RecipientName"]);

                        if (vrlDR["RecipientCompany"] != DBNull.Value)
                            vrlDocument.RecipientCompany = Convert.ToString(vrlDR["RecipientCompany"]);

                        if (vrlDR["currency"] != DBNull.Value)
                            vrlDocument.Currency = Convert.ToString(vrlDR["currency"]);

                        if (vrlDR["documentOriginalNumber"] != DBNull.Value)
                            vrlDocument.documentOriginalNumber = Convert.ToString(vrlDR["documentOriginalNumber"]);

                        // Each row becomes a new object, and rows are kept in the order the
                        // procedure returns them.
                        vrlDocuments.Add(vrlDocument);
                    }

                    vrlDR.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return vrlDocuments;
        }

        public IEnumerable<ClE_DocumentCurrency> GetDocumentsCurrency(string vrpDocumentsIds)
        {
            return Cl_Model.Instance.DocumentsCurrencyGet(vrpDocumentsIds).ToList();
        }
    }
}
