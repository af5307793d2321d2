/*
 * Lists FedEx timed-delivery options numbered from 1, and each member carries an EnumName
 * attribute with its Polish label.
 */
namespace Shipping.Utilities.FedEx.Enumeration {
    /// <summary>
    /// usługa dostawy w określonym czasie
    /// </summary>
    public enum E_FedExOnTimeDelivery {
        [Application.Utilities.CustomAttribute.EnumName("Doręczenie do 10:00")]
        DeliveryTo10 = 1,
        [Application.Utilities.CustomAttribute.EnumName("Doręczenie do 12:00")]
        DeliveryTo12,
        [Application.Utilities.CustomAttribute.EnumName("Doręczenie od 17:00 do 19:00")]
        DeliveryBetween17And19,
        [Application.Utilities.CustomAttribute.EnumName("Doręczenie od 19:00 do 22:00")]
        DeliveryBetween19And22,
        /// <summary>
        /// NoTimeDelivery is 5 rather than 0, and DeliveryTo09 follows it as 6, so the values do
        /// not run in time order.
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("(brak)")]
        NoTimeDelivery,
        [Application.Utilities.CustomAttribute.EnumName("Doręczenie do 09:00")]
        DeliveryTo09
    }
}
