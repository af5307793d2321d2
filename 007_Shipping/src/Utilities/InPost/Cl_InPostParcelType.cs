using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using Shipping.Context;
using Shipping.Couriers;
using ShippingCommon;
using System.Collections.Generic;
using System.Linq;
using Shipping.Utilities.InPost.Organization;

namespace Shipping.Utilities.InPost
{
    /// <summary>
    /// Klasa służąca do pobierania typu paczek dla organizacji
    /// </summary>
    public class Cl_InPostParcelType
    {
        /// <summary>
        /// Klasa odpowiedzialna za Api InPost.
        /// </summary>
        private Cl_InPostShipX vrcInPostShipX;

        /// <summary>
        /// Konstuktor klasy.
        /// </summary>
        public Cl_InPostParcelType()
        {
            vrcInPostShipX = new Cl_InPostShipX();
        }

        /// <summary>
        /// Metoda pobierająca typy paczek dla organizacji
        /// </summary>
        /// <param name="vrpParcelTypes">Listę typu paczki.</param>
        /// <param name="vrpAccessToken">Token dostępowy.</param>
        /// <param name="vrpOrganizationId">Identyfikator organizacji.</param>
        /// <param name="vrpShowMessage">Czy wyświetlić komunikat o braku połączenia.</param>
        /// <returns>Typy paczek dostępne dla organizacji lub null.</returns>
        public List<tb_dic_Value> GetInPostParcelTypes(List<tb_dic_Value> vrpParcelTypes, string vrpAccessToken, string vrpOrganizationId, bool vrpShowMessage = true)
        {
            var vrlDescriptions = new List<tb_dic_Value>();

            // Without both a token and an organization id no request is made and null is returned,
            // not an empty list.
            if (!string.IsNullOrEmpty(vrpAccessToken) && !string.IsNullOrEmpty(vrpOrganizationId))
            {
                Cl_Organization vrlOrganization = new Cl_Organization();

                // A null result means the service list could not be fetched; this is kept apart
                // from an organization with no services.
                var vrlOrganizationParcelTypes = vrlOrganization.GetAvailableServices(vrpAccessToken, vrpOrganizationId, vrpShowMessage);
                if (vrlOrganizationParcelTypes != null)
                {
                    foreach (var vrlParcelType in vrpParcelTypes)
                    {
                        // Dictionary entries are matched by xv_obid against the numeric value of
                        // each service enum, so those ids must match the enum numbers.
                        if (vrlOrganizationParcelTypes.Where(x => (int)x == vrlParcelType.xv_obid).Any())
                        {
                            vrlDescriptions.Add(vrlParcelType);
                        }
                    }
                }
                else
                {
                    // Null tells callers the lookup failed, whereas an empty list means the
                    // organization has none of the given types.
                    vrlDescriptions = null;
                }
            }
            else
            {
                vrlDescriptions = null;
            }

            return vrlDescriptions;
        }
    }
}
