/*
 * Contract for the main completion settings: warehouse switches, int extended-field settings per
 * document kind for completion and date, a prefix and suffix, product attributes, scanning options
 * and search own fields. Every member is a read-write property except
 * SkipReservationsIfProductsLacks, which is get-only.
 */
namespace IssueManagementAPI.Components.Parameters.Groups
{
    public interface I_MainParameters
    {
        #region Parametry magazynowe

        bool CallWarehouseEffect { get; set; }

        bool AutoSave { get; set; }

        bool BlockCrossScan { get; set; }

        bool GroupSameProducts { get; set; }

        bool SetAsProduct { get; set; }

        bool CheckScanningOrder { get; set; }

        int CompletedExtendedFieldFS { get; set; }

        int CompletedExtendedFieldWT { get; set; }

        string Prefix { get; set; }

        string Sufix { get; set; }

        int CompletedDateExtendedFieldFS { get; set; }

        int CompletedDateExtendedFieldWZ { get; set; }

        int CompletedExtendedFieldZK { get; set; }

        int CompletedDateExtendedFieldZK { get; set; }

        #endregion Parametry magazynowe

        #region Parametry dotyczące towaru

        /// <summary>
        /// Nullable, unlike the other int settings here, so callers must handle null as a distinct
        /// value.
        /// </summary>
        int? MultipleProductAttribute { get; set; }

        int? IgnoreProductAttribute { get; set; }

        #endregion Parametry dotyczące towaru

        bool Multiscanning { get; set; }
        bool UseCollector { get; set; }
        bool ShowLineDescriptionDuringCompletion { get; set; }
        bool AllowCompletionInRealNumbers { get; set; }
        #region Parametry wyszukiwawania dokumentów

        int SalesInvoiceDepositFinalOwnFieldPerson { get; set; }

        /// <summary>
        /// The accessor order is set before get; this has no effect in C#.
        /// </summary>
        int SalesInvoiceDepositFinalOwnFieldDate { set; get; }
        /// <summary>
        /// Get-only, so this setting cannot be changed through this interface.
        /// </summary>
        bool SkipReservationsIfProductsLacks { get; }

        #endregion Parametry wyszukiwawania dokumentów
    }
}
