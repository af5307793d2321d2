/*
 * Lists GLS service codes, each with an EnumName attribute holding the code text. That text
 * matches the member name except for BRAK ("Brak"), EXCRETURN ("EXC-RETURN") and the timed
 * services To10 and To12 ("10:00", "12:00").
 */
namespace Shipping.Utilities.GLS {
    /// <summary>
    /// usługi GLS
    /// </summary>
    public enum E_GLSService {
        // gałąź do xmla
        [Application.Utilities.CustomAttribute.EnumName("Brak")]
        BRAK,
        /// <summary>
        /// Values are implicit, starting from BRAK = 0, so inserting a member shifts the number of
        /// every later member.
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("COD")]
        COD,
        [Application.Utilities.CustomAttribute.EnumName("EXW")]
        EXW,
        [Application.Utilities.CustomAttribute.EnumName("ROD")]
        ROD,
        [Application.Utilities.CustomAttribute.EnumName("POD")]
        POD,
        [Application.Utilities.CustomAttribute.EnumName("EXC")]
        EXC,
        [Application.Utilities.CustomAttribute.EnumName("IDENT")]
        IDENT,
        // to nie ma w SDK
        [Application.Utilities.CustomAttribute.EnumName("DAW")]
        DAW,
        [Application.Utilities.CustomAttribute.EnumName("PS")]
        PS,
        [Application.Utilities.CustomAttribute.EnumName("PR")]
        PR,
        [Application.Utilities.CustomAttribute.EnumName("SAT")]
        SAT,
        [Application.Utilities.CustomAttribute.EnumName("OW")]
        OW,
        [Application.Utilities.CustomAttribute.EnumName("SRS")]
        SRS,
        /// <summary>
        /// A hyphen cannot appear in an identifier, so the member name drops it and the attribute
        /// keeps it.
        /// </summary>
        [Application.Utilities.CustomAttribute.EnumName("EXC-RETURN")]
        EXCRETURN,
        [Application.Utilities.CustomAttribute.EnumName("FDS")]
        FDS,
        // serwis doręczenia w określonym czasie
        [Application.Utilities.CustomAttribute.EnumName("10:00")]
        To10,
        [Application.Utilities.CustomAttribute.EnumName("12:00")]
        To12
    }
}
