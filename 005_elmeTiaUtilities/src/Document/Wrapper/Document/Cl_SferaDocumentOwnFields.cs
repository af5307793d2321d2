/*
 * Exposes a Sfera document's custom fields. Which fields exist comes from the pw_Pole definitions
 * for object type Documents, and these are reloaded from the database on every lookup or
 * enumeration. Values are read and written on the SuDokument indexer under the definition's name.
 * Cl_SferaDocumentOwnField keeps only the document and that name, so each Value access goes to the
 * COM document.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.Manager;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.SystemInterfaces.Document;
using InsERT;

namespace elmeTia.Document.Wrapper.Document
{
    /// <summary>
    /// Pola własne dokumentu Sfery: definicje z pw_Pole, wartości przez SuDokument.PoleWlasne.
    /// </summary>
    public class Cl_SferaDocumentOwnFields : I_DocumentOwnFields
    {
        private readonly SuDokument vrcDocument;

        public Cl_SferaDocumentOwnFields(SuDokument vrpDocument)
        {
            vrcDocument = vrpDocument;
        }

        /// <summary>
        /// Wartość pola o tej nazwie; null, gdy dokument nie ma takiego pola.
        /// </summary>
        public IEnumerable<I_DocumentOwnFieldValue> this[string vrpOwnFieldName]
        {
            get
            {
                // Names are compared with case-sensitive ordinal string equality. A match gives a
                // one-element sequence.
                return Fields().Any(f => f.Name == vrpOwnFieldName) ? new[] { new Cl_SferaDocumentOwnField(vrcDocument, vrpOwnFieldName) } : null;
            }
        }

        public I_DocumentOwnField this[int vrpOwnFieldId]
        {
            get
            {
                // Looks up the definition by pwp_Id and uses its pwp_Nazwa as the symbol. The
                // result is null when no definition has that id.
                ClE_ExtendedOwnField vrlField = new ClM_ExtendedOwnField().ExtendedFieldGet(vrpOwnFieldId, E_ExtendedOwnFieldObjectType.Documents);
                return vrlField == null ? null : new Cl_SferaDocumentOwnField(vrcDocument, vrlField.Name);
            }
        }

        public IEnumerator<I_DocumentOwnField> GetEnumerator()
        {
            return Fields().Select(f => (I_DocumentOwnField)new Cl_SferaDocumentOwnField(vrcDocument, f.Name)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private static IEnumerable<ClE_ExtendedOwnField> Fields()
        {
            // Queries pw_Pole on each call, so enumerating twice runs two queries.
            return new ClM_ExtendedOwnField().ExtendedFieldLoad(E_ExtendedOwnFieldObjectType.Documents, E_ExtendedOwnFieldType.None);
        }
    }

    public class Cl_SferaDocumentOwnField : I_DocumentOwnField, I_DocumentOwnFieldValue
    {
        private readonly SuDokument vrcDocument;

        public Cl_SferaDocumentOwnField(SuDokument vrpDocument, string vrpSymbol)
        {
            vrcDocument = vrpDocument;
            Symbol = vrpSymbol;
        }

        public string Symbol { get; }

        public object Value
        {
            // Symbol is the pwp_Nazwa of the definition and is passed as the key of SuDokument's
            // indexer.
            get { return vrcDocument[Symbol]; }
            set { vrcDocument[Symbol] = value; }
        }
    }
}
