/*
 * Supplies the accounting variant's period types and reads financial years from the database. The
 * type list repeats ids 1–9 of the plain editor and adds 10 for the current financial year. Both
 * GetFinancialYear overloads run the stored procedure sp_af_Accounting and map each row to a
 * ClE_Accounting. One overload opens and disposes its own connection from a connection string; the
 * other borrows a caller's connection and leaves it open. A NULL date column leaves that property
 * at DateTime's default, DateTime.MinValue.
 */
using elmeTia.Controls.PeriodEdit.Entity;

using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace elmeTia.Controls.PeriodEdit.Business
{
    /// <summary>
    /// W metodzie GetPeriodTypesList ustalono następująca numerację definicji jednostek czasu:
    /// 
    /// 1 - Bieżący dzień
    /// 2 - Bieżący tydzień
    /// 3 - Bieżący miesiąc
    /// 4 - Bieżący kwartał
    /// 5 - Bieżący rok
    /// 6 - Ostatnie 7 dni
    /// 7 - Ostatnie 30 dni
    /// 8 - Dowolny miesiąc
    /// 9 - Dowolny okres
    /// 10 - Bieżący rok obrotowy
    /// </summary>
    internal static class ClM_PeriodEditAccounting
    {
        #region Methods

        /// <summary>
        /// A new list is built per call, so callers may modify it without affecting later calls.
        /// </summary>
        internal static List<ClE_PeriodType> GetPeriodTypesList()
        {
            List<ClE_PeriodType> vrlPeriodTypes = new List<ClE_PeriodType>
            {
                new ClE_PeriodType(1, "Bieżący dzień", "Bieżący dzień"),
                new ClE_PeriodType(2, "Bieżący tydzień", "Bieżący tydzień"),
                new ClE_PeriodType(3, "Bieżący miesiąc", "Bieżący miesiąc"),
                new ClE_PeriodType(4, "Bieżący kwartał", "Bieżący kwartał"),
                new ClE_PeriodType(5, "Bieżący rok", "Bieżący rok"),
                new ClE_PeriodType(6, "Ostatnie 7 dni", "Ostatnie 7 dni"),
                new ClE_PeriodType(7, "Ostatnie 30 dni", "Ostatnie 30 dni"),
                new ClE_PeriodType(8, "Dowolny miesiąc", "Dowolny miesiąc"),
                new ClE_PeriodType(9, "Dowolny okres", "Dowolny okres"),
                new ClE_PeriodType(10, "Bieżący rok obrotowy", "Bieżący rok obrotowy"),
            };

            return vrlPeriodTypes;
        }

        /// <summary>
        /// Owns its connection: the using block closes it even when the procedure or a conversion
        /// throws.
        /// </summary>
        internal static List<ClE_Accounting> GetFinancialYear(string vrpConnectionString)
        {
            List<ClE_Accounting> vrlAccountingList = new List<ClE_Accounting>();

            ClE_Accounting vrlAccounting = null;

            SqlCommand vrlSqlCommand = new SqlCommand("sp_af_Accounting");
            vrlSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;

            using (SqlConnection vrlSQLConnection = new SqlConnection(vrpConnectionString))
            {
                vrlSqlCommand.Connection = vrlSQLConnection;

                // The connection must be open before ExecuteReader, which throws
                // InvalidOperationException on a closed connection.
                vrlSQLConnection.Open();

                using (SqlDataReader vrlReader = vrlSqlCommand.ExecuteReader())
                {
                    while (vrlReader.Read())
                    {
                        vrlAccounting = new ClE_Accounting();

                        // The DBNull check avoids Convert.ToDateTime on a NULL column; such a row
                        // keeps DateFrom at 0001-01-01.
                        if (vrlReader["robr_DataOd"] != DBNull.Value)
                        {
                            vrlAccounting.DateFrom = Convert.ToDateTime(vrlReader["robr_DataOd"]);
                        }

                        if (vrlReader["robr_DataDo"] != DBNull.Value)
                        {
                            vrlAccounting.DateTo = Convert.ToDateTime(vrlReader["robr_DataDo"]);
                        }

                        // Every row is added, even one whose two dates were both NULL.
                        vrlAccountingList.Add(vrlAccounting);
                    }

                    vrlReader.Close();
                }
            }

            return vrlAccountingList;
        }

        /// <summary>
        /// The caller's connection must already be open; only the reader is disposed here, and the
        /// connection stays open for the caller.
        /// </summary>
        internal static List<ClE_Accounting> GetFinancialYear(SqlConnection vrpConnection)
        {
            List<ClE_Accounting> vrlAccountingList = new List<ClE_Accounting>();

            ClE_Accounting vrlAccounting = null;

            SqlCommand vrlSqlCommand = new SqlCommand("sp_af_Accounting");
            vrlSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;

            vrlSqlCommand.Connection = vrpConnection;

            // While this reader is open, the borrowed connection cannot run another command unless
            // it allows multiple active result sets.
            using (SqlDataReader vrlReader = vrlSqlCommand.ExecuteReader())
            {
                while (vrlReader.Read())
                {
                    vrlAccounting = new ClE_Accounting();

                    if (vrlReader["robr_DataOd"] != DBNull.Value)
                    {
                        vrlAccounting.DateFrom = Convert.ToDateTime(vrlReader["robr_DataOd"]);
                    }

                    if (vrlReader["robr_DataDo"] != DBNull.Value)
                    {
                        vrlAccounting.DateTo = Convert.ToDateTime(vrlReader["robr_DataDo"]);
                    }

                    vrlAccountingList.Add(vrlAccounting);
                }

                vrlReader.Close();
            }

            return vrlAccountingList;
        }

        #endregion Methods
    }
}
