#region Using directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using ShippingCommon;

using Shipping.Utilities;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.PEKAES.Xml;

using Shipping.Context;
using Shipping.Interface;
using Shipping.Cl_PEKAESWebService;
using Shipping.Print;
using Shipping.Print.DispatchConfirmation;

using elmeTia.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Properties;

#endregion

namespace Shipping.Couriers
{
    using Resources = Shipping.Properties.Resources;
    /// <summary>
    /// Klasa odpowiedzialna za obsługę kuriera PEK-AES
    /// </summary>
    class Cl_PEKAES : Cl_BaseCourier, I_Courier
    {
        #region Global variables
        private tb_cur_ShipmentPekaes vrcShipment;
        private Cl_PrintManager vrcPrintManager;
        private Cl_PEKAESXmlBuilder vrcXmlBuilder;
        #endregion

        #region Public methods

        #region Constructors

        /// <summary>
        /// Na razie działa tylko test połączenia.
        /// </summary>
        public Cl_PEKAES()
        {
            System.Diagnostics.StackTrace vrlStackTrace = new System.Diagnostics.StackTrace();
            // This constructor only accepts a caller whose reflected type and method names match
            // the configured administration test-connection method; any other caller gets an
            // ArgumentException. It reads the immediate caller frame, so calling through a wrapper
            // also fails.
            if (vrlStackTrace.GetFrame(1).GetMethod().ReflectedType.FullName != Properties.Resources.AdministrationClassName ||
                vrlStackTrace.GetFrame(1).GetMethod().Name != Properties.Resources.PEKAESTestConnectionMethodName)
                throw new ArgumentException(Properties.Resources.PEKAESTestConnectionConstructorError);

            // vrcShipment is still null here, so the builder is created without a shipment, and
            // vrcPrintManager stays null; only the test-connection path is supported by an
            // instance built this way.
            this.vrcXmlBuilder = new Cl_PEKAESXmlBuilder(this.vrcShipment);
        }

        /// <summary>
        /// Tworzy nową instancję klasy "Cl_PEKAES"
        /// </summary>
        /// <param name="vrpShipemnt">Instancja klasy "tb_cur_ShipmentPekaes". Informacje na temat przesyłki</param>
        /// <param name="vrpShowMessage">Określa czy w trakcie działania operacji mają być wyświetlane okna inforamcyjne</param>
        public Cl_PEKAES(tb_cur_Shipment vrpShipemnt, bool vrpShowMessage)
        {
            this.vrcShowMessages = vrpShowMessage;
            // A shipment that is not a tb_cur_ShipmentPekaes becomes null, and later members that
            // read vrcShipment will then throw.
            this.vrcShipment = vrpShipemnt as tb_cur_ShipmentPekaes;
            this.vrcPrintManager = new Cl_PrintManager();
            this.vrcXmlBuilder = new Cl_PEKAESXmlBuilder(this.vrcShipment);
        }
        #endregion

        #region Wywołania usług sieciowych

        /// <summary>
        /// Metoda odpowiada za pobranie aktualnego statusu przesyłki z systemu kuriera
        /// </summary>
        /// <returns>Zwraca wartość true jeżeli w systemie zostały pobrane pomyślnie</returns>
        public bool CheckStatus() 
        {
            AddEvent(Properties.Resources.cnsOperationNotAvaliable, Properties.Resources.cnsOperationCheckStatus, E_EventType.Error);
            return false;
        }

