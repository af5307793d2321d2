/*
 * Builds the connection parameters for one courier from a stored courier account. If no account id
 * is passed, it loads the courier's account list and takes the id of the one marked IsDefault. It
 * then loads that account and copies its login and decrypted values into the
 * ClE_ConnectionParameter fields that the courier uses. A courier of None, or an id that stays 0,
 * produces null.
 */
using System.Linq;
using elmeTia.Utilities;
using Shipping.DAL;
using Shipping.Entity;
using Shipping.Authorization.Data.Get.Interface;
using Shipping.Application.Shared.Courier.Enumeration;


namespace Shipping.Authorization.Data.Get
{
    public class Cl_AuthorizationDataGetter : I_AuthorizationDataGetter
    {
        /// <summary>
        /// An account id of 0 means "use the courier's default account". Returns null for None and
        /// for a courier that has no default account.
        /// </summary>
        public ClE_ConnectionParameter GetConnectionParameter(ECourierType vrpCourier, int vrpCourierAccountId = 0)
        {
            // A new DAO is built on every call from the shared connection string, so nothing is
            // cached between lookups.
            I_ShippingDAO DAO = new Cl_ShippingDAO(Cl_Connection.ConnectionString);

            if (vrpCourierAccountId == 0 && !(vrpCourier == ECourierType.None))
                vrpCourierAccountId = DAO.Query.CourierAccountQueryService.CourierAccountListLoad((int)vrpCourier).FirstOrDefault(x => x.IsDefault)?.Id ?? 0;

            if (!(vrpCourier == ECourierType.None) && vrpCourierAccountId != 0)
            {
                var Authorization = DAO.Query.CourierAccountQueryService.CourierAccountGet(vrpCourierAccountId);
                ClE_ConnectionParameter Result = new ClE_ConnectionParameter();

                // Ruch and FedEx get the same mapping: the login plus additional parameter 1 as
                // the access key, with no password.
                if (vrpCourier == ECourierType.Ruch)
                {
                    Result.AccessKey = Authorization.DecryptedAdditionalParam1;
                    Result.UserName = Authorization.Login;
                    Result.Decrypt = false;
                }

                else if (vrpCourier == ECourierType.FedEx)
                {
                    Result.AccessKey = Authorization.DecryptedAdditionalParam1;
                    Result.UserName = Authorization.Login;
                    Result.Decrypt = false;
                }

                else if (vrpCourier == ECourierType.DPD)
                {
                    // DPD is the only courier that also receives FID, taken from additional
                    // parameter 1.
                    Result.UserName = Authorization.Login;
                    Result.Password = Authorization.DecryptedPassword;
                    Result.FID = Authorization.DecryptedAdditionalParam1;
                    Result.Decrypt = false;
                }

                else if (vrpCourier == ECourierType.UPS)
                {
                    Result.UserName = Authorization.Login;
                    Result.Password = Authorization.DecryptedPassword;
                    Result.AccessKey = Authorization.DecryptedAdditionalParam1;
                    Result.Decrypt = false;
                }
                else if (vrpCourier == ECourierType.PEKAES || vrpCourier == ECourierType.DHL  || vrpCourier == ECourierType.InPost || vrpCourier == ECourierType.GLS)
                {
                    Result.UserName = Authorization.Login;
                    Result.Password = Authorization.DecryptedPassword;
                    Result.Decrypt = false;
                }

                // This is copied after the branches, so it applies to every courier.
                Result.IsParcelService = Authorization.IsParcelServiceAPI;
                return Result;
            }

            return null;
        }
    }
}
