using System;
using Shipping.Application.Utilities.CustomAttribute;

namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Enum z rodzajem potwierdzenia nadania.
    /// </summary>
    public enum E_GLSProofOfDespatchType
    {
        /// <summary>
        /// Potwierdzenie z kodami kreskowymi.
        /// </summary>
        [EnumName("plik PDF, z kodami kreskowym")]
        WithBarcodes = 1,

        /// <summary>
        /// Potwierdzenie skondensowane.
        /// </summary>
        [EnumName("plik PDF, skondensowany")]
        Condensed = 2,

        /// <summary>
        /// Potwierdzenie z opisem odbioru.
        /// </summary>
        [EnumName("plik PDF, skondensowany z opisem potwierdzenia")]
        CondensedDescriptionOfPickup = 3
    }
}