        /// <summary>
        /// Metoda do pobrania etykiet paczek z serwera kuriera
        /// </summary>
        /// <param name="vrpQuantity">Ilość wydruków</param>
        /// <param name="vrpPrinterName">Nazwa drukarki</param>
        /// <param name="initializedByAPI">Czy pobrano przez API?</param>
        /// <returns></returns>
        public bool DownloadLabels(int vrpQuantity = 1, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            try
            {
                if (this.vrcShipment.tb_cur_Parcel.Any())
                {
                    IEnumerable<string> vrlCollection = new List<string>();

                    // Labels are fetched only at status 2 or 3; other statuses log an error and
                    // return false. A shipment with no parcels returns false without logging
                    // anything.
                    if (this.vrcShipment.sh_status == (int)E_ShipmentStatus.Notification || this.vrcShipment.sh_status == (int)E_ShipmentStatus.Accepted)
                    {
                        vrlCollection = GenerateParcelsLabels();
                        // Labels are printed only when automatic label printing is enabled for
                        // this courier or the call came through the API; otherwise they are only
                        // fetched and saved.
                        this.PrintLabels(vrlCollection.ToList(), vrpQuantity, vrpPrinterName, initializedByAPI);
                        return true;
                    }

                    AddEvent("Operacje nie jest dostępna na tym poziomie realizacji przesyłki", Properties.Resources.cnsOperationDownloadLabel, E_EventType.Error);
                }
            }
            catch (Exception _ex)
            {
                AddEvent(_ex.Message, Properties.Resources.cnsOperationDownloadLabel, E_EventType.Error);
            }

            return false;
        }

        /// <summary>
        /// Metoda do pobrania etykiet COD paczek z serwera kuriera
        /// </summary>
        /// <returns>Zwraca wartość true jeżeli operacja się powiodła</returns>
        public bool PrintCod()
        {
            AddEvent(Properties.Resources.cnsActionNotAvaliable, Properties.Resources.cnsOperationPrintCod, E_EventType.Error);
            return false;
        }

        public bool OrderCourier()
        {
            AddEvent(Properties.Resources.cnsOperationNotAvaliable, Properties.Resources.cnsOperationOrderCourier, E_EventType.Error);
            return false;
        }

        /// <summary>
        /// Metoda odpowiada za wydruk potwierdzenia nadania.
        /// </summary>
        public void PrintDispatchConfirmation()
        {
            using (ugogate_001 vrlServiceObject = new Cl_PEKAESWebService.ugogate_001())
            {
                // Login is converted to an int, so a non-numeric login throws here; nothing in
                // this method catches it, so the exception goes to the caller. The release is sent
                // for this single waybill on the receive date.
                UgoGateAnswer vrlAnswer = vrlServiceObject.ReleaseShipments(Convert.ToInt32(vrcShipment.Account.Login), vrcShipment.Account.DecryptedPassword, new string[] { this.vrcShipment.sh_waybillnumber }, Convert.ToDateTime(vrcShipment.pks_ReceiveDate));
                // Result 0 means failure, and the details then hold error elements; any other
                // value means the details list file names to download.
                if (vrlAnswer.Result == 0)
                    GetDispatchConfirmationError(vrlAnswer);
                else
                    GetDispatchConfirmationFile(vrlServiceObject, vrlAnswer);
            }
        }

        /// <summary>
        /// Metoda oznacza przesyłkę jako teoretycznie wysłaną. W przypadku tego kuriera w danych pobranych z systemu nie jest nigdy ustawiony status nadania,
        /// czyli przesyłka nigdy nie sama zmienia statusów. Brak potwierdzenia użytkownika spowoduje zwrócenie false i przesyłka nie zmieni statusu na "wysłana".
        /// </summary>
        /// <returns>Zwraca wartość true jeżeli operacja się powiodła</returns>
        public bool Send()
        {
            try
            {
                // Only a shipment at status 3 can be marked as sent (status 5). When messages are
                // off, this happens without asking; when the user answers no, false is returned
                // without logging an event.
                if (this.vrcShipment.sh_status == (int)E_ShipmentStatus.Accepted)
                {
                    if (!this.vrcShowMessages || ShippingCommon.Cl_Common.Messages.Question(string.Format("{0}: {1}", this.vrcShipment.sh_waybillnumber, "Czy przesyłka została wysłana?")))
                    {
                        this.vrcShipment.sh_status = (int)E_ShipmentStatus.Sent;

                        AddEvent(Properties.Resources.cnsOperationSucceded, Properties.Resources.cnsOperationSend, E_EventType.Message);
                        return true;
                    }
                }
                else
                    AddEvent(Properties.Resources.cnsActionNotAvaliable, Properties.Resources.cnsOperationSend, E_EventType.Error);
            }
            catch (Exception _ex)
            {
                AddEvent(_ex.Message, Properties.Resources.cnsOperationSend, E_EventType.Error);
            }

            return false;
        }

