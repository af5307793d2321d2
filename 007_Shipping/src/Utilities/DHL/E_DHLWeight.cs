/*
 * Numbers the DHL weight classes from 1, so Document is 1 and TOTALOVER31KG is 11.
 */
namespace Shipping.Utilities.DHL {
    /// <summary>
    /// waga przesyłek DHL
    /// </summary>
    public enum E_DHLWeight {
        Document = 1,
        Category1,
        Category2,
        Category3,
        Category4,
        Pal200,
        Pal400,
        Pal600,
        Pal800,
        Pal1000,
        TOTALOVER31KG
    }
}
