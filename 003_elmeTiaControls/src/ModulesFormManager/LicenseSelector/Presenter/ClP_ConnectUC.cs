/*
 * Adds license loading to the connection presenter for a control holding exactly one main program.
 * ChangeLicense asks for a license file and has Cl_LicenseChecker read and validate it against
 * that program's common object and licenses. It saves the registration and license when no error
 * is found, and every failure ends as an error message.
 */
using elmeTia.Controls.ModulesFormManager.LicenseSelector.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Utilities.License;
using elmeTia.Controls.Utilities;

namespace elmeTia.Controls.ModulesFormManager.LicenseSelector.Presenter
{
    public class ClP_ConnectUC : ClP_ConnectBaseUC
    {
        public ClP_ConnectUC()
        {
        }

        public ClP_ConnectUC(IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms) : base(vrpMainPrograms)
        {
        }

        public void ChangeLicense()
        {
            try
            {
                // An empty program list does nothing; more than one program is treated as an error
                // shown to the user.
                if (vrcMainPrograms.Any())
                {
                    if (vrcMainPrograms.Count() > 1)
                    {
                        throw new ArgumentException("Program w przypadku UC_Connect powinien być tylko jeden.");
                    }

                    Cl_LicenseSearcherDialog vrlLicenseSearcher = new Cl_LicenseSearcherDialog(vrcMainPrograms.Single().Module.GetCommonObject().ProgramName);
                    // A cancelled dialog returns null, and nothing further happens.
                    string vrlLicensePath = vrlLicenseSearcher.GetLicensePath();

                    if (!string.IsNullOrEmpty(vrlLicensePath))
                    {
                        Cl_LicenseChecker vrlLicenseChecker = new Cl_LicenseChecker(Cl_ApplicationMainFactory.GetModulesFactory().GetConfigSupervisor(),
                            vrcMainPrograms.Single().Module.GetCommonObject(), vrcMainPrograms.Single().Module.GetLicenses());

                        Cl_LicenseInfo vrlLicenseInfo = vrlLicenseChecker.GetFileLicenseInfo(vrlLicensePath);
                        // Only a license with no errors is saved; any other code becomes the
                        // checker's message, thrown to the catch below so the user sees it.
                        if (vrlLicenseInfo.ErrorCode == E_LicenseError.NoErrors)
                        {
                            vrlLicenseChecker.SaveProgramRegistrationAndLicense(vrlLicenseInfo);
                            Cl_Message.Messages.Message("Licencja została poprawnie zapisana.");
                        }
                        else
                        {
                            throw new InvalidOperationException(vrlLicenseChecker.GetErrorMessage(vrlLicenseInfo.ErrorCode));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Cl_Message.Messages.Error(e.Message);
            }
        }
    }
}
