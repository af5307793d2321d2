namespace Shipping.Application.Shared.Ruch.Parcel.Enumeration
{
    /// <summary>
    /// Starts at 0, so an unset value reads as PSD.
    /// </summary>
    public enum ERuchDeliveryPointType
    {
        /// <summary>
        /// Paczkomat
        /// </summary>
        PSD = 0,

        /// <summary>
        /// Punkty stacjonarne
        /// </summary>
        PSP = 1,
        
        /// <summary>
        /// Punkt Automat
        /// </summary>
        APM = 2,
        
        /// <summary>
        /// Punkt kolportażowy
        /// </summary>
        PKN = 3,
        
        /// <summary>
        /// Paczkomat pocztowy
        /// </summary>
        PPP = 4

    }
}
