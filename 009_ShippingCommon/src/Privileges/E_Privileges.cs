/*
 * Names eleven carriers as members numbered 0 to 10 in declaration order.
 */
namespace Privileges
{
    public enum E_Privileges
    {
        DHL,

        PPL,

        UPS,

        GLS,

        FedEx,

        InPost,

        DPD,

        PEKAES,

        Ruch,

        CZL,

        AllegroOne
    }
}
