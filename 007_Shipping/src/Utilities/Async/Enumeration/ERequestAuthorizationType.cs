using System.ComponentModel;

namespace Shipping.Utilities.Async.Enumeration {
    /// <summary>
    /// Typ autoryzacji
    /// </summary>
    internal enum ERequestAuthorizationType
    {
        /// <summary>
        /// <para>Podstawowa autoryzacja</para>
        /// </summary>
        [Description("Basic")]
        Basic,
        /// <summary>
        /// <para>API-Key autoryzacja</para>
        /// </summary>
        [Description("Bearer")]
        Bearer,
    }
}
