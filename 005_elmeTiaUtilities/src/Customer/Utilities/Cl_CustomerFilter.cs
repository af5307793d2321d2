namespace elmeTia.Customer.Utilities
{
    /// <summary>
    /// Filtr wczytywania kontrahentów; Id równe 0 wczytuje wszystkich.
    /// </summary>
    public class Cl_CustomerFilter
    {
        public int Id { get; set; }
    }
}
