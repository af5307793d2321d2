/*
 * Fills the shortcut wrapper so that the shortcut starts the running program's entry assembly from
 * its own folder, with a description naming the program and the logged-in user, and then saves it
 * at the given path. IconLocation is not set here, so the wrapper keeps whatever value it already
 * had.
 */
using System.IO;
using System.Reflection;
using elmeTia.Utilities;
using elmeTia.Utilities.Security;

namespace elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.Utilities
{
    public class Cl_UserShortcutCreator : I_UserShortcutCreator
    {
        private readonly I_ShortcutCreatorWrapper vrcShortcutCreatorWrapper;

        public Cl_UserShortcutCreator(I_ShortcutCreatorWrapper vrpShortcutCreatorWrapper)
        {
            vrcShortcutCreatorWrapper = vrpShortcutCreatorWrapper;
        }

        public void SaveShortcut(string vrpShortcutPath)
        {
            string vrtAssemblyLocation = Assembly.GetEntryAssembly().Location;
            vrcShortcutCreatorWrapper.TargetPath = vrtAssemblyLocation;
            vrcShortcutCreatorWrapper.WorkingDirectory = Path.GetDirectoryName(vrtAssemblyLocation);
            vrcShortcutCreatorWrapper.Description = "Skrót do programu: " + Path.GetFileNameWithoutExtension(vrtAssemblyLocation) + ", dla użytkownika " + Cl_ProgramProperties.User.FullName;
            // Reassigned on each call, so nothing accumulates across calls; the -p part follows
            // only when the system user's password is non-empty.
            vrcShortcutCreatorWrapper.Arguments = "-u " + Cl_ProgramProperties.SystemUser.Id.ToString();
            if (!string.IsNullOrEmpty(Cl_ProgramProperties.SystemUser.Password))
            {
                vrcShortcutCreatorWrapper.Arguments += " -p " + Cl_DataEncryption.EncryptText(Cl_ProgramProperties.SystemUser.Password);
            }
            vrcShortcutCreatorWrapper.Save(vrpShortcutPath);
        }

    }
}
