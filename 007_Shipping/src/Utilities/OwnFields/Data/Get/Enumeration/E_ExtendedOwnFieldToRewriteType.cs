/*
 * Names the kind of document own-field value to rewrite. Default is 0 and the rest follow in
 * declared order, so inserting a member renumbers every later one.
 */
namespace Shipping.Utilities.OwnFields.Data.Get.Enumeration {
    /// <summary>
    /// Wartość pola własnego do przepisania
    /// </summary>
    internal enum E_ExtendedOwnFieldToRewriteType {
        Default,
        InPostAllegroTransactionId,
        InPostAllegroUserId,
        InPostAlternativeBoxMachine,
        InPostDefaultBoxMachine,
        AllegroEmail,
        ShipmentTemplate, 
        AllegroOrderId,
        AllegroAccountId,
        BaseLinkerOrderId,
        RuchDefaultBoxMachine,
        GLSDeliveryPoint,
        CZLDeliveryPoint,
        AllegroDeliveryPoint,
        PPLDeliveryPoint
    }
}
