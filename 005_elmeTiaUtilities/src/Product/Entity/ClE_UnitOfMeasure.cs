namespace elmeTia.Product.Entity
{
    /// <summary>
    /// Jednostka miary towaru z przelicznikiem do jednostki podstawowej.
    /// </summary>
    public class ClE_UnitOfMeasure
    {
        public int ProductId { get; set; }

        public int Type { get; set; }

        public string UOM { get; set; }

        public decimal Converter { get; set; }
    }
}
