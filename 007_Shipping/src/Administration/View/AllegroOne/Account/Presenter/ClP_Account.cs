/*
 * Presenter for the single-account form. It reads the account's active delivery methods from the
 * shared model context, and pairs each one with the delivery services whose method id matches. The
 * result is a lazily evaluated query. An account id of zero yields an empty list instead of a
 * query.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using elmeTia.Utilities.Security;
using ShippingCommon;
using Shipping.Administration.View.AllegroOne.Account.Interface;
using Shipping.Administration.View.AllegroOne.AccountDeliveries.Model;
using Shipping.Context;
using Shipping.Model;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Administration.View.AllegroOne.Account.Presenter
{
    public class ClP_Account : ClP_EntityBaseForm
    {
        /// <summary>
        /// View given at construction; the same view is also passed to the base presenter, together
        /// with a null second argument.
        /// </summary>
        private I_Account _view;

        public ClP_Account(I_Account view)
            : base(view, null)
        {
            _view = view;
        }

        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }

        /// <summary>
        /// Returns a deferred query, so the database is read when the caller enumerates it, not
        /// here. Inactive methods are filtered out, but the nested services are taken whatever
        /// their own active flag says.
        /// </summary>
        public IEnumerable<DeliveryModel> GetDeliveriesList(int accountId)
        {
            // Zero skips the query entirely.
            if (accountId != 0)
            {
                return Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods
                    .Where(x => x.adm_AccountId == accountId && (bool)x.adm_IsActive)
                    .Select(x => new DeliveryModel
                    {
                        DeliveryMethodId = x.adm_DeliveryMethodId,
                        AccountId = x.adm_AccountId,
                        Id = x.adm_Id,
                        DeliveryDescription = x.adm_DeliveryMethodDescription,
                        IsActive = (bool)x.adm_IsActive,
                        DeliveryName = x.adm_DeliveryMethodName,
                        DeliveryType = x.adm_DeliveryMethodType,
                        DeliveryServices = Cl_Model.Instance.tb_cur_AllegroAccountDeliveryServices
                                                            .Where(y => y.ads_DeliveryMethodId == x.adm_DeliveryMethodId)
                                                            .Select(y => new DeliveryServiceModel
                                                            { 
                                                                IsActive=(bool)y.ads_IsActive,
                                                                DeliveryMethodId = y.ads_DeliveryMethodId,
                                                                ServiceDescription=y.ads_ServiceDescription,
                                                                ServiceName=y.ads_ServiceName,
                                                            }),
                    });
            }

            // A concrete empty list, so callers can enumerate the result without a null check.
            return new List<DeliveryModel>();
        }
    }
}
