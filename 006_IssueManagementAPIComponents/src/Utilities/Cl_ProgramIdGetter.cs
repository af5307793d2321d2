/*
 * Maps each supported system type to a fixed program id. Any other value throws ArgumentException,
 * so new system types need a case added here.
 */
using elmeTia.Utilities.MultiSystem.Utilities;
using System;

namespace IssueManagementAPI.Components.Utilities
{
  public class Cl_ProgramIdGetter
  {
    public int GetProgramId(E_SystemType vrpSystemType)
    {

      switch (vrpSystemType)
      {
        case E_SystemType.Subiekt: return 24;
        case E_SystemType.Navireo: return 3014;
        default: throw new ArgumentException("Podany system nie jest obsługiwany.");
      }
    }
  }
}