        /// <summary>
        /// Metoda do sprawdzenia czy przesyłka może zostać usunięta
        /// </summary>
        /// <returns></returns>
        public bool CanDelete()
        {
            return vrcShipment.StatusEnum != E_ShipmentStatus.Deleted;
        }

        /// <summary>
        /// Metoda odpowiada za usunięcie danych przesyłki w systemie kuriera
        /// </summary>
        /// <returns>Zwraca wartość true jeżeli operacja zakończy się powodzeniem</returns>
        public bool Delete()
        {
            // A shipment with no waybill was never registered with the carrier, so it is only
            // marked deleted locally (status 9) and no call is made.
            if (string.IsNullOrEmpty(this.vrcShipment.sh_waybillnumber))
            {
                this.vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                return true;
            }
            else
            {
                bool vrlValue = false;
                using (ugogate_001 vrlServiceObject = new Cl_PEKAESWebService.ugogate_001())
                {
                    try
                    {
                        UgoGateAnswer _vrlAnswer = vrlServiceObject.DeleteShipment(Convert.ToInt32(vrcShipment.Account.Login), vrcShipment.Account.DecryptedPassword, this.vrcShipment.sh_waybillnumber);
                        // Both branches handle the answer the same way; together they cover every
                        // status except Deleted, so an already deleted shipment leaves vrlValue
                        // false.
                        if ((int)this.vrcShipment.StatusEnum < 5)
                        {
                            vrlValue = SetDeleteMessage(_vrlAnswer);
                        }
                        //status podpisany nie jest wewnętrznym status jest ustawiany przez kuriera nie mogę ustawić go ręcznie dlatego wchodzi właśnie tutaj
                        else if (this.vrcShipment.StatusEnum != E_ShipmentStatus.Deleted)
                        {
                            vrlValue = SetDeleteMessage(_vrlAnswer);
                        }
                    }
                    catch (Exception _ex)
                    {
                        // When the remote call throws, the user may still mark the shipment
                        // deleted locally. Without messages or on refusal, the error is logged and
                        // the method returns without touching the status.
                        if (vrcShowMessages && ShippingCommon.Cl_Common.Messages.Question(string.Format("Przesyłki nie można usunąć w systemie {0}. Czy mimo to oznaczyć przesyłkę jako usuniętą w Navireo?", vrcShipment.CourierType.ToString())))
                        {
                            vrlValue = true;
                        }
                        else
                        {
                            AddEvent(_ex.Message, Properties.Resources.cnsOperationDelete, E_EventType.Error);
                            return false;
                        }
                    }
                }

                // The status is set to 9 only for a successful remote delete or after a
                // confirmation, either in the catch block or in the else branch below.
                if (vrlValue)
                {
                    this.vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                }
                else
                {
                    if (vrcShowMessages)
                    {
                        if (ShippingCommon.Cl_Common.Messages.Question(string.Format("Przesyłki nie można usunąć w systemie {0}. Czy mimo to oznaczyć przesyłkę jako usuniętą w Navireo?", vrcShipment.CourierType.ToString())))
                        {
                            vrlValue = true;
                            this.vrcShipment.sh_status = (int)E_ShipmentStatus.Deleted;
                        }
                    }
                }

                return vrlValue;
            }
        }
        #endregion

