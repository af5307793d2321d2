using System.Collections.Generic;

namespace elmeTia.API.MainMenu
{
    /// <summary>
    /// Menu category with its items.
    /// </summary>
    public interface I_MenuGroupContainer
    {
        I_MenuObjectName MenuObject { get; }

        IEnumerable<I_MenuItem> MenuItems { get; }
    }
}
