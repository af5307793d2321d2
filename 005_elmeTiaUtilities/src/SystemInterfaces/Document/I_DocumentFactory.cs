namespace elmeTia.SystemInterfaces.Document
{
    /// <summary>
    /// Wczytuje dokument po identyfikatorze albo z obiektu dokumentu Sfery, tworzy nowe dokumenty
    /// (w magazynie vrpWarehouseId), zmienia ich pozycje i zapisuje je.
    /// </summary>
    public interface I_DocumentFactory
    {
        I_Document LoadDocument(object vrpDocument);

        I_Document CreateSalesOrder(int vrpWarehouseId);

        I_Document CreateSalesInvoice(int vrpWarehouseId);

        I_Document CreatePartialFinalSalesInvoice(int vrpWarehouseId);

        I_Document CreateNamedBillOfSale(int vrpWarehouseId);

        I_Document CreateWarehouseShipment(int vrpWarehouseId);

        void BasedOnAnotherDocument(I_Document vrpDocument, int vrpBaseDocumentId);

        I_DocumentPosition AddPositionToDocument(I_Document vrpDocument, int vrpProductId);

        void RemovePositionFromDocument(I_Document vrpDocument, I_DocumentPosition vrpPosition);

        void SaveDocument(I_Document vrpDocument);

        void SimulationSaveDocument(I_Document vrpDocument);

        void DeleteDocument(I_Document vrpDocument);
    }
}
