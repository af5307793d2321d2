/*
 * Reads one extended field definition by id through the stored procedure zzs_ism_ExtenedFieldGet
 * and maps the row to ClE_ExtendedField. Each call opens its own SqlConnection from the passed
 * connection string. Nested using blocks dispose the command, connection and reader when the call
 * ends.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.ExtendedField.Entity;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.ExtendedField.Business
{
    /// <summary>
    /// Class file for class ClM_ExtendedField
    /// </summary>
    public class ClM_ExtendedField
    {
        /// <summary>
        /// Pobiera obiekt klasy ClE_ExtendedField na podstawie klucza głównego
        /// </summary>
        public ClE_ExtendedField ExtendedFieldGet(string vrpConnectionString, int vrpExtendedFieldId)
        {
            ClE_ExtendedField vrpExtendedField = null;

            using (SqlCommand vrlQ = new SqlCommand("zzs_ism_ExtenedFieldGet"))
            {
                vrlQ.CommandType = CommandType.StoredProcedure;

                // Input parameters
                #region Parameters

                SqlParameter zls_pwp_Id        = new SqlParameter("@pwp_Id", SqlDbType.Int            );
                zls_pwp_Id.Direction           = ParameterDirection.Input;
                vrlQ.Parameters.Add(zls_pwp_Id);

                #endregion

                // Execute!!!
                using (SqlConnection conn = new SqlConnection(vrpConnectionString))
                {
                    vrlQ.Connection = conn;
                    // The parameter value is assigned after Open; it only has to be in place
                    // before ExecuteReader runs.
                    conn.Open();

                    // Assign search parameters
                    #region Assign Parameters

                    zls_pwp_Id.Value    = vrpExtendedFieldId;

                    #endregion

                    // Execute 
                    using (SqlDataReader zlqReader = vrlQ.ExecuteReader())
                    {
                        // If the procedure returns several rows, a new object is created for each
                        // and only the last one is returned. With no rows, the method returns
                        // null.
                        while (zlqReader.Read())
                        {
                            // A fresh object is made per row. A DBNull column leaves the matching
                            // property at its default: 0 for Id and ObjectType, null for Name.
                            vrpExtendedField  = new ClE_ExtendedField();

                            //Copy data
                            #region Copy Data

                            if (zlqReader["pwp_Id"] != DBNull.Value)
                                vrpExtendedField.Id                 = Convert.ToInt32(zlqReader["pwp_Id"]);

                            if (zlqReader["pwp_Nazwa"] != DBNull.Value)
                                vrpExtendedField.Name               = Convert.ToString(zlqReader["pwp_Nazwa"]);

                            if (zlqReader["pwp_TypObiektu"] != DBNull.Value)
                                vrpExtendedField.ObjectType         = Convert.ToInt32(zlqReader["pwp_TypObiektu"]);

                            #endregion
                        }
                        zlqReader.Close();
                    }
                }
            }
            return  vrpExtendedField;
        }
    }
}
