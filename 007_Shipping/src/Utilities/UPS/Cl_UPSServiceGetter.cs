/*
 * Builds ready-to-call UPS SOAP client proxies for shipping, voiding and label recovery. Each call
 * creates a new proxy and attaches a security header holding the access license number, user name
 * and password, then sets the endpoint URL from application settings. Credentials come from
 * explicit strings, a shipment's account, or a courier account loaded from the database by id.
 * Each web reference has its own generated UPSSecurity types, so headers are built separately per
 * service and cannot be shared.
 */
using Shipping.Cl_UPSWebReference_LBR;
using Shipping.Cl_UPSWebService_Ship;
using Shipping.Cl_UPSWebService_Void;
using Shipping.Context;
using Shipping.DAL;
using Shipping.DAL.Dtos.Output;
using System.Linq;

namespace Shipping.Utilities.UPS
{
    class Cl_UPSServiceGetter
    {
        private readonly bool vrcIsProductionEnviroment;

        public Cl_UPSServiceGetter(bool vrpIsProductionEnviroment)
        {
            vrcIsProductionEnviroment = vrpIsProductionEnviroment;
        }

        /// <summary>
        /// Maps the shipment account onto the string overload: DecryptedAdditionalParam1 becomes
        /// the access license number, Login the user name, and DecryptedPassword the password.
        /// </summary>
        public ShipService GetShipService(tb_cur_Shipment vrpShipment)
        {
            return GetShipService(
                vrpShipment.Account.DecryptedAdditionalParam1,
                vrpShipment.Account.Login,
                vrpShipment.Account.DecryptedPassword);
        }

        public ShipService GetShipService(string vrpAccessKey, string vrpUserName, string vrpUserPassword)
        {
            var v_Service = new ShipService();
            // This header must be the Ship namespace's UPSSecurity; the Void and LBR proxies
            // expect their own namespaces' types.
            Cl_UPSWebService_Ship.UPSSecurity v_UPSSecurity = new Cl_UPSWebService_Ship.UPSSecurity();

            Cl_UPSWebService_Ship.UPSSecurityServiceAccessToken v_UPSSecurityServiceAccessToken = new Cl_UPSWebService_Ship.UPSSecurityServiceAccessToken();
            v_UPSSecurityServiceAccessToken.AccessLicenseNumber = vrpAccessKey;
            v_UPSSecurity.ServiceAccessToken = v_UPSSecurityServiceAccessToken;

            Cl_UPSWebService_Ship.UPSSecurityUsernameToken v_UPSSecurityUsernameToken = new Cl_UPSWebService_Ship.UPSSecurityUsernameToken();
            v_UPSSecurityUsernameToken.Username = vrpUserName;
            v_UPSSecurityUsernameToken.Password = vrpUserPassword;
            v_UPSSecurity.UsernameToken = v_UPSSecurityUsernameToken;

            // The endpoint comes from application settings, so changing the target server is a
            // configuration change rather than a code change.
            v_Service.Url = GetShipURL();
            v_Service.UPSSecurityValue = v_UPSSecurity;

            return v_Service;
        }

        public VoidService GetShipVoidService(tb_cur_Shipment vrpShipment)
        {
            // Builds the same header as the ship proxy, but with Void types. This service has only
            // the shipment-based overload.
            var v_Service = new VoidService();
            Cl_UPSWebService_Void.UPSSecurity v_UPSSecurity = new Cl_UPSWebService_Void.UPSSecurity();

            Cl_UPSWebService_Void.UPSSecurityServiceAccessToken v_UPSSecurityServiceAccessToken = new Cl_UPSWebService_Void.UPSSecurityServiceAccessToken();
            v_UPSSecurityServiceAccessToken.AccessLicenseNumber = vrpShipment.Account.DecryptedAdditionalParam1;
            v_UPSSecurity.ServiceAccessToken = v_UPSSecurityServiceAccessToken;

            Cl_UPSWebService_Void.UPSSecurityUsernameToken v_UPSSecurityUsernameToken = new Cl_UPSWebService_Void.UPSSecurityUsernameToken();
            v_UPSSecurityUsernameToken.Username = vrpShipment.Account.Login;
            v_UPSSecurityUsernameToken.Password = vrpShipment.Account.DecryptedPassword;
            v_UPSSecurity.UsernameToken = v_UPSSecurityUsernameToken;

            v_Service.Url = GetVoidURL();
            v_Service.UPSSecurityValue = v_UPSSecurity;

            return v_Service;
        }

        public LBRecovery GetShipLBRService(string vrpAccessKey, string vrpUserName, string vrpUserPassword)
        {
            // The label recovery proxy is built the same way from explicit credentials, using the
            // LBR web reference types.
            var v_Service = new LBRecovery();
            Cl_UPSWebReference_LBR.UPSSecurity v_UPSSecurity = new Cl_UPSWebReference_LBR.UPSSecurity();

            Cl_UPSWebReference_LBR.UPSSecurityServiceAccessToken v_UPSSecurityServiceAccessToken = new Cl_UPSWebReference_LBR.UPSSecurityServiceAccessToken();
            v_UPSSecurityServiceAccessToken.AccessLicenseNumber = vrpAccessKey;
            v_UPSSecurity.ServiceAccessToken = v_UPSSecurityServiceAccessToken;

            Cl_UPSWebReference_LBR.UPSSecurityUsernameToken v_UPSSecurityUsernameToken = new Cl_UPSWebReference_LBR.UPSSecurityUsernameToken();
            v_UPSSecurityUsernameToken.Username = vrpUserName;
            v_UPSSecurityUsernameToken.Password = vrpUserPassword;
            v_UPSSecurity.UsernameToken = v_UPSSecurityUsernameToken;

            v_Service.Url = GetLBRURL();
            v_Service.UPSSecurityValue = v_UPSSecurity;

            return v_Service;
        }

        public LBRecovery GetShipLBRService(int courierAccountId)
        {
            // Opens a new DAO on each call, using the shared connection string.
            I_ShippingDAO shippingDAO = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);

            // An id of 0 means the default account from the list loaded for 3. This needs an
            // account marked IsDefault; otherwise FirstOrDefault returns null and reading Id
            // throws NullReferenceException.
            if(courierAccountId == 0)
            {
                courierAccountId = shippingDAO.Query.CourierAccountQueryService.CourierAccountListLoad(3).FirstOrDefault(x => x.IsDefault).Id;
            }            

            // The account loaded by id supplies the same three credential fields used by the
            // string overload.
            Cl_CourierAccountOutputDto account = shippingDAO.Query.CourierAccountQueryService.CourierAccountGet(courierAccountId);
            return GetShipLBRService(account.DecryptedAdditionalParam1, account.Login, account.DecryptedPassword);
        }

        private string GetVoidURL()
        {
            // Each URL getter reads a separate settings entry, one per generated proxy.
            return Shipping.Properties.Settings.Default.Shipping_Cl_UPSWebService_Void_VoidService;
        }

        private string GetLBRURL()
        {
            return Shipping.Properties.Settings.Default.Shipping_Cl_UPSWebReference_LBR_LBRecovery;
        }

        private string GetShipURL()
        {
            return Shipping.Properties.Settings.Default.Shipping_Cl_UPSWebService_Ship_ShipService;
        }
    }
}
