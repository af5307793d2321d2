/*
 * Turns documents into courier shipments and serves the other shipment operations a host program
 * calls: notification, label printing, editing, removal, status and template queries.
 * CreateShipment drives the main path: it validates the input, loads the documents, resolves a
 * template and subtracts quantities already packed. It then builds the shipment from a template or
 * from defaults and fills courier data, parcels, weight, receiving point, cash-on-delivery and
 * declared values, address, document links and content. Finally it either opens the shipment form
 * or validates and saves through the shared Cl_Model.Instance context, then numbers the shipment
 * and runs automatic notification. The helper fields are created together in Init, so an instance
 * must come from a constructor that calls it before any method that uses them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using elmeTia.Document.Business;
using elmeTia.Document.Entity;
using elmeTia.Document.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using Newtonsoft.Json;
using Shipping.API.CreateShipmentData.AllegroData;
using Shipping.API.CreateShipmentData.CashValues;
using Shipping.API.CreateShipmentData.DeclaredValue;
using Shipping.API.CreateShipmentData.DocumentNumber;
using Shipping.API.CreateShipmentData.PickUpDate;
using Shipping.API.CreateShipmentData.PostNummer;
using Shipping.API.CreateShipmentData.ReceivingPoint;
using Shipping.API.Correction;
using Shipping.API.Courier;
using Shipping.API.DTO;
using Shipping.API.Documents.DocumentShipmentConnection;
using Shipping.API.Exception;
using Shipping.API.Parcel.Dimension.Package;
using Shipping.API.Parcel.Dimension.Set;
using Shipping.API.Parcel.Dimension.Weight;
using Shipping.API.Parcel.Type;
using Shipping.API.Parcel.Value;
using Shipping.API.Parcel.Value.COD;
using Shipping.API.Parcel.Value.COD.Calculator;
using Shipping.API.Parcel.Value.COD.Calculator.SpecificCalculator;
using Shipping.API.Parcel.Value.COD.Interface;
using Shipping.API.ShipmentAddress;
using Shipping.API.ShipmentNumber.Get;
using Shipping.API.ShipmentNumber.Get.Entity;
using Shipping.API.ShipmentNumber.Get.Interface;
using Shipping.API.Validation;
using Shipping.API.Validation.Entity;
using Shipping.Application.Shared.AllegroOne.Parcel.Enumeration;
using Shipping.Application.Shared.Czechlogistik.Parcel.Enumeration;
using Shipping.Application.Shared.DHL.Parcel.Enumeration;
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using Shipping.Application.Shared.Parcel.DTO;
using Shipping.Application.Shared.Ruch.Parcel.Enumeration;
using Shipping.BackgroundShipment;
using Shipping.Business;
using Shipping.Business.ShipmentTemplate;
using Shipping.Business.ShipmentTemplate.Entity;
using Shipping.Context;
using Shipping.Couriers;
using Shipping.Couriers.Name;
using Shipping.Couriers.Name.Interface;
using Shipping.Currency;
using Shipping.CourierOperation;
using Shipping.CourierOperation.Operation.GroupedShipment;
using Shipping.DAL;
using Shipping.DAL.Dtos.Output;
using Shipping.Interface;
using Shipping.Model;
using Shipping.Tracking;
using Shipping.Utilities;
using Shipping.Utilities.AllegroOne;
using Shipping.Utilities.DHL;
using Shipping.Utilities.DPD.Enumeration;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.FedEx.Enumeration;
using Shipping.Utilities.InPost;
using Shipping.Utilities.PEKAES.Enumeration;
using Shipping.Utilities.PPL.Enumeration;
using Shipping.Utilities.Ruch;
using Shipping.Utilities.UPS;
using Shipping.View;
using Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Entity;
using ShippingCommon;
using ShippingCommon.Utilities;
using E_CourierType = Shipping.Application.Shared.Courier.Enumeration.ECourierType;
using Result = System.ValueTuple<bool, int>;


namespace Shipping.API
{
    /// <summary>
    /// Facade over one helper object per concern. The helpers are created once per instance by Init
    /// and reused across calls, while entity state lives in the process-wide Cl_Model.Instance
    /// context and settings are read from Cl_Common.ShippingParameters.
    /// </summary>
    public class Cl_Shipping
    {
        private Shipping.API.Parcel.Value.COD.Interface.ICoDManager vrcCoDManager;
        private Shipping.API.ShipmentNumber.Get.Interface.I_ShipmentNumberGetter vrcShipmentNumberGetter;
        private Shipping.API.Parcel.Value.COD.Calculator.Cl_CodValueCalculator vrcCodValueCalculator;
        private Shipping.Utilities.Cl_DocumentStatus vrcStatusManager;
        private Shipping.API.Parcel.Dimension.Set.Cl_DefaultParcelDimensionSetter vrcDefaultParcelDimensionSetter;
        private Shipping.Business.ClM_Shipments vrcShipmentsManager;
        private Shipping.Business.ClM_Documents vrcDocumentsManager;
        /// <summary>
        /// Supplies OwnerForm, which every dialog here uses as its owner and as the control for
        /// marshalling onto its UI thread.
        /// </summary>
        private elmeTia.Utilities.Cl_ProgramMessages vrcMessages;
        private Shipping.BackgroundShipment.Cl_ParcelCreatorHelper vrcParcelCreatorHelper;
        private Shipping.BackgroundShipment.Cl_BackgroundShipmentChecker vrcBackgroundShipmentChecker;
        private Shipping.API.Validation.Cl_ShipmentValidator vrcShipmentValidator;
        private Shipping.Utilities.Cl_ExtendedOwnFields vrcExtendedOwnFields;
        private Shipping.Business.ShipmentTemplate.Cl_ShipmentTemplateManager vrcShipmentTemplateManager;
        private elmeTia.Document.Business.ClM_Document vrcDocumentManager;
        private Shipping.API.CreateShipmentData.CashValues.Cl_ShipmentCashValuesSetter vrcShipmentCashValuesSetter;
        /// <summary>
        /// Despite the name, this Cl_ReceivingPointSetter fills receiving points for InPost, GLS,
        /// Ruch, PPL, CZL and DHL shipments in SetReceivingPoint.
        /// </summary>
        private Shipping.API.CreateShipmentData.ReceivingPoint.Cl_ReceivingPointSetter vrcBoxMachineSetter;
        private Shipping.API.CreateShipmentData.AllegroData.Cl_AllegroLoadDataSetter vrcAllegroLoadDataSetter;
        private Shipping.API.Courier.Cl_CourierManagerCreator vrcCourierManagerCreator;
        private Shipping.API.ShipmentAddress.Cl_ShipmentAddressManager vrcShipmentAddressMenager;
        private Shipping.API.Documents.DocumentShipmentConnection.Cl_DocumentShipmentConnection vrcDocumentShipmentConnection;
        private Shipping.API.Parcel.Dimension.Package.Cl_DefaultPackageGetter vrcDefaultPackageGetter;
        private Shipping.API.Parcel.Dimension.Weight.Cl_ParcelWeight vrcParcelWeightManager;
        private Shipping.API.Parcel.Type.Cl_ParcelType vrcParcelTypeMenager;
        private Shipping.API.CreateShipmentData.PickUpDate.Cl_PickUpDateSetter vrcPickUpDateSetter;
        private Shipping.API.Parcel.Value.Cl_ParcelValue vrcParcelValueGetter;
        private Shipping.API.CreateShipmentData.DeclaredValue.Cl_DeclaredValueSetter vrcDeclaredValue;
        private Shipping.Currency.Cl_ShipmentCurrency vrcShipmentCurrencyManager;
        private Shipping.API.CreateShipmentData.PostNummer.Cl_PostNummerSetter vrcPostNummerSetter;

        #region constructors

        /// <summary>
        /// Does not call Init, so every helper field stays null. Only members that touch none of
        /// them, such as PrintShipmentLabels, CreateParcel or GetDefaultParcelDimension, work on an
        /// instance built this way.
        /// </summary>
        public Cl_Shipping() { }

        /// <summary>
        /// Runs Init without choosing a license; unlike the overload below it makes no SetLicense
        /// call.
        /// </summary>
        public Cl_Shipping(Cl_ProgramMessages vrpMessages)
        {
            Init(vrpMessages);
        }

        /// <summary>
        /// The license is set before Init, so InitPrivileges runs with it in place.
        /// SetShippingLicense then sets the same license again. Any system type other than Navireo
        /// or Subiekt gets the Subiekt license here, but SetShippingLicense throws
        /// ArgumentException for it after Init has already run.
        /// </summary>
        public Cl_Shipping(Cl_ProgramMessages vrpMessages, E_SystemType vrpSystemType)
        {
            if (vrpSystemType == E_SystemType.Navireo)
            {
                Cl_Common.Common.SetLicense(new ShippingCommon.Cl_LicenseNavireo());
            }
            else
            {
                Cl_Common.Common.SetLicense(new ShippingCommon.Cl_LicenseSubiekt());
            }

            Init(vrpMessages);
            SetShippingLicense(vrpSystemType);
        }
        #endregion

        #region public methods

        /// <summary>
        /// Never lets an exception escape. Every failure after the first statement in the try block
        /// is logged and reported as an error event in the returned DTO, with ShipmentWasCreated
        /// false unless the first SaveChanges had already succeeded.
        /// </summary>
        public ClE_ShipmentOutputDTO CreateShipment(ClE_ShipmentInputDTO vrpShipmentData)
        {
            // Declared outside the try block so that the catch block and the final DTO can still
            // read its courier type, status and id after a failure.
            tb_cur_Shipment vrlShipment = null;
            // Item1 reports whether a shipment was saved; Item2 carries the id reported by the
            // save or by the shipment form. It stays (false, 0) when validation fails or the form
            // is cancelled.
            Result operationResultTuple = (false, 0);
            // Becomes true only after the entity is added to the shared context, so the catch
            // block detaches only shipments it actually added.
            bool vrlShipmentAddedToContext = false;
            int vrlTemplateId = vrpShipmentData.TemplateId;
            IEnumerable<Document> vrlDocuments = new List<Document>();
            IEnumerable<Document> vrlSecondaryDocuments = new List<Document>();
            List<ClE_Event> vrlEvents = new List<ClE_Event>();
            // Dapper-based access used only by SetShipmentNumber to generate the short and full
            // shipment numbers.
            I_ShippingDAO dapperApi = new Cl_ShippingDAO(Cl_Connection.ConnectionString);
            int? shipmentId;

            try
            {
                Cl_Common.SystemLog.WriteEventLog("Rozpoczęcie tworzenia przesyłki- " + JsonConvert.SerializeObject(vrpShipmentData), EventLogEntryType.Information);
                // Rejects a missing or empty document list or parcel list, and more than one
                // parcel when AllowToEmptyParcels is off. The ArgumentException is caught below
                // and becomes an event.
                ValidateShipmentParameters(vrpShipmentData);

                // LoadDocuments throws for the first id that cannot be loaded, so this Any check
                // only guards an id list that yields no documents.
                vrlDocuments = LoadDocuments(vrpShipmentData.DocumentsIds);
                if (!vrlDocuments.Any())
                {
                    throw new ArgumentException(Shipping.Properties.Resources.DocumentsWereNotLoaded);
                }

                // Secondary documents are loaded under the same rules but take no part in the
                // currency check that follows, which looks only at the primary documents.
                vrlSecondaryDocuments = LoadDocuments(vrpShipmentData.SecondaryDocumentsIds);
                if (!vrcShipmentCurrencyManager.CheckIfDocumentsHasTheSameCurrency(vrlDocuments))
                {
                    throw new ArgumentException("Waluta na dokumentach różni się od siebie. ");
                }

                // A TemplateId of 0 means the caller gave none. The id is then read from the
                // documents' own fields, and GetShipmentTemplate throws if the documents point to
                // different templates.
                if (vrlTemplateId == 0)
                {
                    vrlTemplateId = GetShipmentTemplate(vrpShipmentData.DocumentsIds);
                }

                // Must run before the parcels are built. It resets each item's AvaliableQuantity
                // to its quantity minus what non-deleted shipments already hold, and AddPosition
                // later checks requested quantities against that figure.
                vrlDocuments = SetAvailableQuantityToSend(vrlDocuments);
                // Throws Cl_ShippingException when any document has no non-service line left with
                // a positive available quantity.
                CheckIfAnyOocumentHasBeenSent(vrlDocuments);

                vrlShipment = CreateShipmentByTemplate(vrlDocuments, vrpShipmentData, vrlTemplateId);
                // A CourierAccountId of 0 keeps the account that came from the template or
                // defaults.
                vrlShipment.sh_CourierAccountId = vrpShipmentData.CourierAccountId == 0 ? vrlShipment.sh_CourierAccountId : vrpShipmentData.CourierAccountId;

                // AllegroOne shipments skip the active-account check.
                if (vrlShipment.CourierType != E_CourierType.AllegroOne && !vrlShipment.Account.IsActive)
                {
                    throw new ArgumentException("Konto wybrane na przesyłce jest nie aktywne. ");
                }

                if (vrlShipment == null)
                {
                    throw new ArgumentException(Shipping.Properties.Resources.ShipmentWasNotCreated);
                }

                // Secondary documents are passed as null here, so the pickup date set inside
                // LoadMissingData depends on the primary documents only.
                vrlShipment = LoadMissingData(vrlShipment, vrlDocuments, null);
                // Reads the template's single parcel, or the shipment's own single parcel when no
                // template id is known, and detaches it from the context. This happens before
                // SetShipmentObject resets the shipment's id.
                tb_cur_Parcel vrlParcelTemplate = GetParcelTemplate(vrlShipment, vrlTemplateId);
                vrlShipment = SetShipmentObject(vrlShipment);
                // When AddAllProductsToFirstParcel is set, the Positions of each input parcel are
                // ignored and all available quantities go to the shipment's first parcel.
                vrlShipment = AddParcels(vrlShipment, vrlParcelTemplate, vrlDocuments, vrpShipmentData.Parcels, vrpShipmentData.AddAllProductsToFirstParcel);
                // Checked right after parcels are added, before weight and values are computed
                // from them.
                ValidateCreatedParcels(vrlShipment);
                // Weights are computed only when AutoWeightCalculation is on, and only after the
                // parcel contents exist.
                vrlShipment = CalculateParcelWeight(vrlShipment);
                SetReceivingPoint(vrlShipment, vrlDocuments, vrpShipmentData);
                SetPostNummer(vrlShipment, vrlDocuments);
                // CoD is set before the declared value. With
                // CalculateShipmentValuesBaseOnSecondaryDocuments set, the CoD amount is computed
                // from the secondary documents, while the CoD manager still receives both id
                // lists.
                vrlShipment = SetCoDData(vrlShipment, vrpShipmentData.CalculateShipmentValuesBaseOnSecondaryDocuments, vrlDocuments, vrlSecondaryDocuments);
                vrlShipment = SetDeclaredValueData(vrlShipment, vrlDocuments);
                // The address fields, including sh_rec_mail, are filled here. SetShipmentOrderType
                // and the 50-character trim below both read what this step leaves.
                vrlShipment = FillAddress(vrlShipment, vrlDocuments, vrpShipmentData.AddressHistoryId, vrpShipmentData.AdditionalAddressId, vrpShipmentData.Address);
                vrlShipment.sh_rec_mail = MatchParcelEmail(vrlShipment.sh_rec_mail);
                // Status InPreparation keeps CheckIfShipmentWasNotified false until a courier notification
                // changes it.
                vrlShipment.sh_status = (int)E_ShipmentStatus.InPreparation;
                // Creates the rows that link the shipment to its main and secondary documents.
                vrlShipment = AddDocumentLink(vrlShipment, vrlDocuments, vrlSecondaryDocuments);
                // Writes the documents' numbers into the courier-specific content or reference
                // field, so it has to run after the parcels exist, because GLS, DPD and AllegroOne
                // write per parcel.
                vrlShipment = SetShipmentContent(vrlShipment, vrlDocuments);
                vrlShipment = SetShipmentOrderType(vrlShipment);
                // Applies the per-courier settings that copy recipient data or email from the
                // documents onto InPost, GLS, DPD and PPL shipments.
                vrlShipment = LoadAllegroDataFromDocument(vrlShipment, vrlDocuments.Select(x => x.dok_Id));
                SetAllegroOneDetails(vrlShipment);
                // A courier-specific corrector adjusts the finished object before it is shown or
                // validated.
                new ShipmentCorrector().CreateShipmentCorrector(vrlShipment).CorrectShipment();

                // There are three outcomes. The form decides when ShowShipment is set; otherwise
                // the validator either blocks the save or lets the shipment be saved directly.
                if (vrpShipmentData.ShowShipment)
                {
                    // Opens the form in create mode (edit false). The form returns whether it
                    // saved and the id it saved under.
                    operationResultTuple = ShowShipmentWindow(vrlShipment, false);
                }
                else
                {
                    ClE_ValidationResult vrlValidationResult = ValidateShipment(vrlShipment);
                    // A validation error with ShowShipmentOnError opens the form for the user to
                    // correct. Without that flag the error becomes an event and nothing is saved.
                    if (vrlValidationResult.IsError && vrpShipmentData.ShowShipmentOnError)
                    {
                        operationResultTuple = ShowShipmentWindow(vrlShipment, false);
                    }
                    else if (vrlValidationResult.IsError && !vrpShipmentData.ShowShipmentOnError)
                    {
                        vrlEvents.Add(ConvertValidationResultToEvent(vrlValidationResult, vrlShipment));
                    }
                    else
                    {
                        // Adding to the shared context is what makes the later SaveChanges insert
                        // the shipment. Its sh_id was reset to 0 by SetShipmentObject, so the row
                        // is inserted and no template row is updated.
                        Cl_Model.Instance.Shipments.Add(vrlShipment);
                        vrlShipmentAddedToContext = true;
                        Cl_Common.SystemLog.WriteEventLog("Przesyłka dodana do kontekstu", EventLogEntryType.Information);

                        // Numbers are generated right before the first SaveChanges, together with
                        // the document status update, so all three are written in one save.
                        vrlShipment = SetShipmentNumber(vrlShipment, dapperApi);
                        vrcStatusManager.UpdateDocumentStatus(vrlShipment, false, false);
                        Cl_Model.Instance.SaveChanges();
                        // The result is recorded before auto-operations run. If notification later
                        // throws, ShipmentWasCreated stays true while the catch block detaches the
                        // shipment.
                        operationResultTuple = (true, vrlShipment.sh_id);

                        vrlEvents.AddRange(ExecuteAutoOperations(vrlShipment));
                        // A second save persists whatever the automatic notification changed on
                        // the shipment.
                        Cl_Model.Instance.SaveChanges();
                        Cl_Common.SystemLog.WriteEventLog("Zakończono tworzenie i awizacje przesyłki", EventLogEntryType.Information);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Cl_Common.SystemLog.WriteEventLog(ex.Message + ". Inner: " + ex.InnerException?.Message, EventLogEntryType.Error);
                // Events collected earlier, such as a validation event, take precedence; the
                // exception message becomes the only event only when nothing was recorded yet.
                if (!vrlEvents.Any())
                {
                    vrlEvents.Add(new ClE_Event()
                    {
                        Message = ex.Message,
                        EventType = E_EventType.Error,
                        Courier = vrlShipment != null ? vrlShipment.CourierType.ToString() : E_CourierType.None.ToString(),
                        Operation = "Tworzenie przesyłki",
                        Timestamp = DateTime.Now,
                        ObjectName = "Przesyłka",
                        ShipmentStatus = vrlShipment != null ? vrlShipment.sh_status : 0
                    });
                }

                if (vrlShipmentAddedToContext)
                {
                    // Detaching stops a later SaveChanges on the shared context from writing a
                    // half-built shipment.
                    Cl_Model.Instance.MarkShipmentAsDetached(vrlShipment);
                }
            }

            // The id comes from the local object when it has one. When that id is 0, for example
            // after the form path where the form saves its own object and returns (true, 57), the
            // tuple's 57 is used. A null shipment gives a null id.
            shipmentId = vrlShipment?.sh_id;
            if (shipmentId == 0 && operationResultTuple.Item2 != 0)
            {
                shipmentId = operationResultTuple.Item2;
            }

            return new ClE_ShipmentOutputDTO()
            {
                ShipmentWasCreated = operationResultTuple.Item1,
                ShipmentId = shipmentId,
                Events = vrlEvents,
                ShipmentWasNotified = CheckIfShipmentWasNotified(vrlShipment)
            };
        }

        /// <summary>
        /// Only shipments in InPreparation or NotificationError are notified and reported; ids in
        /// any other status are dropped from the returned list. Any exception is logged and
        /// rethrown as InvalidOperationException with the original as inner exception.
        /// </summary>
        public ClE_NotificationOutputDTO NotifyShipments(IEnumerable<int> shipmentIds, bool showMessages = false)
        {
            try
            {
                var shipments = vrcShipmentsManager.GetShipmentById(shipmentIds).Where(x => x.StatusEnum == E_ShipmentStatus.InPreparation || x.StatusEnum == E_ShipmentStatus.NotificationError).ToList();
                Cl_CourierBulkOperationsManager courierBulkOperationsManager = new Cl_CourierBulkOperationsManager(new Cl_GroupedShipmentCreator());
                courierBulkOperationsManager.Notification(shipments, "", false);
                List<NotificationShipmentDTO> shipmentsWithStatuses = new List<NotificationShipmentDTO>();

                // After the bulk notification, CheckStatus is run for each shipment and IsNotified
                // is then read from sh_status, which is true only for Notification status.
                foreach (var shipment in shipments)
                {
                    Cl_ShipmentOperations shipmentOperations = new Cl_ShipmentOperations(shipment);
                    shipmentOperations
                        .CheckStatus()
                        .GetEventList();
                    shipmentsWithStatuses.Add(new NotificationShipmentDTO
                    {
                        ShipmentId = shipment.sh_id,
                        IsNotified = CheckIfShipmentWasNotified(shipment)
                    });
                }

                if (showMessages)
                {
                    // Error events are displayed only when the caller asks for messages; otherwise
                    // they stay inside the bulk manager.
                    courierBulkOperationsManager.GetEventManager().ShowIfHasErrors();
                }

                return new ClE_NotificationOutputDTO()
                {
                    Shipments = shipmentsWithStatuses
                };
            }
            catch (System.Exception ex)
            {
                Cl_Common.SystemLog.HandleException(ex);
                throw new InvalidOperationException("Błąd podczas zbiorczej awizacji przesyłek.", ex);
            }
        }

        /// <summary>
        /// Uses a new Cl_CodValueCalculatorByDocumentValue rather than the calculator held in the
        /// field, so no shipment is needed. A document id that cannot be loaded makes LoadDocuments
        /// throw ArgumentException.
        /// </summary>
        public ClE_DocumentCodValueOutputDTO DocumentCodValueGet(IEnumerable<int> documentsIds, E_CourierType courierType)
        {
            var documents = LoadDocuments(documentsIds);
            if (!documents.Any())
            {
                throw new ArgumentException(Shipping.Properties.Resources.DocumentsWereNotLoaded);
            }
            var codValueCalculator = new Cl_CodValueCalculatorByDocumentValue();
            return new ClE_DocumentCodValueOutputDTO()
            {
                CodValue = codValueCalculator.CalculateCoDValue(documents, courierType)
            };
        }

        /// <summary>
        /// Looks the template up among all templates. SingleOrDefault throws if two templates share
        /// the id, and an unknown id yields courier type None, which is rejected.
        /// </summary>
        public IEnumerable<ClE_CourierAccountDTO> LoadCourierAccountListByTemplateID(int templateId)
        {
            var templates = vrcShipmentsManager.GetShipmentTemplates(E_CourierType.Any, false);
            var courierType = templates.SingleOrDefault(x => x.sh_id == templateId)?.CourierType ?? E_CourierType.None;
            if (courierType == E_CourierType.None)
            {
                throw new InvalidOperationException("Nie udało się pobrać kuriera z podanego szablonu.");
            }
            I_ShippingDAO courierAccountDapper = new Cl_ShippingDAO(Cl_Connection.ConnectionString);
            // Accounts are queried by the numeric value of the template's courier type.
            var courierAccounts = courierAccountDapper.Query.CourierAccountQueryService.CourierAccountListLoad((int)courierType);


            return courierAccounts.Select(x => new ClE_CourierAccountDTO 
            {
                Id = x.Id,
                IsDefault = x.IsDefault,
                Name = x.Name
            });
        }

        public Cl_EventManager PrintShipmentLabels(int vrpShipmentId, string vrpPrinterName = "")
        {
            // Forwards with showMessages false.
            return PrintShipmentLabels(vrpShipmentId, vrpPrinterName, false);
        }

        public Cl_EventManager PrintShipmentLabels(int vrpShipmentId, string vrpPrinterName = "", bool showMessages = false)
        {
            // Throws InvalidOperationException both for an id of 0 and for a null or empty printer
            // name, with the same message for both.
            if (vrpShipmentId == 0 || string.IsNullOrEmpty(vrpPrinterName))
            {
                throw new InvalidOperationException("Przesłane Id przesyłki jest równe 0.");
            }

            // The shipment may be null for an unknown id. It is passed to the bulk manager as a
            // one-element list either way.
            tb_cur_Shipment vrlShipment = Cl_Model.Instance.Shipments.Where(x => x.sh_id == vrpShipmentId).FirstOrDefault();
            Cl_CourierBulkOperationsManager courierBulkOperationsManager = new Cl_CourierBulkOperationsManager(new Cl_GroupedShipmentCreator());
            courierBulkOperationsManager.MultiDownloadLabels(new List<tb_cur_Shipment> { vrlShipment }, showMessages, vrpPrinterName);
            return courierBulkOperationsManager.GetEventManager();
        }

        /// <summary>
        /// This method downloads labels for chosen shipments
        /// </summary>
        /// <param name="shipmentIdList">List of shipments id</param>
        /// <param name="vrpPrinterName">Chosen printer</param>
        /// <returns></returns>
        public Cl_EventManager PrintShipmentLabels(IEnumerable<int> shipmentIdList, string vrpPrinterName = "")
        {
            if (!shipmentIdList.Any() || string.IsNullOrEmpty(vrpPrinterName))
            {
                throw new InvalidOperationException("Przesłane Id przesyłki jest równe 0.");
            }
			
            // The Any over the id list is translated by Entity Framework into a SQL IN filter; the
            // query runs when the bulk manager enumerates it. This overload always passes true for
            // showing messages.
            IQueryable<tb_cur_Shipment> vrlShipment = Cl_Model.Instance.Shipments.Where(x => shipmentIdList.Any(y => y == x.sh_id));
            Cl_CourierBulkOperationsManager courierBulkOperationsManager = new Cl_CourierBulkOperationsManager(new Cl_GroupedShipmentCreator());
            courierBulkOperationsManager.MultiDownloadLabels(vrlShipment, true, vrpPrinterName);
            return courierBulkOperationsManager.GetEventManager();
        }

        public string GetShipmentTrackingLinks(int vrpDocumentId)
        {
            Cl_ShipmentTracking vrlTrack = new Cl_ShipmentTracking();
            return vrlTrack.GetShipmentTrackingWebAddresses(vrpDocumentId);
        }

        /// <summary>
        /// Returns false when any document's type is outside FS, WZ, PA, ZK and MM. When
        /// AllTypeOfDocument is off, it also returns false if a document's type has its
        /// TypeOfDocument flag off. For example, a WZ document with TypeOfDocumentWZ off gives
        /// false. An empty id list gives true.
        /// </summary>
        public bool CheckIfShipmentCanBeCreatedBaseOnGivenDocuments(IEnumerable<int> vrpDocumentsIds)
        {
            bool vrlResult = true;
            var documents = vrcDocumentsManager.GetDetailedDocumentList(vrpDocumentsIds);
            if (documents.Any(x => x.dok_Typ != (int)E_Type.FS && x.dok_Typ != (int)E_Type.WZ && x.dok_Typ != (int)E_Type.PA && x.dok_Typ != (int)E_Type.ZK && x.dok_Typ != (int)E_Type.MM))
            {
                vrlResult = false;
            }

            if (!Cl_Common.ShippingParameters.AllTypeOfDocument)
            {
                if ((!Cl_Common.ShippingParameters.TypeOfDocumentFS && documents.Any(x => x.dok_Typ == (int)E_Type.FS)) ||
                    (!Cl_Common.ShippingParameters.TypeOfDocumentPA && documents.Any(x => x.dok_Typ == (int)E_Type.PA)) ||
                    (!Cl_Common.ShippingParameters.TypeOfDocumentWZ && documents.Any(x => x.dok_Typ == (int)E_Type.WZ)) ||
                    (!Cl_Common.ShippingParameters.TypeOfDocumentZK && documents.Any(x => x.dok_Typ == (int)E_Type.ZK)) ||
                    (!Cl_Common.ShippingParameters.TypeOfDocumentMM && documents.Any(x => x.dok_Typ == (int)E_Type.MM)))
                {
                    vrlResult = false;
                }
            }

            return vrlResult;
        }

        public bool CheckIfDocumentsHasTheSameCurrency(IEnumerable<int> vrpDocumentsIds)
        {
            List<Document> lstDocuments = vrcDocumentsManager.GetDetailedDocumentList(vrpDocumentsIds);
            return vrcShipmentCurrencyManager.CheckIfDocumentsHasTheSameCurrency(lstDocuments);
        }

        /// <summary>
        /// Returns true only when AllowToEmptyParcels is on and the AutoShipmentAfterSave flag for
        /// the given type is set. Because &amp;&amp; binds tighter than ||, the extra != 1 test
        /// belongs only to the FS term.
        /// </summary>
        public bool CheckIfShipmentCanBeCreatedAutomaticallyBaseOnGivenDocumentType(int vrpDocumentType)
        {
            if (ShippingCommon.Cl_Common.ShippingParameters.AllowToEmptyParcels)
            {
                if ((Cl_Common.ShippingParameters.AutoShipmentAfterSaveSI && vrpDocumentType == (int)E_Type.FS) && vrpDocumentType != 1 ||
                    (Cl_Common.ShippingParameters.AutoShipmentAfterSaveSR && vrpDocumentType == (int)E_Type.PA) ||
                    (Cl_Common.ShippingParameters.AutoShipmentAfterSaveWS && vrpDocumentType == (int)E_Type.WZ) ||
                    (Cl_Common.ShippingParameters.AutoShipmentAfterSaveSO && vrpDocumentType == (int)E_Type.ZK) ||
                    (Cl_Common.ShippingParameters.AutoShipmentAfterSaveMM && vrpDocumentType == (int)E_Type.MM))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Never throws. A missing shipment raises inside the try block and becomes an error event.
        /// A notified shipment gets an error event and no form. Otherwise the form opens in edit
        /// mode.
        /// </summary>
        public ClE_ShipmentOutputDTO EditShipment(int vrpShipmentId)
        {
            var vrlResult = new ClE_ShipmentOutputDTO() { ShipmentWasCreated = false, ShipmentWasNotified = false };
            List<ClE_Event> vrlEvents = new List<ClE_Event>();
            try
            {
                tb_cur_Shipment vrlShipment = GetShipmentById(vrpShipmentId);
                if (vrlShipment != null)
                {
                    if (CheckIfShipmentWasNotified(vrlShipment))
                    {
                        vrlEvents.Add(new ClE_Event()
                        {
                            EventType = E_EventType.Error,
                            Courier = vrlShipment.CourierType.ToString(),
                            Message = "Przesyłka została już awizowana i nie może być edytowana.",
                            Operation = "Sprawdź status",
                            ShipmentStatus = vrlShipment.sh_status,
                            Timestamp = DateTime.Now,
                            ObjectName = string.Empty
                        });
                    }
                    else
                    {
                        // Item1 is true only when the user confirms the form with OK.
                        vrlResult.ShipmentWasCreated = ShowShipmentWindow(vrlShipment).Item1;
                        vrlResult.ShipmentWasNotified = CheckIfShipmentWasNotified(vrlShipment);
                    }
                }
                else
                {
                    throw new InvalidOperationException("Nie odnaleziono przesyłki");
                }
            }
            catch (System.Exception ex)
            {
                vrlEvents.Add(new ClE_Event()
                {
                    EventType = E_EventType.Error,
                    Courier = "Brak",
                    Message = ex.Message,
                    Operation = "Brak",
                    ShipmentStatus = 0,
                    Timestamp = DateTime.Now,
                    ObjectName = string.Empty
                });
            }
            vrlResult.Events = vrlEvents;
            return vrlResult;
        }

        /// <summary>
        /// The first non-zero template id becomes the reference, and any later different id returns
        /// false. For example, ids resolving to [0, 5, 5] give true, [0, 5, 7] gives false, and an
        /// empty list gives true.
        /// </summary>
        public bool CheckIfDocumentsHaveTheSameTemplate(IEnumerable<int> vrpDocumentIdList)
        {

            int templateId = 0;

            foreach (int docId in vrpDocumentIdList)
            {
                int currentDocTemplateId = GetDocumentTemplateId(docId);

                if (templateId == 0)
                {
                    templateId = currentDocTemplateId;
                }
                else if (templateId != currentDocTemplateId)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A template id of 0 means the document has no template assigned in its own fields.
        /// </summary>
        public bool CheckIfDocumentHasSelectedTemplate(int vrpDocumentId)
        {
            if (GetDocumentTemplateId(vrpDocumentId) == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Throws for an unknown template. A template without parcels gives an empty DTO, and
        /// otherwise only the first parcel's data is returned.
        /// </summary>
        public ClE_TemplateParcelDimensionsDTO GetParcelTemplateDimensions(int vrpTemplateId)
        {
            var template = vrcShipmentsManager.GetShipmentTemplates(E_CourierType.Any, false)
                .SingleOrDefault(x => x.sh_id == vrpTemplateId);

            if (template == null)
            {
                throw new InvalidOperationException("Brak szablonu o podanym Id.");
            }

            if (!template.tb_cur_Parcel.Any())
            {
                return new ClE_TemplateParcelDimensionsDTO();
            }

            var parcel = template.tb_cur_Parcel.FirstOrDefault();
            return new ClE_TemplateParcelDimensionsDTO()
            {
                Height = parcel.par_height,
                Length = parcel.par_length,
                ParcelDimensionId = parcel.par_packagetype,
                Weight = parcel.par_weight,
                Width = parcel.par_width,
                Description = parcel.par_content
            };
        }

        /// <summary>
        /// This method gets parcel types for given courier and shipment type
        /// </summary>
        /// <param name="vrpCourierType"></param>
        /// <param name="vrpShipmentType"></param>
        /// <returns></returns>
        public IEnumerable<ParcelTypeDataOutput> GetParcelsTypes(E_CourierType vrpCourierType, int vrpShipmentType)
        {
            IEnumerable<Cl_DictionaryObject> vrlResult = new List<Cl_DictionaryObject>();

            // The incoming int is cast to the chosen courier's own shipment-type enum. Couriers
            // without a case, such as None or Any, throw ArgumentException.
            switch (vrpCourierType)
            {
                case E_CourierType.InPost:
                    vrlResult = GetInPostParcelTypes((EInPostParcelType)vrpShipmentType);
                    break;
                case E_CourierType.DHL:
                    vrlResult = GetDHLParcelTypes((E_DHLParcel)vrpShipmentType);
                    break;
                case E_CourierType.DPD:
                    vrlResult = GetDPDParcelTypes((E_DPDParcelType)vrpShipmentType);
                    break;
                case E_CourierType.FedEx:
                    vrlResult = GetFedExParcelTypes((E_FedExParcelType)vrpShipmentType);
                    break;
                case E_CourierType.GLS:
                    vrlResult = GetGLSParcelTypes((E_GLSParcelType)vrpShipmentType);
                    break;
                case E_CourierType.PPL:
                    vrlResult = GetPPLParcelTypes((E_PPLParcel)vrpShipmentType);
                    break;
                case E_CourierType.PEKAES:
                    vrlResult = GetPEKAESParcelType((E_PEKAESShipmentType)vrpShipmentType);
                    break;
                case E_CourierType.UPS:
                    vrlResult = GetUPSParcelType((E_UPSParcelType)vrpShipmentType);
                    break;
                case E_CourierType.Ruch:
                    vrlResult = GetRuchParcelType((E_RuchParcelType)vrpShipmentType);
                    break;
                case E_CourierType.CZL:
                    vrlResult = GetCZLParcelType((E_CZLParcelType)vrpShipmentType);
                    break;
                case E_CourierType.AllegroOne:
                    vrlResult = GetAllegroOneParcelType();
                    break;
                default:
                    throw new ArgumentException(Shipping.Properties.Resources.GivenCourierTypeIsNotSupported);
            }

            // Blocked-property rows come from a stored procedure. The first row matching both
            // courier and shipment type decides editability, and when no row matches, dimensions
            // and weight are both editable.
            ObjectResult<sp_cur_CourierBlockedPropertiesGet_Result> dictionaryPropertiesResult = Cl_Model.Instance.CourierBlockedPropertiesGet();
            sp_cur_CourierBlockedPropertiesGet_Result IsPropertiesBlocked = dictionaryPropertiesResult.FirstOrDefault(y => y.CourierType == (int)vrpCourierType && y.ShipmentType == vrpShipmentType);

            // The projection is deferred, but it captures IsPropertiesBlocked, so the stored
            // procedure has already run when this returns.
            return vrlResult.Select(x=> new ParcelTypeDataOutput { Id = x.Id, Name = x.Name, IsDimensionChangable = IsPropertiesBlocked == null ? true : (bool)IsPropertiesBlocked.isDimensionChangable, IsWeigthChangable = IsPropertiesBlocked == null ? true : (bool)IsPropertiesBlocked.isWeigthChangable});
        }

        public int GetDocumentTemplateId(int vrpDocumentId)
        {

            return vrcParcelCreatorHelper.GetDocumentTemplateId(vrpDocumentId);
        }

        public bool CanBackgroundAutoShipment(IEnumerable<int> vrpDocuments)
        {
            return vrcBackgroundShipmentChecker.CanCreateBackgroundShipment(vrpDocuments);
        }

        public ClE_ValidationResult ValidateShipment(tb_cur_Shipment vrpShipment)
        {
            return vrcShipmentValidator.ValidateShipment(vrpShipment);
        }

        public ClE_ValidationResult ValidateParcel(tb_cur_Parcel vrpParcel, E_CourierType vrpCourier, int vrpParcelType,
            bool vrpInternationalShipment)
        {
            return vrcShipmentValidator.ValidateParcel(vrpParcel, vrpCourier, vrpParcelType, vrpInternationalShipment);
        }

        /// <summary>
        /// Fails fast with Cl_ShippingException on the first missing document, before any form is
        /// built; the form itself receives only ids.
        /// </summary>
        public bool ShowShipment(ClE_ShipmentInputDTO vrpShipmentData, E_ParcelCreator vrpCreator = E_ParcelCreator.Advanced)
        {
            CheckIfDocumentsExists(vrpShipmentData.DocumentsIds);
            return ShowShipmentWindow(vrpShipmentData, vrpCreator);
        }

        /// <summary>
        /// Accepts the FV, MM, WZ, ZK and PA types; a missing document throws Cl_ShippingException
        /// rather than returning false.
        /// </summary>
        public bool IsDocumentTypeValid(int vrpDocumentId)
        {
            bool vrlResult = false;
            Document vrlDocument = vrcDocumentsManager.GetDocument(vrpDocumentId);
            if (vrlDocument == null)
            {
                throw new Cl_ShippingException(string.Format(Shipping.Properties.Resources.GivenDocumentForShipmentDoesNotExist, vrpDocumentId));
            }

            switch (vrlDocument.DocumentType)
            {
                case E_Type.FV:
                case E_Type.MM:
                case E_Type.WZ:
                case E_Type.ZK:
                case E_Type.PA:
                    vrlResult = true;
                    break;
                default:
                    break;
            }

            return vrlResult;
        }

        /// <summary>
        /// Returns 0 when AdditionalAddresses is off. The int type and subtype are cast straight to
        /// E_Type and E_SubType.
        /// </summary>
        public int GetAddressFromOwnField(int vrpDocumentId, int vrpType, int vrpSubType)
        {
            int vrlResult = 0;
            if (ShippingCommon.Cl_Common.ShippingParameters.AdditionalAddresses)
            {
                vrlResult = vrcExtendedOwnFields.GetAddressFromOwnField(vrpDocumentId, (E_Type)vrpType, (E_SubType)vrpSubType);
            }
            return vrlResult;
        }

        /// <summary>
        /// An iterator: nothing runs, not even the document load, until the caller enumerates. Only
        /// lines with a positive available quantity and a positive ob_IloscMag are yielded.
        /// </summary>
        public IEnumerable<Cl_DocumentItem> GetAvaliablePositions(int vrpDocumentId)
        {

            var vrlDocument = vrcDocumentsManager.GetDocument(vrpDocumentId);
            // Available quantities subtract what non-deleted shipments already hold, so the same
            // figures as in CreateShipment are offered.
            vrlDocument.DocumentItemsCollection = CheckAvaliableCount(vrlDocument.DocumentItemsCollection.ToList());

            foreach (var documentPosition in vrlDocument.DocumentItemsCollection)
            {

                if (documentPosition.AvaliableQuantity > 0 && documentPosition.ob_IloscMag > 0)
                    yield return new Cl_DocumentItem
                    {
                        Id = documentPosition.ob_Id,
                        AvaliableQuantity = documentPosition.AvaliableQuantity,
                        Measure = documentPosition.ob_Jm,
                        Quantity = (decimal)documentPosition.ob_IloscMag
                    };


            }
        }

        /// <summary>
        /// Returns null when the document's own fields name no template.
        /// </summary>
        public ClE_ShipmentTemplateData SelectTemplateDataFromOwnField(int vrpDocumentId)
        {
            IEnumerable<int> vrlTemplateIdList = vrcShipmentTemplateManager.GetTemplateIdListFromDocuments(new List<int> { vrpDocumentId });
            return vrcShipmentTemplateManager.GetTemplateList(vrlTemplateIdList).FirstOrDefault();
        }

        /// <summary>
        /// Method returns list of all avalible parcel dimensions
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ClE_DefaultParcelDimension> GetDefaultParcelDimension()
        {
            var result = new List<ClE_DefaultParcelDimension>();

            // Enumerating the set queries every dimension row, default or not.
            foreach (ClE_DimensionParcel dimensionParcel in Cl_Model.Instance.ClE_DimensionParcel)
            {
                result.Add(new ClE_DefaultParcelDimension
                {
                    Id = dimensionParcel.cdp_Id,
                    IsDefault = dimensionParcel.cdp_IsDefault,
                    Height = dimensionParcel.cdp_Height,
                    Width = dimensionParcel.cdp_Width,
                    Length = dimensionParcel.cdp_Length,
                    Weight = dimensionParcel.cdp_Weight,
                    Description = dimensionParcel.cdp_Description
                });
            }

            return result;
        }

        public IEnumerable<ClE_DocumentShipmentNumber> GetShipmentNumbers(IEnumerable<int> vrpDocumentIds)
        {
            return vrcShipmentNumberGetter.GetShipmentNumbers(vrpDocumentIds);
        }

        public E_CourierType GetDefaultCourierType()
        {
            // Returns first defined courier
            if (Cl_Common.ShippingParameters.DefaultCourier != E_CourierType.None)
            {
                // A default courier without an active license throws instead of falling back to
                // another courier.
                if (Cl_Utilities.CheckCourierActiveLicence(Cl_Common.ShippingParameters.DefaultCourier))
                {
                    return Cl_Common.ShippingParameters.DefaultCourier;
                }

                throw new Cl_ShippingException(Shipping.Properties.Resources.LicenseForSelectedCourierWasNotFound);
            }

            // Returns first active courier if default one is not defined
            E_CourierType vrlCourierType = GetFirstAvailableCourier();
            if (vrlCourierType == E_CourierType.None)
            {
                throw new Cl_ShippingException(Shipping.Properties.Resources.DefaultCourierWasNotFound);
            }
            return vrlCourierType;
        }

        /// <summary>
        /// An unknown template id falls back to the default courier and its default parcel type
        /// while still echoing the given id. GetDefaultCourierType may throw when no courier is
        /// licensed.
        /// </summary>
        public ClE_TemplateData GetTemplateData(int vrpTemplateId)
        {
            tb_cur_Shipment vrlTemplate = vrcShipmentsManager.GetShipmentTemplates(E_CourierType.Any, false).SingleOrDefault(x => x.sh_id == vrpTemplateId);
            if (vrlTemplate == null)
            {
                Cl_ParcelType vrlParcelType = new Cl_ParcelType();
                E_CourierType vrlCourierType = GetDefaultCourierType();
                return new ClE_TemplateData()
                {
                    CourierType = vrlCourierType,
                    ParcelType = vrlParcelType.GetDefaultParcel(vrlCourierType),
                    TemplateId = vrpTemplateId
                };
            }
            else
            {
                return new ClE_TemplateData()
                {
                    CourierType = (E_CourierType)vrlTemplate.sh_couriertype,
                    ParcelType = vrlTemplate.sh_par_type,
                    TemplateId = vrpTemplateId
                };
            }
        }

        public bool CheckIfShipmentCanHaveManyParcels(int vrpTemplateId)
        {
            ClE_TemplateData vrlTemplate = GetTemplateData(vrpTemplateId);

            // InPost shipments can have several parcels unless the template's parcel type is a
            // locker type.
            if (vrlTemplate.CourierType == E_CourierType.InPost)
            {
                Cl_InPostCourierTypeHelper vrlInPostHelper = new Cl_InPostCourierTypeHelper();
                return !vrlInPostHelper.CheckIfInPostLocker(Convert.ToInt32(vrlTemplate.ParcelType));
            }

            if (vrlTemplate.CourierType == E_CourierType.Ruch)
            {
                return false;
            }

            // A CZL sameday template whose template row's first parcel has package type 3 allows
            // only one parcel; every other case not handled above allows many.
            if (vrlTemplate.CourierType == E_CourierType.CZL && vrlTemplate.ParcelType == (int)E_CZLParcelType.sameday)
            {
                tb_cur_ShipmentTemplate templateShipment = Cl_Model.Instance.tb_cur_ShipmentTemplate.FirstOrDefault(x => x.tmp_sh_id == vrpTemplateId);


               if (templateShipment != null)
               {
                    if (vrlTemplate.ParcelType == (int)E_CZLParcelType.sameday
                   && templateShipment.tb_cur_Shipment.tb_cur_Parcel?.First().par_packagetype == 3)
                       return false;

               }
            }

            return true;
        }

        /// <summary>
        /// Builds a detached parcel of the courier's entity type: UPS gets tb_cur_ParcelUPS and all
        /// others the base type. A parcel type of 0 leaves par_type unset.
        /// </summary>
        public tb_cur_Parcel CreateParcel(E_CourierType vrpCourierType, short vrpParcelType = 0)
        {
            switch (vrpCourierType)
            {
                case E_CourierType.UPS:
                    tb_cur_ParcelUPS vrlUPSParcel = new tb_cur_ParcelUPS();
                    if (vrpParcelType != 0)
                    {
                        vrlUPSParcel.par_type = vrpParcelType;
                    }
                    return vrlUPSParcel;
                case E_CourierType.InPost:
                    tb_cur_Parcel vrlParcelInpost = new tb_cur_Parcel();
                    if (vrpParcelType != 0)
                    {
                        vrlParcelInpost.par_type = vrpParcelType;
                    }
                    // For InPost, a non-zero parcel type other than 1, 3, 5, 16 or 17 also gets
                    // package type 5. For example, type 2 yields par_type 2 and package type 5,
                    // while type 3 leaves the package type null.
                    if (!vrlParcelInpost.par_packagetype.HasValue && vrpParcelType != 0)
                    {
                        if (vrpParcelType != 3 && vrpParcelType != 5 && vrpParcelType != 17 && vrpParcelType != 1 && vrpParcelType != 16)
                        {
                            vrlParcelInpost.par_packagetype = 5;
                        }
                    }
                    return vrlParcelInpost;
                default:
                    tb_cur_Parcel vrlParcel = new tb_cur_Parcel();
                    if (vrpParcelType != 0)
                    {
                        vrlParcel.par_type = vrpParcelType;
                    }
                    return vrlParcel;
            }
        }

        /// <summary>
        /// Deferred projection: the status is read when the caller enumerates.
        /// </summary>
        public IEnumerable<ClE_ShipmentStatusDTO> CheckShipmentStatus(IEnumerable<int> vrpShipmentIds)
        {
            return vrcShipmentsManager.GetShipmentById(vrpShipmentIds).Select(x => new ClE_ShipmentStatusDTO { ShipmentId = x.sh_id, Status = x.StatusEnum });
        }

        public IEnumerable<ClE_Event> RemoveShipment(IEnumerable<int> vrpShipmentIds, bool vrpShowMessages = false)
        {
            IEnumerable<tb_cur_Shipment> shipments = vrcShipmentsManager.GetShipmentById(vrpShipmentIds);
            IEnumerable<E_CourierType> courierTypes = shipments.Select(x => x.CourierType).Distinct();

            // When every shipment shares one courier type that is DPD or Ruch, one operations
            // object deletes them together through SelectedShipments. Otherwise each shipment is
            // deleted on its own and the events are merged. An empty id list returns no events.
            if (courierTypes.Count() == 1)
            {
                if (courierTypes.First() == E_CourierType.DPD || courierTypes.First() == E_CourierType.Ruch)
                {
                    Cl_ShipmentOperations shipmentOperations = new Cl_ShipmentOperations(shipments.FirstOrDefault(), vrpShowMessages);
                    shipmentOperations.SelectedShipments = shipments;
                    return shipmentOperations
                        .DeleteShipment()
                        .GetEventList();
                }
            }

            Cl_EventManager eventManager = new Cl_EventManager();
            foreach (tb_cur_Shipment shipmentToDelete in shipments)
            {
                Cl_ShipmentOperations shipmentOperations = new Cl_ShipmentOperations(shipmentToDelete, vrpShowMessages);
                eventManager.AddEvents(shipmentOperations.DeleteShipment().GetEventList());
            }
            return eventManager.GetEventList();
        }

        /// <summary>
        /// Set AllegroSmart adressee data ( email, phone number and shipment id)
        /// </summary>
        /// <param name="vrpShipment"></param>
        /// <param name="vrpDocuments"></param>
        /// <returns></returns>
        public tb_cur_Shipment LoadAllegroDataFromDocument(tb_cur_Shipment vrpShipment, IEnumerable<int> vrpDocuments)
        {
            if (vrpShipment is tb_cur_ShipmentInPost)
            {
                vrcAllegroLoadDataSetter.SetAllegroDataFromDocument(vrpShipment as tb_cur_ShipmentInPost, vrpDocuments, true);
            }

            if (vrpShipment is tb_cur_ShipmentInPost && ShippingCommon.Cl_Common.ShippingParameters.InPostUseEmailAllgeroSmart)
            {
                vrcAllegroLoadDataSetter.SetEmailAllegroDataFromDocument(vrpShipment as tb_cur_ShipmentInPost, vrpDocuments, true);
            }

            if (vrpShipment is tb_cur_ShipmentGLS && ShippingCommon.Cl_Common.ShippingParameters.GLSUseEmailAllgeroSmart)
            {
                vrcAllegroLoadDataSetter.SetEmailAllegroDataFromDocument(vrpShipment as tb_cur_ShipmentGLS, vrpDocuments, true);
            }

            if (vrpShipment is tb_cur_ShipmentDPD && ShippingCommon.Cl_Common.ShippingParameters.DPDUseEmailAllegroSmart)
            {
                vrcAllegroLoadDataSetter.SetEmailAllegroDataFromDocument(vrpShipment as tb_cur_ShipmentDPD, vrpDocuments, true);
            }

            if (vrpShipment is tb_cur_ShipmentPPL && ShippingCommon.Cl_Common.ShippingParameters.PPLUseEmailAllegroSmart)
            {
                vrcAllegroLoadDataSetter.SetEmailAllegroDataFromDocument(vrpShipment as tb_cur_ShipmentPPL, vrpDocuments, true);
            }

            return vrpShipment;
        }

        // Loads allegro data if shipment has AccountId and AllegroId
        internal void SetAllegroOneDetails(tb_cur_Shipment shipment)
        {
            // Runs only for AllegroOne shipments with an order id and a non-zero account. It
            // fetches the order and replaces sh_rec_mail with the buyer's email.
            if (shipment is tb_cur_ShipmentAllegroOne && !String.IsNullOrEmpty((shipment as tb_cur_ShipmentAllegroOne).aon_AllegroOrderId) && (shipment as tb_cur_ShipmentAllegroOne).aon_AccountId != 0)
            {
                Cl_AllegroOne courier = new Cl_AllegroOne(shipment);
                shipment.sh_rec_mail = courier.GetOrderDetails((shipment as tb_cur_ShipmentAllegroOne).aon_AllegroOrderId, (shipment as tb_cur_ShipmentAllegroOne).aon_AccountId).Buyer.Email;
            }
        }

        #endregion public methods

        #region private

        /// <summary>
        /// The order number and account id are derived from the documents, and the order details
        /// are fetched before the checks. An empty order number or missing details throw
        /// InvalidOperationException.
        /// </summary>
        internal void PrepareAllegroOneShipment(tb_cur_Shipment shipment, IEnumerable<int> documents)
        {
            Cl_AllegroOne allegroOne = new Cl_AllegroOne();
            string allegroOrderNumber = AllegroOneOrderHelper.GetAllegroOrderNumber(documents);
            int allegroAccountId = AllegroOneAccountHelper.GetAllegroAccountId(documents);

            var japieprzyklada = allegroOne.GetOrderDetails(allegroOrderNumber, allegroAccountId);


            if (String.IsNullOrEmpty(allegroOrderNumber) || japieprzyklada == null)
            {
                throw new InvalidOperationException("Brak powiązanego zamówienia allegro z obecnym kontem allegro.");
            }

            (shipment as tb_cur_ShipmentAllegroOne).aon_ClientId = japieprzyklada.Buyer.Id;
            (shipment as tb_cur_ShipmentAllegroOne).aon_AccountId = allegroAccountId;
            (shipment as tb_cur_ShipmentAllegroOne).aon_ServiceId = String.IsNullOrEmpty((shipment as tb_cur_ShipmentAllegroOne).aon_ServiceId) ? "0" : (shipment as tb_cur_ShipmentAllegroOne).aon_ServiceId;
            (shipment as tb_cur_ShipmentAllegroOne).aon_ServiceName = japieprzyklada.Delivery.Method.Name;
            (shipment as tb_cur_ShipmentAllegroOne).aon_AllegroOrderId = allegroOrderNumber;
            (shipment as tb_cur_ShipmentAllegroOne).aon_ReceivingPointId = japieprzyklada.Delivery.PickupPoint?.Id;
        }

        /// <summary>
        /// The event carries the validator's message followed by a fixed line saying the shipment
        /// was not created, and a status of 0.
        /// </summary>
        private ClE_Event ConvertValidationResultToEvent(ClE_ValidationResult vrpValidationResult, tb_cur_Shipment vrpShipment)
        {
            I_CourierNameGetter courierNameGetter = new Cl_CourierNameGetter();
            ClE_Event vrlEvent = new ClE_Event()
            {
                Courier = courierNameGetter.GetCourierName((int)vrpShipment.CourierType),
                EventType = vrpValidationResult.IsError ? E_EventType.Error : E_EventType.Message,
                Message = vrpValidationResult.MessageError + Environment.NewLine + "Przesyłka nie została utworzona.",
                Operation = "Walidacja",
                ShipmentStatus = 0,
                Timestamp = DateTime.Now
            };
            return vrlEvent;
        }

        /// <summary>
        /// Notified is when status is equal to InPreparation or Notified
        /// </summary>
        /// <param name="vrlShipment"></param>
        /// <returns></returns>
        private bool CheckIfShipmentWasNotified(tb_cur_Shipment vrlShipment)
        {
            // Only Notification counts as notified: InPreparation (a new shipment), Deleted, null and
            // every other status give false.
            if (vrlShipment == null)
            {
                return false;
            }

            if (vrlShipment.sh_status == (int)E_ShipmentStatus.InPreparation
                || vrlShipment.sh_status == (int)E_ShipmentStatus.Deleted)
            {
                return false;
            }

            if (vrlShipment.sh_status == (int)E_ShipmentStatus.Notification
                || vrlShipment.sh_status == (int)E_ShipmentStatus.InPreparation)
            {
                return true;
            }

            return false;
        }

        internal E_CourierType GetFirstAvailableCourier()
        {
            // Scans couriers in enum declaration order and returns the first licensed one other
            // than Any and None, or None when none is licensed.
            foreach (E_CourierType courier in Enum.GetValues(typeof(E_CourierType)))
            {
                if (courier != E_CourierType.Any && courier != E_CourierType.None)
                {
                    if (Cl_Utilities.CheckCourierActiveLicence(courier))
                    {
                        return courier;
                    }
                }
            }
            return E_CourierType.None;
        }

        private tb_cur_Shipment GetShipmentById(int vrpShipmentId)
        {
            // Returns null for an unknown id.
            return Cl_Model.Instance.Shipments.Where(x => x.sh_id == vrpShipmentId).FirstOrDefault();
        }

        private tb_cur_Shipment GetShipmentByDocumentId(int vrpDocumentId)
        {
            // Returns the first shipment linked to the document through ShipmentDocument rows,
            // whatever its status, or null.
            return Cl_Model.Instance.Shipments.Where(x => x.tb_cur_ShipmentDocument.Any(y => y.shd_doc_id == vrpDocumentId)).FirstOrDefault();
        }

        /// <summary>
        /// Delegates unchanged; the target is always the shipment's first parcel.
        /// </summary>
        private tb_cur_Shipment AddAllPositionsToFirstPacel(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            return AddAllPositionsToParcel(vrpShipment, vrpDocuments);
        }

        /// <summary>
        /// Validate incoming Shipment parameters
        /// </summary>
        /// <param name="vrpShipmentData"></param>
        private void ValidateShipmentParameters(ClE_ShipmentInputDTO vrpShipmentData)
        {
            if (vrpShipmentData.DocumentsIds == null || !vrpShipmentData.DocumentsIds.Any())
            {
                throw new ArgumentException(Shipping.Properties.Resources.DocumentsForShipmentWereNotGiven);
            }

            if (vrpShipmentData.Parcels == null || !vrpShipmentData.Parcels.Any())
            {
                throw new ArgumentException(Shipping.Properties.Resources.ParcelsWereNotGiven);
            }

            // For example, two input parcels with AllowToEmptyParcels off are rejected, while a
            // single parcel is always allowed.
            if (vrpShipmentData.Parcels.Count() > 1 && !ShippingCommon.Cl_Common.ShippingParameters.AllowToEmptyParcels)
            {
                throw new ArgumentException(Shipping.Properties.Resources.ShipmentWithEmptyParcelsCannotBeCreatedForGivenDocumentType);
            }
        }

        private void CheckIfDocumentsExists(IEnumerable<int> vrpDocumentsIds)
        {

            // Stops at the first id that cannot be found and throws Cl_ShippingException naming
            // it.
            foreach (int docId in vrpDocumentsIds)
            {
                if (vrcDocumentsManager.GetDocument(docId) == null)
                {
                    throw new Cl_ShippingException(string.Format(Shipping.Properties.Resources.GivenDocumentForShipmentDoesNotExist, docId));
                }
            }
        }

        /// <summary>
        /// Keeps input order and loads a repeated id twice. An unknown id throws ArgumentException,
        /// and an empty id list returns an empty list.
        /// </summary>
        private IEnumerable<Document> LoadDocuments(IEnumerable<int> vrpDocumentsIds)
        {

            IList<Document> vrlDocumentsList = new List<Document>();
            foreach (int docId in vrpDocumentsIds)
            {
                Document document = vrcDocumentsManager.GetDocument(docId);
                if (document != null)
                {
                    vrlDocumentsList.Add(document);
                }
                else
                {
                    throw new ArgumentException(Shipping.Properties.Resources.DocumentCannotBeLoaded);
                }
            }


            return vrlDocumentsList;
        }

        private int GetShipmentTemplate(IEnumerable<int> vrpDocumentIds)
        {
            if (CheckIfDocumentsHaveTheSameTemplate(vrpDocumentIds) == false)
            {
                throw new ArgumentException(Shipping.Properties.Resources.DocumentsAreAssignedDifferentTemplates);
            }

            // Precondition: at least one id. The first document's template id is returned, which
            // is 0 when none of the documents names a template.
            return GetDocumentTemplateId(vrpDocumentIds.First());
        }

        /// <summary>
        /// Mutates the loaded documents in place and returns the same sequence so the caller can
        /// chain it.
        /// </summary>
        private IEnumerable<Document> SetAvailableQuantityToSend(IEnumerable<Document> vrpDocuments)
        {
            foreach (Document doc in vrpDocuments)
            {
                doc.DocumentItemsCollection = CheckAvaliableCount(doc.DocumentItemsCollection.ToList());
            }
            return vrpDocuments;
        }

        private void CheckIfAnyOocumentHasBeenSent(IEnumerable<Document> vrpDocuments)
        {

            foreach (Document document in vrpDocuments)
            {
                // Service lines are ignored. A document whose goods lines all have 0 or less
                // available, for example fully packed in earlier shipments, counts as realised.
                if (document.DocumentItemsCollection.Count(x => x.ob_TowRodzaj != elmeTia.Product.Utilities.Cl_ProductType.cnsService.TypeValue && x.AvaliableQuantity > 0) <= 0)
                {
                    throw new Cl_ShippingException(Shipping.Properties.Resources.DocumentWasRealised);
                }
            }
        }

        /// <summary>
        /// The priority is the input TemplateId, then the template id resolved from the documents,
        /// then courier defaults. The shipment currency is always taken from the first document.
        /// </summary>
        private tb_cur_Shipment CreateShipmentByTemplate(IEnumerable<Document> vrpDocuments, ClE_ShipmentInputDTO vrpShipmentInput, int vrpTemplateId = 0)
        {
            tb_cur_Shipment vrfShipment = null;

            // LoadConetentFromTemplateId
            if (vrpShipmentInput.TemplateId != 0)
            {
                // CreateShipment passes its resolved id as vrpTemplateId, which equals the input
                // TemplateId whenever that is non-zero, so this branch also covers that case.
                vrfShipment = CreateShipmentByTemplateId(vrpShipmentInput.TemplateId, vrpDocuments, vrpShipmentInput);
            }
            // LoadContent from  owm Fields
            else if (vrpTemplateId != 0)
            {
                vrfShipment = CreateShipmentByTemplateId(vrpTemplateId, vrpDocuments, vrpShipmentInput);
            }
            // Create Shipment from defaults
            else
            {
                vrfShipment = CreateShipmentFromDefaults();
            }

            vrfShipment.sh_currency = vrpDocuments.FirstOrDefault().dok_Waluta;

            return vrfShipment;
        }

        /// <summary>
        /// Builds a detached copy of the template, then lets the cash values setter fill courier
        /// cash fields, using the courier's default parcel type when the template has none.
        /// </summary>
        private tb_cur_Shipment CreateShipmentByTemplateId(int vrpTemplateId, IEnumerable<Document> vrpDocuments, ClE_ShipmentInputDTO vrpShipmentInput)
        {
            tb_cur_Shipment vrlShipment = null;

            vrlShipment = LoadShipmentFromTemplate(vrpTemplateId);
            vrlShipment = LoadMissValuesFromDefaultTemplate(vrlShipment);

            return vrlShipment;
        }

        /// <summary>
        /// If browser point is selected outside application, this point will be set here. Normally it is set on template or edit form
        /// </summary>
        /// <param name="vrpShipment"></param>
        /// <param name="vrpDocuments"></param>
        private void SetReceivingPoint(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments, ClE_ShipmentInputDTO vrpShipmentInput)
        {
            // SetInPostBoxMachine;
            if (vrpShipment is tb_cur_ShipmentInPost)
            {
                //If InPost locker is not selected, this will try to fetch posthubox from doc
                if (vrpShipmentInput.ReceivingBoxMachine == null)
                {
                    // An explicit ReceivingBoxMachine from the input takes precedence; only
                    // without it is the InPost locker read from the documents.
                    vrcBoxMachineSetter.SetInPostBoxMachineFromDocument(vrpShipment as tb_cur_ShipmentInPost, vrpDocuments);
                }
                else
                {
                    (vrpShipment as tb_cur_ShipmentInPost).inp_DeliveryPlace= vrpShipmentInput.ReceivingBoxMachine;
                }


            }

            // SetGlS
            if (vrpShipment is tb_cur_ShipmentGLS)
            {
                vrcBoxMachineSetter.SetGLSParcelShopFromDocument(vrpShipment as tb_cur_ShipmentGLS, vrpDocuments);
            }

            // Ruch Receiving Point
            if (vrpShipment is tb_cur_ShipmentRuch)
            {
                vrcBoxMachineSetter.SetRuchReceivingPointFromDocument(vrpShipment as tb_cur_ShipmentRuch, vrpDocuments);
            }

            //PPL Receiving Point
            if (vrpShipment is tb_cur_ShipmentPPL)
            {
                vrcBoxMachineSetter.SetPPLReceivingPointFromDocument(vrpShipment as tb_cur_ShipmentPPL, vrpDocuments);
            }

            //CZL Receiving Point
            if (vrpShipment is tb_cur_ShipmentCZL)
            {
                vrcBoxMachineSetter.SetCZLReceivingPointFromDocument(vrpShipment as tb_cur_ShipmentCZL, vrpDocuments);
            }

            //DHL Receiving Point
            if (vrpShipment is tb_cur_ShipmentDHL)
            {
                // DHL gets both the receiving point and its post code from the documents.
                vrcBoxMachineSetter.SetDHLReceivingPointFromDocument(vrpShipment as tb_cur_ShipmentDHL, vrpDocuments);
                vrcBoxMachineSetter.SetDHLReceivingPointPostCodeFromDocument(vrpShipment as tb_cur_ShipmentDHL, vrpDocuments);
            }
        }
		
        //Set Post number for DHL.PL Dropoff 
        private void SetPostNummer(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            if (vrpShipment is tb_cur_ShipmentDHL)
            {
                vrcPostNummerSetter.SetDHLPostNummer(vrpShipment as tb_cur_ShipmentDHL, vrpDocuments);
            }
        }

        /// <summary>
        /// When OwnerForm belongs to another thread, Invoke runs the modal dialog synchronously on
        /// the owner's UI thread. The tuple assigned inside the lambda is therefore set before
        /// Invoke returns. The form is disposed when the using block ends.
        /// </summary>
        private (bool, int) ShowShipmentWindow(tb_cur_Shipment vrpShipment, bool vrpEdit = true)
        {
            (bool, int) vrlShipmentWasCreated = (false, 0);

            using (Frm_Shipment vrfShipment = new Frm_Shipment(vrpShipment, E_ParcelCreator.Advanced, vrpEdit))
            {
                if (vrcMessages.OwnerForm is Form form && form.InvokeRequired)
                {
                    form.Invoke(new Action(() =>
                    {
                        vrlShipmentWasCreated = ShowDialog(vrfShipment);
                    }));
                }
                else
                {
                    vrlShipmentWasCreated = ShowDialog(vrfShipment);
                }
            }

            return vrlShipmentWasCreated;
        }

        /// <summary>
        /// Same thread handling as the overload above, but the form builds the shipment itself from
        /// the ids and address data, and only the saved flag is returned.
        /// </summary>
        private bool ShowShipmentWindow(ClE_ShipmentInputDTO vrpShipmentData, E_ParcelCreator vrpCreator = E_ParcelCreator.Advanced )
        {
            bool vrlResult = false;

            using (Frm_Shipment vrfShipment = new Frm_Shipment(vrpShipmentData.DocumentsIds, vrpShipmentData.SecondaryDocumentsIds, vrpCreator, 
                vrpShipmentData.TemplateId,
                vrpShipmentData.AdditionalAddressId, vrpShipmentData.AddressHistoryId, vrpShipmentData.Address, vrpShipmentData.ReferenceNumber))
            {
                if (vrcMessages.OwnerForm is Form form && form.InvokeRequired)
                {
                    form.Invoke(new Action(() =>
                    {
                        vrlResult = ShowDialog(vrfShipment).Item1;
                    }));
                }
                else
                {
                    vrlResult = ShowDialog(vrfShipment).Item1;
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// This method executes operations automatic operations if is there set any automatic operation
        /// </summary>
        private IEnumerable<ClE_Event> ExecuteAutoOperations(tb_cur_Shipment vrpShipment)
        {
            List<ClE_Event> vrlEvents = new List<ClE_Event>();
            if (ShippingCommon.Cl_Common.ShippingParameters.GetAutoParametersValue(vrpShipment.CourierType, E_AutomaticOperation.AutoNotification))
            {
                Cl_CourierBulkOperationsManager courierBulkOperationsManager = new Cl_CourierBulkOperationsManager(new Cl_GroupedShipmentCreator());
                courierBulkOperationsManager.Notification(new List<tb_cur_Shipment> { vrpShipment }, "", false);
                vrlEvents.AddRange(courierBulkOperationsManager.GetEventManager().GetEventList());
            }

            return vrlEvents;
        }

        private void ValidateCreatedParcels(tb_cur_Shipment vrpShipment)
        {
            // Any courier with no parcels is rejected. For InPost, locker parcel types and parcel
            // types 6 and 4 allow one parcel; a null parcel type converts to 0 and is not a locker
            // type.
            if (!vrpShipment.tb_cur_Parcel.Any())
            {
                throw new InvalidOperationException("Brak stworzonych paczek");
            }
            if (vrpShipment.CourierType == E_CourierType.InPost)
            {
                if (new Cl_InPostCourierTypeHelper().CheckIfInPostLocker(Convert.ToInt32(vrpShipment.sh_par_type)) && vrpShipment.tb_cur_Parcel.Count() > 1)
                {
                    throw new InvalidOperationException("Dla paczkomatów, maksymalna ilość paczek wynosi 1");
                }

                if (Convert.ToInt32(vrpShipment.sh_par_type) == 6 || Convert.ToInt32(vrpShipment.sh_par_type) == 4)
                {
                    if (vrpShipment.tb_cur_Parcel.Count() > 1)
                    {
                        throw new InvalidOperationException("Dla tego typu paczki, maksymalna ilość paczek wynosi 1");
                    }
                }
            }
        }

        private tb_cur_Shipment SetCoDData(tb_cur_Shipment vrpShipment, bool vrpCalculateShipmentValuesBaseOnSecondaryDocuments, IEnumerable<Document> vrlDocuments, IEnumerable<Document> vrlSecondaryDocuments)
        {
            // The CoD amount comes from the secondary documents when the flag is set and from the
            // main documents otherwise.
            CalculateCoDValue(vrpShipment, vrpCalculateShipmentValuesBaseOnSecondaryDocuments ? vrlSecondaryDocuments : vrlDocuments);
            vrcCoDManager.SetCodData(vrpShipment, Cl_Common.ShippingParameters, vrlDocuments.Select(x => x.dok_Id), vrlSecondaryDocuments.Select(x => x.dok_Id));
            return vrpShipment;
        }

        /// <summary>
        /// Sets the network security protocol before creating the helpers, then stores the messages
        /// object. InitPrivileges runs last and throws Cl_ShippingException when
        /// Cl_Common.Privileges is null, after every field has been assigned.
        /// </summary>
        private void Init(Cl_ProgramMessages vrpMessages)
        {
            new ShippingCommon.Security.Protocol.Cl_SecurityProtocol().SetSecurityProtocol();
            vrcCoDManager = new CoDManager();
            vrcShipmentsManager = new ClM_Shipments();
            vrcDocumentsManager = new ClM_Documents();
            vrcDefaultParcelDimensionSetter = new Cl_DefaultParcelDimensionSetter();
            vrcCodValueCalculator = new Cl_CodValueCalculator();
            vrcStatusManager = new Cl_DocumentStatus();
            vrcParcelCreatorHelper = new Cl_ParcelCreatorHelper();
            vrcBackgroundShipmentChecker = new Cl_BackgroundShipmentChecker();
            vrcShipmentValidator = new Cl_ShipmentValidator();
            vrcExtendedOwnFields = new Cl_ExtendedOwnFields();
            vrcShipmentTemplateManager = new Cl_ShipmentTemplateManager();
            vrcShipmentNumberGetter = new Cl_ShipmentNumberGetter();
            vrcDocumentManager = new ClM_Document();
            vrcShipmentCashValuesSetter = new Cl_ShipmentCashValuesSetter();
            vrcBoxMachineSetter = new Cl_ReceivingPointSetter();
            vrcAllegroLoadDataSetter = new Cl_AllegroLoadDataSetter();
            vrcCourierManagerCreator = new Cl_CourierManagerCreator();
            vrcShipmentAddressMenager = new Cl_ShipmentAddressManager();
            vrcDocumentShipmentConnection = new Cl_DocumentShipmentConnection();
            vrcDefaultPackageGetter = new Cl_DefaultPackageGetter();
            vrcParcelWeightManager = new Cl_ParcelWeight();
            vrcParcelTypeMenager = new Cl_ParcelType();
            vrcPickUpDateSetter = new Cl_PickUpDateSetter();
            vrcParcelValueGetter = new Cl_ParcelValue();
            vrcDeclaredValue = new Cl_DeclaredValueSetter();
            vrcShipmentCurrencyManager = new Cl_ShipmentCurrency();
            vrcPostNummerSetter = new Cl_PostNummerSetter();
            vrcMessages = vrpMessages;
            InitPrivileges();
        }

        /// <summary>
        /// Adds the value of service lines only when the courier's IncludeServicesInShipmentValue
        /// setting is on; otherwise it returns 0. For each service line the related document is the
        /// item's Document or, failing that, its WarehouseDocument.
        /// </summary>
        private decimal CalculateServicesValue(IEnumerable<Document> vrpDocuments, E_CourierType vrpCourierType)
        {
            decimal srvicesValue = 0;

            if (vrpCourierType == E_CourierType.DHL && ShippingCommon.Cl_Common.ShippingParameters.IncludeServicesInShipmentValueDHL
                || vrpCourierType == E_CourierType.InPost && ShippingCommon.Cl_Common.ShippingParameters.IncludeServicesInShipmentValueInPost
                || vrpCourierType == E_CourierType.PEKAES && ShippingCommon.Cl_Common.ShippingParameters.IncludeServicesInShipmentValuePEKAES
                || vrpCourierType == E_CourierType.FedEx && ShippingCommon.Cl_Common.ShippingParameters.IncludeServicesInShipmentValueFedEx
                || vrpCourierType == E_CourierType.CZL && ShippingCommon.Cl_Common.ShippingParameters.IncludeServicesInShipmentValueCZL
                || vrpCourierType == E_CourierType.AllegroOne && ShippingCommon.Cl_Common.ShippingParameters.IncludeServicesInShipmentValueAllegro
                )
            {
                foreach (Document doc in vrpDocuments)
                {
                    foreach (DocumentItem item in doc.DocumentItemsCollection.Where(x => x.ob_TowRodzaj == elmeTia.Product.Utilities.Cl_ProductType.cnsService.TypeValue).ToList())
                    {
                        Document relatedDocument = item.Document ?? item.WarehouseDocument;
                        // CZL, or DPD with a DPD-acceptable currency, is priced from
                        // ob_CenaWaluta; every other case uses the net or gross price in the base
                        // currency.
                        if (vrpCourierType == E_CourierType.CZL || (vrpCourierType == E_CourierType.DPD && relatedDocument.dok_Waluta.IsDPDAcceptableCurrency()))
                        {
                            if (Convert.ToBoolean(relatedDocument.dok_CenyTyp) is true)
                            {
                                srvicesValue += item.Quantity.Value * Decimal.Round(item.ob_CenaWaluta - (item.ob_CenaWaluta * (item.ob_Rabat / 100)), 2) * (item.ob_VatProc / 100) + item.Quantity.Value * Decimal.Round(item.ob_CenaWaluta - (item.ob_CenaWaluta * (item.ob_Rabat / 100)), 2);

                            }
                            else
                            {
                                srvicesValue += item.Quantity.Value * Decimal.Round(item.ob_CenaWaluta - (item.ob_CenaWaluta * (item.ob_Rabat / 100)), 2, MidpointRounding.AwayFromZero);
                            }
                                
                        }
                        else
                        {
                            if (Convert.ToBoolean(relatedDocument.dok_CenyTyp) is true)
                            {
                                // When dok_CenyTyp converts to true, the value is built from the
                                // net price plus VAT. For example, net 100, discount 10% and VAT
                                // 23% at quantity 2 give 2 × 90.00 × 0.23 + 2 × 90.00 = 221.40,
                                // rounded to 2 places.
                                srvicesValue += Decimal.Round(item.Quantity.Value * Decimal.Round(item.ob_CenaNetto - (item.ob_CenaNetto * (item.ob_Rabat / 100)), 2) * (item.ob_VatProc / 100) + item.Quantity.Value * Decimal.Round(item.ob_CenaNetto - (item.ob_CenaNetto * (item.ob_Rabat / 100)), 2), 2);

                            }
                            else
                            {
                                // Otherwise the discounted gross unit price is rounded away from
                                // zero. For example, gross 123 with 10% discount gives 110.70,
                                // times quantity 2 gives 221.40.
                                srvicesValue += item.Quantity.Value * Decimal.Round(item.ob_CenaBrutto - (item.ob_CenaBrutto * (item.ob_Rabat / 100)), 2, MidpointRounding.AwayFromZero);

                            }
                        }
                    }
                }
            }

            return srvicesValue;
        }

        /// <summary>
        /// Tries the document's own field first and opens the template list only when that yields 0
        /// and the list is allowed. A cancelled list returns 0.
        /// </summary>
        private int SelectTemplate(int vrpDocumentId = 0, bool vrpAllowSelectTemplateFormList = true)
        {
            int vrlTemplateId = 0;
            vrlTemplateId = SelectTemplateFromOwnField(vrpDocumentId);

            if (vrlTemplateId == 0 & vrpAllowSelectTemplateFormList)
            {
                vrlTemplateId = SelectTemplateFromList();
            }
            return vrlTemplateId;
        }

        private int SelectTemplateFromOwnField(int vrpDocumentId)
        {
            int vrlTemplateId = 0;

            Cl_DocumentFilter vrlFilter = new Cl_DocumentFilter();
            vrlFilter.DocumentId = vrpDocumentId;

            // First throws InvalidOperationException when DocumentLoad returns nothing, so the
            // null check covers only a null element.
            ClE_Document vrlDocument = vrcDocumentManager.DocumentLoad(vrlFilter).First();
            if (vrlDocument != null)
            {
                vrlTemplateId = vrcExtendedOwnFields.GetTemplateIdFromOwnField(vrpDocumentId, vrlDocument.TypeEnum,
                    vrlDocument.SubtypeEnum);
            }
            return vrlTemplateId;
        }

        /// <summary>
        /// Picks the first template of the shipment's courier with the same parcel type and returns
        /// a fresh copy of its first parcel. It returns null when there is no such template or the
        /// template has no parcel. The parcel is not added to the shipment; the caller does that.
        /// </summary>
        private tb_cur_Parcel AddCourierDefaultParcel(tb_cur_Shipment vrpShipment)
        {
            tb_cur_Shipment vrpDefaulttemplate = vrcShipmentsManager.GetShipmentTemplates(vrpShipment.CourierType, false)
                .FirstOrDefault(x => x.sh_par_type == vrpShipment.sh_par_type);

            if (vrpDefaulttemplate != null)
            {
                tb_cur_Parcel vrlParcel = CreateParcel(vrpShipment.CourierType);
                vrlParcel = vrpDefaulttemplate.tb_cur_Parcel.FirstOrDefault();

                if (vrlParcel != null)
                {
                    return CreateNewParcel(vrlParcel, vrpShipment.CourierType);
                }
                else
                {
                    return vrlParcel;
                }
            }

            return null;
        }

        /// <summary>
        /// Copies dimensions, weight, flags and types, turns a null content into an empty string,
        /// and starts with an empty content list so no items come over from the template.
        /// </summary>
        private tb_cur_Parcel CreateNewParcel(tb_cur_Parcel vrlParcelTemplate, E_CourierType vrpCourierType)
        {
            tb_cur_Parcel vrlParcel = CreateParcel(vrpCourierType);
            vrlParcel.par_height = vrlParcelTemplate.par_height;
            vrlParcel.par_width = vrlParcelTemplate.par_width;
            vrlParcel.par_length = vrlParcelTemplate.par_length;
            vrlParcel.par_weight = vrlParcelTemplate.par_weight;
            vrlParcel.par_nonstandard = vrlParcelTemplate.par_nonstandard;
            vrlParcel.par_packagetype = vrlParcelTemplate.par_packagetype;
            vrlParcel.par_content = vrlParcelTemplate.par_content == null ? string.Empty : vrlParcelTemplate.par_content;
            vrlParcel.par_type = vrlParcelTemplate.par_type;
            vrlParcel.tb_cur_ParcelContent = new List<tb_cur_ParcelContent>();

            return vrlParcel;
        }

        /// <summary>
        /// This method adds new parcel based on default dimension saved in program settings
        /// </summary>
        /// <param name="vrpShipment"></param>
        /// <param name="vrpParcelDimenstionId"></param>
        /// <returns></returns>
        private tb_cur_Parcel AddParcelBaseOnDefaultDimension(tb_cur_Shipment vrpShipment, int vrpParcelDimenstionId = 0)
        {
            // sh_par_type must have a value. Unlike AddCourierDefaultParcel, this method adds the
            // parcel to the shipment itself.
            tb_cur_Parcel vrlParcel = CreateParcel(vrpShipment.CourierType, vrpShipment.sh_par_type.Value);
            vrcDefaultParcelDimensionSetter.SetDefultParcelDimension(vrpShipment.CourierType, vrlParcel, vrpParcelDimenstionId);
            vrpShipment.tb_cur_Parcel.Add(vrlParcel);
            return vrlParcel;
        }

        private tb_cur_Shipment GetDefaultTemplate(E_CourierType vrpCourier, short vrpParcelType)
        {

            // SingleOrDefault throws when two templates of the courier share the parcel type; the
            // OrderBy does not change that.
            tb_cur_Shipment vrlDefaulttemplate =
                vrcShipmentsManager
                .GetShipmentTemplates(vrpCourier, false)
                .OrderBy(y => y.sh_id)
                .SingleOrDefault(x => x.sh_par_type == vrpParcelType);

            if (vrlDefaulttemplate == null)
            {
                // No template exists on this path, so the blank courier-specific shipment gets a
                // null sh_templateId.
                tb_cur_Shipment vrlShipment = CreateNewShipment(vrpCourier);
                vrlShipment.sh_par_type = vrpParcelType;
                vrlShipment.sh_templateId = vrlDefaulttemplate?.sh_id;
                return vrlShipment;
            }

            return vrlDefaulttemplate;
        }

        private void SetShippingLicense(E_SystemType vrpSystemType)
        {
            // Throws ArgumentException for any system type other than Navireo or Subiekt.
            if (vrpSystemType == E_SystemType.Navireo)
            {
                Cl_Common.Common.SetLicense(new ShippingCommon.Cl_LicenseNavireo());
            }
            else if (vrpSystemType == E_SystemType.Subiekt)
            {
                Cl_Common.Common.SetLicense(new ShippingCommon.Cl_LicenseSubiekt());
            }
            else
            {
                throw new ArgumentException(Shipping.Properties.Resources.UnsupportedSystemTypeWasGiven);
            }
        }

        #region GetParcelTypes

        private IEnumerable<Cl_DictionaryObject> GetInPostParcelTypes(EInPostParcelType vrpShipmentType)
        {
            IEnumerable<Cl_DictionaryObject> vrlResult = new List<Cl_DictionaryObject>();

            // Only InPost locker shipment types offer the small, medium and large sizes; any other
            // InPost type gets an empty list.
            if (CheckIfParcelLockers(vrpShipmentType))
            {

                vrlResult = Cl_DictionaryObject.ReturnListFromEnum<EInPostParcelDimensionType>().Where(x => x.Id == (int)EInPostParcelDimensionType.small || x.Id == (int)EInPostParcelDimensionType.medium ||
                    x.Id == (int)EInPostParcelDimensionType.large);
            }

            return vrlResult;
        }

        private bool CheckIfParcelLockers(EInPostParcelType vrpShipmentType)
        {
            return new Cl_InPostCourierTypeHelper().CheckIfInPostLocker((int)vrpShipmentType);
        }


        private IEnumerable<Cl_DictionaryObject> GetDHLParcelTypes(E_DHLParcel vrpShipmentType)
        {
            IEnumerable<Cl_DictionaryObject> vrlResult = new List<Cl_DictionaryObject>();

            // The Pallet dimension is offered only for the PI shipment type.
            if (vrpShipmentType == E_DHLParcel.PI)
            {
                vrlResult = Cl_DictionaryObject.ReturnListFromEnum<EDHLParcelDimensionType>();
            }
            else
            {
                vrlResult = Cl_DictionaryObject.ReturnListFromEnum<EDHLParcelDimensionType>().Where(x => x.Id != (int)EDHLParcelDimensionType.Pallet);
            }
            return vrlResult;
        }

        private IEnumerable<Cl_DictionaryObject> GetDPDParcelTypes(E_DPDParcelType vrpShipmentType)
        {
            IEnumerable<Cl_DictionaryObject> vrlResult = new List<Cl_DictionaryObject>();
            // The shipment type does not affect the list; every DPD package type is returned.
            vrlResult = Cl_DictionaryObject.ReturnListFromEnum<E_DPDPackageType>();
            return vrlResult;
        }

        private IEnumerable<Cl_DictionaryObject> GetFedExParcelTypes(E_FedExParcelType vrpShipmentType)
        {
            return Cl_DictionaryObject.ReturnListFromEnum<E_FedExPackageType>();
        }

        private IEnumerable<Cl_DictionaryObject> GetGLSParcelTypes(E_GLSParcelType vrpShipmentType)
        {
            return Cl_DictionaryObject.ReturnListFromEnum<E_GLSParcelType>();
        }

        private IEnumerable<Cl_DictionaryObject> GetPPLParcelTypes(E_PPLParcel vrpShipmentType)
        {
            IEnumerable<Cl_DictionaryObject> vrlResult = new List<Cl_DictionaryObject>();
            // Business and Pocztex2021 have their own size lists; any other PPL type gets an empty
            // list.
            if (E_PPLParcel.Business == vrpShipmentType)
            {
                vrlResult = Cl_DictionaryObject.ReturnListFromEnum<E_PPLSize>();
            }
            else if (E_PPLParcel.Pocztex2021 == vrpShipmentType)
            {

                vrlResult = Cl_DictionaryObject.ReturnListFromEnum<E_PPLPocztex2021Size>();
            }


            return vrlResult;
        }

        private IEnumerable<Cl_DictionaryObject> GetPEKAESParcelType(E_PEKAESShipmentType vrpShipmentType)
        {
            IEnumerable<Cl_DictionaryObject> vrlResult = new List<Cl_DictionaryObject>();

            // Every PEKAES package type except PALETA is offered, whatever the shipment type.
            vrlResult = Cl_DictionaryObject.ReturnListFromEnum<E_PEKAESPackageType>().Where(x => x.Id != (int)E_PEKAESPackageType.PALETA);

            return vrlResult;
        }

        private IEnumerable<Cl_DictionaryObject> GetUPSParcelType(E_UPSParcelType vrpShipmentType)
        {
            IEnumerable<Cl_DictionaryObject> vrlResult = new List<Cl_DictionaryObject>();
            // UPS_Standard has its own package list; every other UPS type gets the express list.
            if (vrpShipmentType == E_UPSParcelType.UPS_Standard)
            {
                vrlResult = Cl_DictionaryObject.ReturnListFromEnum<E_UPSStandardPackageType>();
            }
            else
            {
                vrlResult = Cl_DictionaryObject.ReturnListFromEnum<E_UPSExpressPackageType>();
            }

            return vrlResult;
        }

        private IEnumerable<Cl_DictionaryObject> GetRuchParcelType(E_RuchParcelType vrlShipmentType)
        {
            List<Cl_DictionaryObject> vrlResult = new List<Cl_DictionaryObject>();

            // Keeps the entries whose Description equals the enum names M, L or S.
            return Cl_DictionaryObject.ReturnListFromEnum<Shipping.Application.Shared.Ruch.Parcel.Enumeration.ERuchParcelDimensionType>()
                .Where(x=> x.Description == ERuchParcelDimensionType.M.ToString() 
                || x.Description == ERuchParcelDimensionType.L.ToString() 
                || x.Description == ERuchParcelDimensionType.S.ToString());
        }

        private IEnumerable<Cl_DictionaryObject> GetAllegroOneParcelType()
        {
            List<Cl_DictionaryObject> vrlResult = new List<Cl_DictionaryObject>();

            // Every AllegroOne dimension type is offered.
            return Cl_DictionaryObject.ReturnListFromEnum<Shipping.Application.Shared.AllegroOne.Parcel.Enumeration.EAllegroOneDimensionType>();
        }

        private IEnumerable<Cl_DictionaryObject> GetCZLParcelType(E_CZLParcelType vrlShipmentType)
        {
            IEnumerable<Cl_DictionaryObject> vrlResult = new List<Cl_DictionaryObject>();

            // The entries are matched by Name. Sameday and DPD offer "point" and "parcel", and all
            // other CZL types offer only "parcel".
            vrlResult = Cl_DictionaryObject.ReturnListFromEnum<Shipping.Application.Shared.Czechlogistik.Parcel.Enumeration.ECzechlogistikDimensionType>();

            if (vrlShipmentType == E_CZLParcelType.sameday)
            {
                return vrlResult.Where(x => x.Name == "point" || x.Name == "parcel");
            }
            else if (vrlShipmentType == E_CZLParcelType.DPD)
            {
                return vrlResult.Where(x => x.Name == "parcel" || x.Name == "point");
            }

            return vrlResult.Where(x => x.Name == "parcel");
        }

        #endregion GetParcelTypes

        /// <summary>
        /// Returns true is shipment wes saved, (that means create)
        /// </summary>
        /// <param name="vrfShipment"></param>
        /// <returns></returns>
        private (bool, int) ShowDialog(Frm_Shipment vrfShipment)
        {
            tb_cur_Shipment vrlShipment = null;
            bool vrlShipmentWasCreated = false;

            // Only DialogResult.OK counts as saved. The id then comes from the form's Shipment,
            // and (false, 0) is returned otherwise.
            if (vrfShipment.ShowDialog(vrcMessages.OwnerForm) == DialogResult.OK)
            {
                vrlShipment = vrfShipment.Shipment;
                vrlShipmentWasCreated = true;
            }
            else
            {
                vrlShipment = null;
            }
            return (vrlShipmentWasCreated, vrlShipment?.sh_id ?? 0);
        }

        /// <summary>
        /// This methods loads file values from default template,
        /// </summary>
        /// <param name="vrpShipment"></param>
        /// <returns></returns>
        private tb_cur_Shipment LoadMissValuesFromDefaultTemplate(tb_cur_Shipment vrpShipment)
        {
            // A template with no parcel type has the courier's default parcel type passed to the
            // cash values setter; otherwise 0 is passed, the same as the parameter's default.
            if (vrpShipment.sh_par_type == null)
            {
                // Setting parcel which will be normally pre selected while creating shipment manually
                short vrlParcel = GetDefaultParcel(vrpShipment.CourierType);
                return FillValuesForCurrentCourier(vrpShipment, vrlParcel);
            }

            return FillValuesForCurrentCourier(vrpShipment);
        }

        /// <summary>
        /// Fills courier shipment properties
        /// </summary>
        /// <param name="vrpShipment"></param>
        /// <param name="vrpParcelType"></param>
        /// <returns></returns>
        private tb_cur_Shipment FillValuesForCurrentCourier(tb_cur_Shipment vrpShipment, short vrpParcelType = 0)
        {
            vrcShipmentCashValuesSetter.FillCashValuesForCurrentCourier(vrpShipment, vrpParcelType);

            return vrpShipment;
        }

        /// <summary>
        /// Shows the template list modally on the owner's UI thread and returns the chosen Id, or 0
        /// when the user cancels.
        /// </summary>
        private int SelectTemplateFromList()
        {
            ShipmentTemplateModelDto vrlTemplate = null;

            using (Administration.ShippingSettings.View.Frm_TemplateList vrfTemplates = new Administration.ShippingSettings.View.Frm_TemplateList(true))
            {
                if (vrcMessages.OwnerForm is Form form && form.InvokeRequired)
                {
                    form.Invoke(new Action(() =>
                    {
                        if (vrfTemplates.ShowDialog(vrcMessages.OwnerForm) == DialogResult.OK)
                        {
                            vrlTemplate = vrfTemplates.SelectedObject;
                        }
                    }));
                }
                else
                {
                    if (vrfTemplates.ShowDialog(vrcMessages.OwnerForm) == DialogResult.OK)
                    {
                        vrlTemplate = vrfTemplates.SelectedObject;
                    }
                }
            }

            if (vrlTemplate != null)
            {
                return vrlTemplate.Id;
            }

            return 0;
        }

        /// <summary>
        /// This method loads additional data missing for creating shipment as for example Shipping method, payments, etc
        /// It also sets some envetual additional default data for specific couriers.
        /// </summary>
        /// <param name="vrpShipment"></param>
        /// <returns></returns>
        private tb_cur_Shipment LoadMissingData(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments, IEnumerable<Document> vrpSecondaryDocuments = null)
        {
            // Each block checks both CourierType and the runtime entity type before casting. DHL
            // content and note get defaults only when null, so template values survive.
            if (vrpShipment.CourierType == E_CourierType.FedEx && vrpShipment is tb_cur_ShipmentFedEx)
            {
                (vrpShipment as tb_cur_ShipmentFedEx).sh_couriersubname = ShippingCommon.Cl_Common.ShippingParameters.FedExCourierNumber;
                (vrpShipment as tb_cur_ShipmentFedEx).fex_InsuranceDesc = Shipping.Properties.Resources.StandardContent;
            }

            if (vrpShipment.CourierType == E_CourierType.DPD && vrpShipment is tb_cur_ShipmentDPD)
            {
                (vrpShipment as tb_cur_ShipmentDPD).dpd_DeliveryPerionType = -1;
            }

            if (vrpShipment.CourierType == E_CourierType.DHL && vrpShipment is tb_cur_ShipmentDHL)
            {
                E_DHLSubtype vrlDHLSubtype = E_DHLSubtype.NotSelected;
                // The DHL subtype becomes DHL24 only when DHL24Enabled is set, and NotSelected
                // otherwise.
                if (ShippingCommon.Cl_Common.ShippingParameters.DHL24Enabled)
                {
                    vrlDHLSubtype = E_DHLSubtype.DHL24;
                }
                (vrpShipment as tb_cur_ShipmentDHL).sh_couriersubtype = (int)vrlDHLSubtype;

                (vrpShipment as tb_cur_ShipmentDHL).dhl_content = (vrpShipment as tb_cur_ShipmentDHL).dhl_content == null ? Shipping.Properties.Resources.StandardContent : (vrpShipment as tb_cur_ShipmentDHL).dhl_content;
                (vrpShipment as tb_cur_ShipmentDHL).sh_note = (vrpShipment as tb_cur_ShipmentDHL).sh_note == null ? Shipping.Properties.Resources.DefaultTemplate : (vrpShipment as tb_cur_ShipmentDHL).sh_note;
            }

            //Creating tb_cur_ShipmentAllegroOne object with accounts and order ids;
            if (vrpShipment.CourierType == E_CourierType.AllegroOne)
            {
                PrepareAllegroOneShipment(vrpShipment, vrpDocuments.Select(x => x.dok_Id));
            }

            // The null-conditional Select lets secondary documents be null, as they are when
            // CreateShipment calls this method.
            vrpShipment = SetCorrectReceiveDate(vrpShipment, vrpDocuments?.Select(x => x.dok_Id), vrpSecondaryDocuments?.Select(x => x.dok_Id));
            return vrpShipment;
        }

        /// <summary>
        /// This method sets OrderType even the couriers do not have this property set in every case
        /// </summary>
        /// <param name="vrpShipment"></param>
        /// <returns></returns>
        private tb_cur_Shipment SetShipmentOrderType(tb_cur_Shipment vrpShipment)
        {
            // Reads sh_rec_country, so it must run after the address is filled. A country value of
            // 1 gives InPost order type 1 and DPD National; any other value gives 2 and
            // International.
            if (vrpShipment.CourierType == E_CourierType.InPost && vrpShipment is tb_cur_ShipmentInPost)
            {
                if (vrpShipment.sh_rec_country == 1)
                {
                    (vrpShipment as tb_cur_ShipmentInPost).inp_OrderType = 1;
                }
                else
                {
                    (vrpShipment as tb_cur_ShipmentInPost).inp_OrderType = 2;
                }
            }
            if (vrpShipment.CourierType == E_CourierType.DPD && vrpShipment is tb_cur_ShipmentDPD)
            {
                if (vrpShipment.sh_rec_country == 1)
                {
                    (vrpShipment as tb_cur_ShipmentDPD).dpd_OrderType = (int)E_OrderTypeDPD.National;
                }
                else
                {
                    (vrpShipment as tb_cur_ShipmentDPD).dpd_OrderType = (int)E_OrderTypeDPD.International;
                }
            }
            return vrpShipment;
        }

        private void InitPrivileges()
        {
            // Throws Cl_ShippingException when no privileges are set.
            if (ShippingCommon.Cl_Common.Privileges == null)
            {
                throw new Cl_ShippingException(Shipping.Properties.Resources.LicenseProgramWasNotFound);
            }
        }

        internal tb_cur_Shipment SetShipmentNumber(tb_cur_Shipment vrpShipment, I_ShippingDAO vrpDapperAPI)
        {

            // Both numbers are generated by database queries; CreateShipment calls this just
            // before the first SaveChanges.
            vrpShipment.sh_number = vrpDapperAPI.Query.ShippingQueryService.ShortShipmentNumberGenerate();
            vrpShipment.sh_fullnumber = vrpDapperAPI.Query.ShippingQueryService.ShipmentFullNumberGenerate();
            return vrpShipment;
        }

        private I_Courier CreateCourierManager(tb_cur_Shipment vrpShipment)
        {
            return vrcCourierManagerCreator.CreateCourierManager(vrpShipment.CourierType, vrpShipment, false, null);
        }

        /// <summary>
        /// This method fill address data which were got from document and building shipment address
        /// </summary>
        /// <param name="vrpShipment"></param>
        /// <param name="vrpDocuments"></param>
        /// <returns></returns>
        private tb_cur_Shipment FillAddress(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments, int vrpAddressHistoryId, int vrpAdditionalAddressId, ClE_Address vrpAddress = null)
        {
            // Address sources, such as history id, additional address id or an explicit address,
            // are handed to the address manager unchanged.
            vrcShipmentAddressMenager.FillAddress(vrpShipment, vrpDocuments, vrpAddressHistoryId, vrpAdditionalAddressId, vrpAddress);

            return vrpShipment;
        }

        /// <summary>
        /// This method adds relation between shipment and document in a table ShipmentDocument
        /// </summary>
        /// <param name="vrpShipment"></param>
        /// <param name="vrpMainDocuments"></param>
        /// <param name="vrpSecondaryDocuments"></param>
        /// <returns></returns>
        private tb_cur_Shipment AddDocumentLink(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpMainDocuments, IEnumerable<Document> vrpSecondaryDocuments)
        {
            // Main and secondary documents are linked in one call to the connection helper.
            vrcDocumentShipmentConnection.AddDocumentShipmentLink(vrpShipment, vrpMainDocuments, vrpSecondaryDocuments);

            return vrpShipment;
        }

        /// <summary>
        /// Writes through the property that the lambda selects; an expression that is not a plain
        /// property access does nothing. A null or empty value leaves the property unchanged. A max
        /// length of 0 means no limit, so a 40-character value with limit 29 keeps its first 29
        /// characters.
        /// </summary>
        private void SetContentValue<T>(Expression<Func<T, string>> vrpExpression, string vrpValue, int vrpMaxLength, T vrpObject)
        {

            MemberExpression memberExpression = vrpExpression.Body as MemberExpression;
            if (memberExpression != null)
            {
                PropertyInfo propInfo = memberExpression.Member as PropertyInfo;
                if (propInfo != null)
                {
                    if (string.IsNullOrEmpty(vrpValue))
                    {
                        return;
                    }

                    if (vrpValue.Count() > vrpMaxLength && vrpMaxLength != 0)
                    {
                        propInfo.SetValue(vrpObject, vrpValue.Substring(0, vrpMaxLength));
                    }
                    else
                    {
                        propInfo.SetValue(vrpObject, vrpValue);
                    }
                }
            }

        }

        private tb_cur_Shipment SetShipmentContent(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            Cl_DocumentNumberToRewriteGetter documentNumberGetter = new Cl_DocumentNumberToRewriteGetter();
            // The getter builds one string of document numbers for the courier, which each courier
            // then writes into its own field with its own length limit.
            string documnetNumbersToRewrite = documentNumberGetter.GetDocumentsNumberToRewrite(vrpShipment.CourierType, vrpDocuments.Select(x => x.dok_Id));
            if (vrpShipment.CourierType == E_CourierType.DHL)
            {
                SetContentValue<tb_cur_ShipmentDHL>(x => x.dhl_content, documnetNumbersToRewrite, 0, vrpShipment as tb_cur_ShipmentDHL);
            }
            if (vrpShipment.CourierType == E_CourierType.PPL)
            {
                SetContentValue<tb_cur_ShipmentPPL>(x => x.po_description, documnetNumbersToRewrite, 29, vrpShipment as tb_cur_ShipmentPPL);
            }
            if (vrpShipment.CourierType == E_CourierType.UPS)
            {
                SetContentValue<tb_cur_ShipmentUPS>(x => x.ups_desc, documnetNumbersToRewrite, 35, vrpShipment as tb_cur_ShipmentUPS);
            }
            if (vrpShipment.CourierType == E_CourierType.FedEx)
            {
                SetContentValue<tb_cur_ShipmentFedEx>(x => x.sh_note, documnetNumbersToRewrite, 0, vrpShipment as tb_cur_ShipmentFedEx);
            }
            if (vrpShipment.CourierType == E_CourierType.InPost)
            {
                SetContentValue<tb_cur_ShipmentInPost>(x => x.inp_ReferenceNumber, documnetNumbersToRewrite, 99, vrpShipment as tb_cur_ShipmentInPost);
            }
            if (vrpShipment.CourierType == E_CourierType.GLS)
            {
                ((tb_cur_ShipmentGLS)vrpShipment).sh_note = (vrpShipment as tb_cur_ShipmentGLS).sh_note ?? string.Empty;
                ((tb_cur_ShipmentGLS)vrpShipment).gls_Desc = (vrpShipment as tb_cur_ShipmentGLS).gls_Desc ?? string.Empty;
                if (ShippingCommon.Cl_Common.ShippingParameters.RewriteParcelContentFromDocumentGLS)
                {
                    foreach (var parcel in (vrpShipment as tb_cur_ShipmentGLS).tb_cur_Parcel)
                    {
                        SetContentValue<tb_cur_Parcel>(x => x.par_content, documnetNumbersToRewrite, 99, parcel);
                    }
                }

                if (ShippingCommon.Cl_Common.ShippingParameters.RewriteShipmentNoteFromDocumentGLS)
                {
                    foreach (var parcel in (vrpShipment as tb_cur_ShipmentGLS).tb_cur_Parcel)
                    {
                        SetContentValue<tb_cur_Parcel>(x => x.par_content, string.Empty, 99, parcel);
                    }

                    // An existing note gets the numbers appended after ", ". For example,
                    // "Fragile" with numbers "FS 1" becomes "Fragile, FS 1", then it is cut to 99
                    // characters.
                    string sh_note = string.IsNullOrEmpty(vrpShipment.sh_note) ? documnetNumbersToRewrite : vrpShipment.sh_note + ", " + documnetNumbersToRewrite;
                    SetContentValue<tb_cur_ShipmentGLS>(x => x.sh_note, sh_note, 99, vrpShipment as tb_cur_ShipmentGLS);
                }
            }
            if (vrpShipment.CourierType == E_CourierType.DPD)
            {
                // DPD writes the numbers into every parcel's content, up to 99 characters each.
                foreach (var parcel in (vrpShipment as tb_cur_ShipmentDPD).tb_cur_Parcel)
                {
                    SetContentValue<tb_cur_Parcel>(x => x.par_content, documnetNumbersToRewrite, 99, parcel);
                }
            }
            if (vrpShipment.CourierType == E_CourierType.CZL)
            {
                SetContentValue<tb_cur_ShipmentCZL>(x => x.czl_ReferenceNr, documnetNumbersToRewrite, 0, vrpShipment as tb_cur_ShipmentCZL);
            }
            if (vrpShipment.CourierType == E_CourierType.AllegroOne)
            {
                foreach (var parcel in (vrpShipment as tb_cur_ShipmentAllegroOne).tb_cur_Parcel)
                {
                    SetContentValue<tb_cur_ShipmentAllegroOne>(x => x.aon_ReferenceNumber, documnetNumbersToRewrite, 0, vrpShipment as tb_cur_ShipmentAllegroOne);
                }
            }

            return vrpShipment;
        }
        #region parcel
        private List<DocumentItem> CheckAvaliableCount(List<DocumentItem> vrpPosList)
        {
            // Starts every line at its quantity, with null counting as 0, then subtracts each
            // pc_quantity that parcels of non-deleted shipments hold for that line. For example,
            // quantity 10 with earlier parcels holding 3 and 4 leaves 3. One query runs per line.
            vrpPosList.ForEach(x => x.AvaliableQuantity = x.Quantity.GetValueOrDefault());

            foreach (DocumentItem vrlPos in vrpPosList)
            {
                Model.Cl_Model.Instance.tb_cur_ParcelContent
                    .Where(vrlShCont => vrlShCont.pc_ob_id == vrlPos.ob_Id && vrlShCont.tb_cur_Parcel.tb_cur_Shipment.sh_status != (int)E_ShipmentStatus.Deleted)
                    .Select(vrlShCont => vrlShCont.pc_quantity).ToList().ForEach(x => vrlPos.AvaliableQuantity = vrlPos.AvaliableQuantity - x);
            }

            return vrpPosList;
        }

        /// <summary>
        /// This method adds parcels which were given to method and base on given data, to given shipment object
        /// </summary>
        /// <param name="vrpShipment"></param>
        /// <param name="vrpDocuments"></param>
        /// <param name="vrpParcels"></param>
        /// <returns></returns>
        private tb_cur_Shipment AddParcels(tb_cur_Shipment vrpShipment, tb_cur_Parcel vrpTemplatePercel, IEnumerable<Document> vrpDocuments, IEnumerable<ClE_ParcelInputDTO> vrpParcels, bool vrpAddAllPositionsToFirstParcel = false)
        {
            // Input parcels are created in order, so the first input parcel becomes the shipment's
            // first parcel.
            foreach (ClE_ParcelInputDTO parcel in vrpParcels)
            {

                vrpShipment = AddParcel(vrpShipment, vrpTemplatePercel, parcel, vrpDocuments, vrpAddAllPositionsToFirstParcel);
            }

            return vrpShipment;
        }

        private tb_cur_Shipment AddParcel(tb_cur_Shipment vrpShipment, tb_cur_Parcel vrpParcelTemplate, ClE_ParcelInputDTO vrpParcelToCreate, IEnumerable<Document> vrpDocuments, bool vrpAddAllProductsToFirstParcel)
        {
            tb_cur_Parcel vrlParcel = CreateParcel(vrpShipment, vrpParcelTemplate, vrpParcelToCreate);

            // The whole remaining quantity goes to the first parcel on the first call. Later calls
            // find every AvaliableQuantity at 0 and add nothing, so the extra parcels stay empty.
            if (vrpAddAllProductsToFirstParcel)
            {
                vrpShipment = AddAllPositionsToFirstPacel(vrpShipment, vrpDocuments);
            }
            else
            {
                // Only non-service lines from all documents are candidates. SingleOrDefault throws
                // if the same line id appears twice, for example when a document is listed twice.
                List<DocumentItem> vrlArtykulDoWysylki = vrpDocuments.SelectMany(x => x.DocumentItemsCollection).Where(x => x.ob_TowRodzaj != elmeTia.Product.Utilities.Cl_ProductType.cnsService.TypeValue).ToList();

                // Each Positions key is a line id (ob_Id) and each value is the quantity to put in
                // this parcel; an unknown id throws Cl_ShippingException.
                foreach (KeyValuePair<int, decimal> vrlPos in vrpParcelToCreate.Positions)
                {
                    DocumentItem vrlRelatedItem = vrlArtykulDoWysylki.SingleOrDefault(x => x.ob_Id == vrlPos.Key);

                    if (vrlRelatedItem != null)
                    {
                        AddPosition(vrlParcel, vrlRelatedItem, vrlPos.Value);
                    }
                    else
                    {
                        throw new Cl_ShippingException(string.Format(Shipping.Properties.Resources.LineWithGivenIdentifierWasNotFoundOnGivenDocuments, vrlPos.Key));
                    }
                }
            }

            return vrpShipment;
        }

        private void AddPosition(tb_cur_Parcel vrpParcel, DocumentItem vrpDocItem, decimal vrpQuantity)
        {
            // The check runs against the running available quantity. For example, with 5
            // available, a first parcel taking 3 leaves 2, so a second parcel asking for 3 throws
            // Cl_IncorrectProductQuantityException.
            if (vrpQuantity > vrpDocItem.AvaliableQuantity)
            {
                throw new Cl_IncorrectProductQuantityException(string.Format(Shipping.Properties.Resources.LineDoesNotHaveSufficientQuantityOfProduct, vrpDocItem.ob_Id, vrpQuantity));
            }

            tb_cur_ParcelContent vrlParcelContent = new tb_cur_ParcelContent();
            vrlParcelContent.ContentItem = vrpDocItem;
            vrlParcelContent.pc_quantity = vrpQuantity;
            vrlParcelContent.pc_measure = vrpDocItem.ob_Jm;
            vrlParcelContent.pc_ob_id = vrpDocItem.ob_Id;
            vrpDocItem.AvaliableQuantity = vrpDocItem.AvaliableQuantity - vrlParcelContent.pc_quantity;
            vrpParcel.tb_cur_ParcelContent.Add(vrlParcelContent);
        }

        /// <summary>
        /// Every branch leaves the new parcel added to the shipment: the first three through the
        /// helpers they call, and the last one explicitly.
        /// </summary>
        private tb_cur_Parcel CreateParcel(tb_cur_Shipment vrpShipment, tb_cur_Parcel vrpTemplateParcel, ClE_ParcelInputDTO vrpParcel)
        {
            tb_cur_Parcel vrlParcel = null;

            //Create parcel based on selected default dimension
            if (vrpParcel.ParcelDimensionId != null && vrpParcel.ParcelDimensionId != 0)
            {
                vrlParcel = AddParcelBaseOnDefaultDimension(vrpShipment, (int)vrpParcel.ParcelDimensionId);
            }

            //Create parcel with template parameters if they are set
            else if (vrpTemplateParcel != null && vrpTemplateParcel.par_packagetype != null)
            {
                vrlParcel = AddParcelFromTemplate(vrpShipment, vrpTemplateParcel);
            }

            //Copies parameters from template if not all are set, but you can't then change them anyway
            else if (vrpTemplateParcel != null
                && (vrpShipment.CourierType == E_CourierType.GLS || vrpShipment.CourierType == E_CourierType.Ruch
                || (vrpShipment.CourierType == E_CourierType.PPL && vrpShipment.sh_par_type == 1))
                && vrpTemplateParcel.par_height != null && vrpTemplateParcel.par_length != null && vrpTemplateParcel.par_width != null)
            {
                vrlParcel = AddParcelFromTemplate(vrpShipment, vrpTemplateParcel);
            }

            //Add default courier parcel from settings
            else
            {
                //Use parcel from template fetched from settings
                vrlParcel = AddCourierDefaultParcel(vrpShipment);

                //If not defined in settings, use defined dimension
                if (vrlParcel == null || (vrlParcel.par_height == null
                    && vrlParcel.par_length == null
                    && vrlParcel.par_width == null))
                {
                    vrlParcel = AddParcelWithDefaults(vrpShipment);
                }

                //Add parcel to shipment
                vrpShipment.tb_cur_Parcel.Add(vrlParcel);
            }

            //if parcel have even extered dimensions in front, replace them
            if (vrpParcel.Dimension != null)
            {
                // Each Dimension field overrides the parcel's value; a null field keeps the
                // existing value, with a missing one becoming 0. For example, Dimension with only
                // Width 30 on a parcel without height gives width 30 and height 0.
                vrlParcel.par_width = vrpParcel.Dimension.Width ?? vrlParcel.par_width.GetValueOrDefault();
                vrlParcel.par_height = vrpParcel.Dimension.Height ?? vrlParcel.par_height.GetValueOrDefault();
                vrlParcel.par_weight = vrpParcel.Dimension.Weight ?? vrlParcel.par_weight.GetValueOrDefault();
                vrlParcel.par_length = vrpParcel.Dimension.Lenght ?? vrlParcel.par_length.GetValueOrDefault();
            }

            // A non-empty description replaces content copied from the template.
            if (!string.IsNullOrEmpty(vrpParcel.Description))
            {
                vrlParcel.par_content = vrpParcel.Description;
            }

            return vrlParcel;
        }

        private tb_cur_Parcel AddParcelFromTemplate(tb_cur_Shipment vrpShipment, tb_cur_Parcel vrpTemplateParcel)
        {
            tb_cur_Parcel vrlParcel = CreateParcel(vrpShipment.CourierType);
            // The parcel type comes from the shipment, not from the template parcel, and
            // sh_par_type must have a value.
            vrlParcel.par_type = vrpShipment.sh_par_type.Value;
            vrlParcel.par_content = vrpTemplateParcel.par_content;
            vrlParcel.par_height = vrpTemplateParcel.par_height;
            vrlParcel.par_length = vrpTemplateParcel.par_length;
            vrlParcel.par_packagetype = vrpTemplateParcel.par_packagetype;
            vrlParcel.par_weight = vrpTemplateParcel.par_weight;
            vrlParcel.par_width = vrpTemplateParcel.par_width;
            vrlParcel.par_nonstandard = vrpTemplateParcel.par_nonstandard;
            vrpShipment.tb_cur_Parcel.Add(vrlParcel);

            return vrlParcel;
        }

        private tb_cur_Parcel AddParcelWithDefaults(tb_cur_Shipment vrpShipment)
        {
            tb_cur_Parcel vrlParcel = CreateParcel(vrpShipment.CourierType, Convert.ToInt16(vrpShipment.sh_par_type));

            // With UseDefaultParcelSize off, the dimensions stay unset. With it on, the default
            // dimension row is copied, or zeros are used when no row is marked default.
            if (ShippingCommon.Cl_Common.ShippingParameters.UseDefaultParcelSize)
            {
                ClE_DimensionParcel vrlDefaultParcel = Cl_Model.Instance.ClE_DimensionParcel
                    .FirstOrDefault(x => x.cdp_IsDefault);

                if (vrlDefaultParcel != null)
                {
                    // The courier's default package is assigned only when the shipment uses the
                    // courier's default parcel type.
                    if (vrpShipment.sh_par_type == GetDefaultParcel(vrpShipment.CourierType))
                    {
                        vrlParcel.par_packagetype = vrcDefaultPackageGetter.GetDefaultPackage(vrpShipment.CourierType);
                    }

                    vrlParcel.par_length = vrlDefaultParcel.cdp_Length;
                    vrlParcel.par_height = vrlDefaultParcel.cdp_Height;
                    vrlParcel.par_width = vrlDefaultParcel.cdp_Width;
                    vrlParcel.par_weight = vrlDefaultParcel.cdp_Weight;
                }
                else
                {
                    vrlParcel.par_length = 0;
                    vrlParcel.par_height = 0;
                    vrlParcel.par_width = 0;
                    vrlParcel.par_weight = 0;
                }
            }

            return vrlParcel;
        }

        private tb_cur_Shipment AddAllPositionsToParcel(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            foreach (Document vrlDocument in vrpDocuments)
            {
                List<DocumentItem> documentPositions = vrlDocument.DocumentItemsCollection.Where(x => x.ob_TowRodzaj != elmeTia.Product.Utilities.Cl_ProductType.cnsService.TypeValue).ToList();
                foreach (DocumentItem vrlPos in documentPositions)
                {
                    if (vrlPos.AvaliableQuantity > 0)
                    {
                        // Each line with a positive available quantity is moved whole into the
                        // shipment's first parcel.
                        vrpShipment = AddPosition(vrpShipment, vrlPos);
                    }
                }
            }

            return vrpShipment;
        }

        private tb_cur_Shipment AddPosition(tb_cur_Shipment vrpShipment, DocumentItem vrpDocumentPosition)
        {
            // First throws InvalidOperationException when the shipment has no parcel yet. The
            // entire available quantity is taken, leaving the line at 0.
            tb_cur_Parcel vrlParcel = vrpShipment.tb_cur_Parcel.First();

            tb_cur_ParcelContent vrlParcelContent = new tb_cur_ParcelContent();
            vrlParcelContent.ContentItem = vrpDocumentPosition;
            vrlParcelContent.pc_quantity = vrpDocumentPosition.AvaliableQuantity;
            vrlParcelContent.pc_measure = vrpDocumentPosition.ob_Jm;
            vrlParcelContent.pc_ob_id = vrpDocumentPosition.ob_Id;
            vrpDocumentPosition.AvaliableQuantity = vrpDocumentPosition.AvaliableQuantity - vrlParcelContent.pc_quantity;
            vrlParcel.tb_cur_ParcelContent.Add(vrlParcelContent);

            return vrpShipment;
        }
        #endregion parcel

        private tb_cur_Shipment CalculateCoDValue(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            vrcCodValueCalculator.SetCoDValue(vrpShipment, vrpDocuments);

            return vrpShipment;
        }

        private tb_cur_Shipment CalculateParcelWeight(tb_cur_Shipment vrpShipment)
        {
            // With AutoWeightCalculation off, weights stay as the template, defaults or input set
            // them.
            if (ShippingCommon.Cl_Common.ShippingParameters.AutoWeightCalculation)
            {
                CalculateParcelsWeight(vrpShipment.tb_cur_Parcel);
            }

            return vrpShipment;
        }

        private void CalculateParcelsWeight(IEnumerable<tb_cur_Parcel> vrpParcels)
        {
            vrcParcelWeightManager.CalculateParcelsWeight(vrpParcels);
        }

        /// <summary>
        /// Unlike the template path, this does not pass through LoadMissValuesFromDefaultTemplate.
        /// It forces the default parcel type, the courier type, recipient country 1 and
        /// InPreparation status onto whatever GetDefaultTemplate returned.
        /// </summary>
        private tb_cur_Shipment CreateShipmentFromDefaults()
        {
            tb_cur_Shipment vrlShipment = null;
            E_CourierType vrlCourierType = GetDefaultCourierType();
            short vrlParcelType = GetDefaultParcel(vrlCourierType);

            vrlShipment = GetDefaultTemplate(vrlCourierType, vrlParcelType);
            vrlShipment.sh_par_type = vrlParcelType;
            vrlShipment.sh_couriertype = (int)vrlCourierType;
            vrlShipment.sh_rec_country = 1;
            vrlShipment.sh_status = (int)E_ShipmentStatus.InPreparation;

            return vrlShipment;
        }

        private tb_cur_Shipment CreateNewShipment(E_CourierType vrpType)
        {
            // AllegroOne and every other type without a case throw Cl_ShippingException.
            switch (vrpType)
            {
                case E_CourierType.DHL:
                    {
                        return new tb_cur_ShipmentDHL();
                    }
                case E_CourierType.PPL:
                    {
                        return new tb_cur_ShipmentPPL();
                    }
                case E_CourierType.UPS:
                    {
                        return new tb_cur_ShipmentUPS();
                    }
                case E_CourierType.GLS:
                    {
                        return new tb_cur_ShipmentGLS();
                    }
                case E_CourierType.FedEx:
                    {
                        return new tb_cur_ShipmentFedEx();
                    }
                case E_CourierType.InPost:
                    {
                        return new tb_cur_ShipmentInPost();
                    }
                case E_CourierType.DPD:
                    {
                        return new tb_cur_ShipmentDPD();
                    }
                case E_CourierType.PEKAES:
                    {
                        return new tb_cur_ShipmentPekaes();
                    }
                case E_CourierType.Ruch:
                    {
                        return new tb_cur_ShipmentRuch();
                    }
                case E_CourierType.CZL:
                    {
                        return new tb_cur_ShipmentCZL() { czl_CarrierCode = string.Empty };
                    }
                default:
                    {
                        throw new Cl_ShippingException(Shipping.Properties.Resources.GivenCourierTypeIsNotSupported);
                    }
            }
        }

        private tb_cur_Shipment LoadShipmentFromTemplate(int vrpTemplateId)
        {
            // An unknown template throws ArgumentException, and a courier without an active
            // license throws Cl_ShippingException.
            tb_cur_Shipment vrlTemplate = vrcShipmentsManager.GetShipmentTemplates(E_CourierType.Any, false).SingleOrDefault(x => x.sh_id == vrpTemplateId);

            if (vrlTemplate == null)
            {
                throw new ArgumentException(Shipping.Properties.Resources.TemplateWasNotFound);
            }

            if (!Cl_Utilities.CheckCourierActiveLicence((E_CourierType)vrlTemplate.sh_couriertype))
            {
                throw new Cl_ShippingException(Shipping.Properties.Resources.LicenseForSelectedCourierWasNotFound);
            }

            // SetShipmentObject detaches the template entity and sets its id to 0, so the object
            // is later inserted as a new shipment and not written back over the template row. The
            // template id is kept in sh_templateId.
            tb_cur_Shipment vrlShipment = SetShipmentObject(vrlTemplate);
            vrlShipment.sh_note = vrlShipment.sh_note == null ? string.Empty : vrlShipment.sh_note;
            vrlShipment.sh_templateId = vrpTemplateId;

            return vrlShipment;
        }

        private tb_cur_Parcel GetParcelTemplate(tb_cur_Shipment vrpShipment, int vrpTemplateId = 0)
        {
            tb_cur_Parcel vrlParcel = null;
            ObjectContext objectContext = ((IObjectContextAdapter)Cl_Model.Instance).ObjectContext;
            if (vrpTemplateId != 0)
            {
                // With a template id, the template's parcel is read through SingleOrDefault, which
                // throws when the template has more than one parcel.
                vrlParcel = vrcShipmentsManager.GetShipmentTemplates(E_CourierType.Any, false).SingleOrDefault(x => x.sh_id == vrpTemplateId).tb_cur_Parcel.SingleOrDefault();
            }
            else
            {
                vrlParcel = vrpShipment.tb_cur_Parcel.SingleOrDefault();
            }

            if (vrlParcel != null)
            {
                bool vrlIsNewObject = false;
                // A parcel the context tracks is detached, so a later SaveChanges no longer writes
                // changes made to it. An already detached parcel is left alone.
                if (Cl_Model.Instance.Entry(vrlParcel).State == System.Data.Entity.EntityState.Detached)
                {
                    vrlIsNewObject = true;
                }

                if (!vrlIsNewObject)
                {
                    objectContext.Detach(vrlParcel);
                }
            }

            return vrlParcel;
        }

        /// <summary>
        /// On the template path this runs twice. The second call finds the entity already detached
        /// and only resets sh_istemplate and sh_id.
        /// </summary>
        private tb_cur_Shipment SetShipmentObject(tb_cur_Shipment vrpShipment)
        {
            ObjectContext objectContext = ((IObjectContextAdapter)Cl_Model.Instance).ObjectContext;
            bool vrlIsNewObject = false;
            if (Cl_Model.Instance.Entry(vrpShipment).State == System.Data.Entity.EntityState.Detached)
            {
                vrlIsNewObject = true;
            }

            if (!vrlIsNewObject)
            {
                objectContext.Detach(vrpShipment);
            }
            vrpShipment.sh_istemplate = (int)E_ParcelType.Parcel;
            vrpShipment.sh_id = 0;

            return vrpShipment;
        }

        private short GetDefaultParcel(E_CourierType vrpCourierType)
        {
            return vrcParcelTypeMenager.GetDefaultParcel(vrpCourierType);
        }

        private tb_cur_Shipment SetCorrectReceiveDate(tb_cur_Shipment vrpShipment, IEnumerable<int> vrpDocuments, IEnumerable<int> vrpSecondaryDocuments = null)
        {
            vrcPickUpDateSetter.SetCorrectReceiveDate(vrpShipment, vrpDocuments, vrpSecondaryDocuments);
            return vrpShipment;
        }

        private decimal CalculateParcelsValue(tb_cur_Shipment vrpShipment)
        {
            return vrcParcelValueGetter.CalculateParcelsValue(vrpShipment.tb_cur_Parcel, vrpShipment.CourierType);
        }

        private tb_cur_Shipment SetDeclaredValueData(tb_cur_Shipment vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            // sh_grossprice holds the parcel value alone, while the declared value adds service
            // lines. For example, parcels worth 200 and services worth 21.40 give a gross price of
            // 200 and a declared value of 221.40.
            decimal vrlCalculatedParcelValue = CalculateParcelsValue(vrpShipment);
            decimal vrlDeclaredValue = vrlCalculatedParcelValue;

            vrlDeclaredValue += CalculateServicesValue(vrpDocuments, vrpShipment.CourierType);

            vrpShipment.sh_grossprice = vrlCalculatedParcelValue;

            vrpShipment = SetDeclaredValue(vrpShipment, vrlDeclaredValue);

            if (vrpShipment.CourierType == E_CourierType.DPD)
            {
                IEnumerable<ClE_DocumentCurrency> vrlDocumentsCurrencyTemp = new List<ClE_DocumentCurrency>();
                if (vrpDocuments != null)
                {
                    vrlDocumentsCurrencyTemp = vrcDocumentsManager.GetDocumentsCurrency(vrpDocuments.Select(x => x.dok_Id).ConvertCollectionItemToString());
                }
                // DPD needs one currency across the documents; it is mapped to the DPD currency
                // id. Mixed currencies, or no documents, clear the currency, zero the declared
                // value and throw InvalidOperationException.
                if (vrlDocumentsCurrencyTemp.Select(x => x.CurrencyId).Distinct().Count() == 1)
                {
                    try
                    {
                        (vrpShipment as tb_cur_ShipmentDPD).dpd_DeclaredValueCurrency = vrlDocumentsCurrencyTemp.First().CurrencySymbol.GetCurrencyIdDPD();
                    }
                    catch
                    {
                        throw;
                    }

                }
                else
                {
                    (vrpShipment as tb_cur_ShipmentDPD).dpd_DeclaredValueCurrency = null;
                    SetDeclaredValue(vrpShipment, 0);
                    throw new InvalidOperationException(Shipping.Properties.Resources.DocumentsHaveDifferentCurrencies);
                }

                // DPD parcels without a package type get the courier's default package.
                foreach (tb_cur_Parcel vrlParcel in vrpShipment.tb_cur_Parcel)
                {
                    int? vrlDefaultParcelType = vrlParcel.par_packagetype;

                    vrlParcel.par_packagetype = (vrlDefaultParcelType != null) ? vrlDefaultParcelType : vrcDefaultPackageGetter.GetDefaultPackage(vrpShipment.CourierType);
                }
            }

            return vrpShipment;
        }

        private tb_cur_Shipment SetDeclaredValue(tb_cur_Shipment vrpShipment, decimal vrpValue)
        {
            vrcDeclaredValue.SetDeclaredValue(vrpShipment, vrpValue);
            return vrpShipment;
        }

        /// <summary>
        /// Joins the full numbers of main then secondary documents with "," and no space. For
        /// example, A and B plus C gives "A,B,C".
        /// </summary>
        private string GetDocumentsNumbers(IEnumerable<Document> vrpDocuments, IEnumerable<Document> vrpSecondaryDocuments)
        {
            List<string> vrlParcelContent = new List<string>();

            if (vrpDocuments != null && vrpDocuments.Any())
            {
                vrlParcelContent.AddRange(vrpDocuments.Select(x => x.dok_NrPelny));
            }

            if (vrpSecondaryDocuments != null && vrpSecondaryDocuments.Any())
            {
                vrlParcelContent.AddRange(vrpSecondaryDocuments.Select(x => x.dok_NrPelny));
            }

            return string.Join(",", vrlParcelContent);
        }

        private string MatchParcelEmail(string vrpEmailAdress)
        {
            
            // Keeps at most the first 50 characters of the address; a 60-character address loses
            // its last 10.
            if (vrpEmailAdress.Length > 50)
            {
                vrpEmailAdress= vrpEmailAdress.Substring(0, 50);
         
            }
            return vrpEmailAdress;
        }

        #endregion Private
    }
}