        #region Dodatkowe

        /// <summary>
        /// Metoda odpowiada za ustawienie komunikatu po wykonaniu operacji delete
        /// </summary>
        /// <returns>Zwraca wartość true jeżeli operacja zakończy się powodzeniem</returns>
        private bool SetDeleteMessage(Cl_PEKAESWebService.UgoGateAnswer vrpAnswer)
        {
            string _vrlString;
            // Result 0 is a failure; in both cases the details are parsed for the shipment number,
            // status text and comment. If any of those elements is missing, First() throws.
            if (vrpAnswer.Result == 0)
            {
                _vrlString = GetDeleteOperationAnswer(vrpAnswer);

                AddEvent(_vrlString, Properties.Resources.cnsOperationDelete, E_EventType.Error);
                AddEvent(Properties.Resources.cnsOperationFailed, Properties.Resources.cnsOperationDelete, E_EventType.Error);
                return false;
            }

            _vrlString = GetDeleteOperationAnswer(vrpAnswer);
            AddEvent(_vrlString, Properties.Resources.cnsOperationDelete, E_EventType.Message);
            AddEvent(Properties.Resources.cnsOperationSucceded, Properties.Resources.cnsOperationDelete, E_EventType.Message);
            return true;
        }

        /// <summary>
        /// Metoda odpowiada za generację etykiet paczek
        /// </summary>
        /// <param name="vrpParcels"></param>
        /// <returns></returns>
        private IEnumerable<string> GenerateLabel(List<tb_cur_Parcel> vrpParcels)
        {
            List<string> _list = new List<string>();
            using (ugogate_001 vrlServiceObject = new Cl_PEKAESWebService.ugogate_001())
            {
                foreach (var item in vrcShipment.tb_cur_Parcel)
                {
                    // Every iteration requests labels for the current parcel's waybill number, and
                    // the results are attributed to that parcel.
                    UgoGateAnswer _vrlAnswer = vrlServiceObject.PrintShipmentLabels(Convert.ToInt32(this.vrcShipment.Account.Login), this.vrcShipment.Account.DecryptedPassword, item.par_waybillnumber);
                    if (_vrlAnswer.Result == 0)
                    {
                        if (String.IsNullOrEmpty(_vrlAnswer.ResultDetails1))
                            AddEvent("Podano nieprawidłowy dane logowania, numer paczki lub przesyłki", Properties.Resources.cnsOperationDownloadLabel, E_EventType.Error);
                        // A failed answer with empty details is logged; a failed answer with
                        // details is skipped without an event. Either way the loop moves on to the
                        // next parcel.
                        continue;
                    }
                    else if (_vrlAnswer.Files != null && _vrlAnswer.Files.Any())
                    {
                        _list.AddRange(SetParcelLabelFileData(vrlServiceObject, _vrlAnswer, item));
                    }
                }
            }

            return _list;
        }

        /// <summary>
        /// Metoda do pobrania błędów danych potwierdzenia nadania
        /// </summary>
        /// <param name="vrpAnswer"></param>
        private void GetDispatchConfirmationError(UgoGateAnswer vrpAnswer)
        {
            foreach (var item in XDocument.Parse(vrpAnswer.ResultDetails1).Descendants("error"))
            {
                AddEvent(item.Value, Properties.Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Error);
            }
        }

