/*
 * Carries out GLS courier operations on shipments through the GLS SOAP service (Ade2Service) and
 * an API mapper: notifying a single shipment, ordering a courier for several shipments, and
 * printing dispatch confirmations. Notification turns a database shipment into a cConsign through
 * PrepareShipment and its helpers, inserts it as a preparing box, and stores the GLS number it
 * gets back. Ordering a courier sends those GLS numbers to the mapper and writes the returned
 * pickup number onto every shipment. It then uses that pickup number to fetch per-shipment and
 * per-parcel waybill numbers before saving. Results are reported as events on one event manager
 * created in the constructor. A SOAP error with an expired or missing session code triggers a new
 * login and a repeat of the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Protocols;
using System.Text.RegularExpressions;
using System.IO;
using ShippingCommon;
using Shipping.Context;
using Shipping.Cl_GLSWebService;
using Shipping.Utilities.EventViewer;
using Shipping.Resources.Errors;
using Shipping.DAL;
using Shipping.CourierOperation.CourierEventManager;
using Shipping.CourierOperation.CourierMethod.Validator;
using Shipping.CourierOperation.CourierMethod.EventData;
using Shipping.CourierOperation.CourierMethod.EventData.Entity;
using Shipping.Utilities.GLS;
using Shipping.Utilities;
using Shipping.API.ContactData.Receiver;
using Shipping.Utilities.GLS.CompanySetter;
using Shipping.Tracking;
using Shipping.CourierOperation.CourierMethod.Interface;
using Shipping.Model;
using Shipping.Print.DispatchConfirmation.Interface;
using Shipping.CourierOperation.CourierMethod.GLS.API;

namespace Shipping.CourierOperation.CourierMethod.GLS
{
    /// <summary>
    /// Klasa zawierająca metody służące do wywyoływania operacji na przesyłce.
    /// </summary>
    public class Cl_GLSMethods : I_CourierMethods
    {
        /// <summary>
        /// Referencja do słownika błędów systemu kurierskiego.
        /// </summary>
        private Dictionary<string, string> vrcErrorDictionary;

        /// <summary>
        /// Referencja do validatora operacji na przesyłkach.
        /// </summary>
        private Cl_CourierMethodValidator<tb_cur_ShipmentGLS> vrcValidator;

        /// <summary>
        /// Referencja do menadżera zdarzeń
        /// </summary>
        private Cl_CourierEventManager vrcCourierEventManager;

        /// <summary>
        /// Drukarka dokumentu potwierdzenia nadania
        /// </summary>
        private I_DispatchConfirmationPrinter vrcDispatchConfirmationPrinter;

        /// <summary>
        /// Handles the GLS API calls for ordering a courier and downloading the dispatch
        /// confirmation; it is created once in the constructor and shared by both operations.
        /// </summary>
        private Cl_GLSAPIMapper vrcGLSAPIMapper;

        /// <summary>
        /// Wskazuje, czy zamówienie kuriera jest już powtarzane po ponownym logowaniu
        /// </summary>
        private bool vrcOrderCourierRetried;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Cl_GLSMethods(I_DispatchConfirmationPrinter vrpDispatchConfirmationPrinter)
        {
            // The printer is the only collaborator passed in; every other one is created here,
            // including the event manager that collects results.
            this.vrcDispatchConfirmationPrinter = vrpDispatchConfirmationPrinter;

            // Maps GLS SOAP error code names to messages. OrderCourierBulk and GetParcelsNumber
            // check for the key first, while Notification indexes the dictionary directly and
            // handles a missing key in its inner catch.
            this.vrcErrorDictionary = new Cl_GLSErrorDictionary().ErrorDictionary;

            this.vrcValidator = new Cl_CourierMethodValidator<tb_cur_ShipmentGLS>();

            // One event manager per instance: every operation adds its events here and returns
            // this same manager's EventManager.
            this.vrcCourierEventManager = new Cl_CourierEventManager(Application.Shared.Courier.Enumeration.ECourierType.GLS); 

            this.vrcGLSAPIMapper = new Cl_GLSAPIMapper();
        }

        /// <summary>
        /// Pobranie zarządcy zdarzeń w danej operacji
        /// </summary>
        /// <returns>Zarządca zdarzeń</returns>
        public Cl_EventManager GetEventManager()
        {
            // Lets callers read the events from Notification, which returns only a bool.
            return this.vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// Zamówienie kuriera
        /// </summary>
        /// <param name="vrpShipments">Lista przesyłek wybranych do zamówienia kuriera</param>
        /// <returns>Zarządca zdarzeń</returns>
        public Cl_EventManager OrderCourierBulk(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            // Built before validation so the catch blocks below can report errors with the
            // shipments' full number and status.
            var eventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);

            //Potwierdzenie nadania jest wystawiane na paczki niezależnie od wybranych na GUI. Zamawianie kuriera jest więc zawsze albo
            //na wszystkie paczki przesyłki, albo na żadną. Jeśli użytkownik zaznaczy jedną paczkę w swoim single-shipment, to i tak kurier
            //przyjedzie również do pozostałych. Ewentualny błąd typu "pickup_order_err_cutoff_time_error" dotyczy wszystkich przesyłek.

            //NA KONIEC UZUPEŁNIAMY ATRYBUT sh_waybillnumber TABELI tb_cur_Shipment

            try
            {
                #region VALIDATION 

                //rzucenie wyjątku gdy nie wybrano paczek
                if (vrpShipments == null || vrpShipments.Any() == false)
                {
                    // Not thrown to the caller; the ArgumentException catch below turns it into an
                    // error event.
                    throw new ArgumentException(ErrorMessageResources.NoSelectedShipment);
                }

                //sprawdzamy czy przekazane przesyłki są typu tb_cur_ShipmentGLS
                vrcValidator.CheckShipmentsToFitCourier(vrpShipments);

                //sprawdzenie czy przesyłki mają odpowiedni status dla operacji
                vrcValidator.CheckSuitableStatus(new List<E_ShipmentStatus>() { E_ShipmentStatus.Accepted }, vrpShipments);

                #endregion

                // Both lists follow gls_ShipmentNumber order, so the numbers and the joined
                // description line up by shipment. A null GLS number contributes 0.
                var lstShipmentNumbers = GetShipmentNumbers(vrpShipments); //lista zawierająca wszystkie numery przesyłek dla zamawianego odbioru.
                var description = GetDescription(vrpShipments);

                // The first shipment's courier account is used for the whole pickup. A null
                // sh_CourierAccountId throws InvalidOperationException, which the general catch
                // records.
                long pickupNumber = vrcGLSAPIMapper.OrderCourier(vrpShipments.First().sh_CourierAccountId.Value, lstShipmentNumbers, description);

                //ZGRANIE NUMERU PICKUP'U Z PRZESYŁKĄ I ZMIANA JEJ ATRYBUTÓW STATUSU I NUMERU WAYBILLA
                foreach (var item in vrpShipments)
                {
                    // The type check limits the pickup-number assignment to GLS items, while
                    // status and waybill number are set on every item.
                    if (item is tb_cur_ShipmentGLS)
                        (item as tb_cur_ShipmentGLS).gls_ProofOfDespatchNumber = pickupNumber; //uzupełnienie numeru pickupu w ramach przesyłki

                    item.sh_status = (Int16)E_ShipmentStatus.CourierOrdered;
                    // Must happen before GetParcelsNumber. That method reads the pickup number
                    // back from the first shipment's sh_waybillnumber to ask GLS for the pickup's
                    // shipment IDs, and then overwrites sh_waybillnumber with each shipment's own
                    // GLS number.
                    item.sh_waybillnumber = pickupNumber.ToString(); //uzupelnienie pola sh_waybillnumber 
                }

                //Pobieram numery przewozowe przesyłek wystawionych przez GLS
                var shipmentsCastedToGLS = vrpShipments.Cast<tb_cur_ShipmentGLS>().OrderBy(x => x.gls_ShipmentNumber);

                // The sort matters because GetParcelsNumber assigns the GLS IDs, sorted ascending,
                // to shipments by position. When it returns false it has already recorded its own
                // error event, and nothing is saved or written to documents in this block.
                if (this.GetParcelsNumber(shipmentsCastedToGLS, false)) //pobieram wygenerowany przez GLS numer przewozowy kolejnych paczek w ramach przesyłki
                {
                    #region DATABASE OPERATIONS END TRANSACTION

                    // Saved first, so status, pickup number and waybill numbers are stored before
                    // the per-shipment document updates. AddInformationOnDocument records its own
                    // failures as events instead of throwing.
                    Cl_Model.Instance.SaveChanges();
                    foreach (var shipment in vrpShipments)
                    {
                        new Cl_ShipmentTracking().SaveTrackWebAddressOnDocuments(shipment);
                        AddInformationOnDocument(shipment as tb_cur_ShipmentGLS);
                    }

                    #endregion
                }
            }
            catch (SoapException exc)
            {
                // Only a session error gets a retry, and only one. The flag blocks a second
                // re-login if the repeated call hits the same error, and the finally block clears
                // it so later calls on this instance can retry again.
                if ((exc.Code.Name == "err_sess_expired" || exc.Code.Name == "err_sess_not_found") && !this.vrcOrderCourierRetried)
                {
                    // The login here goes through the courier class, not through this class's
                    // private LogIn.
                    Couriers.Cl_GLS courier = new Couriers.Cl_GLS();
                    courier.LogIn(vrpShipments.First().sh_CourierAccountId.Value);
                    this.vrcOrderCourierRetried = true;
                    try
                    {
                        // The repeated call runs the whole operation again, validation included,
                        // and its event manager is returned as this call's result.
                        return this.OrderCourierBulk(vrpShipments);
                    }
                    finally
                    {
                        this.vrcOrderCourierRetried = false;
                    }
                }
                else
                {
                    // Digits in the error message are matched against GLS shipment numbers to tie
                    // the error to one shipment. With no match the event carries a null or empty
                    // number.
                    var vrlNumber = GetPackageFullNumberFromError(vrpShipments, exc);
                    // The error text is looked up by the SOAP code name. A code missing from
                    // vrcErrorDictionary falls back to the SOAP message.
                    vrcCourierEventManager.AddEvent(vrcErrorDictionary.ContainsKey(exc.Code.Name) ? vrcErrorDictionary[exc.Code.Name] : exc.Message, vrlNumber, Properties.Resources.cnsOperationOrderCourier, eventData.ShipmentStatus, E_EventType.Error);

                    return vrcCourierEventManager.EventManager;
                }
            }
            catch (ArgumentException exc)
            {
                // Validation failures, including an empty selection, arrive here as
                // ArgumentException and become an error event. In every failure case the method
                // still returns normally.
                this.vrcCourierEventManager.AddEvent(exc.Message, eventData.FullShipmentNumber, Properties.Resources.cnsOperationOrderCourier, eventData.ShipmentStatus, E_EventType.Error);

                return this.vrcCourierEventManager.EventManager;
            }
            catch (Exception exc)
            {
                // Any other failure becomes an error event. Examples are a missing
                // sh_CourierAccountId value or a non-GLS item reaching Cast.
                this.vrcCourierEventManager.AddEvent(exc.Message, eventData.FullShipmentNumber, Properties.Resources.cnsOperationOrderCourier, eventData.ShipmentStatus, E_EventType.Error);

                return this.vrcCourierEventManager.EventManager;
            }

            #region EVENT PREPARATION AND END TRANSACTION

            // Reached whenever the try block completes, including when GetParcelsNumber returned
            // false. This SaveChanges stores the CourierOrdered status and pickup number set in
            // the loop above.
            this.vrcCourierEventManager.AddEvent(Properties.Resources.cnsOperationSucceded, eventData.FullShipmentNumber, Properties.Resources.cnsOperationOrderCourier, E_ShipmentStatus.CourierOrdered, E_EventType.Message);
            Cl_Model.Instance.SaveChanges();

            #endregion

            return this.vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// Wydruk dokumentu potwierdzenia nadania
        /// </summary>
        /// <param name="vrpShipments">Przesyłki</param>
        /// <returns>Zarządca zdarzeń</returns>
        public Cl_EventManager PrintDispatchConfirmation(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            // Built before validation so errors can be reported with the shipments' full number.
            var eventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);

            try
            {
                #region VALIDATION

                //rzucenie wyjątku gdy nie wybrano paczek
                if (vrpShipments == null || vrpShipments.Any() == false)
                {
                    throw new ArgumentException(ErrorMessageResources.NoSelectedShipment);
                }

                //sprawdzamy czy przekazane przesyłki są typu tb_cur_ShipmentGLS
                vrcValidator.CheckShipmentsToFitCourier(vrpShipments);

                //sprawdzenie czy przesyłki mają odpowiedni status dla operacji
                vrcValidator.CheckSuitableStatus(new List<E_ShipmentStatus>() { E_ShipmentStatus.CourierOrdered }, vrpShipments);

                #endregion

                //Grupujemy po numerze pickupu, bowiem pobieramy te do tego pickupu przyporządkowane
                foreach (var groupOfShipments in vrpShipments.Cast<tb_cur_ShipmentGLS>().GroupBy(s => s.gls_ProofOfDespatchNumber))
                {
                    // The loop groups shipments by pickup number, so each group maps to one
                    // confirmation document. Shipments ordered in one OrderCourierBulk call share
                    // a pickup number.
                    bool vrlPrinted;
                    try
                    {
                        // The first shipment of each group supplies the account and the pickup
                        // number, and one copy is printed. Convert.ToInt32 narrows the stored
                        // pickup number; a value beyond Int32 range throws OverflowException,
                        // which the catch below records.
                        vrlPrinted = DownloadPickupConfirm(groupOfShipments.FirstOrDefault().sh_CourierAccountId.Value, Convert.ToInt32(groupOfShipments.FirstOrDefault().
                            gls_ProofOfDespatchNumber), 1);
                    }
                    catch (Exception exc)
                    {
                        // A failure for one pickup is recorded and the loop moves on, so the other
                        // pickups still print. The event carries the full number of the whole
                        // selection, not of this group.
                        this.vrcCourierEventManager.AddEvent(exc.Message, eventData.FullShipmentNumber, Properties.Resources.cnsOperationPrintDispatchConfirmation,
                            E_ShipmentStatus.CourierOrdered, E_EventType.Error);
                        continue;
                    }

                    //Jeśli udało się wydrukować dla pickupu
                    if (vrlPrinted)
                    {
                        // DownloadPickupConfirm returns true whenever it does not throw.
                        this.vrcCourierEventManager.AddEvent(Properties.Resources.ProofOfDespatchPrinted, eventData.FullShipmentNumber,
                            Properties.Resources.cnsOperationPrintDispatchConfirmation, E_ShipmentStatus.CourierOrdered, E_EventType.Message);
                    }
                    else
                    {
                        this.vrcCourierEventManager.AddEvent(Properties.Resources.cnsOperationFailed, eventData.FullShipmentNumber, Properties.Resources.cnsOperationPrintDispatchConfirmation,
                            E_ShipmentStatus.CourierOrdered, E_EventType.Error);
                    }
                }
            }
            catch (ArgumentException exc)
            {
                // Only ArgumentException is caught at this level; any other exception raised
                // during validation leaves the method.
                this.vrcCourierEventManager.AddEvent(exc.Message, eventData.FullShipmentNumber, Properties.Resources.cnsOperationPrintDispatchConfirmation,
                    eventData.ShipmentStatus, E_EventType.Error);
            }

            return this.vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// Awizacja przesyłki
        /// </summary>
        /// <param name="shipment">Przesyłka wchodząca w skład awizacji</param>
        /// <returns>Confirmation value</returns>
        public bool Notification(tb_cur_ShipmentGLS shipment, string vrpReferenceNumber = "")
        {
            // Stays false on every path that does not reach a successful insert at GLS.
            bool notificationSucceeded = false; //wartość zwracana, potwierdzająca lub zaprzeczająca rezultatu

            // Notification is allowed only for shipments in preparation or for shipments whose
            // notification failed, so a failed notification can be retried.
            if (shipment.sh_status == (Int32)E_ShipmentStatus.InPreparation || shipment.sh_status == (Int32)E_ShipmentStatus.NotificationError)
            {
                // This check sits outside the try block, so the exception goes to the caller
                // instead of becoming an event, and the status is not set to NotificationError.
                if (!shipment.tb_cur_Parcel.Any())
                {
                    throw new InvalidOperationException(Properties.Resources.cnsNoParcelsException);
                }

                // The client is disposed after the insert or its error handling finishes. A
                // recursive retry opens its own client.
                using (var ws = new Ade2Service())
                {
                    try
                    {
                        // Gets the session token for the shipment's courier account. A stale token
                        // shows up later as a SoapException with a session code.
                        var clToken = Shipping.Utilities.GLS.Cl_GLSSession.GetSession(shipment.sh_CourierAccountId.Value);

                        cConsign clPreparedShipment = (PrepareShipment(shipment));
                        // Sends the shipment as a preparing box. The returned id becomes
                        // gls_ShipmentNumber, which OrderCourierBulk later sends to GLS when
                        // ordering the pickup.
                        cID clKey = ws.adePreparingBox_Insert(clToken, clPreparedShipment);

                        shipment.gls_ShipmentNumber = clKey.id;
                        // Accepted is the status OrderCourierBulk requires. On success this method
                        // does not save these changes; only the failure path below calls
                        // SaveChanges.
                        shipment.sh_status = (Int32)E_ShipmentStatus.Accepted;
                        this.vrcCourierEventManager.AddEvent(Properties.Resources.cnsOperationSucceded, shipment.sh_fullnumber, 
                            Properties.Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Message);
                        notificationSucceeded = true; //zmiana potwierdzenia na true

                        // Runs after the success is recorded; its errors become events but do not
                        // change the result.
                        this.AddShipmentInformationOnDocument(shipment);
                    }
                    catch (SoapException exc)
                    {
                        //wygasła sesja, wykonuję logowanie i zmienną status potwierdzająca ustawiam (za pomocą rekurencji) na wartość wchodzącą funkcji
                        if (exc.Code.Name == "err_sess_expired" || exc.Code.Name == "err_sess_not_found")
                        {
                            // Logs in through the private LogIn, which stores a new session id,
                            // then repeats the whole notification. The status is still
                            // InPreparation or NotificationError, because the error came before
                            // the status change, so the repeated call passes the same check.
                            this.LogIn(shipment.sh_CourierAccountId.Value);
                            notificationSucceeded = this.Notification(shipment);
                        }
                        else if (exc.Code.Name.Contains("err_cons_srv_sds_receiver_country_different_from_parcelshop_country"))
                        {
                            //brak potwierdzenia i informacja dla użytkownika (GLS nie znajduje paczkomatu dla danego kraju)
                            vrcCourierEventManager.AddEvent("Punkt odbioru nie znajduje się w wybranym kraju dostawy",
                                shipment.sh_fullnumber, "Awizacja", shipment.StatusEnum, E_EventType.Error);
                            // Matched with Contains, so any code name that includes this text
                            // lands here.
                            notificationSucceeded = false;
                        }
                        else
                        {
                            try
                            {
                                notificationSucceeded = false;

                                // If the code name is not in the dictionary, the indexer throws
                                // KeyNotFoundException. The catch below then records the raw code
                                // name with that exception's message.
                                this.vrcCourierEventManager.AddEvent(vrcErrorDictionary[exc.Code.Name], shipment.sh_fullnumber,
                                    Properties.Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
                            }
                            catch (Exception exception)
                            {
                                this.vrcCourierEventManager.AddEvent("Podczas awizacji wystąpił błąd: " + exc.Code.Name + " - " + exception.Message,
                                    shipment.sh_fullnumber, Properties.Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        //jeden z pól jest nieprawidłowy, zgłaszamy błąd
                        this.vrcCourierEventManager.AddEvent(exc.Message, shipment.sh_fullnumber, Properties.Resources.cnsOperationNotification,
                            shipment.StatusEnum, E_EventType.Error);
                    }
                }
            }
            else
            {
                // A shipment in any other status is refused with an event, and false is returned
                // without changing or saving its status.
                this.vrcCourierEventManager.AddEvent(Properties.Resources.cnsActionNotAvaliable, shipment.sh_fullnumber, Properties.Resources.cnsActionNotAvaliable, shipment.StatusEnum, E_EventType.Error);
                return notificationSucceeded;
            }

            //jeśli wystąpił błąd, to ustawiamy komunikat o błędzie dla ostatniej operacji
            if (!notificationSucceeded)
            {
                // Every failure that reaches this point marks the shipment NotificationError and
                // saves it at once. That status keeps the shipment eligible for another
                // Notification attempt.
                shipment.sh_status = (Int32)E_ShipmentStatus.NotificationError;
                Cl_Model.Instance.SaveChanges();
            }

            return notificationSucceeded;
        }

        /// <summary>
        /// Dodanie informacji o przesyłce na dokument
        /// </summary>
        /// <param name="shipment">Przesyłka</param>
        private void AddShipmentInformationOnDocument(tb_cur_ShipmentGLS shipment)
        {
            try
            {
                // Exceptions are reported under the notification label and not rethrown, so a
                // document failure never turns a successful notification into a failed one.
                Cl_DocumentShipmentInformation documentShipmentInformation = new Cl_DocumentShipmentInformation(shipment);
                documentShipmentInformation.SaveDocumentShipmentInformation();
            }
            catch (Exception exc)
            {
                this.vrcCourierEventManager.AddEvent(exc.Message, shipment.sh_fullnumber, Properties.Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
            }
        }

        /// <summary>
        /// Wykonanie operacji logowania
        /// </summary>
        /// <param name="courierAccountId">Id konta kurierskiego</param>
        private void LogIn(int courierAccountId)
        {
            // Reads the account from the database again for each login.
            I_ShippingDAO query = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
            var account = query.Query.CourierAccountQueryService.CourierAccountGet(courierAccountId);

            // Login is tried only when both the login and the decrypted password are non-null.
            // Otherwise an InvalidOperationException naming GLS is thrown to the caller.
            using (Ade2Service ws = new Ade2Service())
            {    
                //Jeśli Dane są poprawne wykonuje logowanie 
                if (account.Login != null && account.DecryptedPassword != null)
                {

                    // The new session id is stored in the shared static Cl_GLSSession.SessionId
                    // rather than returned.
                    Shipping.Utilities.GLS.Cl_GLSSession.SessionId = ws.adeLogin(account.Login, account.DecryptedPassword).session;
                }
                else
                    throw new InvalidOperationException(String.Format(Properties.Resources.ConnectionWithCourierFailed, Application.Shared.Courier.Enumeration.ECourierType.GLS));
            }
        }

        /// <summary>
        /// Ustawienie nazwy firmy w obiekcie cConsign
        /// </summary>
        /// <param name="shipment">Przesyłka</param>
        /// <param name="vrpShipmentToPrepare">Obiekt zawierający dane przesyłki</param>
        private void SetCompanyName(tb_cur_ShipmentGLS shipment, cConsign vrpShipmentToPrepare)
        {
            // The company naming rules live in Cl_GLSCompanySetter; this method only passes both
            // objects to it.
            Cl_GLSCompanySetter companySetter = new Cl_GLSCompanySetter();
            companySetter.SetCompanyName(vrpShipmentToPrepare, shipment);
        }

        /// <summary>
        /// Metoda "przygotowuje" dane z przesyłki do wysłania do web service'u GLS.
        /// </summary>
        /// <param name="shipment">Przesyłka</param>
        private cConsign PrepareShipment(tb_cur_ShipmentGLS shipment)
        {
            // The result is assigned only inside the try. Any exception is logged and rethrown
            // with its stack intact, so a partly filled object is never returned.
            cConsign shipmentToPrepare = null;

            try
            {
                shipmentToPrepare = new cConsign();

                SetCompanyName(shipment, shipmentToPrepare);

                //PREPARE RECEIVER ADDRESS DETAILS

                int countryId = shipment.sh_rec_country.HasValue ? shipment.sh_rec_country.Value : 1;
                // A missing recipient country falls back to country id 1 before the code lookup.
                shipmentToPrepare.rcountry = new Cl_CountryCode().GetCountryCode(shipment.CourierType, countryId);
                shipmentToPrepare.rzipcode = shipment.sh_rec_postcode;
                shipmentToPrepare.rcity = shipment.sh_rec_city;

                string firstStreetPart = shipment.sh_rec_street;
                string secondStreetPart = shipment.sh_rec_house;
                string thirdStreetPart = shipment.sh_rec_flat;
                // GetAddressLine merges street, house and flat; for example "Main", "5", "2" gives
                // "Main 5/2".
                shipmentToPrepare.rstreet = GetAddressLine(firstStreetPart, secondStreetPart, thirdStreetPart);

                //pobieranie numeru telefonu
                string vrlFinalPhone = shipment.sh_rec_mobile;
                // The mobile number is used as is, and only the fallback landline goes through
                // Cl_PhoneTrimmer. If both end up empty, rphone stays unset.
                if (String.IsNullOrEmpty(vrlFinalPhone))
                {
                    vrlFinalPhone = new Cl_PhoneTrimmer().TrimPhoneNumber(shipment.sh_rec_phone);
                    if (String.IsNullOrEmpty(vrlFinalPhone) == false)
                    {
                        shipmentToPrepare.rphone = vrlFinalPhone;
                    }
                }
                else
                {
                    shipmentToPrepare.rphone = vrlFinalPhone;
                }

                #region Wypełnianie opcji wysłania powiadomienia 
                //Wypełnianie adresu email (jeżeli istnieje)
                if (!String.IsNullOrWhiteSpace(shipment.sh_rec_mail))
                {
                    shipmentToPrepare.rcontact = shipment.sh_rec_mail;
                }
                #endregion                

                //Uzupełnienie opisu przesyłki
                if (!String.IsNullOrWhiteSpace(shipment.gls_Desc))
                {
                    // gls_Desc is also the text that GetDescription joins into the pickup
                    // description.
                    shipmentToPrepare.references = shipment.gls_Desc;
                }

                //Wypełnianie informacji
                if (!String.IsNullOrWhiteSpace(shipment.sh_note))
                {
                    shipmentToPrepare.notes = shipment.sh_note;
                }

                // gls_PostingDate must have a value. Otherwise .Value throws, and the catch below
                // logs and rethrows the exception.
                shipmentToPrepare.date = shipment.gls_PostingDate.Value;

                // Detail objects are filled only for services that are switched on. DAW and IDENT
                // follow the booleans just computed, PPE follows a positive service type, and SDS
                // follows a non-empty parcel shop id, the same test that sets sds.
                shipmentToPrepare.srv_bool = this.ServicesForShipment(shipment);
                if (Convert.ToBoolean(shipmentToPrepare.srv_bool.daw))
                    shipmentToPrepare.srv_daw = this.GetDAWServiceDetails(shipment);

                if (Convert.ToBoolean(shipmentToPrepare.srv_bool.ident))
                    shipmentToPrepare.srv_ident = this.GetIDENTServiceDetails(shipment);

                if (shipment.gls_PPEServiceType > 0)
                    shipmentToPrepare.srv_ppe = this.GetPPEServiceDetails(shipment);

                if (shipment.gls_Pfc != null)
                    shipmentToPrepare.pfc = shipment.gls_Pfc;

                if (!string.IsNullOrEmpty(shipment.gls_ParcelShopId))
                {
                    cServiceSDS item = new cServiceSDS();
                    item.id = shipment.gls_ParcelShopId;
                    shipmentToPrepare.srv_sds = item;
                }

                // PrepareParcels requires every parcel weight to have a value.
                shipmentToPrepare.parcels = this.PrepareParcels(shipment);
            }
            catch (Exception exc)
            {
                ShippingCommon.Cl_Common.Log.HandleException(exc);
                throw;
            }

            return shipmentToPrepare;
        }

        /// <summary>
        /// Wypełnienie obiektu cServicesBool
        /// </summary>
        /// <param name="shipment">Przesyłka</param>
        /// <returns>Obiekt cServicesBool</returns>
        private cServicesBool ServicesForShipment(tb_cur_ShipmentGLS shipment)
        {
            // Each flag is assigned together with its Specified partner. XmlSerializer writes an
            // optional value only when its Specified flag is true, so services that are off are
            // left out of the request.
            cServicesBool result = new cServicesBool();

            //Wypełnienie formularza informacji na temat pobrania i wysyłki 
            if (shipment.gls_Cod != null && shipment.gls_Cod > 0.0M)
            {
                // COD is sent only for a positive amount, so 0 or null leaves cod and its amount
                // unspecified. The decimal amount is narrowed to float for the proxy field.
                result.cod = result.codSpecified = true;
                result.cod_amountSpecified = true;
                result.cod_amount = (float)shipment.gls_Cod.Value;
            }

            // Convert.ToBoolean turns a null stored value into false.
            result.exwSpecified = result.exw = Convert.ToBoolean(shipment.gls_RecipientPay);
            result.rodSpecified = result.rod = Convert.ToBoolean(shipment.gls_ReturnDocument);
            result.podSpecified = result.pod = Convert.ToBoolean(shipment.gls_DeliveryConfirmation);
            result.identSpecified = result.ident = Convert.ToBoolean(shipment.gls_RecipientIdentification);
            result.dawSpecified = result.daw = Convert.ToBoolean(shipment.gls_DeliveryToCompanyOrRecipient);
            result.s10Specified = result.s10 = Convert.ToBoolean(shipment.gls_DeliveryTo10);
            result.s12Specified = result.s12 = Convert.ToBoolean(shipment.gls_DeliveryTo12);
            result.satSpecified = result.sat = Convert.ToBoolean(shipment.gls_SaturdayDelivery);
            result.owSpecified = result.ow = Convert.ToBoolean(shipment.gls_PickUpInGLSBranch);
            result.srsSpecified = result.srs = Convert.ToBoolean(shipment.gls_ParcelReturn);
            // sds comes from the parcel shop id rather than a stored flag, matching the srv_sds
            // detail built in PrepareShipment.
            result.sdsSpecified = result.sds = !string.IsNullOrEmpty(shipment.gls_ParcelShopId);

            // Called last so the PPE type can add to the flags above; type 12 sets srs even when
            // gls_ParcelReturn is false.
            this.SetPPEServices(shipment, result);

            return result;
        }

        /// <summary>
        /// Wypełnienie usług "Express", "Priority" i "Palette return" w zależności od typu usługi wybranej w polu ComboBox
        /// </summary>
        /// <param name="shipment">Przesyłka</param>
        /// <param name="vrpServices">Obiekt cServicesBool</param>
        private void SetPPEServices(tb_cur_ShipmentGLS shipment, cServicesBool vrpServices)
        {
            // Only some type codes set a flag: 5, 8, 9 and 12 each switch on one service, 6 and 7
            // are accepted without a flag, and any other value leaves the flags unchanged.
            switch (shipment.gls_PPEServiceType)
            {
                case 5: //EXCHANGE
                    vrpServices.exc = vrpServices.excSpecified = true;
                    break;

                case 8: //PRIORITY
                    vrpServices.ps = vrpServices.psSpecified = true; //nowa usługa PRIORITY (inna niż na awizowaniu), wymaga osobnego kodu PSC
                    break;

                case 9: //EXPRESS
                    vrpServices.pr = vrpServices.prSpecified = true;
                    break;

                case 6:
                case 7:
                    break;

                case 12:
                    vrpServices.srs = vrpServices.srsSpecified = true; //usługa zwrotów GLS jest także wykorzystywana przy wypadku palety zwrotnej
                    break;
            }
        }

        /// <summary>
        /// Wypełnienie obiektu cServiceDAW
        /// </summary>
        /// <param name="shipment">Przesyłka</param>
        /// <returns>Dane wypełnionego obiektu cServiceDAW</returns>
        private cServiceDAW GetDAWServiceDetails(tb_cur_ShipmentGLS shipment)
        {
            cServiceDAW result = new cServiceDAW();
            // The name is first and last name joined by one space; with both empty it is a single
            // space.
            result.name = string.Format("{0} {1}", shipment.sh_rec_firstname, shipment.sh_rec_lastname);

            // Each optional field is copied only when not null; otherwise the proxy's default
            // stays.
            if (shipment.gls_Building != null)
            {
                result.building = shipment.gls_Building;
            }
            if (shipment.gls_Floor != null)
            {
                result.floor = shipment.gls_Floor;
            }
            if (shipment.gls_Room != null)
            {
                result.room = shipment.gls_Room;
            }
            if (shipment.gls_AdditionalPhone != null)
            {
                result.phone = shipment.gls_AdditionalPhone;
            }
            if (shipment.gls_AlternativeRecipient != null)
            {
                result.altrec = shipment.gls_AlternativeRecipient;
            }

            return result;
        }

        /// <summary>
        /// Wypełnienie obiektu cServiceIDENT
        /// </summary>
        /// <param name="shipment">Przesyłka</param>
        /// <returns>Obiekt cServiceIDENT</returns>
        private cServiceIDENT GetIDENTServiceDetails(tb_cur_ShipmentGLS shipment)
        {
            cServiceIDENT result = new cServiceIDENT();
            result.name = string.Format("{0} {1}", shipment.sh_rec_firstname, shipment.sh_rec_lastname);
            // The country is the fixed value "PL". Zip code, city and street come from the
            // recipient address, the street without house or flat.
            result.country = "PL";
            result.zipcode = shipment.sh_rec_postcode;
            result.city = shipment.sh_rec_city;
            result.street = shipment.sh_rec_street;


            if (shipment.gls_RecipientBirthDate.HasValue)
            {
                result.date_birthSpecified = true;
                result.date_birth = shipment.gls_RecipientBirthDate.Value;
            }

            // Trim is called directly, so gls_RecipientIdentificationDocumentNumber and
            // gls_RecipientNationality must not be null. A null raises an exception that
            // PrepareShipment logs and rethrows.
            if (shipment.gls_RecipientIdentificationDocumentNumber.Trim().Length > 0)
            {
                result.identity = shipment.gls_RecipientIdentificationDocumentNumber;
            }

            if (shipment.gls_RecipientDocumentType.HasValue)
            {
                result.ident_doctypeSpecified = true;
                // Convert.ToSByte limits the document type to -128..127; a larger stored value
                // throws OverflowException.
                result.ident_doctype = Convert.ToSByte(shipment.gls_RecipientDocumentType);
            }

            if (shipment.gls_RecipientNationality.Trim().Length > 0)
            {
                result.nation = shipment.gls_RecipientNationality;
            }

            // The nullable counts set their Specified flag only when present, so absent values are
            // left out of the request.
            if (shipment.gls_PageNumber.HasValue)
            {
                result.spagesSpecified = true;
                result.spages = shipment.gls_PageNumber.Value;

            }

            if (shipment.gls_SignatureNumber.HasValue)
            {
                result.ssignSpecified = true;
                result.ssign = shipment.gls_SignatureNumber.Value;
            }

            if (shipment.gls_SenderNumberOfDocumentCopy.HasValue)
            {
                result.sdealsendSpecified = true;
                result.sdealsend = shipment.gls_SenderNumberOfDocumentCopy.Value;
            }

            if (shipment.gls_RecipientNumberOfDocumentCopy.HasValue)
            {
                result.sdealrecSpecified = true;
                result.sdealrec = shipment.gls_RecipientNumberOfDocumentCopy.Value;
            }

            return result;
        }

        /// <summary>
        /// Wypełnienie obiektu cServicePPE
        /// </summary>
        /// <param name="shipment">Przesyłka</param>
        /// <returns>Dane wypełnionego obiektu cServicePPE</returns>
        private cServicePPE GetPPEServiceDetails(tb_cur_ShipmentGLS shipment)
        {
            cServicePPE result = new cServicePPE();

            //Wypełnienie pól opisujących odbiorcę usługi 
            if (shipment.sh_rec_company.Trim().Length > 0)
            {

                result.rname1 = shipment.sh_rec_company;
                result.rname2 = string.Format("{0} {1}", shipment.sh_rec_firstname, shipment.sh_rec_lastname);
            }
            else
            {
                result.rname1 = string.Format("{0} {1}", shipment.sh_rec_firstname, shipment.sh_rec_lastname);
            }

            int countryId = shipment.sh_rec_country.HasValue ? shipment.sh_rec_country.Value : 1;
            result.rcountry = new Cl_CountryCode().GetCountryCode(shipment.CourierType, countryId);

            result.rzipcode = shipment.sh_rec_postcode;
            result.rcity = shipment.sh_rec_city;
            // Here the receiver street is sh_rec_street alone, without house or flat, unlike the
            // street built in PrepareShipment.
            result.rstreet = shipment.sh_rec_street;

            //pobieranie numeru telefonu
            string vrlFinalPhone = shipment.sh_rec_mobile;
            // In this fallback the landline is copied untrimmed, unlike the Cl_PhoneTrimmer path
            // in PrepareShipment.
            if (String.IsNullOrEmpty(vrlFinalPhone))
            {
                vrlFinalPhone = shipment.sh_rec_phone;
                if (String.IsNullOrEmpty(vrlFinalPhone) == false)
                {
                    result.rphone = shipment.sh_rec_phone;
                }
            }
            else
            {
                result.rphone = vrlFinalPhone;
            }
            // Trim is called before the check, so sh_rec_mail must be non-null here, while
            // PrepareShipment accepts null.
            if (!String.IsNullOrEmpty(shipment.sh_rec_mail.Trim()))
            {
                result.rcontact = shipment.sh_rec_mail;
            }


            //Wypełnienie pól opisujących nadawcę rzeczy tworzących usługę
            if (shipment.gls_PPECompany.Trim().Length > 0)
            {
                // The sender block follows the same company/person rule, using the PPE fields.
                // gls_PPECompany, gls_PPEPhone and gls_PPEMail must be non-null for their Trim
                // calls.
                result.sname1 = shipment.gls_PPECompany;
                result.sname2 = string.Format("{0} {1}", shipment.gls_PPEFirstName, shipment.gls_PPELastName);
            }
            else
            {
                result.sname1 = string.Format("{0} {1}", shipment.gls_PPEFirstName, shipment.gls_PPELastName);
            }
            // A missing PPE country falls back to id 1, as for the receiver.
            int countryIdPPE = shipment.gls_PPECountry.HasValue ? shipment.gls_PPECountry.Value : 1;
            result.scountry = new Cl_CountryCode().GetCountryCode(shipment.CourierType, countryIdPPE);

            result.szipcode = shipment.gls_PPEPostalCode;

            result.scity = shipment.gls_PPECity;
            // The sender street, unlike the receiver street above, includes house and flat through
            // GetAddressLine.
            result.sstreet = this.GetAddressLine(shipment.gls_PPEStreet, shipment.gls_PPEHouse, shipment.gls_PPEFlat);
            if (shipment.gls_PPEPhone.Trim().Length > 0)
            {
                result.sphone = shipment.gls_PPEPhone;
            }
            if (shipment.gls_PPEMail.Trim().Length > 0)
            {
                result.scontact = shipment.gls_PPEMail;
            }

            //Wypełnienie wagi przesyłki
            result.weight = (int)this.GetWeight(shipment);

            // The weight set above is the sum of the parcel weights cast to int, which truncates;
            // parcels of 2.4 and 1.3 give 3.7 and send 3.
            return result;
        }

        /// <summary>
        /// Pobranie pojedynczego atrybutu adresu - ulicy
        /// </summary>
        /// <param name="vrpStreet">Pierwsza część atrybutu "street"</param>
        /// <param name="vrpHouse">Druga część atrybutu "street"</param>
        /// <param name="vrpFlat">Trzecia część atrybutu "street"</param>
        /// <returns>Adres ulicy odbiorcy</returns>
        private string GetAddressLine(string vrpStreet, string vrpHouse, string vrpFlat)
        {
            // Null house or flat count as empty strings, so only the street can be null.
            string vrlAddress = vrpStreet;
            string vrpSecondAddressPart = vrpHouse ?? String.Empty;
            string vrpThirdAddressPart = vrpFlat ?? String.Empty;

            // The slash form needs both house and flat. Otherwise the parts are joined with no
            // separator between them and trimmed: "Main", "5", null gives "Main 5", and "Main",
            // null, null gives "Main".
            if (vrpSecondAddressPart.Length > 0 &&
                vrpThirdAddressPart.Length > 0)
            {
                // Only this branch skips Trim, so an empty or null street yields a line that
                // starts with a space.
                vrlAddress = String.Format("{0} {1}/{2}", vrlAddress, vrpSecondAddressPart, vrpThirdAddressPart);
            }
            else
            {
                vrlAddress = String.Format("{0} {1}{2}", vrlAddress, vrpSecondAddressPart, vrpThirdAddressPart).Trim();
            }

            return vrlAddress;
        }

        /// <summary>
        /// Pobranie sumarycznej wagi przesyłki
        /// </summary>
        /// <param name="shipment">Przesyłka</param>
        /// <returns>Waga</returns>
        private decimal GetWeight(tb_cur_ShipmentGLS shipment)
        {
            decimal vrlResult = 0;

            foreach (tb_cur_Parcel pelArchParParcel in shipment.tb_cur_Parcel)
            {
                // Convert.ToDecimal returns 0 for a null weight, so missing weights add nothing;
                // an empty parcel list gives 0.
                vrlResult += Convert.ToDecimal(pelArchParParcel.par_weight);
            }

            return vrlResult;
        }

        /// <summary>
        /// Wypełnienie tablicy zawierającej dane dotyczące paczek w przesyłce
        /// </summary>
        /// <param name="shipment">Przesyłka</param>
        /// <returns>Tablica z paczkami</returns>
        private cParcel[] PrepareParcels(tb_cur_ShipmentGLS shipment)
        {
            var parcels = new List<cParcel>();

            foreach (tb_cur_Parcel pelArchParParcel in shipment.tb_cur_Parcel)
            {
                cParcel shipParcel = new cParcel();
                // par_weight must have a value, since .Value throws otherwise. A zero weight
                // leaves weightSpecified false, so the weight is left out of the request instead
                // of being sent as 0.
                shipParcel.weight = (float)pelArchParParcel.par_weight.Value;
                shipParcel.weightSpecified = (shipParcel.weight != 0);
                // par_content is sent as the parcel reference.
                shipParcel.reference = pelArchParParcel.par_content;

                parcels.Add(shipParcel);
            }

            return parcels.ToArray();
        }

        /// <summary>
        /// Dodanie informacji o przesyłce na dokument
        /// </summary>
        /// <param name="vrpShipment">Przesyłka</param>
        private void AddInformationOnDocument(tb_cur_ShipmentGLS vrpShipment)
        {
            try
            {
                Cl_DocumentShipmentInformation documentShipmentInformation = new Cl_DocumentShipmentInformation(vrpShipment);
                documentShipmentInformation.SaveDocumentShipmentInformation();
            }
            catch (Exception exc)
            {
                // Errors are recorded under the notification operation label, even though this
                // method runs after a courier order.
                this.vrcCourierEventManager.AddEvent(exc.Message, vrpShipment.sh_fullnumber, Properties.Resources.cnsOperationNotification, vrpShipment.StatusEnum, E_EventType.Error);
            }
        }

        /// <summary>
        /// Pobranie numeru przewozowego z systemu GLS
        /// </summary>
        /// <param name="vrpShipments">Przesyłki</param>
        /// <returns>Wskazuje czy udało się pobrać numer</returns>
        private bool GetParcelsNumber(IEnumerable<tb_cur_ShipmentGLS> vrpShipments, bool vrpPreparingBox)
        {
            // Tracks the shipment being processed so error events can name it. It holds that
            // shipment's old GLS number, or stays empty if the failure comes before the loop.
            string vrlCurrentShipmentNumber = String.Empty;
            E_ShipmentStatus vrlCurrentShipmentStatus = E_ShipmentStatus.NoStatus;
            var firstShipment = vrpShipments.FirstOrDefault();

            using (Ade2Service ws = new Ade2Service())
            {
                try
                {
                    // Ponieważ przesyłki 1-paczkowe mogą nie mieć uzupełnionego numeru przewozowego 
                    if (String.IsNullOrEmpty(vrpShipments.First().tb_cur_Parcel.First().par_waybillnumber))
                    {
                        // The fetch runs only when the first parcel of the first shipment has no
                        // waybill number; otherwise the method returns true at once. First()
                        // throws if that shipment has no parcels, which the general catch turns
                        // into an event and false.
                        var clToken = Shipping.Utilities.GLS.Cl_GLSSession.GetSession(firstShipment.sh_CourierAccountId.Value);
                        cConsign clShipmentDetails = new cConsign();

                        var lstGLSShipmentNumbers = new List<int>();

                        //musi być iterowane po całej liście ponieważ atrybut limit ma maksymalnie 100 znaków (można przekazać w tym polu 0)
                        int lastShipmentNumber = 0;
                        while (true)
                        {
                            // The pickup number is read from the first shipment's
                            // sh_waybillnumber, which OrderCourierBulk has just set. The third
                            // argument is the last id already received and is used to page through
                            // the results.
                            var processedData = ws.adePickup_GetConsignIDs(clToken, Convert.ToInt32(firstShipment.sh_waybillnumber), lastShipmentNumber).ToList();

                            lstGLSShipmentNumbers.AddRange(processedData);

                            // A page holds at most 100 ids, and a shorter page ends the loop. For
                            // 230 ids the calls return 100, 100 and 30, with the second and third
                            // starting after the 100th and 200th id; exactly 100 ids cost one
                            // extra call.
                            if (processedData.Count() < 100)
                                break;
                            
                            lastShipmentNumber = processedData[processedData.Count() - 1]; 
                        }

                        // Sorted ascending to line up with the shipments, which the caller passes
                        // ordered by gls_ShipmentNumber; the i-th smallest id goes to the i-th
                        // shipment.
                        lstGLSShipmentNumbers = lstGLSShipmentNumbers.OrderBy(x => x).ToList(); //sortowanie rosnąco
                       
                        var index = 0;

                        // A count mismatch stops the method before any shipment is changed and
                        // ends in the general catch, which records an error event and returns
                        // false.
                        if (lstGLSShipmentNumbers.Count() != vrpShipments.Count())
                        {
                            throw new InvalidOperationException("Nie dla każdej przesyłki istnieje numer przewozowy.");
                        }
                        else
                        {
                            foreach (var gp in vrpShipments)
                            {
                                vrlCurrentShipmentNumber = gp.gls_ShipmentNumber.ToString();
                                vrlCurrentShipmentStatus = gp.StatusEnum;
                                // The old number was copied just above so an error can still be
                                // tied to this shipment. From here sh_waybillnumber holds the
                                // shipment's own GLS number instead of the pickup number.
                                gp.gls_ShipmentNumber = lstGLSShipmentNumbers[index]; //uzupełnienie GLS'owego unikatowego numeru przesyłce

                                gp.sh_waybillnumber = gp.gls_ShipmentNumber.ToString();

                                //dla każdej przesyłki pobieram numery przewozowe dla zawartych w niej paczek
                                clShipmentDetails = ws.adePickup_GetConsign(clToken, (int)gp.gls_ShipmentNumber.Value);

                                // Parcels are matched by position: local parcels ordered by par_id
                                // take the GLS parcel numbers in the order returned. If GLS
                                // returns fewer parcels, ElementAt throws, and shipments already
                                // processed keep their new numbers in memory.
                                var item = 0;
                                foreach (var pel in gp.tb_cur_Parcel.OrderBy(x => x.par_id))
                                {
                                    pel.par_waybillnumber = clShipmentDetails.parcels.ElementAt(item).number;
                                    item++;
                                }

                                index++;
                            }
                        }
                    }

                    return true;
                }
                catch (SoapException exc)
                {
                    // logowanie jeżeli sesja wygasła 
                    if (exc.Code.Name == "err_sess_expired" || exc.Code.Name == "err_sess_not_found")
                    {
                        // Logs in through the courier class, repeats the whole fetch and returns
                        // its result.
                        new Shipping.Couriers.Cl_GLS().LogIn(firstShipment.sh_CourierAccountId.Value);
                        return GetParcelsNumber(vrpShipments, vrpPreparingBox);
                    }
                    else
                    {
                        // Any other SOAP error becomes an error event, and the method falls
                        // through to return false. Unknown codes fall back to the error message.
                        vrcCourierEventManager.AddEvent(vrcErrorDictionary.ContainsKey(exc.Code.Name) ? vrcErrorDictionary[exc.Code.Name] : exc.Message, Convert.ToString(vrlCurrentShipmentNumber), Properties.Resources.cnsOperationDelete, 
                            vrlCurrentShipmentStatus, E_EventType.Error);
                    }
                }
                catch (Exception exc)
                {
                    //jeden z pól jest nieprawidłowy, zgłaszamy błąd
                    this.vrcCourierEventManager.AddEvent(exc.Message, Convert.ToString(vrlCurrentShipmentNumber), Properties.Resources.cnsOperationOrderCourier, vrlCurrentShipmentStatus, E_EventType.Error);
                    return false;
                }

                return false;
            }
        }

        /// <summary>
        /// Pobranie i wydruk dokumentu potwierdzenia nadania
        /// </summary>
        /// <param name="vrlDispatchConfirmationNumber">Numer potwierdzenia nadania</param>
        /// <param name="vrpQuantity">Ilość kopii do wydruku</param>
        /// <returns>Wskazuje, czy udało się wydrukować dokument</returns>
        private bool DownloadPickupConfirm(int courierAccountId, int vrlDispatchConfirmationNumber, int vrpQuantity)
        {
            // The configured proof-of-despatch type selects the dictionary value that is passed to
            // the mapper.
            Cl_GLSProofOfDespatchDictionary labels = new Cl_GLSProofOfDespatchDictionary();

            var result = vrcGLSAPIMapper.PrintDispatchConfirmation(courierAccountId, vrlDispatchConfirmationNumber, labels.LabelDictionary[ShippingCommon.Cl_Common.ShippingParameters.GLSProofOfDespatchType]);

            // The file is written to the configured directory as "Potwierdzenie nadania
            // <number>.pdf". WriteAllBytes replaces a file of the same name, so printing a pickup
            // again overwrites its earlier copy.
            var fileName = string.Format("{0}\\{1}.pdf", ShippingCommon.Cl_Common.ShippingParameters.GLSProofOfDespatchDirectory, "Potwierdzenie nadania " + vrlDispatchConfirmationNumber.ToString());
            // The receipt arrives as Base64 text and is decoded to the PDF bytes before writing.
            File.WriteAllBytes(fileName, Convert.FromBase64String(result.receipt));
            bool vrlResult = true;

            //Drukuje Potwierdzenie nadania
            this.vrcDispatchConfirmationPrinter.PrintDispatchConfirmation(fileName, vrpQuantity);

            // Returns true whenever the write and print calls return; any failure comes as an
            // exception, not as false.
            return vrlResult;
        }

        /// <summary>
        /// Metoda pobierająca numery przesyłek
        /// </summary>
        /// <param name="vrpShipments">Kolekcja przesyłek</param>
        /// <returns>Tablica int z informacjami o numerach przesyłek</returns>
        private int[] GetShipmentNumbers(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            // Non-GLS items are skipped, and a null GLS number becomes 0. The array is sorted
            // ascending, so 17, 5, 12 gives [5, 12, 17].
            return vrpShipments.Where(x => x is tb_cur_ShipmentGLS).Select(y => Convert.ToInt32((y as tb_cur_ShipmentGLS).gls_ShipmentNumber)).OrderBy(x => x).ToArray();
        }

        /// <summary>
        /// Metoda składająca opis dla pickupa z opisów przesyłek
        /// </summary>
        /// <param name="vrpShipments">Kolekcja przesyłek</param>
        private string GetDescription(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            // Descriptions are joined in gls_ShipmentNumber order, each followed by "; ", so "A"
            // and "B" give "A; B; " with the trailing separator kept. Empty ones are skipped, no
            // descriptions at all give an empty string, and Cast throws for a non-GLS item.
            string result = string.Empty;
            foreach (var item in vrpShipments.Cast<tb_cur_ShipmentGLS>().OrderBy(x => x.gls_ShipmentNumber))
            {
                if (!string.IsNullOrEmpty(item.gls_Desc))
                {
                    result += item.gls_Desc + "; ";
                }
            }

            return result;
        }

        /// <summary>
        /// Pobiera numer przesyłki z wiadomości
        /// </summary>
        /// <param name="vrpShipments">Kolekcja</param>
        /// <param name="vrlException">Wyjątek</param>
        /// <returns>Zwraca Number</returns>
        private string GetPackageFullNumberFromError(IEnumerable<tb_cur_Shipment> vrpShipments, SoapException vrlException)
        {
            // Keeps only the digits of the error message, so "consign 12345 not found" gives
            // "12345". Digits from several numbers run together, and a result beyond Int32 range
            // makes Convert.ToInt32 throw out of this method.
            var vrlResult = Regex.Replace(vrlException.Message, "[^\\d]", "");
            string vrlFullShipmentNumber = string.Empty;

            if (!String.IsNullOrEmpty(vrlResult))
            {
                // The first GLS shipment with that number supplies its full number. With no match
                // the result is null.
                vrlFullShipmentNumber = vrpShipments.OfType<tb_cur_ShipmentGLS>().Where(x => x.gls_ShipmentNumber == Convert.ToInt32(vrlResult)).FirstOrDefault()?.sh_fullnumber;
            }

            return vrlFullShipmentNumber;
        }
    }
}
