/*
 * Declares COM interfaces that let managed code call a COM error object and an external
 * application's object model through late-bound dispatch. ComImport together with TypeIdentifier
 * makes each interface an embeddable type, matched to the real COM type by its Guid. Each member's
 * DispId has to agree with the COM type library, or calls reach the wrong member. The usual entry
 * is the application interface, through the Baza, DanePodmiotu and LicenseInfo properties. A
 * manager's WczytajDokument loads an SuDokument, which can then be printed, read through named
 * fields and closed.
 */
namespace ADODB
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember points at Description with DispId 0, so the error object's default value is
    /// its description text, marshalled from a BSTR.
    /// </summary>
    [ComImport, DefaultMember("Description"), Guid("00000500-0000-0010-8000-00AA006D2EA4"), TypeIdentifier]
    public interface Error
    {
        [DispId(0)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}


namespace InsERT
{
    using ADODB;
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Baza uses DispId 0, which COM dispatch treats as the default value, matching the
    /// DefaultMember attribute.
    /// </summary>
    [ComImport, DefaultMember("Baza"), Guid("F86219C4-E1C0-47A7-BC55-3C0D03761F3D"), TypeIdentifier]
    public interface Aplikacja : _GTA
    {
        [DispId(0)]
        Baza Baza { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("BA01B97F-46CE-4927-B5C9-7F27D698132E"), TypeIdentifier]
    public interface DanePodmiotu : _Obiekt
    {
        [DispId(0)]
        object Identyfikator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(1)]
        int LiczbaLicencji { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        /// <summary>
        /// IndexerName exposes this integer-indexed getter under the name Licencje, paired with
        /// LiczbaLicencji as its count.
        /// </summary>
        [IndexerName("Licencje")]
        [DispId(2)]
        LicenseInfo this[[In] int lVal] { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("A724C9CA-6F33-4B6A-87F6-70CE22573079"), TypeIdentifier]
    public interface LicenseInfo
    {
        [DispId(1)]
        string Produkt { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, TypeIdentifier, Guid("B87D03F2-9801-483C-AF9E-B00C2532226E")]
    public interface SuDokument : _Obiekt
    {
        [DispId(65531)]
        int ObiektId { [MethodImpl(MethodImplOptions.InternalCall), DispId(65531)] get; }

        [DispId(0)]
        object Identyfikator { [return: MarshalAs(UnmanagedType.Struct)][MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }

        /// <summary>
        /// The optional flag defaults to false, so a plain Drukuj() call passes false to the COM
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(61437)]
        void Drukuj([In] bool czyUI = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(61435)]
        void Zamknij();
       
        /// <summary>
        /// UnmanagedType.Struct marshals the value as a VARIANT in both directions, so the boxed
        /// object's runtime type decides what COM receives.
        /// </summary>
        [DispId(117)]
        object KontrahentId { [MethodImpl(MethodImplOptions.InternalCall), DispId(117)][return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(117)][param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(169)]
        int Typ { [MethodImpl(MethodImplOptions.InternalCall), DispId(169)] get; }

        /// <summary>
        /// A string-keyed indexer, named PoleWlasne, that reads and writes a field by name, with
        /// VARIANT values.
        /// </summary>
        [DispId(173), IndexerName("PoleWlasne")]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string bstrNazwa] { [MethodImpl(MethodImplOptions.InternalCall), DispId(173)][return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(173)][param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xba)]
        void DrukujWgUstawien([In, MarshalAs(UnmanagedType.Interface)] UstawieniaWydruku pVal);

        /// <summary>
        /// An array returned through a COM interface is marshalled as a SAFEARRAY by default, here
        /// holding int values.
        /// </summary>
        [DispId(199)]
        int[] DokumentyZrodlowe { [MethodImpl(MethodImplOptions.InternalCall), DispId(199)] get; }
    }

    [ComImport, TypeIdentifier, Guid("D0253C29-C18B-466C-91FC-B0D29BF38ADB")]
    public interface SuDokumentyManager : _GTA
    {
        /// <summary>
        /// The id goes across as a VARIANT, so callers pass a boxed value rather than a typed int.
        /// </summary>
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuDokument WczytajDokument([In, MarshalAs(UnmanagedType.Struct)] object Id);
    }

    /// <summary>
    /// Re-declares Baza with the same DispId 0, which hides the inherited member while still
    /// dispatching to the same COM member.
    /// </summary>
    [ComImport, DefaultMember("Baza"), Guid("1AC1D192-883C-4B55-9EF3-19DE0DE3FC68"), TypeIdentifier]
    public interface Subiekt : Aplikacja
    {
        [DispId(0)]
        Baza Baza { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x15)]
        DanePodmiotu DanePodmiotu { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Identyfikator is the default member at DispId 0, and the interfaces derived from it declare
    /// it again with the same DispId.
    /// </summary>
    [ComImport, DefaultMember("Identyfikator"), Guid("BA076A35-78AF-4343-8511-14AEEAB126F9"), TypeIdentifier]
    public interface _Obiekt : _GTA
    {
        [DispId(0)]
        object Identyfikator { [return: MarshalAs(UnmanagedType.Struct)][DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
