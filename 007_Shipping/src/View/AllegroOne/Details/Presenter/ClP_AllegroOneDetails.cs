/*
 * Builds the service checklist for a chosen delivery method from the cached delivery-method and
 * delivery-service tables in Cl_Model.Instance, and maps a numeric type to a delivery method id.
 * GetServiceId returns an adm_DeliveryMethodId, which is the key SetDeliveryMethods matches
 * against. SetDeliveryMethods also takes a comma-separated list of services already picked. It
 * returns the active services with their tick state, followed by any picked services that are now
 * inactive. The view passed to the constructor is only stored.
 */
using Shipping.Context;
using Shipping.Model;
using Shipping.View.AllegroOne.Details.Interface;
using Shipping.View.AllegroOne.Details.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.View.AllegroOne.Details.Presenter
{
    public class ClP_AllegroOneDetails
    {
        private I_AllegroOneDetails _view;

        public ClP_AllegroOneDetails(I_AllegroOneDetails view)
        {
            _view = view;
        }


        /// <summary>
        /// Example: picked "A,B", with active services A and C and inactive service B for this
        /// method, gives A ticked, C unticked, then B ticked and inactive.
        /// </summary>
        public IEnumerable<AllegroOneShipmentService> SetDeliveryMethods(string serviceId, string additionalServices)
        {
            if (string.IsNullOrEmpty(serviceId))
            {
                return new List<AllegroOneShipmentService>();
            }

            // An unknown id gives an empty list, the same result as a null or empty one.
            tb_cur_AllegroAccountDeliveryMethods deliveryMethod = Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods.FirstOrDefault(x => x.adm_DeliveryMethodId == serviceId);
            if(deliveryMethod == null)
            {
                return new List<AllegroOneShipmentService>();
            }

            if(additionalServices == null)
            {
                additionalServices = string.Empty;
            }

            // Names are not trimmed, so "A, B" yields " B", which matches nothing. An empty input
            // yields one empty name.
            List<string> shipmentServices = additionalServices.Split(',').ToList();

            // Only entries whose active flag is not false are listed. Checked marks the names
            // found in the picked list, and a name repeated there adds no extra row.
            List<AllegroOneShipmentService> result = Cl_Model.Instance.tb_cur_AllegroAccountDeliveryServices.Where(x => x.ads_DeliveryMethodId == deliveryMethod.adm_DeliveryMethodId && x.ads_IsActive != false)
                                                                                                              .Select(x => new AllegroOneShipmentService()
                                                                                                              {
                                                                                                                Name = x.ads_ServiceName,
                                                                                                                Description = x.ads_ServiceDescription,
                                                                                                                Checked = shipmentServices.Any(y => x.ads_ServiceName == y),
                                                                                                                IsActive = true
                                                                                                              }).ToList();

            // Picked names that match an inactive service of this method. The query is lazy and
            // runs again for both Any and the loop. A name repeated in the input is appended once
            // per occurrence.
            IEnumerable<string> deletedInactiveServices = shipmentServices.Where(x => Cl_Model.Instance.tb_cur_AllegroAccountDeliveryServices.Where(y => y.ads_DeliveryMethodId == deliveryMethod.adm_DeliveryMethodId).Any(y => y.ads_ServiceName == x && y.ads_IsActive == false));

            if (deletedInactiveServices.Any())
            {
                foreach (string oldService in deletedInactiveServices)
                {
                    tb_cur_AllegroAccountDeliveryServices deletedService = Cl_Model.Instance.tb_cur_AllegroAccountDeliveryServices.Where(x => x.ads_DeliveryMethodId == deliveryMethod.adm_DeliveryMethodId)
                                                                                                                                          .FirstOrDefault(x => x.ads_ServiceName == oldService);
                    if(deletedService != null)
                    {
                        result.Add(new AllegroOneShipmentService()
                        {
                            IsActive = false,
                            Checked = true,
                            Description = deletedService.ads_ServiceDescription,
                            Name = deletedService.ads_ServiceName
                        });
                    }                    
                }
            }

            return result;
        }

        public string GetServiceId(short parType)
        {
            try
            {
                return Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods.First(x => x.adm_Id == parType).adm_DeliveryMethodId;
            }
            catch (Exception ex)
            {
                ShippingCommon.Cl_Common.SystemLog.HandleException(ex);
                // Any failure, including no row with that adm_Id, is logged and replaced by a new
                // InvalidOperationException that does not carry the original exception as its
                // inner exception.
                throw new InvalidOperationException("Błędnie wybrany typ przesyłki.");
            }
        }
        
    }
}
