namespace elmeTia.Dictionary.ExtendedOwnField.Entity
{
    /// <summary>
    /// Definicja pola własnego (pw_Pole).
    /// </summary>
    public class ClE_ExtendedOwnField
    {
        public int Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// pwp_TypObiektu
        /// </summary>
        public int ObjectType { get; set; }

        /// <summary>
        /// pwp_Typ
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Kolumna pw_Dane, w której pole trzyma wartości.
        /// </summary>
        public string FieldName { get; set; }
    }
}
