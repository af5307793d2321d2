/*
 * Wraps a Sfera SuDokument as an I_Document. The constructor builds a late-bound field accessor
 * and an own-field view over the same document. Properties read and write through these or through
 * SuDokument directly, so nothing is cached and every get or set reaches the COM object. Values
 * arrive as object and are converted with Convert. DocumentType translates the Sfera type code
 * through a fixed table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.SystemInterfaces.Document;
using elmeTia.Utilities.Sphere.Utilities;
using InsERT;

namespace elmeTia.Document.Wrapper.Document
{
    /// <summary>
    /// Dokument Sfery (SuDokument); pola dokumentu po nazwie idą przez DocumentField.
    /// </summary>
    public class Cl_SferaDocument : I_Document
    {
        /// <summary>
        /// Keys are the integer values of E_SphereDocumentType so they can be looked up by
        /// SuDokument.Typ. Eight types are supported; for example, a WS document reports WZ and a
        /// BoS document reports PA.
        /// </summary>
        private static readonly Dictionary<int, E_DocumentType> vrsDocumentTypes = new Dictionary<int, E_DocumentType>
        {
            { (int)E_SphereDocumentType.SI, E_DocumentType.FS },
            { (int)E_SphereDocumentType.WT, E_DocumentType.MM },
            { (int)E_SphereDocumentType.WR, E_DocumentType.PZ },
            { (int)E_SphereDocumentType.WS, E_DocumentType.WZ },
            { (int)E_SphereDocumentType.GIN, E_DocumentType.RW },
            { (int)E_SphereDocumentType.SO, E_DocumentType.dtSalesOrder },
            { (int)E_SphereDocumentType.BoS, E_DocumentType.PA },
            { (int)E_SphereDocumentType.BoSN, E_DocumentType.BoSN },
        };

        public Cl_SferaDocument(SuDokument vrpDocument)
        {
            InsertDocument = vrpDocument;
            DocumentField = new Cl_SferaFields(vrpDocument);
            OwnFields = new Cl_SferaDocumentOwnFields(vrpDocument);
        }

        /// <summary>
        /// Dokument Sfery pod spodem (czytany po nazwie przez moduły, które wołają jego metody).
        /// </summary>
        public SuDokument InsertDocument { get; }

        public I_DocumentFields DocumentField { get; }

        public I_DocumentOwnFields OwnFields { get; }

        public int Id => Convert.ToInt32(InsertDocument.Identyfikator);

        public E_DocumentType DocumentType
        {
            get
            {
                // Any Typ outside the eight keys throws ArgumentException instead of returning a
                // default type.
                if (!vrsDocumentTypes.TryGetValue(InsertDocument.Typ, out E_DocumentType vrlType))
                    throw new ArgumentException("Nieobsługiwany typ dokumentu w Cl_SferaDocument");

                return vrlType;
            }
        }

        /// <summary>
        /// Podtyp is read by name and cast without a range check, so an unknown code becomes an
        /// unnamed enum value.
        /// </summary>
        public E_DocumentSubtype DocumentSubtype => (E_DocumentSubtype)Convert.ToInt32(DocumentField["Podtyp"]);

        public E_DocumentStatus Status
        {
            get { return (E_DocumentStatus)Convert.ToInt32(DocumentField["StatusDokumentu"]); }
            // Setting the status writes the enum's integer back through the late-bound setter.
            set { DocumentField["StatusDokumentu"] = (int)value; }
        }

        public string FullNumber => Convert.ToString(DocumentField["NumerPelny"]);

        public int CustomerId
        {
            get { return Convert.ToInt32(InsertDocument.KontrahentId); }
            // The customer id is read and written on SuDokument's typed member, not by field name.
            set { InsertDocument.KontrahentId = value; }
        }

        public int WarehouseId => Convert.ToInt32(DocumentField["MagazynId"]);

        public DateTime IssueDate => Convert.ToDateTime(DocumentField["DataWystawienia"]);

        public string PersonIssuedName
        {
            get { return Convert.ToString(DocumentField["Wystawil"]); }
            set { DocumentField["Wystawil"] = value; }
        }

        public IEnumerable<I_DocumentPosition> Positions
        {
            get
            {
                // Pozycje is a Sfera collection with a Liczba count and 1-based Element(i). Liczba
                // 3 wraps Element(1), Element(2) and Element(3), and Liczba 0 gives an empty list.
                // ToList wraps the positions at the time of the call, so positions added or
                // removed later do not appear in a list already returned.
                Cl_SferaFields vrlPositions = new Cl_SferaFields(DocumentField["Pozycje"]);
                int vrlCount = Convert.ToInt32(vrlPositions["Liczba"]);
                return Enumerable.Range(1, vrlCount).Select(i => (I_DocumentPosition)new Cl_SferaDocumentPosition(vrlPositions.Invoke("Element", i))).ToList();
            }
        }
    }
}
