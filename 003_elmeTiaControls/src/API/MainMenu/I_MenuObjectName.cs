namespace elmeTia.API.MainMenu
{
    /// <summary>
    /// Named element of a program menu; GUID identifies it in the stored per-user menu.
    /// </summary>
    public interface I_MenuObjectName
    {
        string Name { get; }

        string GUID { get; }
    }
}
