/*
 * Receiving point kinds with implicit values 0 to 7, so inserting a member anywhere but the end
 * shifts every later value.
 */
namespace Shipping.Enumeration {
    public enum E_ShipmentPointType {
        InPostBoxMachine,
        RuchReceivingPoint,
        GLSReceivingPoint,
        PPLReceivingPoint,
        CZLReceivingPoint,
        AllegroOneReceivingPoint,
        DHLReceivingPoint,
        DHLReceivingPointPostCode
    }
}
