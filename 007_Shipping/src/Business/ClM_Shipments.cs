/*
 * Reads shipment records and shipment templates, mostly through the shared Cl_Model.Instance
 * context; the date-range view-model query instead uses its own Cl_MyContext. Template lookups all
 * start from GetShipmentTemplatesBase, which maps each template row to the shipment whose sh_id
 * equals its tmp_sh_id, and the public methods then narrow that set by template kind, courier or
 * id. Methods with a dispose flag call Cl_Model.Dispose before querying, so the query that follows
 * runs through whatever context Cl_Model.Instance provides after disposal. Single-shipment lookups
 * return null when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shipping.Model;
using Shipping.Context;
using Shipping.Utilities;
using elmeTia.Utilities;
using System.Transactions;
using Shipping.Application.Shared.Courier.Enumeration;

namespace Shipping.Business {
    class ClM_Shipments {

        /// <summary>
        /// For Any, returns Template-kind rows of every courier; for a listed courier, keeps that
        /// courier's DefaultTemplate rows that are also instances of its shipment subclass; any
        /// other courier value returns null.
        /// </summary>
        public List<tb_cur_Shipment> GetShipmentTemplates(ECourierType vrpCourier, Boolean vrpDispose) {
            if (vrpCourier == ECourierType.Any)
            {
                // The all-couriers branch filters on Template, while every per-courier branch
                // filters on DefaultTemplate, so the two paths return different row sets.
                var vrlTemplateships = GetShipmentTemplatesBase(vrpDispose).Where(a => a.sh_istemplate == (int)E_ParcelType.Template);
                return vrlTemplateships.ToList();
            }
            switch (vrpCourier)
            {
                case ECourierType.DHL:
                    // The first OfType drops rows whose runtime type is not the courier's
                    // subclass, even when sh_couriertype matches, and ToList runs the query; the
                    // second OfType only widens the element type back to tb_cur_Shipment to fit
                    // the return type.
                    return GetShipmentTemplatesBase(vrpDispose).Where(x => x.sh_couriertype == (int) vrpCourier && x.sh_istemplate == (int)E_ParcelType.DefaultTemplate)
                                                               .OfType<tb_cur_ShipmentDHL>().ToList()
                                                               .OfType<tb_cur_Shipment>().ToList();
                case ECourierType.PPL:
                    return GetShipmentTemplatesBase(vrpDispose).Where(x => x.sh_couriertype == (int) vrpCourier && x.sh_istemplate == (int)E_ParcelType.DefaultTemplate)
                                                               .OfType<tb_cur_ShipmentPPL>().ToList()
                                                               .OfType<tb_cur_Shipment>().ToList();
                case ECourierType.UPS:
                    return GetShipmentTemplatesBase(vrpDispose).Where(x => x.sh_couriertype == (int)vrpCourier && x.sh_istemplate == (int)E_ParcelType.DefaultTemplate)
                                                               .OfType<tb_cur_ShipmentUPS>().ToList()
                                                               .OfType<tb_cur_Shipment>().ToList();
                case ECourierType.GLS:
                    return GetShipmentTemplatesBase(vrpDispose).Where(x => x.sh_couriertype == (int)vrpCourier && x.sh_istemplate == (int)E_ParcelType.DefaultTemplate)
                                                               .OfType<tb_cur_ShipmentGLS>().ToList()
                                                               .OfType<tb_cur_Shipment>().ToList();
                case ECourierType.FedEx:
                    return GetShipmentTemplatesBase(vrpDispose).Where(x => (x.sh_couriertype == (int)vrpCourier) && x.sh_istemplate == (int)E_ParcelType.DefaultTemplate)
                                                               .OfType<tb_cur_ShipmentFedEx>().ToList()
                                                               .OfType<tb_cur_Shipment>().ToList();
                case ECourierType.InPost:
                    return GetShipmentTemplatesBase(vrpDispose).Where(x => x.sh_couriertype == (int)vrpCourier && x.sh_istemplate == (int)E_ParcelType.DefaultTemplate)
                                                               .OfType<tb_cur_ShipmentInPost>().ToList()
                                                               .OfType<tb_cur_Shipment>().ToList();
                case ECourierType.DPD:
                    return GetShipmentTemplatesBase(vrpDispose).Where(x => x.sh_couriertype == (int)vrpCourier && x.sh_istemplate == (int)E_ParcelType.DefaultTemplate)
                                                               .OfType<tb_cur_ShipmentDPD>().ToList()
                                                               .OfType<tb_cur_Shipment>().ToList();
                case ECourierType.PEKAES:
                    return GetShipmentTemplatesBase(vrpDispose).Where(x => x.sh_couriertype == (int)vrpCourier && x.sh_istemplate == (int)E_ParcelType.DefaultTemplate)
                                                               .OfType<tb_cur_ShipmentPekaes>().ToList()
                                                               .OfType<tb_cur_Shipment>().ToList();
                case ECourierType.Ruch:
                    return GetShipmentTemplatesBase(vrpDispose).Where(x => x.sh_couriertype == (int)vrpCourier && x.sh_istemplate == (int)E_ParcelType.DefaultTemplate)
                                                               .OfType<tb_cur_ShipmentRuch>().ToList()
                                                               .OfType<tb_cur_Shipment>().ToList();
                case ECourierType.CZL:
                    return GetShipmentTemplatesBase(vrpDispose).Where(x => x.sh_couriertype == (int)vrpCourier && x.sh_istemplate == (int)E_ParcelType.DefaultTemplate)
                                                               .OfType<tb_cur_ShipmentCZL>().ToList()
                                                               .OfType<tb_cur_Shipment>().ToList();
                case ECourierType.AllegroOne:
                    return GetShipmentTemplatesBase(vrpDispose).Where(x => x.sh_couriertype == (int)vrpCourier && x.sh_istemplate == (int)E_ParcelType.DefaultTemplate)
                                                              .OfType<tb_cur_ShipmentAllegroOne>().ToList()
                                                              .OfType<tb_cur_Shipment>().ToList();

            }
            // Reached by any ECourierType value without a case above, so callers must allow for
            // null as well as an empty list.
            return null;         
        }

        /// <summary>
        /// Materializes every template row from the shared context with no filtering.
        /// </summary>
        public IEnumerable<tb_cur_ShipmentTemplate> GetWholeTemplateList()
        {

            return Cl_Model.Instance.tb_cur_ShipmentTemplate.ToList();
        }
            
        /// <summary>
        /// Looks the id up among template-mapped shipments, so a plain shipment that no template
        /// points to gives null, and SingleOrDefault throws if two template rows map to the same
        /// shipment.
        /// </summary>
        public tb_cur_Shipment GetTemplate(Int32 vrpTemplateId, Boolean vrpDispose)
        {
            return GetShipmentTemplatesBase(vrpDispose).Where(x => x.sh_id == vrpTemplateId).SingleOrDefault();
        }

        /// <summary>
        /// Builds the template-to-shipment projection without running it; a template whose
        /// tmp_sh_id matches no shipment projects to a null element.
        /// </summary>
        private IQueryable<tb_cur_Shipment> GetShipmentTemplatesBase(Boolean vrpDispose) {
            if (vrpDispose) {
                Cl_Model.Dispose();
            }
            // ReadUncommitted lets the read see rows written by transactions that have not
            // committed; with Required, an ambient transaction already in progress is joined
            // instead of a new one being started.
            var vrlTransactionOptions = new TransactionOptions {
                IsolationLevel = IsolationLevel.ReadUncommitted
            };
            using (var vrlTransactionScope = new TransactionScope(TransactionScopeOption.Required, vrlTransactionOptions))
            {
                return Cl_Model.Instance.tb_cur_ShipmentTemplate
                    .Select(vrlT => vrlT).Select(x => Cl_Model.Instance.Shipments.FirstOrDefault(y => y.sh_id == x.tmp_sh_id));
            }
        }

        public IEnumerable<ClE_ShipmentViewModel> LoadShipmentViewModelList(DateTime vrpDateFrom, DateTime vrpDateTo, ECourierType vrpCourier) {
            // ToList materializes the results before the using block disposes the context, so the
            // caller can enumerate them afterwards; the courier is passed as its integer value.
            using (Cl_MyContext vrlMyContext = new Cl_MyContext(Cl_Model.CreateConnString(Cl_Connection.ConnectionString))) {
                IEnumerable<ClE_ShipmentViewModel> vrlResults = vrlMyContext.LoadShipmentViewModelList(vrpDateFrom, vrpDateTo,(Int32) vrpCourier);
                return vrlResults.ToList();
            }
        }

        public tb_cur_Shipment GetShipmentById(Int32 vrpId) {
           // SingleOrDefault gives null for an unknown id and throws if the id matches more than
           // one row.
           return Cl_Model.Instance.Shipments.Where(vrlT => vrlT.sh_id == vrpId).SingleOrDefault();
        }

        /// <summary>
        /// Runs one single-id query per id; the result keeps input order, holds a null for each id
        /// not found and repeats entries for repeated ids.
        /// </summary>
        public IEnumerable<tb_cur_Shipment> GetShipmentById(IEnumerable<Int32> vrpIdes) {
            List<tb_cur_Shipment> vrlResults = new List<tb_cur_Shipment>();
            foreach (Int32 vrlId in vrpIdes) {
                vrlResults.Add(GetShipmentById(vrlId));
            }
            return vrlResults;
        }

        public tb_cur_Shipment GetBaseShipment(Int32 vrpBaseShipmentId) {
            // Shorthand that always disposes the shared model before the lookup.
            return GetBaseShipment(vrpBaseShipmentId, true);
        }
 
        public tb_cur_Shipment GetBaseShipment(Int32 vrpBaseShipmentId, Boolean vrpDispose) {
            if (vrpDispose) {
                Cl_Model.Dispose();
            }
            // ToList loads every matching row, then FirstOrDefault takes the first, or null when
            // there is none.
            return Cl_Model.Instance.Shipments.Where(vrlSh => vrlSh.sh_id == vrpBaseShipmentId).ToList().FirstOrDefault();
        }

        public Int32 GetTemplateId(String vrpTemplateName, Int32 vrpTemplateId) {
            // Returns the sh_id of another shipment whose first linked template row has this name,
            // or 0 when none does; for example, with the name on shipments 5 and 9 and
            // vrpTemplateId 5, the result is 9.
            return Convert.ToInt32(Cl_Model.Instance.Shipments.Where(vrlSh => vrlSh.tb_cur_ShipmentTemplate.FirstOrDefault().tmp_Name == vrpTemplateName && vrlSh.sh_id != vrpTemplateId).Select(vrlSh => vrlSh.sh_id).FirstOrDefault());
        }

    }
}
