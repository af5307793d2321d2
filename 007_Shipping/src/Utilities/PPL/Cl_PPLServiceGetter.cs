/*
 * Builds ElektronicznyNadawca web service clients that authenticate with an account's login and
 * password over Basic authentication. The account-id overload resolves the account, taking the
 * default one when the id is 0, and hands its credentials to the login overload. That overload
 * registers them for the service URI read from the settings.
 */
namespace Shipping.Utilities.PPL
{
    using System;
    using System.Linq;
    using System.Net;

    using Shipping.Cl_PPLWebService;
    using Shipping.DAL;

    using elmeTia.Utilities;

    internal class Cl_PPLServiceGetter
    {
        #region Constants and Variables

        private readonly bool vrcIsInProductionEnviroment;

        #endregion

        #region Constructors and Destructors

        public Cl_PPLServiceGetter(bool vrpIsInProductionEnviroment)
        {
            this.vrcIsInProductionEnviroment = vrpIsInProductionEnviroment;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Credentials go into a CredentialCache keyed by the service URI and the Basic scheme, so
        /// they are offered only to requests under that URI that ask for Basic authentication.
        /// </summary>
        public ElektronicznyNadawca GetWebService(string vrpUserName, string vrpUserPassword)
        {
            ElektronicznyNadawca vrlPPLEnvelopeService = new ElektronicznyNadawca();

            NetworkCredential vrlBasicNetworkCredentials = new NetworkCredential();

            vrlBasicNetworkCredentials.UserName = vrpUserName;
            vrlBasicNetworkCredentials.Password = vrpUserPassword;

            CredentialCache vrlCredentialCache = new CredentialCache();
            string vrlUri = this.GetUri();
            vrlCredentialCache.Add(new Uri(vrlUri), "Basic", vrlBasicNetworkCredentials);

            vrlPPLEnvelopeService.Credentials = vrlCredentialCache;

            return vrlPPLEnvelopeService;
        }


        public ElektronicznyNadawca GetWebService(int courierAccountId = 0)
        {
            I_ShippingDAO shippingDAO = new Cl_ShippingDAO(Cl_Connection.ConnectionString);

            int vrlCourierAccountId = courierAccountId;

            // An id of 0 selects the account flagged IsDefault from the loaded list, so such an
            // account must exist.
            if (courierAccountId == 0)
            {
                vrlCourierAccountId = shippingDAO.Query.CourierAccountQueryService.CourierAccountListLoad(2)
                        .Where(x => x.IsDefault)
                        .FirstOrDefault().Id;
            }

            var vrlCourierAccount = shippingDAO.Query.CourierAccountQueryService.CourierAccountGet(vrlCourierAccountId);

            // The account's decrypted password is what goes into the network credential.
            return GetWebService(vrlCourierAccount.Login, vrlCourierAccount.DecryptedPassword);
        }

        #endregion

        #region Methods

        private string GetUri()
        {
#pragma warning disable CS0618
            return Properties.Settings.Default.Shipping_Cl_PPLWebService_ElektronicznyNadawca;
#pragma warning restore CS0618
        }

        #endregion
    }
}
