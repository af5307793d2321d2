/*
 * Reads customers' additional addresses through stored procedures, but only when a database switch
 * reports the option enabled. The constructor asks once and stores the answer. If the option was
 * off, every getter afterwards throws ArgumentException, and a later change in the database is not
 * seen by an existing instance. Each getter has three overloads that chain: the default
 * Cl_Connection.ConnectionString, then an explicit string for which a SqlConnection is opened and
 * disposed, then an already open connection that runs the procedure. GetAddressData copies the
 * rows into ClE_AdditionalAddress objects.
 */
using elmeTia.Utilities;
using Shipping.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Shipping.Business
{
    internal class Cl_AdditionalAddresses
    {
        #region Pola

        /// <summary>
        /// Pole wskazujące czy dostepna jest opcja adresów dodatkowych.
        /// </summary>
        private readonly bool vrcAdditionalAddressesAvaliable;

        #endregion

        #region Konstruktory & Destruktory

        /// <summary>
        /// Konstruktor, sprawdza dostępność opcji adresów dodatkowych.
        /// </summary>
        public Cl_AdditionalAddresses()
        {
            // Runs the stored-procedure check on a fresh connection, so constructing this class
            // needs a reachable database and throws if the connection cannot be opened.
            vrcAdditionalAddressesAvaliable = IsAdditionalAddressesOptionAvaliable();
        }

        #endregion


        #region Metody

        #region Metody publiczne

        /// <summary>
        /// Uses the shared Cl_Connection.ConnectionString. The flag is tested again in each
        /// overload because callers may enter at any of the three levels.
        /// </summary>
        public List<ClE_AdditionalAddress> GetCustomerAddressList(int vrpCustomerId)
        {
            if (vrcAdditionalAddressesAvaliable)
            {
                return GetCustomerAddressList(Cl_Connection.ConnectionString, vrpCustomerId);
            }
            else
                throw new ArgumentException(Properties.Resources.cnsErrorAdditionalAddressesNotAvaliable);
        }

        public List<ClE_AdditionalAddress> GetCustomerAddressList(string vrpConnectionString, int vrpCustomerId)
        {
            if (vrcAdditionalAddressesAvaliable)
            {
                List<ClE_AdditionalAddress> lclRetVal;
                // The connection lives only for this call. The list is fully read into memory
                // before the using block disposes the connection.
                using (SqlConnection lrlConnection = new SqlConnection(vrpConnectionString))
                {
                    lrlConnection.Open();
                    lclRetVal = GetCustomerAddressList(lrlConnection, vrpCustomerId);
                }
                return lclRetVal;
            }
            else
                throw new ArgumentException(Properties.Resources.cnsErrorAdditionalAddressesNotAvaliable);
        }

        /// <summary>
        /// The caller owns the connection and must already have opened it, since ExecuteReader
        /// needs an open connection; it is not closed here.
        /// </summary>
        public List<ClE_AdditionalAddress> GetCustomerAddressList(SqlConnection vrpConnection, int vrpCustomerId)
        {
            if (vrcAdditionalAddressesAvaliable)
            {
                List<ClE_AdditionalAddress> lclRetVal = new List<ClE_AdditionalAddress>();
                ClE_AdditionalAddress lclAddress = null;
                SqlCommand lrlSqlCommand = new SqlCommand("sp_cus_CustomerAddressGetList") { CommandType = System.Data.CommandType.StoredProcedure };

                // @cad_cu_id carries the customer id. Its value is assigned after Add, which works
                // because the collection holds this same parameter object.
                SqlParameter lrpSqlParam = new SqlParameter("@cad_cu_id", System.Data.SqlDbType.Int);
                lrpSqlParam.Direction = System.Data.ParameterDirection.Input;

                lrlSqlCommand.Parameters.Add(lrpSqlParam);
                lrlSqlCommand.Connection = vrpConnection;
                lrpSqlParam.Value = vrpCustomerId;

                using (SqlDataReader lrlReader = lrlSqlCommand.ExecuteReader())
                {
                    // One address is added per row, in the order the procedure returns them; a
                    // customer with no rows gets an empty list, never null.
                    while (lrlReader.Read())
                    {
                        lclAddress = new ClE_AdditionalAddress();
                        //Pobiera dane adresowe do obiektu
                        GetAddressData(lrlReader, lclAddress);
                        lclRetVal.Add(lclAddress);
                    }
                    lrlReader.Close();
                }

                return lclRetVal;
            }
            else
                throw new ArgumentException(Properties.Resources.cnsErrorAdditionalAddressesNotAvaliable);
        }

        public ClE_AdditionalAddress GetCustomerAdress(int vrpAddressId)
        {
            if (vrcAdditionalAddressesAvaliable)
            {
                return GetCustomerAdress(Cl_Connection.ConnectionString, vrpAddressId);
            }
            else
                throw new ArgumentException(Properties.Resources.cnsErrorAdditionalAddressesNotAvaliable);
        }

        /// <summary>
        /// Opens its own connection for a single lookup and disposes it before returning the
        /// result, which may be null.
        /// </summary>
        public ClE_AdditionalAddress GetCustomerAdress(string vrpConnectionString, int vrpAddressId)
        {
            if (vrcAdditionalAddressesAvaliable)
            {
                ClE_AdditionalAddress lclRetVal = null;
                using (SqlConnection lrlConnection = new SqlConnection(vrpConnectionString))
                {
                    lrlConnection.Open();
                    lclRetVal = GetCustomerAdress(lrlConnection, vrpAddressId);
                }
                return lclRetVal;
            }
            else
                throw new ArgumentException(Properties.Resources.cnsErrorAdditionalAddressesNotAvaliable);
        }

        /// <summary>
        /// Reads only the first row of sp_cus_CustomerAddressGet and ignores any further rows. With
        /// no row the method returns null, so callers must check for it.
        /// </summary>
        public ClE_AdditionalAddress GetCustomerAdress(SqlConnection vrpConnection, int vrpAddressId)
        {
            if (vrcAdditionalAddressesAvaliable)
            {
                ClE_AdditionalAddress lclRetVal = null;

                SqlCommand lrlSqlCommand = new SqlCommand("sp_cus_CustomerAddressGet") { CommandType = System.Data.CommandType.StoredProcedure };

                // @cad_id is the address's own id, not the customer id used by the list procedure.
                SqlParameter lrpSqlParam = new SqlParameter("@cad_id", System.Data.SqlDbType.Int);
                lrpSqlParam.Direction = System.Data.ParameterDirection.Input;

                lrlSqlCommand.Parameters.Add(lrpSqlParam);
                lrlSqlCommand.Connection = vrpConnection;
                lrpSqlParam.Value = vrpAddressId;

                using (SqlDataReader lrlReader = lrlSqlCommand.ExecuteReader())
                {
                    if (lrlReader.Read())
                    {
                        lclRetVal = new ClE_AdditionalAddress();
                        //Pobiera dane adresowe do obiektu
                        GetAddressData(lrlReader, lclRetVal);
                    }
                    lrlReader.Close();
                }


                return lclRetVal;
            }
            else
                throw new ArgumentException(Properties.Resources.cnsErrorAdditionalAddressesNotAvaliable);
        }

        public bool IsAdditionalAddressesOptionAvaliable()
        {
            return IsAdditionalAddressesOptionAvaliable(Cl_Connection.ConnectionString);
        }

        public bool IsAdditionalAddressesOptionAvaliable(SqlConnection vrpConnection)
        {
            bool lrlRetVal = false;
            using (SqlCommand lcl_SqlCommand = new SqlCommand("sp_cur_AdditionalAddresesEnabledCheck") { CommandType = System.Data.CommandType.StoredProcedure })
            {
                SqlParameter lcl_SqlParameter = new SqlParameter("@enabled", System.Data.SqlDbType.Bit);
                // InputOutput lets the procedure overwrite the false seed. ExecuteScalar only
                // executes the procedure; the answer is read from the parameter afterwards.
                lcl_SqlParameter.Direction = System.Data.ParameterDirection.InputOutput;

                lcl_SqlCommand.Parameters.Add(lcl_SqlParameter);
                lcl_SqlParameter.Value = lrlRetVal;

                lcl_SqlCommand.Connection = vrpConnection;

                lcl_SqlCommand.ExecuteScalar();

                // If the procedure sets @enabled to NULL, the value is DBNull and
                // Convert.ToBoolean throws InvalidCastException.
                lrlRetVal = Convert.ToBoolean(lcl_SqlParameter.Value);

                return lrlRetVal;
            }
        }

        /// <summary>
        /// Opens a connection just for the check; it is disposed as soon as the nested call
        /// returns.
        /// </summary>
        public bool IsAdditionalAddressesOptionAvaliable(string vrpConnectionString)
        {
            using (SqlConnection lrlConnection = new SqlConnection(vrpConnectionString))
            {
                lrlConnection.Open();
                return IsAdditionalAddressesOptionAvaliable(lrlConnection);
            }
        }

        #endregion

        #region Metody pomocnicze

        /// <summary>
        /// Pobiera dane adresowe ze zwróconej z procedury wartości i zapisuje do obiektu
        /// </summary>
        /// <param name="vrlReader">Zbiór prostych informacji do odczytu z SqlServer'a.</param>
        /// <param name="vrlAddress">Adres dodatkowy klienta.</param>
        private static void GetAddressData(SqlDataReader vrlReader, ClE_AdditionalAddress vrlAddress)
        {
            // Each column is copied only when it is not DBNull, so a NULL column leaves the
            // property at the value a new ClE_AdditionalAddress starts with. Every listed column
            // must be present in the result set, because the reader's name indexer throws
            // IndexOutOfRangeException for an unknown name.
            if (vrlReader["id"] != DBNull.Value)
                vrlAddress.Id = Convert.ToInt32(vrlReader["id"]);
            if (vrlReader["customerid"] != System.DBNull.Value)
                vrlAddress.CustomerId = System.Convert.ToInt32(vrlReader["customerid"]);
            if (vrlReader["addressdefault"] != System.DBNull.Value)
                vrlAddress.Default = System.Convert.ToBoolean(vrlReader["addressdefault"]);
            if (vrlReader["name"] != System.DBNull.Value)
                vrlAddress.Name = System.Convert.ToString(vrlReader["name"]);
            if (vrlReader["street"] != System.DBNull.Value)
                vrlAddress.Street = System.Convert.ToString(vrlReader["street"]);
            if (vrlReader["house"] != System.DBNull.Value)
                vrlAddress.House = System.Convert.ToString(vrlReader["house"]);
            if (vrlReader["appart"] != System.DBNull.Value)
                vrlAddress.Appart = System.Convert.ToString(vrlReader["appart"]);
            if (vrlReader["postcode"] != System.DBNull.Value)
                vrlAddress.PostCode = System.Convert.ToString(vrlReader["postcode"]);
            if (vrlReader["postname"] != System.DBNull.Value)
                vrlAddress.PostName = System.Convert.ToString(vrlReader["postname"]);
            if (vrlReader["city"] != System.DBNull.Value)
                vrlAddress.City = System.Convert.ToString(vrlReader["city"]);
            if (vrlReader["regionid"] != System.DBNull.Value)
                vrlAddress.RegionId = System.Convert.ToInt32(vrlReader["regionid"]);
            if (vrlReader["regionname"] != System.DBNull.Value)
                vrlAddress.Region = System.Convert.ToString(vrlReader["regionname"]);
            if (vrlReader["countryid"] != System.DBNull.Value)
                vrlAddress.CountryId = System.Convert.ToInt32(vrlReader["countryid"]);
            if (vrlReader["countryname"] != System.DBNull.Value)
                vrlAddress.Country = System.Convert.ToString(vrlReader["countryname"]);
            if (vrlReader["phone"] != System.DBNull.Value)
                vrlAddress.Phone = System.Convert.ToString(vrlReader["phone"]);
            if (vrlReader["email"] != System.DBNull.Value)
                vrlAddress.Email = System.Convert.ToString(vrlReader["email"]);
            if (vrlReader["vatin"] != System.DBNull.Value)
                vrlAddress.Vatin = System.Convert.ToString(vrlReader["vatin"]);
        }

        #endregion

        #endregion

        #region Właściwości

        /// <summary>
        /// Właściwość wskazująca czy dostepna jest opcja adresów dodatkowych.
        /// </summary>
        public bool AditionalAddressesAvaliable
        {
            // Fixed at construction, so it reflects the database switch as it was then.
            get { return vrcAdditionalAddressesAvaliable; }
        }

        #endregion
    }
}
