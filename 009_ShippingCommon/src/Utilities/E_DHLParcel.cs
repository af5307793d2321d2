using Shipping.Application.Utilities.CustomAttribute;

namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Rodzaj przesyłki.
    /// </summary>
    public enum E_DHLParcel
    {
        /// <summary>
        /// Brak usługi.
        /// </summary>
        None = 0,

        /// <summary>
        /// Usługa: W rekach adresata - Przekazanie przesyłki do rąk własnych odbiorcy.
        /// </summary>
        AH = 1,

        /// <summary>
        /// Usługa: DHL 09 - Suma gwarancyjna dostarczenia przesyłki na konkretną godzinę (do 9, 10, 12).
        /// </summary>
        DHL09 = 2,

        /// <summary>
        /// Usługa: DHL 12 - Suma gwarancyjna dostarczenia przesyłki na konkretną godzinę (do 9, 10, 12).
        /// </summary>
        DHL12 = 3,

        /// <summary>
        /// Usługa: Dostawa Niedzielna - Usługa dedykowana przesyłkom wysyłanym w weekend, objętym określonym avizo.
        /// </summary>
        PI = 4,

        /// <summary>
        /// Usługa: Logistic Mail - Przesyłka priorytetowa do 1 kg, nadawana wyłącznie przez klientów posiadających zawarty specjalny cennik.
        /// </summary>
        LM = 5,

        /// <summary>
        /// Usługa: SP - Rodzaj usługi używany z powodzeniem przy przesyłkach jednodniowych, błyskawicznych oraz z datą usług innych niż EKO...
        /// </summary>
        SP = 6,
    }
}
