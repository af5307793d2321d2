/*
 * Document type codes with explicit, non-contiguous values; casting an unlisted int still compiles
 * but yields no named member.
 */
namespace elmeTia.Utilities.Sphere.Utilities
{
    public enum E_SphereDocumentType
    {
        SI = 2,
        WT = 9,
        WR = 10,
        WS = 11,
        GRN = 12,
        GIN = 13,
        SO = 15,
        PO = 16,
        BoS = 21,
        BoSN = 212,
        WO = 72,
    }
}