        /// <summary>
        /// Metoda do pobrania zawartości plików w celu wydruków potwierdzenia nadania
        /// </summary>
        /// <param name="vrpServiceObject"></param>
        /// <param name="vrpAnswer"></param>
        private void GetDispatchConfirmationFile(ugogate_001 vrpServiceObject, UgoGateAnswer vrpAnswer)
        {
            foreach (var item in XDocument.Parse(vrpAnswer.ResultDetails1).Descendants("filename"))
            {
                string _vrlFileName = item.Value;
                ReturnedFile _returned = vrpServiceObject.GetPrintout(Convert.ToInt32(vrcShipment.Account.Login), vrcShipment.Account.DecryptedPassword, _vrlFileName);
                if (_returned.Result == 0)
                {
                    AddEvent("Podano nieprawidłowy dane logowania, numer paczki lub przesyłki", Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Error);
                }
                else
                {
                    string _fullName = string.Format("{0}\\{1}", ShippingCommon.Cl_Common.ShippingParameters.PEKAESDocumentPath, _vrlFileName);
                    // The file name comes from the carrier's response, so it is checked to resolve
                    // inside the document folder before anything is written; a rejected name is
                    // logged and skipped, and the remaining files are still processed.
                    if (!IsInsideFolder(ShippingCommon.Cl_Common.ShippingParameters.PEKAESDocumentPath, _fullName))
                    {
                        AddEvent(string.Format("Nieprawidłowa nazwa pliku potwierdzenia nadania: {0}", _vrlFileName), Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Error);
                        continue;
                    }
                    File.WriteAllBytes(_fullName, _returned.FileContent);

                    AddEvent(string.Format("{0} {1}", vrcShipment.sh_waybillnumber, Properties.Resources.cnsOperationSucceded), Properties.Resources.cnsOperationPrintDispatchConfirmation, E_EventType.Message);

                    PrintDispatchConfirmation(_fullName);
                }
            }
        }

        /// <summary>
        /// Sprawdza, czy ścieżka pliku znajduje się wewnątrz wskazanego folderu
        /// </summary>
        private static bool IsInsideFolder(string vrpFolder, string vrpFullName)
        {
            // GetFullPath collapses ".." and "." segments, so a returned name like "..\x.pdf"
            // resolves outside the folder and fails the prefix test below.
            string _base = Path.GetFullPath(string.Format("{0}\\", vrpFolder));
            string _target = Path.GetFullPath(vrpFullName);
            // The result must be strictly longer than the base, so a name that resolves to the
            // folder itself is rejected; the trailing separator added to the base stops a sibling
            // such as "Docs2" from passing as inside "Docs". Comparison ignores case because
            // Windows paths do.
            return _target.StartsWith(_base, StringComparison.OrdinalIgnoreCase) && _target.Length > _base.Length;
        }

        /// <summary>
        /// Metoda do wydruku potwierdzenia nadania. Adres pliku z potwierdzeniem nadania jest właściwy.
        /// </summary>
        private void PrintDispatchConfirmation(string vrpFilePath)
        {
            Cl_DispatchConfirmationPrinter _vrlDispatchConfirmationPrinter = new Cl_DispatchConfirmationPrinter();
            _vrlDispatchConfirmationPrinter.PrintDispatchConfirmation(vrpFilePath, 1);
        }

        /// <summary>
        /// Metoda odpowiada za wygenerowanie wszystkich etykiet paczki, tj. na paczkę, przesyłkę, inne.
        /// </summary>
        /// <returns></returns>
        private IEnumerable<string> GenerateParcelsLabels()
        {
            List<string> _list = new List<string>();
            _list.AddRange(GenerateLabel(vrcShipment.tb_cur_Parcel.ToList()));
            return _list;
        }

        /// <summary>
        /// Metoda do pobrania etykiety paczki (przesyłki) z serwisu
        /// </summary>
        /// <param name="waybill"></param>
        /// <param name="label"></param>
        /// <returns></returns>
        private IEnumerable<string> GetShipmentLabelFile(string waybill, byte[] label)
        {
            var list = new List<string>();
            var vrlLabelFiles = GenerateLabelFile(waybill, label, E_LabelObjectType.Shipping);
            if (vrlLabelFiles.Any()) list.AddRange(vrlLabelFiles);

            return list;
        }

