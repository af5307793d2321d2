/*
 * Resolves the default profile of a courier account by loading the stored account by id, then
 * picking the remote account whose user name equals its login. Any failure, including no matching
 * account, yields null.
 */
using Shipping.Cl_PPLWebService;
using Shipping.DAL;
using System;
using System.Linq;
using Shipping.DAL.Dtos.Output;

namespace Shipping.Utilities.PPL.Account
{
    public class Cl_PPLAccountData
    {
        public profilType GetAccountProfileType(ElektronicznyNadawca vrlPPLApi, int courierAccountId = 0)
        {
            try
            {
                var shippingDao = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);

                // Zero counts as no account; the throw is caught below, so the caller gets null
                // rather than an exception.
                if (courierAccountId == 0)
                {
                    throw new InvalidOperationException("Brak wypełnionego konta na przesyłce.");
                }
                
                Cl_CourierAccountOutputDto account = shippingDao.Query.CourierAccountQueryService.CourierAccountGet(courierAccountId);
                return vrlPPLApi.getAccountList().First<accountType>(x => x.userName == account.Login).domyslnyProfil;
            }
            catch
            {
                return null;
            }
        }
    }
}
