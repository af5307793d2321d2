namespace InsERT
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // COM interfaces of the ERP that the code names, with only the members it calls.
    // GT shares the IID of _GT (a coclass interface over its default interface). The other IIDs
    // and the DispIds of Navireo.Zaloguj and of Dodatki are not in this repository: they must
    // be taken from the ERP's type library before the objects can be cast on Windows.

    [ComImport, Guid("095A5C3E-FAF0-445A-809E-AB558CB6840E")]
    public interface _GTA
    {
    }

    [ComImport, Guid("9DD90FC4-CF70-4FE9-8739-F20CD4A83BF3")]
    public interface Baza : _GTA
    {
    }

    /// <summary>
    /// Launcher object created from CLSID F8605331-7454-4A45-98DB-A69EBB3D2947.
    /// </summary>
    [ComImport, Guid("A60CB276-B0FB-498E-8885-33B01B4525E9")]
    public interface GT : _GT
    {
    }

    [ComImport, Guid("EEC8EE1B-C56F-4C00-8B4B-95B217E5885D")]
    public interface KontrahenciManager : _GTA
    {
    }

    [ComImport, Guid("ED175635-0F7E-41FF-8B36-A812FFC78228")]
    public interface TowaryManager : _GTA
    {
    }

    [ComImport, Guid("D8C3EF70-22CC-47B3-A67A-5DE4F9541AD7")]
    public interface SzanseSprzedazyManager : _GTA
    {
    }

    /// <summary>
    /// Navireo application object created from CLSID 02A5FA83-938F-4AB2-87CE-BAB5A0B3DC57; the
    /// members it shares with Subiekt keep Subiekt's DispIds.
    /// </summary>
    [ComImport, Guid("23A18293-E3F5-4507-AF62-DD8A04CF8C74"), DefaultMember("Baza")]
    public interface Navireo : Aplikacja
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        bool Zakoncz();
        [DispId(15)]
        object MagazynId { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x17)]
        SuDokumentyManager SuDokumentyManager { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x18)]
        KontrahenciManager KontrahenciManager { [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x19)]
        TowaryManager TowaryManager { [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x1c)]
        InwentaryzacjaManager InwentaryzacjaManager { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x1d)]
        SzanseSprzedazyManager SzanseSprzedazyManager { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Logs in to the server and database given, then as the operator (id and password).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1e)]
        void Zaloguj([In, MarshalAs(UnmanagedType.BStr)] string Serwer, [In] AutentykacjaEnum AutentykacjaSerwera,
            [In, MarshalAs(UnmanagedType.BStr)] string Uzytkownik, [In, MarshalAs(UnmanagedType.BStr)] string UzytkownikHaslo,
            [In, MarshalAs(UnmanagedType.BStr)] string Baza, [In, MarshalAs(UnmanagedType.BStr)] string SerwerPodmiotu,
            [In, MarshalAs(UnmanagedType.BStr)] string BazaPodmiotu, [In] AutentykacjaEnum AutentykacjaPodmiotu,
            [In] int OperatorId, [In, MarshalAs(UnmanagedType.BStr)] string OperatorHaslo);
    }

    /// <summary>
    /// Helper object created from CLSID E75FAF1E-827E-4971-A436-7921540C40DE (password encryption).
    /// </summary>
    [ComImport, Guid("E104839E-E640-4B1E-8E64-FD21488D6646")]
    public interface Dodatki
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        string Szyfruj([In, MarshalAs(UnmanagedType.BStr)] string Tekst);
        /// <summary>
        /// Compares two encrypted passwords (used by the login of elmeTia.Controls).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        bool SzyfrySaRowne([In, MarshalAs(UnmanagedType.BStr)] string Szyfr1, [In, MarshalAs(UnmanagedType.BStr)] string Szyfr2);
    }
}
