namespace InsERT
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Print settings object created from CLSID DCD63DC1-2BA4-4447-B940-4D9D4B5DF87A and passed to
    /// SuDokument.DrukujWgUstawien. Its IID and DispIds are not in this repository: they must be
    /// taken from the ERP's type library before the object can be cast on Windows.
    /// </summary>
    [ComImport, Guid("14EFDC67-8091-425A-98FE-4DB4048FF68F")]
    public interface UstawieniaWydruku
    {
        [DispId(1)]
        string Drukarka { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2)]
        int WzorzecWydruku { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][param: In] set; }
    }
}
