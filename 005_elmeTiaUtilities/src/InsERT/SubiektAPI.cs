/*
 * Declares COM interop interfaces SuDokumentyManager, Subiekt, _GT and _Obiekt for an external
 * object model. Each one is ComImport, and its Guid serves as the interface id. Every member
 * carries a DispId and runs as an InternalCall through the COM object rather than in managed code.
 * Interface results are marshaled as COM interface pointers, strings as BSTR and object values as
 * VARIANT. These interfaces default to dual binding, so member order must match the COM
 * definition; reordering or inserting members breaks calls.
 */
namespace InsERT
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Every Dodaj method takes no arguments and returns a SuDokument interface. The methods differ
    /// only by DispId, which selects the COM member, so changing or swapping a DispId calls a
    /// different member.
    /// </summary>
    [Guid("D0253C29-C18B-466C-91FC-B0D29BF38ADB"), ComImport]
    public interface SuDokumentyManager : _GTA
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)]
        SuDokument DodajFS();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall)]
        SuDokument DodajFSd();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8f)]
        SuDokument DodajFSzk();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)]
        SuDokument DodajMM();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall)]
        SuDokument DodajPA();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall)]
        SuDokument DodajPAi();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall)]
        SuDokument DodajPW();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74)]
        SuDokument DodajPZ();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75)]
        SuDokument DodajPZv();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x77), MethodImpl(MethodImplOptions.InternalCall)]
        SuDokument DodajRW();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(120), MethodImpl(MethodImplOptions.InternalCall)]
        SuDokument DodajWZ();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x79)]
        SuDokument DodajWZv();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x7a), MethodImpl(MethodImplOptions.InternalCall)]
        SuDokument DodajZD();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7b)]
        SuDokument DodajZK();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9e)]
        SuDokument DodajZM();
        /// <summary>
        /// Id is marshaled as a VARIANT, so a boxed number, a string or another VARIANT-compatible
        /// value can be passed; the COM side decides what it accepts.
        /// </summary>
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuDokument WczytajDokument([In, MarshalAs(UnmanagedType.Struct)] object Id);
    }

    /// <summary>
    /// DefaultMember names Baza, which also has DispId 0, the id COM uses for an object's default
    /// value. The other properties return the manager objects by interface.
    /// </summary>
    [Guid("1AC1D192-883C-4B55-9EF3-19DE0DE3FC68"), ComImport, DefaultMember("Baza")]
    public interface Subiekt : Aplikacja
    {
        [DispId(0)]
        Baza Baza { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        bool Zakoncz();
        /// <summary>
        /// Read and written as VARIANT in both directions, so any value assigned must be
        /// convertible to a VARIANT.
        /// </summary>
        [DispId(15)]
        object MagazynId { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x15)]
        DanePodmiotu DanePodmiotu { [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x17)]
        SuDokumentyManager SuDokumentyManager { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x18)]
        KontrahenciManager KontrahenciManager { [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x19)]
        TowaryManager TowaryManager { [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x1c)]
        InwentaryzacjaManager InwentaryzacjaManager { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Every string property is passed as BSTR in both directions. Autentykacja has no MarshalAs
    /// and crosses as the integer value of AutentykacjaEnum.
    /// </summary>
    [ComImport, Guid("A60CB276-B0FB-498E-8885-33B01B4525E9")]
    public interface _GT
    {
        [DispId(4)]
        string Serwer { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(5)]
        string Baza { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(6)]
        string Uzytkownik { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(7)]
        string UzytkownikHaslo { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(8)]
        string Operator { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(9)]
        string OperatorHaslo { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(11)]
        AutentykacjaEnum Autentykacja { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In] set; }
        /// <summary>
        /// Both int arguments default to 0 on the managed side, so Uruchom() passes 0 and 0; the
        /// call returns an Aplikacja interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        Aplikacja Uruchom([In] int TypDopasowania = 0, [In] int TypUruchomienia = 0);
    }

    /// <summary>
    /// Identyfikator has DispId 0 and is the DefaultMember, so late-bound code that reads the
    /// object's default value gets this identifier as a VARIANT.
    /// </summary>
    [DefaultMember("Identyfikator"), ComImport, Guid("BA076A35-78AF-4343-8511-14AEEAB126F9")]
    public interface _Obiekt : _GTA
    {
        [DispId(0)]
        object Identyfikator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }
}
