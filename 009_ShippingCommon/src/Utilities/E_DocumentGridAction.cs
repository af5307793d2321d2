using System;

namespace ShippingCommon.Utilities
{
    /// <summary>
    /// Enum dla różnych rodzajów poziomów akcji menu kontekstowego.
    /// </summary>
    public enum E_DocumentGridAction
    {
        /// <summary>
        /// Standardowa lista akcji.
        /// </summary>
        Standard,

        /// <summary>
        /// Proste akcje bez połączenia z providerem.
        /// </summary>
        Simple,

        /// <summary>
        /// Standardowa lista akcji dla menu szablonów.
        /// </summary>
        Template,

        /// <summary>
        /// Proste akcje dla menu szablonów.
        /// </summary>
        TemplateSimple,

        /// <summary>
        /// Proste akcje dla menu szablonów bez połączenia z providerem.
        /// </summary>
        TemplateFastSimple
    }
}