        /// <summary>
        /// Metoda odpowiada za wydruk etykiet
        /// </summary>
        /// <param name="vrlLabelsFiles"></param>
        /// <param name="vrpQuantity"></param>
        /// <param name="vrpPrinterName"></param>
        /// <param name="initializedByAPI">Czy wykonano przez API?</param>
        private void PrintLabels(List<string> vrlLabelsFiles, int vrpQuantity, string vrpPrinterName = "", bool initializedByAPI = false)
        {
            if (ShippingCommon.Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(this.vrcShipment.CourierType, ShippingCommon.Utilities.E_AutomaticPrintsParameter.AutomaticPrintLabel) || initializedByAPI)
            {
                foreach (string _label in vrlLabelsFiles)
                {
                    this.vrcPrintManager.PrintLabel(_label, vrpQuantity, ECourierType.PEKAES, vrpPrinterName);
                }
            }
        }

        /// <summary>
        /// Metoda do uzupełniania danych pliku etykiety dla dostarczonych danych w odpowiedzi
        /// </summary>
        /// <param name="vrpServiceObject"></param>
        /// <param name="vrpAnswer"></param>
        /// <returns></returns>
        private IEnumerable<string> SetParcelLabelFileData(ugogate_001 vrpServiceObject, UgoGateAnswer vrpAnswer, tb_cur_Parcel vrpParcel)
        {
            List<string> _vrlCollection = new List<string>();
            int counter = 0;
            foreach (FileDetails _item in vrpAnswer.Files)
            {
                var _answer = vrpServiceObject.GetPrintout(Convert.ToInt32(vrcShipment.Account.Login), vrcShipment.Account.DecryptedPassword, _item.FileName);
                if (_answer.Result == 0)
                    AddEvent(string.Format("{0} {1}", vrpParcel.par_waybillnumber, Properties.Resources.cnsOperationFailed), Properties.Resources.cnsOperationDownloadLabel, E_EventType.Message);
                else
                {
                    // Only the first two returned files are used: the first becomes the main
                    // label, the second the additional label. Any further files are still fetched
                    // from the service but discarded.
                    if (counter == 0)
                    {
                        // When labels are saved to the database, nothing is added to the returned
                        // list, so no file is written and no label is printed for that file.
                        if (ShippingCommon.Cl_Common.ShippingParameters.SaveLabelToDataBase)
                        {
                            vrpParcel.par_label = _answer.FileContent;
                            vrpParcel.par_labeltype = "pdf";
                        }
                        else
                        {
                            _vrlCollection.AddRange(GetShipmentLabelFile(vrpParcel.par_waybillnumber, _answer.FileContent));
                        }
                    }

                    else if (counter == 1)
                    {
                        if (ShippingCommon.Cl_Common.ShippingParameters.SaveLabelToDataBase)
                        {
                            vrpParcel.par_additionallabel = _answer.FileContent;
                            vrpParcel.par_additionallabeltype = "pdf";
                        }
                        else
                        {
                            _vrlCollection.AddRange(GetShipmentLabelFile(vrpParcel.par_waybillnumber, _answer.FileContent));
                        }
                    }
                }

                // The counter advances even when a download fails, so a failed first file means
                // the second file is stored as the additional label and no main label is set.
                counter++;
            }

            return _vrlCollection;
        }

