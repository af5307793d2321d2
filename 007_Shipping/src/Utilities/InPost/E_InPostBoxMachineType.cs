namespace Shipping.Utilities.InPost {
    /// <summary>
    /// Opcja wyszukiwania urządzenia InPost
    /// </summary>
    public enum E_InPostBoxMachineType {
        /// <summary>
        /// <para>Dowolny</para>
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("Dowolny")]
        All = 1,
        /// <summary>
        /// <para>Paczkomat</para>
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("Paczkomat")]
        BoxMachine,
        /// <summary>
        /// <para>Punkt odbioru</para>
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("Punkt odbioru")]
        ReceivingPoint
    }
}
