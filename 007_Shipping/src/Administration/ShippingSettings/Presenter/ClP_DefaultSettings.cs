/*
 * Loads, creates and checks shipment templates for the default-settings view, reading the courier
 * from the I_DefaultSettings view and writing the working shipment back to it. A template comes
 * from ClM_Shipments either by parcel type or by id. When none is found, GetNewShipment builds an
 * empty courier-specific shipment marked as a default template. Lists of tb_dic_Value rows are
 * built from the courier-account query service and from the Cl_Model Allegro tables. The view's
 * Courier must be set before most calls, because template lookup, account lists and new-shipment
 * creation all depend on it.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using Shipping.Administration.ShippingSettings.Interface;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Context;
using Shipping.DAL;
using Shipping.Model;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Administration.ShippingSettings.Presenter
{
    internal class ClP_DefaultSettings
    {
        private I_DefaultSettings vrcView;
        private readonly ClM_Shipments vrcShipmentManager;
        private readonly I_ShippingDAO vrcShippingDAO;

        public ClP_DefaultSettings(I_DefaultSettings vrpView)
        {
            vrcView = vrpView;
            vrcShipmentManager = new ClM_Shipments();
            vrcShippingDAO = new Cl_ShippingDAO(Cl_Connection.ConnectionString);
        }

        public IEnumerable<tb_dic_Value> GetCourierAccounts()
        {
            // Maps each account of the view's courier to a tb_dic_Value with its id and name;
            // xv_int1 is 1 for the default account and 0 otherwise.
            return vrcShippingDAO.Query.CourierAccountQueryService.CourierAccountListLoad((int)vrcView.Courier).Select(x => new tb_dic_Value
            {
                xv_id = x.Id,
                xv_name = x.Name,
                xv_int1 = x.IsDefault ? 1 : 0
            });
        }

        public string GetAllegroServiceName(int serviceId)
        {
            // First throws InvalidOperationException when no delivery method has this id, so
            // callers get no null result.
            return Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods.First(x => x.adm_Id == serviceId).adm_DeliveryMethodName;
        }

        public IEnumerable<tb_dic_Value> GetAllegroOneParcelTypes()
        {
            // Each delivery method is paired with the name of its account. The first ToList
            // materializes the anonymous rows before they are projected into tb_dic_Value. In the
            // result, xv_obid carries the method id, xv_desc the account name and xv_int1 the
            // account id.
            return Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods.Select(x => new { x.adm_Id, x.adm_DeliveryMethodName, saaName = Cl_Model.Instance.tb_cur_AllegroAccount.FirstOrDefault(y => x.adm_AccountId == y.saa_Id).saa_Name, x.adm_AccountId }).ToList().Select(y => new tb_dic_Value
            {
                xv_obid = y.adm_Id,
                xv_name = y.adm_DeliveryMethodName,
                xv_desc = y.saaName,
                xv_int1 = y.adm_AccountId
            }).ToList();
        }

        public void LoadDefaultTemplateData(short vrpParcelType)
        {
            // Templates for the courier are ordered by sh_id and filtered to the requested parcel
            // type. SingleOrDefault throws InvalidOperationException if two templates share that
            // parcel type, so at most one is expected per courier and parcel type.
            var vrlShipment = vrcShipmentManager.GetShipmentTemplates(vrcView.Courier, true).OrderBy(x => x.sh_id)
                .SingleOrDefault(y => y.sh_par_type == vrpParcelType);
            if (vrlShipment != null)
            {
                vrcView.Shipment = vrlShipment;
            }
            else
            {
                vrcView.Shipment = GetNewShipment();
            }

            // Written after either branch, so a freshly built shipment also carries the requested
            // parcel type.
            vrcView.Shipment.sh_par_type = vrpParcelType;
        }

        public void LoadTemplateData(int vrpTemplateId)
        {
            // When no shipment has this id, the view gets a new empty shipment for its courier
            // instead.
            var vrlShipment = vrcShipmentManager.GetBaseShipment(vrpTemplateId);
            if (vrlShipment != null)
            {
                vrcView.Shipment = vrlShipment;
            }
            else
            {
                vrcView.Shipment = GetNewShipment();
            }
        }

        public void FillRedundantFields()
        {
            // Needs a shipment already loaded into the view, since it writes straight to
            // vrcView.Shipment.
            vrcView.Shipment.sh_status = (int)Shipping.Utilities.E_ShipmentStatus.InPreparation;
        }

        /// <summary>
        /// Id 0 is looked up against all templates. For others, a lookup returning 0 means no
        /// other template has this name.
        /// </summary>
        public bool CheckUniqueTemplateName(string vrpTemplateName, int vrpTemplateId)
        {
            if (vrpTemplateId == 0)
            {
                return (vrcShipmentManager.GetTemplateId(vrpTemplateName, vrpTemplateId) == 0);
            }

            // For an existing template, a view with no working shipment counts as not unique.
            if (vrcView.Shipment is null)
            {
                return false;
            }
            
            int vrlTemplateId = vrcShipmentManager.GetTemplateId(vrpTemplateName, vrpTemplateId);
            return (vrlTemplateId == 0);
        }

        /// <summary>
        /// Creates the shipment subtype for the view's courier. ECourierType.None, or any courier
        /// not listed, throws ArgumentException.
        /// </summary>
        private tb_cur_Shipment GetNewShipment()
        {
            tb_cur_Shipment vrlShipment = null;
            if (vrcView.Courier == Application.Shared.Courier.Enumeration.ECourierType.DHL)
            {
                vrlShipment = new tb_cur_ShipmentDHL();
            }
            else if (vrcView.Courier == Application.Shared.Courier.Enumeration.ECourierType.PPL)
            {
                vrlShipment = new tb_cur_ShipmentPPL();
            }
            else if (vrcView.Courier == Application.Shared.Courier.Enumeration.ECourierType.UPS)
            {
                vrlShipment = new tb_cur_ShipmentUPS();
            }else if(vrcView.Courier == ECourierType.GLS)
            {
                vrlShipment = new tb_cur_ShipmentGLS();
            }else if(vrcView.Courier == ECourierType.FedEx)
            {
                vrlShipment = new tb_cur_ShipmentFedEx();
            }
            else if (vrcView.Courier == ECourierType.InPost)
            {
                vrlShipment = new tb_cur_ShipmentInPost();
            }
            else if (vrcView.Courier == ECourierType.DPD)
            {
                vrlShipment = new tb_cur_ShipmentDPD();
            }
            else if (vrcView.Courier == ECourierType.PEKAES)
            {
                vrlShipment = new tb_cur_ShipmentPekaes();
            }
            else if (vrcView.Courier == ECourierType.Ruch)
            {
                vrlShipment = new tb_cur_ShipmentRuch();
            }
            else if (vrcView.Courier == ECourierType.CZL)
            {
                vrlShipment = new tb_cur_ShipmentCZL();
            }
            else if (vrcView.Courier == ECourierType.AllegroOne)
            {
                vrlShipment = new tb_cur_ShipmentAllegroOne();
            }
            else
            {
                throw new ArgumentException("Wybrany kurier jest niebsługiwany.");
            }

            // The courier is stored as its integer value, and sh_istemplate marks the shipment as
            // a default template.
            vrlShipment.sh_couriertype = (int)vrcView.Courier;
            vrlShipment.sh_istemplate = (int)Shipping.Utilities.E_ParcelType.DefaultTemplate;
           
            return vrlShipment;
        }
    }
}
