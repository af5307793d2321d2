/*
 * Document subtypes given as offsets from Basic; many members share a value, so they compare
 * equal, cannot be separate switch cases, and ToString may return any alias.
 */
namespace elmeTia.Utilities.Sphere.Utilities
{
    public enum E_SphereDocumentSubtype
    {
        Basic = 0,
        /// <summary>
        /// FZr through ZKzal all equal 1.
        /// </summary>
        FZr = Basic + 1,
        FSd = Basic + 1,
        KFZn = Basic + 1,
        KFSn = Basic + 1,

        PZa = Basic + 1,
        WZa = Basic + 1,
        ZWn = Basic + 1,
        PAf = Basic + 1,
        ZKzal = Basic + 1,

        /// <summary>
        /// These six equal 2, the next four equal 3, and FSzc and FSzk are 4 and 5.
        /// </summary>
        FZz = Basic + 2,
        FSz = Basic + 2,
        PZv = Basic + 2,
        WZv = Basic + 2,
        PAi = Basic + 2,
        KFSzc = Basic + 2,

        FSzal = Basic + 3,
        PZk = Basic + 3,
        WZk = Basic + 3,
        PAk = Basic + 3,

        FSzc = Basic + 4,
        FSzk = Basic + 5,
    }
}
