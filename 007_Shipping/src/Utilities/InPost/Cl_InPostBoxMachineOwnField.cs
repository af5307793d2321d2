/*
 * Lets the user pick an InPost box machine for a set of documents and writes its name into a
 * document own field: the default field or the alternative one, depending on the constructor flag.
 * SetBoxMachineOwnField is the entry point. It reads the own field name from the settings for the
 * given document type. GetRecipient then loads each document, keeps those of the four accepted
 * types in vrcCorrectDocument and collects their recipients, asking the user whether to skip any
 * other document. SelectBoxMachine then opens the selection dialog and saves the chosen name to
 * every accepted id. vrcCorrectDocument and vrcStopOperation are written by GetRecipient and read
 * afterwards, so GetRecipient must run before SelectBoxMachine.
 */
using elmeTia.Customer.Entity;
using elmeTia.Customer.Utilities;
using elmeTia.Document.Business;
using Shipping.Utilities.Geocoding.Entity;
using Shipping.View.InPost;
using ShippingCommon;
using elmeTia.Customer.Business;
using elmeTia.Document.Utilities;
using elmeTia.SystemInterfaces.Document;
using elmeTia.Utilities;
using System.Collections.Generic;
using System.Linq;
using Shipping.Properties;
using System;

namespace Shipping.Utilities.InPost
{
    using Resources = Shipping.Properties.Resources;
    /// <summary>
    /// Klasa służąca do modyfikowania dodatkowego pola 
    /// na dokumentach dla wszystkich odbiorców, 
    /// dostepne żeby ustawić defaultowy BoxMachine i alternatywny.
    /// </summary>
    public class Cl_InPostBoxMachineOwnField
    {
        /// <summary>
        /// Kolekcja id dokumentów.
        /// </summary>
        private IEnumerable<int> vrcDocumentsId;

        /// <summary>
        /// Kolekcja dokumentów dla których zostanie ustalony BoxMachine.
        /// </summary>
        private List<int> vrcCorrectDocument;

        /// <summary>
        /// Wykorzystywane do oznaczenia które dodatkowe pole ustawiać
        /// odp. chodzi o defaultowy BoxMachine i alternatywny - tak.
        /// </summary>
        private bool vrcDefaultBoxMachine;

        /// <summary>
        /// Używane gdy zaznaczony jest dokument nieobsługiwanego typu i zostanie wysłana wiadomość
        /// czy mamy kontynuować, jeżeli nie to true i zatrzymujemy program.
        /// </summary>
        private bool vrcStopOperation;

        /// <summary>
        /// Only stores the ids and the flag. Nothing is loaded here; the ids sequence is first
        /// enumerated when GetRecipient runs.
        /// </summary>
        public Cl_InPostBoxMachineOwnField(IEnumerable<int> vrpDocumentsId, bool vrpIsDefaultBoxMachine)
        {
            vrcDocumentsId = vrpDocumentsId;
            // True makes GetOwnFieldName return the default box machine setting, false the
            // alternative one.
            vrcDefaultBoxMachine = vrpIsDefaultBoxMachine;
        }

        /// <summary>
        /// Metoda pobierająca dane adresowe Recipient z dokumentów, usuwająca duplikaty i wyświetlająca formę do wyboru BoxMachine
        /// </summary>
        /// <param name="vrpDocumentType">Rodzaj dokumentu dla którego ustalamy BoxMachine.</param>
        public void SetBoxMachineOwnField(E_DocumentType vrpDocumentType)
        {
            ClE_Customer vrlRecipient = new ClE_Customer();
            ClE_BaseAddressInformation vrlAddress = null;
            // An empty name comes from a document type with no case in GetOwnFieldName or from an
            // empty setting. Both end in the warning below without loading any document.
            string vrlOwnFieldName = GetOwnFieldName(vrpDocumentType);

            if (!string.IsNullOrEmpty(vrlOwnFieldName))
            {
                // Must run before the checks below, because it rebuilds vrcCorrectDocument and may
                // set vrcStopOperation while asking about unsupported documents.
                IEnumerable<ClE_Customer> vrlRecipients = GetRecipient();

                // When the user declined to skip an unsupported document, nothing is saved, not
                // even for documents accepted before it.
                if (!vrcStopOperation)
                {
                    // Empty when no ids were given or every document was skipped as unsupported.
                    // Documents without a recipient still count as accepted here.
                    if (vrcCorrectDocument.Any())
                    {
                        // Several recipients mean no single address applies. After the user
                        // confirms, the dialog opens with vrlAddress still null, and the chosen
                        // machine is written to all accepted documents. Example: an invoice for
                        // one customer and a delivery note for another give Count() == 2.
                        if (vrlRecipients.Count() > 1)
                        {
                            if (Cl_Common.Messages.Question(Resources.DifferentCustomers))
                            {
                                SelectBoxMachine(vrlAddress, vrlOwnFieldName);
                            }
                        }
                        else
                        {
                            // Covers zero or one recipient. Zero occurs when every accepted
                            // document has RecipientId 0 or less, or its customer was not found;
                            // the dialog then still opens, but without an address.
                            vrlRecipient = vrlRecipients.FirstOrDefault();
                            if (vrlRecipient != null)
                            {
                                // Copies the recipient's address for the dialog, mapping
                                // HouseNumber to BuildingNumber and FlatNumber to LocalNumber.
                                vrlAddress = new ClE_BaseAddressInformation()
                                {
                                    City = vrlRecipient.City,
                                    PostCode = vrlRecipient.PostCode,
                                    Street = vrlRecipient.Street,
                                    BuildingNumber = vrlRecipient.HouseNumber,
                                    LocalNumber = vrlRecipient.FlatNumber
                                };
                            }

                            SelectBoxMachine(vrlAddress, vrlOwnFieldName);
                        }
                    }
                    else
                    {
                        Cl_Common.Messages.Message(Resources.NoDocument);
                    }
                }
                else
                {
                    Cl_Common.Messages.Message(Resources.StopOperation);
                }
            }
            else
            {
                Cl_Common.Messages.Warning(Resources.NoDocumentOwnFieldSet);
            }
        }

