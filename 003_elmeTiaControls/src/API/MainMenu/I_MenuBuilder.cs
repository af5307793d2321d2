using System.ComponentModel.Composition;

namespace elmeTia.API.MainMenu
{
    /// <summary>
    /// Builds a program's menu; found by MEF like I_MainProgram.
    /// </summary>
    [InheritedExport(typeof(I_MenuBuilder))]
    public interface I_MenuBuilder
    {
        I_ProgramMenu CreateMenu();
    }
}
