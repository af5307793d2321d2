using IssueManagementAPI.Components.Parameters;

namespace IssueManagementAPI.Components.Utilities
{
    /// <summary>
    /// A product line on a document during picking.
    /// </summary>
    public interface I_Product
    {
        #region Parametry

        /// <summary>
        /// Id towaru
        /// </summary>
        int Id { get; }

        /// <summary>
        /// Symbol towaru
        /// </summary>
        string Symbol { get; }

        /// <summary>
        /// Nazwa towaru
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Pozycja towaru na dokumencie
        /// </summary>
        int Lp { get; }

        /// <summary>
        /// Braki w ilości
        /// </summary>
        decimal QuantityLack { get; }

        /// <summary>
        /// Zeskanowane ilości
        /// </summary>
        decimal Scanned { get; set; }

        /// <summary>
        /// Ilość towaru na pozycji
        /// </summary>
        decimal Quantity { get; set; }

        /// <summary>
        /// Ilość "skreślona" przez pracownika (towar niedostępny itp. nie jest do wydania)
        /// </summary>
        decimal QuantityCrossed { get; }

        /// <summary>
        /// Rabat
        /// </summary>
        decimal Discount { get; set; }

        /// <summary>
        /// Cena netto
        /// </summary>
        decimal NettoPrice { get; set; }

        /// <summary>
        /// Cena brutto
        /// </summary>
        decimal BruttoPrice { get; set; }

        /// <summary>
        /// Id stawki podatku
        /// </summary>
        int VatId { get; set; }

        /// <summary>
        /// Definicja jednostki miary
        /// </summary>
        string UoM { get; set; }

        #endregion
    }
}
