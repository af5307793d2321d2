/*
 * Reads customers' additional addresses through stored procedures, once the database has reported
 * that the feature is enabled. The constructor runs that check a single time and caches the
 * result, and every read overload throws ArgumentException when the cached value is false. Each
 * read comes in three overloads. One takes no connection and chooses by
 * Cl_Connection.ConnectionType, one opens and disposes its own connection from a connection
 * string, and one runs on an open SqlConnection supplied by the caller. The first two end in the
 * third, and GetAddressData maps each row onto a ClE_AdditionalAddress.
 */
using elmeTia.Utilities;
using Shipping.Entity;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace IssueManagementAPI.AdditionalAddress.Business
{
	public class Cl_AdditionalAddresses
	{
		/// <summary>
		/// Set once in the constructor and never refreshed, so a change to the database setting
		/// after construction is not seen by this instance.
		/// </summary>
		private readonly bool vrcAdditionalAddressesAvaliable;

		/// <summary>
		/// Construction already runs a stored procedure, so it needs a working Cl_Connection setup
		/// and can throw database errors.
		/// </summary>
		public Cl_AdditionalAddresses()
		{
			vrcAdditionalAddressesAvaliable = IsAdditionalAddressesOptionAvaliable();
		}

		/// <summary>
		/// The flag is checked here and again in the overload this calls; both read the same cached
		/// field, so the outcome is the same.
		/// </summary>
		public List<ClE_AdditionalAddress> GetCustomerAddressList(int vrpCustomerId)
		{
			if (!vrcAdditionalAddressesAvaliable)
			{
				throw new ArgumentException("Dodatkowe adresy są niedostępne");
			}
			// The ConnectionString type opens a new connection from the connection string. Any other
			// type reuses the shared open connection.
			if (Cl_Connection.ConnectionType == E_ConnectionType.ConnectionString)
			{
				return GetCustomerAddressList(Cl_Connection.ConnectionString, vrpCustomerId);
			}
			return GetCustomerAddressList(Cl_Connection.Connection, vrpCustomerId);
		}

		/// <summary>
		/// The connection stays open until the SqlConnection overload has read every row into the
		/// list, and is disposed when the using block ends.
		/// </summary>
		public List<ClE_AdditionalAddress> GetCustomerAddressList(string vrpConnectionString, int vrpCustomerId)
		{
			if (!vrcAdditionalAddressesAvaliable)
			{
				throw new ArgumentException("Dodatkowe adresy są niedostępne");
			}
			using (SqlConnection sqlConnection = new SqlConnection(vrpConnectionString))
			{
				sqlConnection.Open();
				return GetCustomerAddressList(sqlConnection, vrpCustomerId);
			}
		}

		public List<ClE_AdditionalAddress> GetCustomerAddressList(SqlConnection vrpConnection, int vrpCustomerId)
		{
			if (!vrcAdditionalAddressesAvaliable)
			{
				throw new ArgumentException("Dodatkowe adresy są niedostępne");
			}
			// A customer with no rows gets an empty list, not null.
			List<ClE_AdditionalAddress> list = new List<ClE_AdditionalAddress>();
			// The variable is shared, but a new instance is created for each row, so every list
			// entry is a separate object.
			ClE_AdditionalAddress clE_AdditionalAddress = null;
			using (SqlCommand sqlCommand = new SqlCommand("sp_cus_CustomerAddressGetList")
			{
				CommandType = System.Data.CommandType.StoredProcedure
			})
			{
				// The value is assigned after the parameter is added; the command reads parameter
				// values only when it executes.
				SqlParameter sqlParameter = new SqlParameter("@cad_cu_id", System.Data.SqlDbType.Int)
				{
					Direction = System.Data.ParameterDirection.Input
				};
				sqlCommand.Parameters.Add(sqlParameter);
				sqlCommand.Connection = vrpConnection;
				sqlParameter.Value = vrpCustomerId;
				using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
				{
					while (sqlDataReader.Read())
					{
						clE_AdditionalAddress = new ClE_AdditionalAddress();
						GetAddressData(sqlDataReader, clE_AdditionalAddress);
						list.Add(clE_AdditionalAddress);
					}
					sqlDataReader.Close();
				}
			}
			return list;
		}

		/// <summary>
		/// Looks up one address by its own id, not by customer id, using the same connection
		/// routing as the list read.
		/// </summary>
		public ClE_AdditionalAddress GetCustomerAdress(int vrpAddressId)
		{
			if (!vrcAdditionalAddressesAvaliable)
			{
				throw new ArgumentException("Dodatkowe adresy są niedostępne");
			}
			if (Cl_Connection.ConnectionType == E_ConnectionType.ConnectionString)
			{
				return GetCustomerAdress(Cl_Connection.ConnectionString, vrpAddressId);
			}
			return GetCustomerAdress(Cl_Connection.Connection, vrpAddressId);
		}

		public ClE_AdditionalAddress GetCustomerAdress(string vrpConnectionString, int vrpAddressId)
		{
			if (!vrcAdditionalAddressesAvaliable)
			{
				throw new ArgumentException("Dodatkowe adresy są niedostępne");
			}
			using (SqlConnection sqlConnection = new SqlConnection(vrpConnectionString))
			{
				sqlConnection.Open();
				return GetCustomerAdress(sqlConnection, vrpAddressId);
			}
		}

		public ClE_AdditionalAddress GetCustomerAdress(SqlConnection vrpConnection, int vrpAddressId)
		{
			if (!vrcAdditionalAddressesAvaliable)
			{
				throw new ArgumentException("Dodatkowe adresy są niedostępne");
			}
			// Stays null when the procedure returns no row, and that null is returned to the
			// caller.
			ClE_AdditionalAddress clE_AdditionalAddress = null;
			using (SqlCommand sqlCommand = new SqlCommand("sp_cus_CustomerAddressGet")
			{
				CommandType = System.Data.CommandType.StoredProcedure
			})
			{
				SqlParameter sqlParameter = new SqlParameter("@cad_id", System.Data.SqlDbType.Int)
				{
					Direction = System.Data.ParameterDirection.Input
				};
				sqlCommand.Parameters.Add(sqlParameter);
				sqlCommand.Connection = vrpConnection;
				sqlParameter.Value = vrpAddressId;
				using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
				{
					// Only the first row is read; any further rows are ignored.
					if (sqlDataReader.Read())
					{
						clE_AdditionalAddress = new ClE_AdditionalAddress();
						GetAddressData(sqlDataReader, clE_AdditionalAddress);
					}
					sqlDataReader.Close();
				}
			}
			return clE_AdditionalAddress;
		}

		/// <summary>
		/// Unlike the reads, this does not use the cached flag; it queries the database each time
		/// it is called.
		/// </summary>
		public bool IsAdditionalAddressesOptionAvaliable()
		{
			if (Cl_Connection.ConnectionType == E_ConnectionType.ConnectionString)
			{
				return IsAdditionalAddressesOptionAvaliable(Cl_Connection.ConnectionString);
			}
			return IsAdditionalAddressesOptionAvaliable(Cl_Connection.Connection);
		}

		public bool IsAdditionalAddressesOptionAvaliable(SqlConnection vrpConnection)
		{
			bool result = false;
			using (SqlCommand sqlCommand = new SqlCommand("zzs_ism_AdditionalAddresesEnabledCheck")
			{
				CommandType = System.Data.CommandType.StoredProcedure
			})
			{
				// @enabled is InputOutput and is seeded with false, so the value after execution
				// is whatever the procedure leaves in it.
				SqlParameter sqlParameter = new SqlParameter("@enabled", System.Data.SqlDbType.Bit)
				{
					Direction = System.Data.ParameterDirection.InputOutput
				};
				sqlCommand.Parameters.Add(sqlParameter);
				sqlParameter.Value = result;
				sqlCommand.Connection = vrpConnection;
				// The scalar return value is discarded; the result comes only from the output
				// parameter.
				sqlCommand.ExecuteScalar();
				// If the procedure sets @enabled to NULL, Convert.ToBoolean on DBNull throws
				// InvalidCastException.
				result = Convert.ToBoolean(sqlParameter.Value);
				return result;
			}
		}

		public bool IsAdditionalAddressesOptionAvaliable(string vrpConnectionString)
		{
			using (SqlConnection sqlConnection = new SqlConnection(vrpConnectionString))
			{
				sqlConnection.Open();
				return IsAdditionalAddressesOptionAvaliable(sqlConnection);
			}
		}

		/// <summary>
		/// Copies each non-null column onto the address, and a NULL column leaves that property at
		/// the new instance's default. The column names must match the result sets of both
		/// procedures; the reader's name indexer throws IndexOutOfRangeException for a missing
		/// column.
		/// </summary>
		private static void GetAddressData(SqlDataReader vrlReader, ClE_AdditionalAddress vrlAddress)
		{
			if (vrlReader["id"] != DBNull.Value)
			{
				vrlAddress.Id = Convert.ToInt32(vrlReader["id"]);
			}
			if (vrlReader["customerid"] != DBNull.Value)
			{
				vrlAddress.CustomerId = Convert.ToInt32(vrlReader["customerid"]);
			}
			if (vrlReader["addressdefault"] != DBNull.Value)
			{
				vrlAddress.Default = Convert.ToBoolean(vrlReader["addressdefault"]);
			}
			if (vrlReader["name"] != DBNull.Value)
			{
				vrlAddress.Name = Convert.ToString(vrlReader["name"]);
			}
			if (vrlReader["street"] != DBNull.Value)
			{
				vrlAddress.Street = Convert.ToString(vrlReader["street"]);
			}
			if (vrlReader["house"] != DBNull.Value)
			{
				vrlAddress.House = Convert.ToString(vrlReader["house"]);
			}
			if (vrlReader["appart"] != DBNull.Value)
			{
				vrlAddress.Appart = Convert.ToString(vrlReader["appart"]);
			}
			if (vrlReader["postcode"] != DBNull.Value)
			{
				vrlAddress.PostCode = Convert.ToString(vrlReader["postcode"]);
			}
			if (vrlReader["postname"] != DBNull.Value)
			{
				vrlAddress.PostName = Convert.ToString(vrlReader["postname"]);
			}
			if (vrlReader["city"] != DBNull.Value)
			{
				vrlAddress.City = Convert.ToString(vrlReader["city"]);
			}
			if (vrlReader["regionid"] != DBNull.Value)
			{
				vrlAddress.RegionId = Convert.ToInt32(vrlReader["regionid"]);
			}
			if (vrlReader["regionname"] != DBNull.Value)
			{
				vrlAddress.Region = Convert.ToString(vrlReader["regionname"]);
			}
			if (vrlReader["countryid"] != DBNull.Value)
			{
				vrlAddress.CountryId = Convert.ToInt32(vrlReader["countryid"]);
			}
			if (vrlReader["countryname"] != DBNull.Value)
			{
				vrlAddress.Country = Convert.ToString(vrlReader["countryname"]);
			}
			if (vrlReader["phone"] != DBNull.Value)
			{
				vrlAddress.Phone = Convert.ToString(vrlReader["phone"]);
			}
			if (vrlReader["vatin"] != DBNull.Value)
			{
				vrlAddress.Vatin = Convert.ToString(vrlReader["vatin"]);
			}
		}

		/// <summary>
		/// Returns the result cached by the constructor without querying the database again.
		/// </summary>
		public bool AditionalAddressesAvaliable => vrcAdditionalAddressesAvaliable;
	}
}
