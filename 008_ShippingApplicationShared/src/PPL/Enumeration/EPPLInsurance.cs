/*
 * Insurance amounts are the enum values themselves, so (int)FiveThousand is 5000; 0 has no member.
 */
namespace Shipping.Application.Shared.PPL.Enumeration
{
    public enum EPPLInsurance
    {
        Thousand = 1000,
        FiveThousand = 5000,
        TenThousand = 10000,
        TwentyThousand = 20000,
        FiftyThousand = 50000,
        TwoHundertFiftyThousand = 250000,
        DeclaredValue = 999999
    }
}
