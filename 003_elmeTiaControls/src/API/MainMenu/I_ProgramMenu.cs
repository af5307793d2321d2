using System.Collections.Generic;

namespace elmeTia.API.MainMenu
{
    /// <summary>
    /// Menu of one program: its categories and the item opened at start.
    /// </summary>
    public interface I_ProgramMenu
    {
        string ProgramName { get; }

        IEnumerable<I_MenuGroupContainer> ProgramMenu { get; }

        I_MenuItem DefaultMenuItem { get; }
    }
}
