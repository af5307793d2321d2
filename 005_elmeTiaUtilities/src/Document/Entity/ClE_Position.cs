namespace elmeTia.Document.Entity
{
    /// <summary>
    /// Pozycja dokumentu (dok_Pozycja).
    /// </summary>
    public class ClE_Position
    {
        /// <summary>
        /// ob_Opis
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// ob_Ilosc
        /// </summary>
        public decimal Quantity { get; set; }

        /// <summary>
        /// ob_Jm
        /// </summary>
        public string UoM { get; set; }
    }
}
