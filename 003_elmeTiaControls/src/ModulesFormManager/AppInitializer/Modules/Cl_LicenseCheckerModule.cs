/*
 * Checks each loaded program's license list before use: within one program, no two licenses may
 * share a system or a license name. A violation throws ArgumentException, and ModuleExecuted is
 * then not raised.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;

using System;
using System.Linq;
using elmeTia.Utilities;

public class Cl_LicenseCheckerModule : Cl_BaseModule
{
    private readonly I_MainProgramGetterModule vrcMainProgramGetterModule;

    public Cl_LicenseCheckerModule(I_Progress vrpProgress, I_MainProgramGetterModule vrpMainProgramGetterModule)
        : base(vrpProgress)
    {
        this.vrcMainProgramGetterModule = vrpMainProgramGetterModule;
    }

    public override void Execute()
    {
        var programs = this.vrcMainProgramGetterModule.Programs.Select(m => m.Module);

        foreach (var program in programs)
        {
            // For example, two licenses for the same system form a group of 2 and throw. Grouping
            // is per program, so duplicates across different programs pass.
            var groupedBySystemList = program.GetLicenses().GroupBy(s => s.System);

            foreach (var group in groupedBySystemList)
            {
                if (group.Count() > 1)
                {
                    throw new ArgumentException($"Nie mogą istnieć 2 licencje tego samego systemu ({group.Key}). Popraw zwracane licencje w prezenterze głównej formy.");
                }
            }

            // GetLicenses is called again for the second check rather than reusing the first list.
            var groupedByLicenseNameList = program.GetLicenses().GroupBy(s => s.LicenseName);

            foreach (var group in groupedByLicenseNameList)
            {
                if (group.Count() > 1)
                {
                    throw new ArgumentException($"Nie mogą istnieć 2 licencje o tej samej nazwie dla różnych systemów ({group.Key}). Popraw zwracane licencje w prezenterze głównej formy.");
                }
            }
        }

        this.AfterModuleExecuted();
    }

    public override string ModuleDisplayText => "Walidacja licencji";
}
