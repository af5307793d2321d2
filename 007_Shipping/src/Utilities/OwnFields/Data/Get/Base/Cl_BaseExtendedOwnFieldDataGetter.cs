/*
 * Reads the value of one extended own field from a parent document, and names the matching field
 * on a new document. Subclasses choose the field name for each document type through
 * GetOwnFieldName. Both public methods call that hook with a document type and then use the name
 * it returns.
 */
using Shipping.Utilities.OwnFields.Name.Get;
using Shipping.Utilities.OwnFields.Name.Get.Interface;
using elmeTia.SystemInterfaces.Document;
using System.Linq;

namespace Shipping.Utilities.OwnFields.Data.Get.Base
{
    public abstract class Cl_BaseExtendedOwnFieldDataGetter
    {
        protected readonly I_Document vrcNewDocument;
        protected readonly I_Document vrcDocumentParent;
        protected readonly I_ExtendedOwnFieldNameGetter vrcExtendedOwnFieldNameGetter;

        public Cl_BaseExtendedOwnFieldDataGetter(I_Document vrpNewDocument, I_Document vrpDocumentParent = null)
        {
            vrcNewDocument = vrpNewDocument;
            vrcDocumentParent = vrpDocumentParent;
            vrcExtendedOwnFieldNameGetter = new Cl_ExtendedOwnFieldNameGetter();
        }

        public virtual string GetNewDocumentOwnFieldName()
        {
            return GetOwnFieldName(vrcNewDocument.DocumentType);
        }

        /// <summary>
        /// The parent must not be null, because its DocumentType is read first. Returns null when
        /// the named field is absent or its first entry holds DBNull; otherwise returns the first
        /// entry's Value.
        /// </summary>
        public virtual object GetParentDocumentOwnFieldValue()
        {
            object vrlResult = null;

            string vrlOwnFieldName = string.Empty;

            var vrlParentDocumentType = vrcDocumentParent.DocumentType;

            vrlOwnFieldName = GetOwnFieldName(vrlParentDocumentType);

            if (vrcDocumentParent.OwnFields[vrlOwnFieldName] == null)
            {
                return vrlResult;
            }

            if (vrcDocumentParent.OwnFields[vrlOwnFieldName].First().Value != System.DBNull.Value)
            {
                vrlResult = vrcDocumentParent.OwnFields[vrlOwnFieldName].First().Value;
            }

            return vrlResult;
        }

        protected abstract string GetOwnFieldName(E_DocumentType vrpDocumentType);
    }
}
