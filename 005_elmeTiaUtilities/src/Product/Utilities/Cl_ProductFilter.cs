namespace elmeTia.Product.Utilities
{
    /// <summary>
    /// Filtr wczytywania towarów; ProductId równe 0 wczytuje wszystkie.
    /// </summary>
    public class Cl_ProductFilter
    {
        public int ProductId { get; set; }
    }
}
