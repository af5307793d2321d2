/*
 * Holds a fixed lookup from document type to a negative integer code. The lookup is built once in
 * the static constructor and read through DocumenTypeDictionary.
 */
using elmeTia.SystemInterfaces.Document;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.OwnField.Utilities
{
    internal class Cl_ObjectOwnFieldTypeGetter
    {
        private static readonly Dictionary<E_DocumentType, int> vrcDocumenTypeDictionary;

        static Cl_ObjectOwnFieldTypeGetter()
        {
            vrcDocumenTypeDictionary = new Dictionary<E_DocumentType, int>();
            vrcDocumenTypeDictionary.Add(E_DocumentType.SalesDocument, -2);
            vrcDocumenTypeDictionary.Add(E_DocumentType.WarehouseDocument, -4);
            vrcDocumenTypeDictionary.Add(E_DocumentType.PurchaseDocument, -8);
            vrcDocumenTypeDictionary.Add(E_DocumentType.ServiceDocument, -27);
            vrcDocumenTypeDictionary.Add(E_DocumentType.CashDesk, -6);
            vrcDocumenTypeDictionary.Add(E_DocumentType.FinancialDocument, -16);
        }

        /// <summary>
        /// Returns the shared static instance itself, so any change a caller makes is seen by every
        /// other caller. Indexing with an unlisted type throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<E_DocumentType, int> DocumenTypeDictionary
        {
            get { return vrcDocumenTypeDictionary; }
        }
    }
}
