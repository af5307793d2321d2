namespace Shipping.Utilities
{
    /// <summary>
    /// Odbiór paczki - indeksy wartości słownika Enumeration_ReceivingPoint
    /// </summary>
    public enum E_ReceivingPoint
    {
        /// <summary>
        /// Values start at 1 and follow on in order, so ShipmentGLS is 2 and ShipmentCZLMPL is 8;
        /// inserting a member shifts every later dictionary index.
        /// </summary>
        ShipmentPPL = 1    ,
        ShipmentGLS        ,
        ShipmentCZLBalikovnia,
        ShipmentCZLFuncourier,
        ShipmentCZLSPS,
        ShipmentCZLBalikox,
        ShipmentCZLPostaNaPostu,
        ShipmentCZLMPL
    }
}