        /// <summary>
        /// Metoda do ustawienia box machine.
        /// Wyświetlanie okna wyboru box machine i na tej podstawie dodawanie do pól dodatkowych informacji.
        /// </summary>
        /// <param name="vrpAddress">Dane adresowe</param>
        /// <param name="vrpOwnFieldName">Nazwa pola dodatkowego dla którego będzie dodana informacja.</param>
        private void SelectBoxMachine(ClE_BaseAddressInformation vrpAddress, string vrpOwnFieldName)
        {
            // An empty result means the dialog was not closed with OK. Nothing is saved then, and
            // no message is shown.
            string vrlSelectedBoxMachineName = ShowBoxMachineShow(vrpAddress); //dzwoni okno wyboru boxu

            if (!string.IsNullOrEmpty(vrlSelectedBoxMachineName))
            {
                // The value goes to every id in vrcCorrectDocument. The success message appears
                // only when SaveOwnFieldValue returns true.
                var vrlExtendedOwnFields = new Cl_ExtendedOwnFields();
                //dodaje do pól dodatkowych wybrany box machine
                if (vrlExtendedOwnFields.SaveOwnFieldValue(vrlSelectedBoxMachineName, vrpOwnFieldName, vrcCorrectDocument))
                {
                    Cl_Common.Messages.Message(Resources.BoxMachineOwnFieldSet);
                }
            }
        }

        /// <summary>
        /// Metoda która zwraca kody pocztowe recipient z poszczególnych dokumentów.
        /// </summary>
        /// <returns>
        /// Kody pocztowe recipient.
        /// </returns>
        private IEnumerable<string> GetRecipientPostCode()
        {
            List<string> vrlRecipientPostCode = new List<string>();
            // Same document walk as GetRecipient, but it collects post codes as strings. It also
            // resets vrcCorrectDocument, so after it runs the accepted list reflects only its own
            // pass.
            vrcCorrectDocument = new List<int>();

            foreach (int vrlDocumentId in vrcDocumentsId)
            {
                var vrlDocumentFilter = new Cl_DocumentFilter()
                {
                    DocumentId = vrlDocumentId
                };

                var vrlDocument = new ClM_Document().DocumentLoad(vrlDocumentFilter).FirstOrDefault();

                // The accepted types come from each loaded document's own TypeEnum, not from the
                // type passed to SetBoxMachineOwnField.
                if (vrlDocument.TypeEnum == E_Type.SalesInvoice || vrlDocument.TypeEnum == E_Type.ServiceOrder ||
                    vrlDocument.TypeEnum == E_Type.DeliveryNote || vrlDocument.TypeEnum == E_Type.BrowserOrder)
                {
                    if (vrlDocument.RecipientId > 0)
                    {
                        Cl_CustomerFilter vrlCustomerFilter = new Cl_CustomerFilter() { Id = vrlDocument.RecipientId };
                        ClE_Customer vrlCustomer = ClM_Customer.LoadCustomer(vrlCustomerFilter).FirstOrDefault();

                        // Post codes are compared as strings, so two customers with the same code
                        // produce one entry.
                        if (vrlCustomer != null && !vrlRecipientPostCode.Exists(x => x == vrlCustomer.PostCode))
                        {
                            vrlRecipientPostCode.Add(vrlCustomer.PostCode);
                        }
                    }

                    vrcCorrectDocument.Add(vrlDocumentId);
                }
                else
                {
                    string vrlMessage = string.Format("Dokument {0} jest nieobsługiwanego typu. Czy chcesz kontynuować z jego pominięciem?", vrlDocument.FullNumber);
                    if (Cl_Common.Messages.Question(vrlMessage))
                    {
                        continue;
                    }
                    else
                    {
                        vrcStopOperation = true;
                        break;
                    }
                }
            }

            return vrlRecipientPostCode;
        }

