using Shipping.Application.Utilities.CustomAttribute;
using System;

namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Enum z typem dokumentu listy źródłowych dokumentów do wydruku do nadania.
    /// </summary>
    public enum E_PrintDocumentType
    {
        /// <summary>
        /// Faktura sprzedaży.
        /// </summary>
        [EnumName("PrintDocumentFS")]
        [Cl_EnumDesc("Wybór dokumentu źródłowego FS wydruku.")]
        FS = 0,

        /// <summary>
        /// Paragon z programu Subiekt GT.
        /// </summary>
        [EnumName("PrintDocumentPA")]
        [Cl_EnumDesc("Wybór dokumentu źródłowego PA wydruku.")]
        PA = 1,

        /// <summary>
        /// Wydanie zewnętrzne.
        /// </summary>
        [EnumName("PrintDocumentWZ")]
        [Cl_EnumDesc("Wybór dokumentu źródłowego WZ wydruku.")]
        WZ = 2,

        /// <summary>
        /// Zamówienie od klienta w programie Subiekt GT.
        /// </summary>
        [EnumName("PrintDocumentZK")]
        [Cl_EnumDesc("Wybór dokumentu źródłowego ZK wydruku.")]
        ZK = 3,

        /// <summary>
        /// MM.
        /// </summary>
        [EnumName("PrintDocumentMM")]
        [Cl_EnumDesc("Wybór dokumentu źródłowego MM wydruku")]
        MM = 4,

        /// <summary>
        /// Faktura korygująca (dokument typu 21).
        /// </summary>
        [EnumName("PrintDocumentKFS")]
        [Cl_EnumDesc("Wybór dokumentu źródłowego KFS wydruku.")]
        RedInvoice = 5,

        /// <summary>
        /// Faktura uproszczona (dokument typu 16).
        /// </summary>
        [EnumName("PrintDocumentFU")]
        [Cl_EnumDesc("Wybór dokumentu źródłowego faktury uproszczonej wydruku.")]
        Simplified = 6,
    }
}
