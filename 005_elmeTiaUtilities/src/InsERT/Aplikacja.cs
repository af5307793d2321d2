#pragma warning disable 1591

namespace InsERT
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Reflection;
    
    #region AutentykacjaEnum

    /// <summary>
    /// The TypeIdentifier GUID and name must match the type library, because embedded interop types
    /// are matched by them.
    /// </summary>
    [TypeIdentifierAttribute("F1E91071-83CC-4766-90BA-E038B005ACE5", "InsERT.AutentykacjaEnum")]
    public  enum AutentykacjaEnum : int
    {
        /// <summary>
        /// Tryb autentykacji MIX pozwalający zalogować się zarówno do bazy jak i serwera danych do
        ///                             Symfonii z użyciem konta użytkownika Windows jak i konta SQL.
        /// </summary>
        gtaAutentykacjaMieszana=0,
        /// <summary>
        /// Tryb autentykacji WINDOWS pozwalający zalogować się do Symfonii z użyciem konta użytkownika Windows.
        /// </summary>
        gtaAutentykacjaWindows=1,
    }

    #endregion AutentykacjaEnum
    
    /// <summary>
    /// COM interface. The Guid and DispIds must match the type library exactly, or
    /// late-bound calls fail.
    /// </summary>
    [ComImport()]
    [GuidAttribute("F86219C4-E1C0-47A7-BC55-3C0D03761F3D")]
    [DefaultMemberAttribute("Baza")]
    public interface Aplikacja : _GTA
    {
        /// <summary>
        /// Konieczne jest ustawienie właściwości ConnectionString lub zestaw właściwości do konfiguracji połączenia.
        ///             Połączenie do bazy zostanie zestawione w momencie pierwszego odwołania do dowolnej właściwości.
        /// </summary>
        [DispId(0)]
        InsERT.Baza Baza
        {
            // The connection is opened on first property access, so this getter can fail with
            // connection errors.
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
#pragma warning restore 1591




#pragma warning disable 1591

namespace InsERT
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Reflection;
    
    
    
    /// <summary>
    /// Properties of the registered entity, including its license entries.
    /// </summary>
    [ComImport()]
    [GuidAttribute("BA01B97F-46CE-4927-B5C9-7F27D698132E")]
    public interface DanePodmiotu : _Obiekt
    {
        /// <summary>
        /// Returned as a VARIANT, so the runtime type depends on the COM server.
        /// </summary>
        [DispId(0)]
        object Identyfikator
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Gives the upper bound for indexing the Licencje collection.
        /// </summary>
        [DispId(1)]
        int LiczbaLicencji
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The indexer is exposed as "Licencje" to COM. Whether its index starts at 0 or 1 is
        /// decided by the COM server.
        /// </summary>
        [IndexerNameAttribute("Licencje")]
        [DispId(2)]
        InsERT.LicenseInfo this[[In()] int lVal]
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
#pragma warning restore 1591





#pragma warning disable 1591

namespace InsERT
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Reflection;
    
    #region LicenseInfo

    /// <summary>
    /// Właściwości modałów licencji (&amp; slimów) Handlu.
    /// </summary>
    [ComImport()]
    [GuidAttribute("A724C9CA-6F33-4B6A-87F6-70CE22573079")]
    public interface LicenseInfo
    {
        /// <summary>
        /// Nazwa produktu, dla którego dodano wpis o licencji.
        /// </summary>
        [DispId(1)]
        string Produkt
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }

    #endregion LicenseInfo
}
#pragma warning restore 1591




#pragma warning disable 1591

namespace InsERT
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Reflection;
    
    
    
    /// <summary>
    /// Manager for inventory documents.
    /// </summary>
    [ComImport()]
    [GuidAttribute("9707325D-4FAE-4EF2-8C94-B37628E38695")]
    public interface InwentaryzacjaManager : _GTA
    {
        /// <summary>
        /// DispId 110 must match the server. vData is passed as a VARIANT and a new document is
        /// returned.
        /// </summary>
        [DispId(110)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        InsERT.IWcDokument Dodaj([In()] [MarshalAs(UnmanagedType.Struct)] object vData);
    }
}
#pragma warning restore 1591




#pragma warning disable 1591

namespace InsERT
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Reflection;
    
    
    
    /// <summary>
    /// Identyfikator is the default member, so late-bound access to the object yields its id.
    /// </summary>
    [ComImport()]
    [GuidAttribute("0A5AAC69-C5F3-412C-A924-FAC9F4F3923E")]
    [DefaultMemberAttribute("Identyfikator")]
    public interface IWcDokument : _Obiekt
    {
        [DispId(0)]
        object Identyfikator
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
#pragma warning restore 1591




#pragma warning disable 1591

namespace InsERT
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Reflection;
    
    
    
    /// <summary>
    /// Sales document from the ERP; the DispId values bind each member to the COM dispatch table,
    /// so none may be changed. Not interchangeable with IWcDokument (other GUID).
    /// </summary>
    [ComImport()]
    [GuidAttribute("B87D03F2-9801-483C-AF9E-B00C2532226E")]
    public interface SuDokument : _Obiekt
    {
        [DispId(65531)]
        int ObiektId { [MethodImpl(MethodImplOptions.InternalCall), DispId(65531)] get; }

        [DispId(0)]
        object Identyfikator
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(61437)]
        void Drukuj([In] bool czyUI = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(61435)]
        void Zamknij();

        [DispId(117)]
        object KontrahentId { [MethodImpl(MethodImplOptions.InternalCall), DispId(117)][return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(117)][param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(169)]
        int Typ { [MethodImpl(MethodImplOptions.InternalCall), DispId(169)] get; }

        /// <summary>
        /// Custom field accessor keyed by field name, as a BSTR; reads and writes are passed as
        /// VARIANT values.
        /// </summary>
        [DispId(173), IndexerName("PoleWlasne")]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string bstrNazwa] { [MethodImpl(MethodImplOptions.InternalCall), DispId(173)][return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(173)][param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xba)]
        void DrukujWgUstawien([In, MarshalAs(UnmanagedType.Interface)] UstawieniaWydruku pVal);

        /// <summary>
        /// Ids of the documents this one was created from.
        /// </summary>
        [DispId(199)]
        int[] DokumentyZrodlowe { [MethodImpl(MethodImplOptions.InternalCall), DispId(199)] get; }

        /// <summary>
        /// Reloads the customer's terms (prices, payment) into the document. Its DispId is not in
        /// this repository: it must be taken from the ERP's type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PobierzParametryKontrahenta();
    }
}
#pragma warning restore 1591
