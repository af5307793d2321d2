/*
 * Presenter for the list of shipment templates, whose rows are ShipmentTemplateModelDto items from
 * the shipping query service. LoadDataSource also fills the courier list and the parcel types for
 * no courier. GetParcelTypes lets the view fetch parcel types for another courier. Add opens
 * Frm_DefaultSettings for no courier and id 0, and Edit opens it for the row's courier and id.
 * Remove drops the template link row and marks the shipment as deleted in its own short-lived
 * context.
 */
using elmeTia.Controls.BaseForms.Presenter;
using Shipping.Administration.ShippingSettings.Interface;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business;
using Shipping.Context;
using Shipping.DAL;
using Shipping.DAL.Dtos.Output;
using Shipping.Model;
using ShippingCommon;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Administration.ShippingSettings.Presenter
{
    internal class ClP_TemplateList : ClP_BaseListGeneric<ShipmentTemplateModelDto>
    {
        private ClM_Shipments vrcManager;
        private ClM_Dictionary vrcDictionary;

        /// <summary>
        /// Casts the base class's view to the template-list interface; this holds because the
        /// constructor only accepts an I_TemplateList.
        /// </summary>
        private I_TemplateList View
        {
            get { return (I_TemplateList)vrcView; }
        }

        public ClP_TemplateList(I_TemplateList vrpView) : base(vrpView)
        {
            vrcManager = new ClM_Shipments();
            vrcDictionary = new ClM_Dictionary();
        }

        public override bool Edit(ShipmentTemplateModelDto vrpChoosedObject)
        {
            // CourierType is held as an integer on the row and cast back to ECourierType for the
            // form.
            using (Frm_DefaultSettings vrlFrmDefaultSettings = new Frm_DefaultSettings((ECourierType)vrpChoosedObject.CourierType, vrpChoosedObject.Id))
            {
                if (vrlFrmDefaultSettings.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return true;
                }
                return false;
            }
        }

        public override bool Remove(ShipmentTemplateModelDto vrpChoosedObject)
        {
            try 
            {
                if (Cl_Common.Messages.Question(Properties.Resources.cnsQuestionDeleteTemplate))
                {
                    // A new context is opened for the delete and disposed after saving, separate
                    // from Cl_Model.Instance.
                    using (var vrlContext = new Cl_MyContext(Cl_Model.CreateConnString(elmeTia.Utilities.Cl_Connection.ConnectionString))) 
                    {
                        tb_cur_Shipment vrlShipment = vrlContext.Shipments.FirstOrDefault(x => x.sh_id == vrpChoosedObject.Id);
                        if (vrlShipment != null)
                        {
                            // The template link row is removed, but the shipment itself is only
                            // marked as deleted by MarkShipmentAsDeleted. Both changes are saved
                            // in one SaveChanges call.
                            tb_cur_ShipmentTemplate vrlShipmentTemplate = vrlContext.tb_cur_ShipmentTemplate.Where(x => x.tmp_sh_id == vrlShipment.sh_id).FirstOrDefault();
                            vrlContext.tb_cur_ShipmentTemplate.Remove(vrlShipmentTemplate);

                            vrlContext.MarkShipmentAsDeleted(vrlShipment);
                            vrlContext.SaveChanges();
                            return true;
                        }
                    }
                }
                // Reached when the user declines or when no shipment has the row's id; neither
                // case shows a message.
                return false;
            }
            catch
            {
                // Any exception, including a failed save, ends in a generic error message and a
                // false result.
                Cl_Common.Messages.Error("Wystąpił błąd podczas usuwania szablonu");
                return false;
            }
        }

        public override bool Add()
        {
            // ECourierType.None with id 0 opens the form for a new template.
            using (Frm_DefaultSettings vrlFrmDefaultSettings = new Frm_DefaultSettings(ECourierType.None, 0))
            {
                if (vrlFrmDefaultSettings.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return true;
                }
                return false;
            }
        }

        protected override void LoadDataSource()
        {
            View.CouriersDataSource = vrcDictionary.GetCourierTypes(true);
            // The parcel type list starts with the types for no courier.
            View.ParcelsDataSource = GetParcelTypes(ECourierType.None);
            I_ShippingDAO vrlShippingDAO = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
            View.DataSource = vrlShippingDAO.Query.ShippingQueryService.ShipmentTemplateListLoad().ToList();
        }

        public List<tb_dic_Value> GetParcelTypes(ECourierType vrpCourier)
        {
            return vrcDictionary.GetParcelTypes(vrpCourier);
        }
    }
}