        /// <summary>
        /// Metoda zwracająca recipient z poszczególnych dokumentów.
        /// </summary>
        private IEnumerable<ClE_Customer> GetRecipient()
        {
            List<ClE_Customer> vrlRecipient = new List<ClE_Customer>();
            // A fresh list on each call, so repeated calls do not add the same id twice.
            vrcCorrectDocument = new List<int>();

            foreach (int vrlDocumentId in vrcDocumentsId)
            {
                var vrlDocumentFilter = new Cl_DocumentFilter()
                {
                    DocumentId = vrlDocumentId
                };

                // Takes the first document the filter returns for this id.
                var vrlDocument = new ClM_Document().DocumentLoad(vrlDocumentFilter).FirstOrDefault();

                if (vrlDocument.TypeEnum == E_Type.SalesInvoice || vrlDocument.TypeEnum == E_Type.ServiceOrder ||
                    vrlDocument.TypeEnum == E_Type.DeliveryNote || vrlDocument.TypeEnum == E_Type.BrowserOrder)
                {
                    // A document with RecipientId 0 or less adds no customer, but it is still
                    // accepted by the Add below and receives the box machine.
                    if (vrlDocument.RecipientId > 0)
                    {
                        Cl_CustomerFilter vrlCustomerFilter = new Cl_CustomerFilter() { Id = vrlDocument.RecipientId };
                        ClE_Customer vrlCustomer = ClM_Customer.LoadCustomer(vrlCustomerFilter).FirstOrDefault();

                        // A customer is added only when no entry already in the list is == to it.
                        if (vrlCustomer != null && !vrlRecipient.Exists(x => x == vrlCustomer))
                        {
                            vrlRecipient.Add(vrlCustomer);
                        }
                    }

                    vrcCorrectDocument.Add(vrlDocumentId);
                }
                else
                {
                    // Yes skips only this document; no sets vrcStopOperation and leaves the loop.
                    // Example: ids for an invoice, an unsupported document and a delivery note.
                    // Yes gives vrcCorrectDocument with the invoice and the delivery note. No
                    // keeps only the invoice and sets the stop flag.
                    string vrlMessage = string.Format("Dokument {0} jest nieobsługiwanego typu. Czy chcesz kontynuować z jego pominięciem?", vrlDocument.FullNumber);
                    if (Cl_Common.Messages.Question(vrlMessage))
                    {
                        continue;
                    }
                    else
                    {
                        vrcStopOperation = true;
                        break;
                    }
                }
            }

            return vrlRecipient;
        }

        /// <summary>
        /// Metoda wyświetlająca okno wyboru box machine i zwracająca wybrany.
        /// </summary>
        /// <param name="vrpAddress">Dane adresowe</param>
        /// <returns>
        /// Name wybranego box machine do dodania w polu dodatkowym.
        /// </returns>
        private string ShowBoxMachineShow(ClE_BaseAddressInformation vrpAddress)
        {
            string vrlSelectedItem = string.Empty;

            // The form is disposed when the using block ends. BoxMachineName is read before that,
            // while the form still exists.
            using (Frm_BoxMachineList vrlFrmBoxMachineList = new Frm_BoxMachineList(vrpAddress))
            {
                vrlFrmBoxMachineList.ShowDialog();
                // Any result other than OK leaves the empty string, which SelectBoxMachine treats
                // as no choice.
                if (vrlFrmBoxMachineList.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    vrlSelectedItem = vrlFrmBoxMachineList.BoxMachineName;
                }
            }

            return vrlSelectedItem;
        }

        /// <summary>
        /// Metoda pobierająca nazwę Own Field z parametrów w zależności od rodzaju dokumentu.
        /// </summary>
        /// <param name="vrpDocummentType">Typ dokumentu.</param>
        /// <returns>
        /// Nazwa Own Field'u.
        /// </returns>
        private string GetOwnFieldName(E_DocumentType vrpDocummentType)
        {
            string vrlOwnFieldName = string.Empty;

            // Each supported document type has its own pair of settings. Any other type keeps the
            // empty string, which the caller reports as a missing own field setting.
            switch (vrpDocummentType)
            {
                case E_DocumentType.Delivery: //WZ
                    if (vrcDefaultBoxMachine)
                    {
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldWS; 
                    }
                    else
                    {
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldWS; 
                    }
                    break;

                case E_DocumentType.ServiceOrder: //SO
                    if (vrcDefaultBoxMachine)
                    {
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldSO; 
                    }
                    else
                    {
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldSO; 
                    }
                    break;

                case E_DocumentType.SalesInvoice: //SI
                    if (vrcDefaultBoxMachine)
                    {
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldSI;
                    }
                    else
                    {
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldSI;
                    }
                    break;

                case E_DocumentType.BrowserOrder: //BoS
                    if (vrcDefaultBoxMachine)
                    {
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldBoS;
                    }
                    else
                    {
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldBoS;
                    }
                    break;

                // PurchaseInvoice uses the MM pair of settings.
                case E_DocumentType.PurchaseInvoice: //MM
                    if (vrcDefaultBoxMachine)
                    {
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.InPostDefaultBoxMachineOwnFieldMM;
                    }
                    else
                    {
                        vrlOwnFieldName = ShippingCommon.Cl_Common.ShippingParameters.InPostAlternativeBoxMachineOwnFieldMM;
                    }
                    break;
            }

            return vrlOwnFieldName;
        }
    }
}
