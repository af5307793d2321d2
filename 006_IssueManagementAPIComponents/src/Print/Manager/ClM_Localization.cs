/*
 * Runs a stored procedure with three filter values on a connection the caller supplies, and turns
 * every result row into a ClE_Localization. The method neither opens nor closes that connection,
 * so the caller must pass an open one and keeps ownership of it. Each column is read by name and
 * copied only when it holds a value. The result is a fully built list that stays usable after the
 * reader is disposed.
 */
using IssueManagementAPI.Components.Print.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace IssueManagementAPI.Components.Print.Manager
{
    public class ClM_Localization
    {
        /// <summary>
        /// Returns one ClE_Localization per row, in the order the procedure yields them, or an
        /// empty list when no row comes back. The presenter calls it with a localization id, an
        /// empty symbol and 0 for vrpMachineId, and keeps the single match; the values are passed
        /// through here unchanged.
        /// </summary>
        public IEnumerable<ClE_Localization> LocalizationList(SqlConnection vrpConnection, int vrpLocalizationId, string vrpSymbol, int vrpMachineId)
        {
            List<ClE_Localization> vltList = new List<ClE_Localization>();

            // A fresh object is created for every row, so no values carry over from one row to the
            // next.
            ClE_Localization vrlItem = null;
            using (SqlCommand vrlCommand = new SqlCommand("sp_prl_LokalizacjaPobierz"))
            {
                vrlCommand.CommandType = CommandType.StoredProcedure;

                // All three parameters are declared and added first, and their values are set once
                // the connection is attached. With CommandType.StoredProcedure, SqlClient matches
                // parameters by name, so the order of the Add calls does not matter.
                SqlParameter vrpPar_lo_id = new SqlParameter("@lo_id", SqlDbType.Int); 
                vrpPar_lo_id.Direction = ParameterDirection.Input;

                SqlParameter vrpPar_lo_symbol = new SqlParameter("@lo_symbol", SqlDbType.VarChar); 
                vrpPar_lo_symbol.Direction = ParameterDirection.Input;

                SqlParameter vrpPar_lo_ma_id = new SqlParameter("@lo_ma_id", SqlDbType.Int); 
                vrpPar_lo_ma_id.Direction = ParameterDirection.Input;

                vrlCommand.Parameters.Add(vrpPar_lo_id);
                vrlCommand.Parameters.Add(vrpPar_lo_symbol);
                vrlCommand.Parameters.Add(vrpPar_lo_ma_id);

                // The command only borrows the caller's connection; disposing the command at the
                // end of the using block does not close it.
                vrlCommand.Connection = vrpConnection;

                vrpPar_lo_id.Value = vrpLocalizationId; 
                vrpPar_lo_symbol.Value = vrpSymbol; 
                vrpPar_lo_ma_id.Value = vrpMachineId; 

                // ExecuteReader needs an open connection; a closed one makes it throw
                // InvalidOperationException before any row is read.
                using (SqlDataReader vrlDataReader = vrlCommand.ExecuteReader())
                {
                    while (vrlDataReader.Read())
                    {
                        vrlItem = new ClE_Localization();
                        // Each column is checked against DBNull before conversion, because Convert
                        // throws InvalidCastException on DBNull.Value for the numeric, boolean and
                        // date types. For strings, the check keeps null instead of the empty
                        // string that Convert.ToString returns. For example, a row with lo_lp_id2
                        // NULL and lp_symbol2 'X' gives lp_id2 0 and symbol2 'X'. A column missing
                        // from the result set makes the indexer throw IndexOutOfRangeException.
                        if (vrlDataReader["lo_id"] != System.DBNull.Value)
                            vrlItem.Id = System.Convert.ToInt32(vrlDataReader["lo_id"]);
                        if (vrlDataReader["lo_symbol"] != System.DBNull.Value)
                            vrlItem.Symbol = System.Convert.ToString(vrlDataReader["lo_symbol"]);
                        if (vrlDataReader["lo_lp_id1"] != System.DBNull.Value)
                            vrlItem.lp_id1 = System.Convert.ToInt32(vrlDataReader["lo_lp_id1"]);
                        if (vrlDataReader["lp_symbol1"] != System.DBNull.Value)
                            vrlItem.symbol1 = System.Convert.ToString(vrlDataReader["lp_symbol1"]);
                        if (vrlDataReader["lp_nazwa1"] != System.DBNull.Value)
                            vrlItem.nazwa1 = System.Convert.ToString(vrlDataReader["lp_nazwa1"]);
                        if (vrlDataReader["lp_opis1"] != System.DBNull.Value)
                            vrlItem.opis1 = System.Convert.ToString(vrlDataReader["lp_opis1"]);
                        if (vrlDataReader["lo_lp_id2"] != System.DBNull.Value)
                            vrlItem.lp_id2 = System.Convert.ToInt32(vrlDataReader["lo_lp_id2"]);
                        if (vrlDataReader["lp_symbol2"] != System.DBNull.Value)
                            vrlItem.symbol2 = System.Convert.ToString(vrlDataReader["lp_symbol2"]);
                        if (vrlDataReader["lp_nazwa2"] != System.DBNull.Value)
                            vrlItem.nazwa2 = System.Convert.ToString(vrlDataReader["lp_nazwa2"]);
                        if (vrlDataReader["lp_opis2"] != System.DBNull.Value)
                            vrlItem.opis2 = System.Convert.ToString(vrlDataReader["lp_opis2"]);
                        if (vrlDataReader["lo_lp_id3"] != System.DBNull.Value)
                            vrlItem.lp_id3 = System.Convert.ToInt32(vrlDataReader["lo_lp_id3"]);
                        if (vrlDataReader["lp_symbol3"] != System.DBNull.Value)
                            vrlItem.symbol3 = System.Convert.ToString(vrlDataReader["lp_symbol3"]);
                        if (vrlDataReader["lp_nazwa3"] != System.DBNull.Value)
                            vrlItem.nazwa3 = System.Convert.ToString(vrlDataReader["lp_nazwa3"]);
                        if (vrlDataReader["lp_opis3"] != System.DBNull.Value)
                            vrlItem.opis3 = System.Convert.ToString(vrlDataReader["lp_opis3"]);
                        if (vrlDataReader["lo_lp_id4"] != System.DBNull.Value)
                            vrlItem.lp_id4 = System.Convert.ToInt32(vrlDataReader["lo_lp_id4"]);
                        if (vrlDataReader["lp_symbol4"] != System.DBNull.Value)
                            vrlItem.symbol4 = System.Convert.ToString(vrlDataReader["lp_symbol4"]);
                        if (vrlDataReader["lp_nazwa4"] != System.DBNull.Value)
                            vrlItem.nazwa4 = System.Convert.ToString(vrlDataReader["lp_nazwa4"]);
                        if (vrlDataReader["lp_opis4"] != System.DBNull.Value)
                            vrlItem.opis4 = System.Convert.ToString(vrlDataReader["lp_opis4"]);
                        if (vrlDataReader["lo_lp_id5"] != System.DBNull.Value)
                            vrlItem.lp_id5 = System.Convert.ToInt32(vrlDataReader["lo_lp_id5"]);
                        if (vrlDataReader["lp_symbol5"] != System.DBNull.Value)
                            vrlItem.symbol5 = System.Convert.ToString(vrlDataReader["lp_symbol5"]);
                        if (vrlDataReader["lp_nazwa5"] != System.DBNull.Value)
                            vrlItem.nazwa5 = System.Convert.ToString(vrlDataReader["lp_nazwa5"]);
                        if (vrlDataReader["lp_opis5"] != System.DBNull.Value)
                            vrlItem.opis5 = System.Convert.ToString(vrlDataReader["lp_opis5"]);
                        if (vrlDataReader["lo_lp_id6"] != System.DBNull.Value)
                            vrlItem.lp_id6 = System.Convert.ToInt32(vrlDataReader["lo_lp_id6"]);
                        if (vrlDataReader["lp_symbol6"] != System.DBNull.Value)
                            vrlItem.symbol6 = System.Convert.ToString(vrlDataReader["lp_symbol6"]);
                        if (vrlDataReader["lp_nazwa6"] != System.DBNull.Value)
                            vrlItem.nazwa6 = System.Convert.ToString(vrlDataReader["lp_nazwa6"]);
                        if (vrlDataReader["lp_opis6"] != System.DBNull.Value)
                            vrlItem.opis6 = System.Convert.ToString(vrlDataReader["lp_opis6"]);
                        if (vrlDataReader["lo_ma_id"] != System.DBNull.Value)
                            vrlItem.ma_id = System.Convert.ToInt32(vrlDataReader["lo_ma_id"]);
                        // A non-NULL bit value converts directly: 1 gives true and 0 gives false.
                        if (vrlDataReader["lo_aktywna"] != System.DBNull.Value)
                            vrlItem.aktywna = System.Convert.ToBoolean(vrlDataReader["lo_aktywna"]);
                        if (vrlDataReader["lo_uz_idins"] != System.DBNull.Value)
                            vrlItem.uz_idins = System.Convert.ToInt32(vrlDataReader["lo_uz_idins"]);
                        if (vrlDataReader["lo_uznazwains"] != System.DBNull.Value)
                            vrlItem.uznazwains = System.Convert.ToString(vrlDataReader["lo_uznazwains"]);
                        // A NULL date stays DateTime.MinValue, which callers cannot tell apart
                        // from a stored minimum date.
                        if (vrlDataReader["lo_datains"] != System.DBNull.Value)
                            vrlItem.datains = System.Convert.ToDateTime(vrlDataReader["lo_datains"]);
                        if (vrlDataReader["lo_uz_idupd"] != System.DBNull.Value)
                            vrlItem.uz_idupd = System.Convert.ToInt32(vrlDataReader["lo_uz_idupd"]);
                        if (vrlDataReader["lo_uznazwaupd"] != System.DBNull.Value)
                            vrlItem.uznazwaupd = System.Convert.ToString(vrlDataReader["lo_uznazwaupd"]);
                        if (vrlDataReader["lo_dataupd"] != System.DBNull.Value)
                            vrlItem.dataupd = System.Convert.ToDateTime(vrlDataReader["lo_dataupd"]);
                        if (vrlDataReader["lo_timestamp"] != System.DBNull.Value)
                            vrlItem.timestamp = System.Convert.ToDateTime(vrlDataReader["lo_timestamp"]);

                        // The item is added only after every column has been copied, so a
                        // conversion exception on any column ends the whole call and no partial
                        // list is returned.
                        vltList.Add(vrlItem);
                    }
                    vrlDataReader.Close();
                }
            }

            // The return type is IEnumerable, but the list is already complete, so enumerating it
            // later does not query the database again.
            return vltList;
        }

    }
}
