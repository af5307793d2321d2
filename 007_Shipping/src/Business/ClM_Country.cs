/*
 * Reads a country's letter code by running the scalar SQL function dbo.fn_cur_CountryCodeGet on
 * the shared Cl_Connection.Connection, with the id bound as an Int32 parameter.
 */
using System;
using elmeTia.Utilities;
using System.Data.Common;

namespace Shipping.Business
{
    internal class ClM_Country
    {
        /// <summary>
        /// Funkcja zwracająca z bazy danych kod literowy kraju
        /// </summary>
        /// <param name="vrpCountryId"></param>
        /// <returns>Kod literowy kraju</returns>
        public string GetCountryCode(int vrpCountryId)
        {
            string lrlRetVal = string.Empty;

            DbCommand lrlCommand = Cl_Connection.Connection.CreateCommand();
            lrlCommand.CommandText = "select dbo.fn_cur_CountryCodeGet(@countryId)";
            lrlCommand.CommandType = System.Data.CommandType.Text;
            DbParameter lrlParameter = lrlCommand.CreateParameter();
            lrlParameter.ParameterName = "@countryId";
            lrlParameter.DbType = System.Data.DbType.Int32;
            lrlParameter.Value = vrpCountryId;
            lrlCommand.Parameters.Add(lrlParameter);
            // The shared connection is opened only when it is Closed, and it is left open
            // afterwards, so later calls reuse it.
            if (lrlCommand.Connection.State == System.Data.ConnectionState.Closed)
            {
                lrlCommand.Connection.Open();
            }

            // Convert.ToString turns a null or DBNull result into an empty string, so an unknown
            // id yields "" rather than null.
            return Convert.ToString(lrlCommand.ExecuteScalar());
        }
    }
}
