using elmeTia.SystemInterfaces.Document;

namespace Shipping.Utilities.OwnFields.Name.Get.Interface {
    /// <summary>
    /// Gives, for each document type, the name of the own field that holds a given value; the
    /// result depends on vrpDocumentType.
    /// </summary>
    public interface I_ExtendedOwnFieldNameGetter {
        /// <summary>
        /// Pobiera nazwę pola własnego wskazującego szablon dla przesyłki używanego w PEKAES
        /// </summary>
        /// <param name="vrpDocumentType">typ dokumentu ze scheduler</param>
        /// <returns>Nazwę pola własnego wskazującego szablon dla przesyłki.</returns>
        string ShipmentTemplateOwnFieldNameGet(E_DocumentType vrpDocumentType);

        /// <summary>
        /// Pobiera nazwę pola własnego do zmiany domyślej paczkomatu InPost dla przesyłki
        /// </summary>
        /// <param name="vrpDocumentType">Typ dokumentu</param>
        /// <returns>nazwa pola</returns>
        string InPostDeafoultBoxMachineOwnFieldNameGet(E_DocumentType vrpDocumentType);

        /// <summary>
        /// Pobiera nazwę pola własnego do ustawienia alternatuwy kodu paczkomatu InPost
        /// </summary>
        /// <param name="vrpDocumentType">Typ dokumentu</param>
        /// <returns>nazwa pola</returns>
        string InPostAlternativeBoxMachineOwnFieldNameGet(E_DocumentType vrpDocumentType);

        /// <summary>
        /// Pobiera nazwę pola własnego do ustawienia identyfikatora transakcji w bazie danych Allegro dla ewentualnej operacji InPost
        /// </summary>
        /// <param name="vrpDocumentType">Typ dokumentu</param>
        /// <returns></returns>
        string InPostAllegroTransactionIdOwnFieldNameGet(E_DocumentType vrpDocumentType);

        /// <summary>
        /// Pobiera nazwę pola własnego do ustawienia identyfikatora klienta w bazie danych Allegro dla ewentualnej operacji InPost
        /// </summary>
        /// <param name="vrpDocumentType">Typ dokumentu</param>
        /// <returns></returns>
        string InPostAllegroUserIdOwnFieldNameGet(E_DocumentType vrpDocumentType);

        /// <summary>
        /// Pobiera nazwę pola własnego do ustawienia e-maila użytkownika Allegro
        /// </summary>
        /// <param name="vrpDocumentType">Typ dokumentu</param>
        /// <returns>nazwa pola</returns>
        string AllegroEmailOwnFieldNameGet(E_DocumentType vrpDocumentType);

        /// <summary>
        /// Pobiera nazwę pola własnego do ustawienia identyfikatora zamówienia BaseLinker
        /// </summary>
        /// <param name="vrpDocumentType">Typ dokumentu</param>
        /// <returns>nazwa pola</returns>
        string BaseLinkerOrderIdOwnFieldNameGet(E_DocumentType vrpDocumentType);

        /// <summary>
        /// Pobiera nazwę pola własnego do ustawienia identyfikatora konta Allegro
        /// </summary>
        /// <param name="vrpDocumentType">Typ dokumentu</param>
        /// <returns>nazwa pola</returns>
        string AllegroAccountIdOwnFieldNameGet(E_DocumentType vrpDocumentType);

        /// <summary>
        /// Pobiera nazwę pola własnego do ustawienia identyfikatora zamówienia Allegro
        /// </summary>
        /// <param name="vrpDocumentType">Typ dokumentu</param>
        /// <returns>nazwa pola</returns>
        string AllegroOrderIdOwnFieldNameGet(E_DocumentType vrpDocumentType);

        /// <summary>
        /// Zwraca nazwe pola własnego przesyłki do zmiany automatu Ruchu
        /// </summary>
        /// <param name="vroDocumentType"></param>
        /// <returns></returns>
        string RuchDefaultBoxMachineOwnFieldNameGet(E_DocumentType vroDocumentType);

        /// <summary>
        /// Zwraca nazwe pola własnego przesyłki do zmiany punktu odbioru Gls
        /// </summary>
        /// <param name="vrpDocumentType"></param>
        /// <returns></returns>
        string GLSDefaultBoxMachineOwnFieldNameGet(E_DocumentType vrpDocumentType);

        /// <summary>
        /// Zwraca nazwe pola własnego przesyłki do zmiany punktu odbioru PPL
        /// </summary>
        /// <param name="vrpDocumentType"></param>
        /// <returns></returns>
        string PPLDefaultBoxMachineOwnFieldNameGet(E_DocumentType vrpDocumentType);

        /// <summary>
        /// Zwraca nazwe pola własnego przesyłki do zmiany punktu odbioru CZL
        /// </summary>
        /// <param name="vrpDocumentType"></param>
        /// <returns></returns>
        string CZLDefaultBoxMachineOwnFieldNameGet(E_DocumentType vrpDocumentType);

        /// <summary>
        /// Zwraca nazwe pola własnego przesyłki do zmiany punktu odbioru Allegro
        /// </summary>
        /// <param name="vrpDocumentType"></param>
        /// <returns></returns>
        string AllegroDefaultBoxMachineOwnFieldNameGet(E_DocumentType vrpDocumentType);
    }
}
