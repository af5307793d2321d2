/*
 * Picks the shipment template for a set of documents from the template id stored in each
 * document's own field. A result of 0 means no template. Several documents with differing
 * templates go through a path that may ask the user and show a chooser; otherwise the first
 * template found is taken. The template-id paths are switched off by the UseTemplateOnDocument
 * parameter. A separate check warns when the documents' templates differ from the one in use and
 * aborts through an exception when the user declines.
 */
using Shipping.API;
using Shipping.API.Exception;
using Shipping.Business.ShipmentTemplate.Entity;
using Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Entity;
using System.Collections.Generic;
using System.Linq;
using IN = elmeTia.Utilities;

namespace Shipping.Business.ShipmentTemplate
{
    class Cl_ShipmentTemplateDocumentManager
    {
        private Cl_ShipmentTemplateManager vrcTemplateManager;

        public Cl_ShipmentTemplateDocumentManager()
        {
            this.vrcTemplateManager = new Cl_ShipmentTemplateManager();
        }

        /// <summary>
        /// For example, documents 1 and 2 holding templates 5 and 7 take the chooser path. A single
        /// document, or several sharing one template, take the first template found.
        /// </summary>
        public int GetTemplateId(IEnumerable<int> vrpDocumentIds)
        {
            Cl_Shipping vrlShipment = new Cl_Shipping(ShippingCommon.Cl_Common.Messages);
            /*szablon z dokumentów jest używany poprzez własne pole lub jest w trybie dokumentów powiązanych więc szablon musi być taki sam dla wszystkich wybranych (powiązanych) dokumentów*/
            /*Dokumenty mają ten sam szablon*/
            if (vrpDocumentIds.Count() > 1 && !vrlShipment.CheckIfDocumentsHaveTheSameTemplate(vrpDocumentIds))
            {
                return GetTemplateIdFromOwnFields(vrpDocumentIds);
            }
            return GetTemplateFromOwnField(vrpDocumentIds);
        }
        /// <summary>
        /// Pobranie szablonu do wysyłki na podstawie pola własnego
        /// </summary>
        public int GetTemplateIdFromOwnFields(IEnumerable<int> vrpDocumentsIds)
        {
            // The value 0 is the "no template" result returned by every early exit.
            var vrlTemplateId = 0;
            if (!ShippingCommon.Cl_Common.ShippingParameters.UseTemplateOnDocument)
            {
                return vrlTemplateId;
            }
            if (!vrpDocumentsIds.Any())
            {
                return vrlTemplateId;
            }
            var vrlTemplateList = vrcTemplateManager.GetTemplateIdListFromDocuments(vrpDocumentsIds);
            // The list holds only positive ids, so a count of zero means no document carries a
            // template.
            if (vrlTemplateList.Distinct().Count() == 0)
            {
                return vrlTemplateId;
            }
            vrlTemplateId = GetTemplateIds(vrlTemplateList);
            return vrlTemplateId;
        }

        public int GetTemplateFromOwnField(IEnumerable<int> vrpDocumentsIds)
        {
            var vrlValue = 0;
            if (!ShippingCommon.Cl_Common.ShippingParameters.UseTemplateOnDocument)
            {
                return vrlValue;
            }
            // FirstOrDefault returns 0 when no document has a template, which matches the "no
            // template" value.
            return vrcTemplateManager.GetTemplateIdListFromDocuments(vrpDocumentsIds).FirstOrDefault();
        }
        /// <summary>
        /// This check ignores UseTemplateOnDocument and asks nothing when no document has a
        /// template. With one shared template that differs from vrpCurrentTemplate, it asks
        /// DifferentTemplate. With several templates it always asks ManyDifferentTemplates,
        /// whatever the current template is.
        /// </summary>
        public void CheckIfContinueWhenDifferentTemplates(IEnumerable<int> vrpDocumentsIds, int vrpCurrentTemplate)
        {
            var vrlTemplateIdList = vrcTemplateManager.GetTemplateIdListFromDocuments(vrpDocumentsIds);
            if (vrlTemplateIdList.Any())
            {
                if (vrlTemplateIdList.Distinct().Count() == 1)
                {
                    var vrlDocumentTemplateId = vrlTemplateIdList.First();
                    if (vrpCurrentTemplate != vrlDocumentTemplateId)
                    {
                        AskForContinueOpenShipment(Properties.Resources.DifferentTemplate);
                    }
                }
                else
                {
                    AskForContinueOpenShipment(Properties.Resources.ManyDifferentTemplates);
                }
            }
        }

        /// <summary>
        /// Declining throws Cl_DifferentShipmentTemplateException, which the caller must catch to
        /// stop preparing the shipment; accepting simply returns.
        /// </summary>
        private void AskForContinueOpenShipment(string vrpQuestion)
        {
            if (!ShippingCommon.Cl_Common.Messages.Question(vrpQuestion))
            {
                throw new Cl_DifferentShipmentTemplateException(Properties.Resources.StopPreparingShipment);
            }
        }
        /// <summary>
        /// With AskIfUseTemplateFromDocument off, no question is asked; with it on, declining
        /// returns 0. For example, [5, 5] gives 5, while [5, 7] opens the chooser, and cancelling
        /// the chooser gives 0.
        /// </summary>
        private int GetTemplateIds(IEnumerable<int> vrpTemplateIdList)
        {
            var vrlTemplateId = 0;
            if (!ShippingCommon.Cl_Common.ShippingParameters.AskIfUseTemplateFromDocument || ShippingCommon.Cl_Common.Messages.Question(Properties.Resources.TemplateOnDocument))
            {
                if (vrpTemplateIdList.Distinct().Count() > 1)
                {
                    var list = vrcTemplateManager.GetTemplateList(vrpTemplateIdList).ToList();
                    vrlTemplateId = vrcTemplateManager.SelectTamplate(list);
                }
                else if (vrpTemplateIdList.Distinct().Count() == 1)
                {
                    vrlTemplateId = vrpTemplateIdList.First();
                }
            }
            return vrlTemplateId;
        }
    }
}
