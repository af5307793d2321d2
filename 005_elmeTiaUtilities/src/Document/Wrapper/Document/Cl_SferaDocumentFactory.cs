/*
 * Creates, loads, edits and saves Subiekt GT documents through Sfera and hands them out wrapped in
 * Cl_SferaDocument. The Sphere property opens the sphere on first use, and every document the
 * factory creates or loads by id then shares it. Dispose releases the sphere and clears the field,
 * so a later call opens a new one. Saving, simulated saving, deleting and BasedOnAnotherDocument
 * reach the SuDokument through Fields. Fields casts to Cl_SferaDocument, so these methods throw
 * InvalidCastException for other I_Document types. Adding and removing positions only use
 * DocumentField.
 */
using System;
using elmeTia.SystemInterfaces.Document;
using elmeTia.Utilities.Sphere;
using elmeTia.Utilities.Sphere.Utilities;
using InsERT;

namespace elmeTia.Document.Wrapper.Document
{
    /// <summary>
    /// Fabryka dokumentów nad Sferą Subiekta GT: połączenie do Sfery otwiera przy pierwszym
    /// użyciu i zamyka przy Dispose.
    /// </summary>
    public class Cl_SferaDocumentFactory : I_DocumentFactory, IDisposable
    {
        private Cl_Sphere vrcSphere;

        /// <summary>
        /// The first access creates a Subiekt sphere and stores it; later accesses return the same
        /// instance.
        /// </summary>
        private Cl_Sphere Sphere => vrcSphere ?? (vrcSphere = new Cl_Sphere(E_InsertSystem.Subiekt));

        /// <summary>
        /// Dokument Sfery (SuDokument) albo jego identyfikator.
        /// </summary>
        public I_Document LoadDocument(object vrpDocument)
        {
            // A SuDokument argument is wrapped as it is. Any other value, such as an id, goes to
            // WczytajDokument, which opens the sphere if it is not open yet.
            return new Cl_SferaDocument(vrpDocument as SuDokument ?? Sphere.SuDokumentyManager.WczytajDokument(vrpDocument));
        }

        public I_Document CreateSalesOrder(int vrpWarehouseId) => Create(E_SphereDocumentType.SO, E_SphereDocumentSubtype.Basic, vrpWarehouseId);

        public I_Document CreateSalesInvoice(int vrpWarehouseId) => Create(E_SphereDocumentType.SI, E_SphereDocumentSubtype.Basic, vrpWarehouseId);

        public I_Document CreatePartialFinalSalesInvoice(int vrpWarehouseId) => Create(E_SphereDocumentType.SI, E_SphereDocumentSubtype.FSzk, vrpWarehouseId);

        public I_Document CreateNamedBillOfSale(int vrpWarehouseId) => Create(E_SphereDocumentType.BoSN, E_SphereDocumentSubtype.Basic, vrpWarehouseId);

        public I_Document CreateWarehouseShipment(int vrpWarehouseId) => Create(E_SphereDocumentType.WS, E_SphereDocumentSubtype.Basic, vrpWarehouseId);

        public void BasedOnAnotherDocument(I_Document vrpDocument, int vrpBaseDocumentId)
        {
            // Invokes NaPodstawie on the SuDokument by name, with the base document's id.
            Fields(vrpDocument).Invoke("NaPodstawie", vrpBaseDocumentId);
        }

        public I_DocumentPosition AddPositionToDocument(I_Document vrpDocument, int vrpProductId)
        {
            return new Cl_SferaDocumentPosition(new Cl_SferaFields(vrpDocument.DocumentField["Pozycje"]).Invoke("Dodaj", vrpProductId));
        }

        public void RemovePositionFromDocument(I_Document vrpDocument, I_DocumentPosition vrpPosition)
        {
            // Removal passes the position's No (its Lp field), not its Id.
            new Cl_SferaFields(vrpDocument.DocumentField["Pozycje"]).Invoke("Usun", vrpPosition.No);
        }

        public void SaveDocument(I_Document vrpDocument)
        {
            Fields(vrpDocument).Invoke("Zapisz");
        }

        public void SimulationSaveDocument(I_Document vrpDocument)
        {
            Fields(vrpDocument).Invoke("ZapiszSymulacja");
        }

        public void DeleteDocument(I_Document vrpDocument)
        {
            Fields(vrpDocument).Invoke("Usun");
        }

        public void Dispose()
        {
            vrcSphere?.Dispose();
            // Calling Dispose twice does nothing more, thanks to ?. and the cleared field.
            vrcSphere = null;
        }

        private I_Document Create(E_SphereDocumentType vrpType, E_SphereDocumentSubtype vrpSubtype, int vrpWarehouseId)
        {
            I_Document vrlDocument = new Cl_SferaDocument(Sphere.AddDocument(vrpType, vrpSubtype));
            // The warehouse is set right after creation through the late-bound MagazynId field.
            // The document is not saved until SaveDocument is called.
            vrlDocument.DocumentField["MagazynId"] = vrpWarehouseId;
            return vrlDocument;
        }

        private static Cl_SferaFields Fields(I_Document vrpDocument)
        {
            return new Cl_SferaFields(((Cl_SferaDocument)vrpDocument).InsertDocument);
        }
    }
}
