/*
 * Creates one new active envelope buffer on the remote service for an office of origin, dated
 * today and carrying the given profile. The request holds a single buffer without an id, and the
 * reply is searched for the buffer of that office.
 */
using Shipping.Cl_PPLWebService;
using ShippingCommon;
using System;
using System.Linq;
using Shipping.Utilities.PPL.Account;

namespace Shipping.Utilities.PPL.Buffor.NewBuffor
{
    public class Cl_PPLNewBuffor
    {
        private Shipping.Utilities.PPL.Account.Cl_PPLAccountData vrcAccountDataManager;

        public Cl_PPLNewBuffor()
        {
            this.vrcAccountDataManager = new Shipping.Utilities.PPL.Account.Cl_PPLAccountData();
        }

        public buforType CreateNewBuffor(ElektronicznyNadawca vrpPPLApi, profilType vrpProfileType, int vrpOfficeOfOrigin)
        {
            buforType[] vrlBufferTypeList = this.CreateNewBufforType(vrpOfficeOfOrigin, vrpProfileType);
            errorType[] errors;
            // Yields null when the reply holds no buffer for the requested office.
            return vrpPPLApi.createEnvelopeBufor(vrlBufferTypeList, out errors).Where<buforType>(x => x.urzadNadania == vrpOfficeOfOrigin).FirstOrDefault<buforType>();
        }

        private buforType[] CreateNewBufforType(int vrpOfficeOfOriginId, profilType vrpProfile)
        {
            buforType[] buffors = new buforType[1];
            // Id 0 with its specified flag off leaves the id out of the request, so the service
            // assigns it.
            buforType bufor = new buforType {
                idBufor = 0,
                idBuforSpecified = false
            };
            DateTime now = DateTime.Now;
            // Only the date part of now is kept, so the posting date is today at midnight.
            bufor.dataNadania = new DateTime(now.Year, now.Month, now.Day);
            bufor.dataNadaniaSpecified = true;
            bufor.urzadNadania = vrpOfficeOfOriginId;
            bufor.urzadNadaniaSpecified = true;
            bufor.opis = string.Empty;
            bufor.active = true;
            bufor.activeSpecified = true;
            bufor.profil = vrpProfile;
            buffors[0] = bufor;
            return buffors;
        }
    }
}
