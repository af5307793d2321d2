/*
 * Loads customers with their main address from adr__Ewid. GetDynamicQueryBuilder maps each
 * ClE_Customer property to an adr_ column. Every static LoadCustomer overload ends in
 * LoadCustomerBasicData(SqlConnection, filter), which builds the load query and runs it on the
 * connection it is given. The overload taking a connection string opens and disposes its own
 * connection, and the one-argument LoadCustomer passes the shared Cl_Connection.Connection.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using elmeTia.Customer.Entity;
using elmeTia.Customer.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.DynamicQueryCreator;
using elmeTia.Utilities.DynamicQueryCreator.BaseManager;
using elmeTia.Utilities.DynamicQueryCreator.Queries;

namespace elmeTia.Customer.Business
{
    /// <summary>
    /// Wczytuje kontrahentów z ich adresów głównych w adr__Ewid.
    /// </summary>
    public class ClM_Customer : ClM_DynamicQueryBaseManager<ClE_Customer>
    {
        protected override Cl_DynamicQueryBuilder<ClE_Customer> GetDynamicQueryBuilder()
        {
            // Id maps to adr_IdObiektu, the id of the object that owns the address. No column is
            // marked as a primary key or identity, unlike the other managers.
            var creator = new Cl_DynamicQueryCreator<ClE_Customer>("adr__Ewid", "adr", true);
            return creator
                .AddColumn(e => e.Id, "adr_IdObiektu").EndCreateColumn()
                .AddColumn(e => e.AddressType, "adr_TypAdresu").EndCreateColumn()
                .AddColumn(e => e.Symbol, "adr_Symbol").EndCreateColumn()
                .AddColumn(e => e.Name, "adr_Nazwa").EndCreateColumn()
                .AddColumn(e => e.PostCode, "adr_Kod").EndCreateColumn()
                .AddColumn(e => e.City, "adr_Miejscowosc").EndCreateColumn()
                .AddColumn(e => e.Street, "adr_Ulica").EndCreateColumn()
                .AddColumn(e => e.HouseNumber, "adr_NrDomu").EndCreateColumn()
                .AddColumn(e => e.FlatNumber, "adr_NrLokalu").EndCreateColumn()
                .GetDynamicQuery();
        }

        public static IEnumerable<ClE_Customer> LoadCustomer(Cl_CustomerFilter vrpFilter)
        {
            return LoadCustomerBasicData(Cl_Connection.Connection, vrpFilter);
        }

        public static IEnumerable<ClE_Customer> LoadCustomer(string vrpConnectionString, Cl_CustomerFilter vrpFilter)
        {
            return LoadCustomerBasicData(vrpConnectionString, vrpFilter);
        }

        public static IEnumerable<ClE_Customer> LoadCustomerBasicData(string vrpConnectionString, Cl_CustomerFilter vrpFilter)
        {
            // The connection belongs to this call, and the using block disposes it on exit even if
            // the query throws.
            using (SqlConnection vrlConnection = new SqlConnection(vrpConnectionString))
            {
                vrlConnection.Open();
                return LoadCustomerBasicData(vrlConnection, vrpFilter);
            }
        }

        public static IEnumerable<ClE_Customer> LoadCustomerBasicData(SqlConnection vrpConnection, Cl_CustomerFilter vrpFilter)
        {
            // The methods are static but DynamicQueryBuilder is an instance member, so each call
            // builds a new manager. The adr_TypAdresu = 1 condition is always applied, so an
            // object with no type-1 address is never returned.
            Cl_LoadQuery<ClE_Customer> vrlQuery = new ClM_Customer().DynamicQueryBuilder.CreateLoadQuery().Where(x => x.AddressType, 1);
            // A null filter throws NullReferenceException here. Filter Id 5 gives adr_TypAdresu =
            // 1 and adr_IdObiektu = 5.
            if (vrpFilter.Id != 0)
            {
                vrlQuery.Where(x => x.Id, vrpFilter.Id);
            }

            return vrlQuery.ExecuteScript(vrpConnection);
        }
    }
}