        /// <summary>
        /// Metoda odpowiada za zapis pliku etykiety na dysku
        /// </summary>
        /// <param name="waybill"></param>
        /// <param name="label"></param>
        /// <param name="vrpLabelObjectType"></param>
        /// <returns></returns>
        private List<string> GenerateLabelFile(string waybill, byte[] label, E_LabelObjectType vrpLabelObjectType)
        {
            bool isCompleted = false;
            List<string> _vrlList = new List<string>();
            if (label != null)
            {
                // The name is built from the label folder, a type prefix and the waybill, e.g.
                // folder "C:\L", waybill "123" gives "C:\L\Przesyłka 123.pdf". An existing file of
                // that name is overwritten.
                string fullFileName = string.Format(@"{0}\{1}{2}.{3}",
                        ShippingCommon.Cl_Common.ShippingParameters.PEKAESLabelPath,
                        vrpLabelObjectType == E_LabelObjectType.Shipping ? "Przesyłka " : "Paczka ",
                        waybill,
                        "pdf");

                File.WriteAllBytes(fullFileName, label);
                AddEvent(string.Format("{0}: {1}. {2}", (vrpLabelObjectType == E_LabelObjectType.Shipping ? "Przesyłka " : "Paczka "), waybill, Properties.Resources.cnsLabelDownloaded), Properties.Resources.cnsOperationDownloadLabel, E_EventType.Message);
                _vrlList.Add(fullFileName);
                isCompleted = true;
            }

            // The same bytes are written a second time under the waybill plus "Potwierdzenie", so
            // each label produces two files and two print entries.
            if (label != null)
            {
                string fullFileName = string.Format(@"{0}\{1}{2}.{3}",
                        ShippingCommon.Cl_Common.ShippingParameters.PEKAESLabelPath,
                        vrpLabelObjectType == E_LabelObjectType.Shipping ? "Przesyłka " : "Paczka ",
                        waybill + "Potwierdzenie",
                        "pdf");

                File.WriteAllBytes(fullFileName, label);
                AddEvent(string.Format("{0}: {1}. {2}", (vrpLabelObjectType == E_LabelObjectType.Shipping ? "Przesyłka " : "Paczka "), waybill + "Potwierdzenie", Properties.Resources.cnsLabelDownloaded), Properties.Resources.cnsOperationDownloadLabel, E_EventType.Message);
                _vrlList.Add(fullFileName);
                isCompleted = true;
            }

            // Only a null label reaches this point; that is then reported as a failed download and
            // an empty list is returned.
            if (!isCompleted)
            {
                AddEvent(string.Format("Nie udało się pobrać etykiety dla paczki o numerze: {0}", waybill), Properties.Resources.cnsOperationDownloadLabel, E_EventType.Error);
            }

            return _vrlList;
        }

        /// <summary>
        /// Metoda do użycia w operacji delete do pobrania numeru przesyłki w systemie kuriera i jej statusu
        /// </summary>
        /// <param name="vrpAnswer">Informacje na temat odpowiedzi z systemu?</param>
        /// <returns></returns>
        private string GetDeleteOperationAnswer(UgoGateAnswer vrpAnswer)
        {
            XDocument _vrlDoc = XDocument.Parse(vrpAnswer.ResultDetails1);
            return string.Format("Numer przesyłki: {0}{1} Status przesyłki: {2}{1} Informacja: {3}",
                _vrlDoc.Descendants("shipment_number").First().Value,
                Environment.NewLine,
                _vrlDoc.Descendants("shipment_status_text").First().Value.ToUpper(),
                _vrlDoc.Descendants("comment").First().Value
                );
        }

        /// <summary>
        /// Metoda do logowania operacji
        /// </summary>
        /// <param name="vrpMessage">Komunikat akcji</param>
        /// <param name="vrpOperation">Nazwa operacji</param>
        /// <param name="vrpType">Rodzaj komunikatu</param>
        private void AddEvent(string vrpMessage, string vrpOperation, E_EventType vrpType)
        {
            // The shipment may be null, for example after the test-connection constructor or a
            // type mismatch, so the object name and status fall back to empty and 0.
            vrcEventManager.AddEvent(new ClE_Event
            {
                EventType = vrpType,
                Message = vrpMessage,
                ObjectName = (this.vrcShipment != null) ? this.vrcShipment.sh_fullnumber : string.Empty,
                Operation = vrpOperation,
                Courier = Properties.Resources.cnsPEKAES,
                ShipmentStatus = (this.vrcShipment != null) ? this.vrcShipment.sh_status : 0
            });
        }

        #endregion

        #endregion
    }
}
