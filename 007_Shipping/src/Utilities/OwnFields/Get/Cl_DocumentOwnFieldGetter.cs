/*
 * Reads a shipment template id from a document's own field. It loads the document, takes the own
 * field name from the ShipmentTemplate getter and converts the first value of that field to an
 * int. It returns 0 when the field is missing or the value cannot be read or converted.
 */
using Shipping.Utilities.OwnFields.Data.Get.Enumeration;
using Shipping.Utilities.OwnFields.Data.Get.Factory;
using Shipping.Utilities.OwnFields.Get.Interface;
using elmeTia.SystemInterfaces.Document;
using System;
using System.Linq;

namespace Shipping.Utilities.OwnFields.Get
{
    /// <summary>
    /// Klasa służąca do pobierania własnego pola dodatkowego dokumentu.
    /// </summary>
    public class Cl_DocumentOwnFieldGetter : I_DocumentOwnFieldGetter
    {
        private I_Document vrcDocument;
        private I_DocumentFactory vrcDocumentFactory;
        private Cl_ExtendedOwnFieldDataGetterFactory vrcExtendedOwnFieldDataGetterFactory;

        public Cl_DocumentOwnFieldGetter(I_DocumentFactory vrpDocumentFactory)
        {
            vrcDocumentFactory = vrpDocumentFactory;
        }

        /// <summary>
        /// Metoda pobierająca id szablonu z wlasnego pola dodatkowego.
        /// </summary>
        /// <param name="vrpDocumentId">Id dokumentu</param>
        /// <returns>Id szablonu</returns>
        public int GetTemplateIdFromDocument(int vrpDocumentId)
        {
            // Stored in a field and replaced on each call, so the getter keeps the last loaded
            // document.
            vrcDocument = vrcDocumentFactory.LoadDocument(vrpDocumentId);

            // No parent document is passed, so the getter receives null for it.
            vrcExtendedOwnFieldDataGetterFactory = new Cl_ExtendedOwnFieldDataGetterFactory(vrcDocument);
            string vrlOwnFieldName = vrcExtendedOwnFieldDataGetterFactory.GetExtendedOwnFieldDataGetter(E_ExtendedOwnFieldToRewriteType.ShipmentTemplate).GetNewDocumentOwnFieldName();
            
            if (vrlOwnFieldName != null && vrcDocument.OwnFields[vrlOwnFieldName] != null)
            {
                try
                {
                    // Example: a first value of 12 returns 12. Any exception while reading or
                    // converting the first value is swallowed, and execution reaches the final
                    // return 0.
                    return Convert.ToInt32(vrcDocument.OwnFields[vrlOwnFieldName].FirstOrDefault().Value);
                }
                catch { }
            }
            else
            {
                return 0;
            }

            return 0;
        }
    }
}
