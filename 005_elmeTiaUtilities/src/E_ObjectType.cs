/*
 * Numbers kinds of objects. The first nine take implicit values 0 to 8, and the rest are set
 * explicitly.
 */
namespace elmeTia.Utilities
{
    using System;
    using System.Runtime.CompilerServices;

    public enum E_ObjectType
    {
        None,
        Product,
        Customer,
        Document,
        ProductCategory,
        ProductCustomField,
        Warehouse,
        CustomerWorker,
        DocumentLine,
        /// <summary>
        /// Role, Privilege and Configuration share 0x65 to 0x67 with Variant, Type and Attribute. A
        /// cast from int cannot tell each pair apart, and ToString may return either name.
        /// </summary>
        Role = 0x65,
        Privilege = 0x66,
        Configuration = 0x67,
        Model = 100,
        Variant = 0x65,
        Type = 0x66,
        Attribute = 0x67,
        DictionaryValue = 0x68,
        Complaint = 0x6f,
        ComplaintPosition = 0x70,
        ComplaintOrder = 0x71,
        ComplaintPrintImage = 0x72,
        SupplierComplaint = 0x79,
        SupplierComplaintPosition = 0x7a,
        SupplierComplaintPrintImage = 0x7b,
        ServiceNotification = 0x3e9,
        ServiceOrder = 0x3ea,
        ServiceRepair = 0x3eb,
        ServiceShipment = 0x3ec,
        ServiceDevice = 0x3ed,
        ProductDescription = 0xc9,
        OmegaDelivery = 0x191,
        OmageCoilInstance = 0x192,
        Basket = 0x1f5
    }
}
