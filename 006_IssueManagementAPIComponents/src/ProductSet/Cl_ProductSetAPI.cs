/*
 * Runs one stored procedure for a document line and turns its result rows into a
 * Cl_ProductSetComponentAPIContainer. Each row adds one component entry, and the container also
 * carries a single VirtualSetDecompletation flag.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ProductSet.API.ProductSetComponentAPI;

namespace ProductSet.API
{
    /// <summary>
    /// Składniki zestawu z bazy modułu zestawów (procedura zzs_prd_SetComponentDocumentLineBondGet).
    /// </summary>
    public class Cl_ProductSetAPI : I_ProductSetAPI
    {
        /// <summary>
        /// Each call opens and disposes its own connection. When the procedure returns no rows, the
        /// list stays empty and the flag keeps its default of false.
        /// </summary>
        public Cl_ProductSetComponentAPIContainer ProductSetComponentContainerGet(string vrpConnectionString, int vrpDocumentLineId)
        {
            var vrlContainer = new Cl_ProductSetComponentAPIContainer();
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            using (SqlCommand vrlCommand = new SqlCommand("zzs_prd_SetComponentDocumentLineBondGet", vrlConnection))
            {
                vrlCommand.CommandType = CommandType.StoredProcedure;
                // The only input is the document line id, passed by name as @DocumentLineId.
                vrlCommand.Parameters.AddWithValue("@DocumentLineId", vrpDocumentLineId);
                vrlConnection.Open();
                using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
                {
                    // Components are added in the order the procedure returns the rows.
                    while (vrlReader.Read())
                    {
                        // The flag is overwritten on every row, so with several rows the container
                        // holds the value from the last one read.
                        vrlContainer.VirtualSetDecompletation = Convert.ToBoolean(vrlReader["VirtualSetDecompletation"]);
                        vrlContainer.SetComponentQuantityList.Add(new ClE_SetComponentDocumentLineBondAPI
                        {
                            SystemProductId = Convert.ToInt32(vrlReader["SystemProductId"]),
                            DocumentLineId = Convert.ToInt32(vrlReader["DocumentLineId"]),
                            Quantity = Convert.ToDecimal(vrlReader["Quantity"]),
                            UoM = Convert.ToString(vrlReader["UoM"]),
                            NetValue = Convert.ToDecimal(vrlReader["NetValue"]),
                            GrossValue = Convert.ToDecimal(vrlReader["GrossValue"])
                        });
                    }
                }
            }
            // The container is returned after the reader and the connection are closed, so it
            // holds plain values only.
            return vrlContainer;
        }
    }
}
