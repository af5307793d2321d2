namespace InsERT
{
    /// <summary>
    /// Password helper of the Subiekt GT / Navireo add-ins COM object (class
    /// E75FAF1E-827E-4971-A436-7921540C40DE), with the two methods the login uses. The interface id
    /// of the type library is not known here, so this is a plain interface: the cast of the COM
    /// object to it succeeds only where an interop assembly supplies the real interface.
    /// </summary>
    public interface Dodatki
    {
        string Szyfruj(string vrpText);

        bool SzyfrySaRowne(string vrpEncrypted1, string vrpEncrypted2);
    }
}
