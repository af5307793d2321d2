namespace InsERT
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Braki pozycji dokumentu (pole dokumentu "PozycjeBrakujace"), with only the members the code
    /// calls. Its IID and DispIds are not in this repository: the Guid and DispIds below are
    /// placeholders that must be replaced from the ERP's type library before the object can be
    /// cast on Windows.
    /// </summary>
    [ComImport, Guid("5B0C0A3E-7C1D-4D51-9B6E-2F3C1A7E9D10"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SuBraki
    {
        [DispId(1)]
        int Liczba { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        [DispId(2)]
        bool PomijanieRezerwacji { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }
    }
}
