/*
 * Drives creation of a shipment from a set of document ids. The public entry points first reject
 * shipped documents, documents the shipping service refuses and mixed currencies.
 * CreateShipmentByDocuments then picks an address, asking the user when several exist, and either
 * opens the full shipment form or, for multi-parcel and after-save creation, resolves a template,
 * validates the documents against its courier type and creates the shipment directly with empty
 * parcels. The template, address, parcel-count and point dialogs are modal; cancelling the
 * template or address dialog ends with false, and declining a validation question throws
 * InvalidOperationException.
 */
using Shipping.API;
using Shipping.API.DTO;
using Shipping.API.Validation;
using Shipping.API.Validation.Entity;
using Shipping.API.Validation.Enum;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.AddressSetter;
using Shipping.Administration.ShippingSettings.View;
using Shipping.Business;
using Shipping.Business.ShipmentTemplate;
using Shipping.Business.ShipmentTemplate.Entity;
using Shipping.Context;
using Shipping.Enumeration;
using Shipping.Interface;
using Shipping.Shipment.Entity;
using Shipping.Utilities;
using Shipping.Utilities.AutoShipmentCreate.View;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.InPost.Points;
using Shipping.View;
using Shipping.View.ManyDocumentsInShipment.AddressChooser.View;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Entity;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Shipment
{
    public class Cl_ShipmentCreator
    {
        /// <summary>
        /// Shipping service used for the document checks, the template data and the creation
        /// itself; it is built in the constructor with the common message sink.
        /// </summary>
        Cl_Shipping vrcShipping;
        Cl_ShipmentValidator vrcShipmentValidator;
        Cl_ShipmentTemplateDocumentManager vrcShipmentTemplateManager;
        /// <summary>
        /// Address manager, the only collaborator created at field initialisation; it supplies the
        /// prioritised address list used in ChooseAddress.
        /// </summary>
        Cl_Address vrcAddressManager = new Cl_Address();

        public Cl_ShipmentCreator()
        {
            vrcShipping = new Cl_Shipping(Cl_Common.Messages);
            vrcShipmentValidator = new Cl_ShipmentValidator();
            vrcShipmentTemplateManager = new Cl_ShipmentTemplateDocumentManager();
        }

        /// <summary>
        /// The default arguments open the full form (Advanced) with no preset template. The checks
        /// run in order and stop at the first failure; of the three, only the currency failure gets
        /// its warning from this method.
        /// </summary>
        public bool CreateShipment(IEnumerable<int> vrpDocumentIds, E_ParcelCreator vrpCreator = E_ParcelCreator.Advanced, int vrpTemplateId = 0)
        {
            if (!ValidateParameters(vrpDocumentIds, vrpCreator))
            {
                return false;
            }
            if (!vrcShipping.CheckIfShipmentCanBeCreatedBaseOnGivenDocuments(vrpDocumentIds))
            {
                return false;
            }
            if (!vrcShipping.CheckIfDocumentsHasTheSameCurrency(vrpDocumentIds))
            {
                Cl_Common.Messages.Warning("Zaznaczone dokumenty posiadają inną walutę");
                return false;
            }
            // vrpTemplateId reaches only the full-form path; the direct multi-parcel and
            // after-save path resolves its own template.
            return CreateShipmentByDocuments(vrpDocumentIds, vrpCreator, vrpTemplateId);
        }

        /// <summary>
        /// Runs the same checks as CreateShipment, then shows a template picker whose chosen
        /// template id is used for creation.
        /// </summary>
        public bool CreateShipmentByTemplate(IEnumerable<int> vrpSelectedDocumentesIds, E_ParcelCreator vrpParcelCreator)
        {
            if (!ValidateParameters(vrpSelectedDocumentesIds, vrpParcelCreator))
            {
                return false;
            }
            if (!vrcShipping.CheckIfShipmentCanBeCreatedBaseOnGivenDocuments(vrpSelectedDocumentesIds))
            {
                return false;
            }
            if (!vrcShipping.CheckIfDocumentsHasTheSameCurrency(vrpSelectedDocumentesIds))
            {
                Cl_Common.Messages.Warning("Zaznaczone dokumenty posiadają inną walutę");
                return false;
            }

            using (Frm_TemplateList vrlTemplateList = new Frm_TemplateList(true))
            {
                // Closing the picker with any result other than OK returns false without creating
                // anything.
                if (vrlTemplateList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // OK with no row selected is treated as an error, not as a cancel.
                    if (vrlTemplateList.SelectedObject == null)
                    {
                        throw new InvalidOperationException(Properties.Resources.cnsErrorNoSelectedTemplate);
                    }
                    int vrlTemplateId = vrlTemplateList.SelectedObject.Id;
                    CreateShipmentByDocuments(vrpSelectedDocumentesIds, vrpParcelCreator, vrlTemplateId);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false when no address was chosen. Creators other than MultiParcel and
        /// AfterDocumentSave go through the modal shipment form; those two build the shipment here,
        /// with the user confirming any validation warnings.
        /// </summary>
        private bool CreateShipmentByDocuments(IEnumerable<int> vrpDocumentIds, E_ParcelCreator vrpCreator = E_ParcelCreator.Advanced, int vrpTemplateId = 0)
        {
            ClE_AddressResult vrlSelectedAddress = ChooseAddress(vrpDocumentIds);

            // Starts empty and is replaced only in the box-machine branch below.
            ClE_DocumentReceivingPoint vrlSelectedReceivingPoint = new ClE_DocumentReceivingPoint();
            int templateId = 0;

            // A default ClE_AddressResult, with zero ids and a null Address, means the user
            // cancelled or no address exists, so the method falls through to false.
            if (vrlSelectedAddress.AddressWasSelected)
            {
                if (vrpCreator != E_ParcelCreator.MultiParcel && vrpCreator != E_ParcelCreator.AfterDocumentSave)
                {
                    return (OpenShipment(vrpDocumentIds, null, vrpCreator, vrpTemplateId, vrlSelectedAddress));
                }
                else
                {
                    // For AfterDocumentSave templateId stays 0 here, so GetTemplateData is asked
                    // for template 0, and the own-field fallback below runs when the returned data
                    // has TemplateId 0.
                    if (vrpCreator != E_ParcelCreator.AfterDocumentSave)
                    {
                        templateId = vrcShipmentTemplateManager.GetTemplateId(vrpDocumentIds);
                    }
                    ClE_TemplateData templateData = vrcShipping.GetTemplateData(templateId);
                    // Fallback for AfterDocumentSave only: the template comes from the documents'
                    // own field, and TemplateId is set explicitly on the reloaded data.
                    if (templateData.TemplateId == 0 && vrpCreator == E_ParcelCreator.AfterDocumentSave)
                    {
                        Cl_ShipmentTemplateDocumentManager manager = new Cl_ShipmentTemplateDocumentManager();
                        templateId = manager.GetTemplateFromOwnField(vrpDocumentIds);
                        templateData = vrcShipping.GetTemplateData(templateId);
                        templateData.TemplateId = templateId;
                    }
                    // Validation uses the courier type of the template data, reloaded after the
                    // own-field lookup when that lookup was made.
                    ClE_ShipmentValidationResult validationResult = vrcShipmentValidator.ValidateShipmentInitData(vrpDocumentIds, templateData.CourierType);

                    // Mixed payment methods are accepted only after the user agrees; declining
                    // throws InvalidOperationException, which the caller must handle.
                    if (validationResult.CreationValidationResultList.Any(x => x.Type == E_ValidationType.PaymentMethod && x.IsError))
                    {
                        if (!Cl_Common.Messages.Question(Properties.Resources.NotAllDocumentHasTheSamePayment, elmeTia.Utilities.E_WhitespaceCharacterType.None))
                        {
                            throw new InvalidOperationException(Properties.Resources.StopPreparingShipment);
                        }
                    }
                    // Differing default box machines matter only for ECourierType.InPost
                    // templates; after confirmation the user picks one point, which goes into the
                    // shipment as ReceivingBoxMachine.
                    if (validationResult.CreationValidationResultList.Any(x => x.Type == E_ValidationType.MachineBox && x.IsError) && templateData.CourierType == ECourierType.InPost)
                    {
                        if (!Cl_Common.Messages.Question(Properties.Resources.DifferentDefaultBoxMachinesOnDocument, elmeTia.Utilities.E_WhitespaceCharacterType.None))
                        {
                            throw new InvalidOperationException(Properties.Resources.StopPreparingShipment);
                        }

                        vrlSelectedReceivingPoint = GetReceivingPoint(vrpDocumentIds, templateData);
                    }
                    // An empty name keeps the parcel-count dialog title unchanged (see
                    // GetWindowName); the receiving point stays at its default unless the
                    // box-machine branch replaced it.
                    ClE_ShipmentOutputDTO shipmentOutput = CreateShipmentWithEmptyParcels(vrpDocumentIds, "", true, 0, templateData.TemplateId, vrlSelectedAddress.Address, vrlSelectedAddress.AdditionalAddressId, vrlSelectedAddress.AddressHistoryId, vrlSelectedReceivingPoint.ReceivingPoint);
                    // Events returned by creation are collected and any errors are shown before
                    // the result is reported.
                    Cl_EventManager eventMAnager = new Cl_EventManager();
                    eventMAnager.AddEvents(shipmentOutput.Events);
                    eventMAnager.ShowIfHasErrors();
                    // The success message needs four conditions together: the shipment was
                    // created, NoSummaryAfterSuccess and ShowMessageAfterShipmentSaving are both
                    // set, and no error events came back.
                    if (shipmentOutput.ShipmentWasCreated && Cl_Common.ShippingParameters.NoSummaryAfterSuccess && !eventMAnager.HasErrors && Cl_Common.ShippingParameters.ShowMessageAfterShipmentSaving)
                    {
                        Cl_Common.Messages.Message(Resources.Messages.ShipmentCreated);
                    }
                    return shipmentOutput.ShipmentWasCreated;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the default E_ShipmentPointType.InPostBoxMachine points for the documents and
        /// lets the user choose one through the delivery point manager.
        /// </summary>
        private ClE_DocumentReceivingPoint GetReceivingPoint(IEnumerable<int> vrpDocumentIds, ClE_TemplateData vrpTemplateData)
        {
            Cl_ShipmentDeliveryPointManager vrlManager = new Cl_ShipmentDeliveryPointManager(new Cl_PointsInPost());
            List<ClE_DocumentReceivingPoint> vrlPointList = vrlManager.GetDefaultReceivingPointList(vrpDocumentIds, true, E_ShipmentPointType.InPostBoxMachine);

            return vrlManager.ChooseDeliveryPoint(vrlPointList);
        }

        /// <summary>
        /// Creates the shipment without opening the form. Parcels are blank inputs: the count comes
        /// from the user when the template allows many parcels, otherwise there is exactly one.
        /// AddAllProductsToFirstParcel is set to true on every call. Any exception is logged, and a
        /// new, empty output DTO is returned instead of throwing.
        /// </summary>
        private ClE_ShipmentOutputDTO CreateShipmentWithEmptyParcels(IEnumerable<int> vrpDocumentIds,
                                                               string vrpName = "", bool vrpPriviliges = false, int vrpDocumentType = 0, int vrpTemplateId = 0,
                                                               ClE_Address vrpAddress = null, int vrpAdditionalAddressId = 0, int vrpHistoryAddressId = 0, string vrpChoosedRecivingPoint = null)
        {
            try
            {
                List<ClE_ParcelInputDTO> vrlEmptyParcelsList = new List<ClE_ParcelInputDTO>();
                if (vrcShipping.CheckIfShipmentCanHaveManyParcels(vrpTemplateId))
                {
                    // A cancelled dialog returns 0. For example, a count of 3 gives three list
                    // entries, while 0 leaves the list empty and triggers the cancel warning
                    // below.
                    int vrlParcelsQuantity = GetParcelsQuantity(vrpName);
                    ClE_ParcelInputDTO vrlParcel = new ClE_ParcelInputDTO();
                    for (int i = 0; i < vrlParcelsQuantity; i++)
                    {
                        vrlEmptyParcelsList.Add(vrlParcel);
                    }
                }
                else
                {
                    ClE_ParcelInputDTO vrlParcel = new ClE_ParcelInputDTO();
                    vrlEmptyParcelsList.Add(vrlParcel);
                }

                // Reachable only from the many-parcels branch, because the single-parcel branch
                // always adds one entry.
                if (!vrlEmptyParcelsList.Any())
                {
                    Cl_Common.Messages.Warning(Resources.Messages.ShipmentCreatingCanceled);
                    return new ClE_ShipmentOutputDTO();
                }

                ClE_ShipmentInputDTO vrlShipmentData = new ClE_ShipmentInputDTO()
                {
                    DocumentsIds = vrpDocumentIds,
                    Parcels = vrlEmptyParcelsList,
                    TemplateId = vrpTemplateId,
                    AdditionalAddressId = vrpAdditionalAddressId,
                    AddressHistoryId = vrpHistoryAddressId,
                    AddAllProductsToFirstParcel = true,
                    ReceivingBoxMachine = vrpChoosedRecivingPoint
                };

                ClE_ShipmentOutputDTO vrlResult = new ClE_ShipmentOutputDTO();

                // The creation call runs under the loader; the lambda assigns vrlResult, which is
                // read once ExecuteMethodWithLoader returns.
                Utilities.Cl_Utilities.ExecuteMethodWithLoader(() =>
                {
                    vrlResult = vrcShipping.CreateShipment(vrlShipmentData);
                }, "Tworzenie przesyłki.");

                return vrlResult;
            }
            catch (Exception vrpExc)
            {
                // An exception whose message is exactly ShipmentWasNotCreated is logged unchanged;
                // any other is wrapped with that text appended, keeping the original as the inner
                // exception.
                if (vrpExc.Message != Resources.Messages.ShipmentWasNotCreated)
                {
                    Exception exc = new Exception(vrpExc.Message + Resources.Messages.ShipmentWasNotCreated, vrpExc);
                    Cl_Common.Log.HandleException(exc);
                }
                else
                {
                    Cl_Common.Log.HandleException(vrpExc);
                }
            }
            // Reached only after a logged exception; callers then get an empty output DTO.
            return new ClE_ShipmentOutputDTO();
        }

        /// <summary>
        /// Shows the modal quantity dialog; OK returns the entered count, and any other result
        /// returns 0.
        /// </summary>
        private int GetParcelsQuantity(string vrpName)
        {
            using (Frm_SelectPackageQuantity vrlQuantityForm = new Frm_SelectPackageQuantity())
            {
                vrlQuantityForm.Text = GetWindowName(vrlQuantityForm.Text, vrpName);
                if (vrlQuantityForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return vrlQuantityForm.ParcelQuantity;
                }
            }
            return 0;
        }

        /// <summary>
        /// Appends the name after a dash when it is not empty: "Parcels" with "A1" gives "Parcels -
        /// A1", while an empty name leaves the title unchanged.
        /// </summary>
        private string GetWindowName(string vrpWindowName, string vrpName)
        {
            if (vrpName != String.Empty)
            {
                vrpWindowName = vrpWindowName + " - " + vrpName;
            }

            return vrpWindowName;
        }

        /// <summary>
        /// Fails on the first document whose shipping status is Shipped, after showing a message,
        /// so later documents are not checked; an empty id list passes.
        /// </summary>
        private bool ValidateParameters(IEnumerable<int> vrpDocumentIds, E_ParcelCreator vrpParcelCreator)
        {
            ClM_Documents vrlDocuments = new ClM_Documents();
            Shipping.Model.Cl_Model.Dispose();
            foreach (int documentId in vrpDocumentIds)
            {
                if (vrlDocuments.GetDocumentShippingStatus(documentId) == E_DocumentShippingStatus.Shipped)
                {
                    Cl_Common.Messages.Message(Properties.Resources.cnsErrorShippedDocument);

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Resolves the shipment address from the documents' prioritised address list. More than
        /// one candidate opens the chooser, exactly one is resolved without asking, and none leaves
        /// the result empty, so AddressWasSelected is false.
        /// </summary>
        private Shipping.Shipment.Entity.ClE_AddressResult ChooseAddress(IEnumerable<int> vrpDocumentIds)
        {
            Shipping.Shipment.Entity.ClE_AddressResult vrlAddressResult = new Shipping.Shipment.Entity.ClE_AddressResult();
            var vrlShipmentAddressList = vrcAddressManager.GetShipmentAddressListByPriority(vrpDocumentIds);
            int vrlShipmentAddressCount = vrlShipmentAddressList.Count();
            if (vrlShipmentAddressCount > 1)
            {
                using (Frm_AddressChooser vrlForm = new Frm_AddressChooser(vrlShipmentAddressList, true))
                {
                    if (vrlForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // A chosen address without a history id is mapped to the latest history
                        // entry of its base address.
                        if (vrlForm.SelectedAddress.AddressHistoryId > 0)
                        {
                            vrlAddressResult.AddressHistoryId = vrlForm.SelectedAddress.AddressHistoryId;
                        }
                        else
                        {
                            vrlAddressResult.AddressHistoryId = GetLastAddressHistoryIdByAddressId(vrlForm.SelectedAddress);
                        }
                        vrlAddressResult.AdditionalAddressId = vrlForm.AdditionalAddressId;
                        // CustomerId is filled only on this chooser path; the single-address path
                        // leaves it at 0.
                        vrlAddressResult.CustomerId = vrlForm.SelectedAddress.CustomerId;
                        vrlAddressResult.AddressType = (E_AddressType)vrlForm.SelectedAddress.AddressType;
                    }
                }
            }
            else if (vrlShipmentAddressCount == 1)
            {
                // Priority for a single address: an existing history id first, then an additional
                // address id (typed AdditionalAddress), then the latest history of the base
                // address.
                ClE_ShipmentAddress vrlAddress = vrlShipmentAddressList.FirstOrDefault();
                if (vrlAddress.AddressHistoryId > 0)
                {
                    vrlAddressResult.AddressHistoryId = vrlAddress.AddressHistoryId;
                    vrlAddressResult.AddressType = (E_AddressType)vrlAddress.AddressType;
                }
                else if (vrlAddress.AdditionalAddressId != 0)
                {
                    vrlAddressResult.AdditionalAddressId = vrlAddress.AdditionalAddressId;
                    vrlAddressResult.AddressType = E_AddressType.AdditionalAddress;
                }
                else
                {
                    // If the base AddressId is also 0, the history id stays 0 and the result
                    // counts as no selection.
                    vrlAddressResult.AddressHistoryId = GetLastAddressHistoryIdByAddressId(vrlAddress);
                    vrlAddressResult.AddressType = (E_AddressType)vrlAddress.AddressType;
                }
            }

            return vrlAddressResult;
        }

        /// <summary>
        /// Looks up the newest history row for the address and returns its adrh_Id; an AddressId of
        /// 0 returns 0 without a lookup.
        /// </summary>
        private int GetLastAddressHistoryIdByAddressId(ClE_ShipmentAddress vrpShipmentAddress)
        {
            if (vrpShipmentAddress.AddressId != 0)
            {
                return new ClM_Address().GetLastAddressHistoryIdByAddressId(vrpShipmentAddress.AddressId).adrh_Id;
            }
            return 0;
        }

        /// <summary>
        /// Opens the full shipment form and returns true only when it closes with OK. At most one
        /// address source may be filled: for example, history id 5 together with additional id 2
        /// throws ArgumentException, while history id 5 alone passes.
        /// </summary>
        private bool OpenShipment(IEnumerable<int> vrpDocuments, IEnumerable<int> vrpSecondaryDocuments, E_ParcelCreator vrpCreator, int vrpTemplateId,
            ClE_AddressResult vrpAddress)
        {
            bool vrlResult = false;

            if (vrpAddress.AddressHistoryId != 0 && (vrpAddress.AdditionalAddressId != 0 || vrpAddress.Address != null) ||
                (vrpAddress.AdditionalAddressId != 0 && (vrpAddress.AddressHistoryId != 0 || vrpAddress.Address != null) ||
                (vrpAddress.Address != null && (vrpAddress.AddressHistoryId != 0 || vrpAddress.AdditionalAddressId != 0))))
            {
                throw new ArgumentException("Należy przesłać wyłącznie jeden parametr dotyczący adresu (wypełnić tylko id adresu historycznego lub id adresu dodatkowego lub adres)");
            }

            // The form receives every address field; the check above leaves at most one of them
            // set.
            using (Frm_Shipment vrlForm = new Frm_Shipment(vrpDocuments, vrpSecondaryDocuments, vrpCreator, vrpTemplateId, vrpAddress.AdditionalAddressId, vrpAddress.AddressHistoryId, vrpAddress.Address, "", vrpAddress.CustomerId, vrpAddress.AddressType))
            {
                if (vrlForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    vrlResult = true;
                    // The saved-shipment message is optional and depends on
                    // ShowMessageAfterShipmentSaving.
                    if (Cl_Common.ShippingParameters.ShowMessageAfterShipmentSaving)
                    {
                        Cl_Common.Messages.Message(Properties.Resources.cnsMessageShipmentSaved);
                    }
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Copies a shipment address into a ClE_Address field by field, converting StateId with
        /// Convert.ToInt32.
        /// </summary>
        private ClE_Address GetAddress(ClE_ShipmentAddress vrpShipmentAddress)
        {
            return new ClE_Address()
            {
                Id = vrpShipmentAddress.AddressId,
                CustomerId = vrpShipmentAddress.CustomerId,
                Name = vrpShipmentAddress.Name,
                FirstName = vrpShipmentAddress.FirstName,
                LastName = vrpShipmentAddress.LastName,
                Street = vrpShipmentAddress.Street,
                HouseNumber = vrpShipmentAddress.HouseNumber,
                LocalNumber = vrpShipmentAddress.LocalNumber,
                City = vrpShipmentAddress.City,
                PostCode = vrpShipmentAddress.PostCode,
                PostName = vrpShipmentAddress.PostName,
                StateId = Convert.ToInt32(vrpShipmentAddress.StateId),
                Email = vrpShipmentAddress.Email,
                Phone = vrpShipmentAddress.Phone,
                MobilePhone = vrpShipmentAddress.MobilePhone,
                Nip = vrpShipmentAddress.Nip,
                FullName = vrpShipmentAddress.FullName
            };
        }
    }
}
