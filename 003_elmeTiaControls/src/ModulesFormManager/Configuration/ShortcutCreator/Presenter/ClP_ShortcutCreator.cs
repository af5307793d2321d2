/*
 * Lets the user pick where to save a Windows shortcut file and passes that path to the shortcut
 * creator supplied by the application's main factory. The dialog proposes the desktop folder and a
 * name built from the entry assembly's file name and the logged-in user's full name. Any exception
 * raised while the dialog is shown or the shortcut is saved is shown to the user as an error
 * message rather than propagating.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.Presenter
{
    public class ClP_ShortcutCreator
    {
        private readonly I_ShortcutCreatorView vrcView;
        private readonly I_Common vrcCommon;
        public ClP_ShortcutCreator(I_ShortcutCreatorView vrpShortcutCreatorView, I_Common vrpCommon)
        {
            vrcView = vrpShortcutCreatorView;
            vrcCommon = vrpCommon;
        }

        public void CreateShortcut()
        {
            Cl_ProgramMessages vrlProgramMessages = new Cl_ProgramMessages(vrcCommon);
            try
            {
                using (SaveFileDialog vrlSaveFileDialog = new SaveFileDialog())
                {
                    string vrtDesktopFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
                    string vrtApplicationName = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
                    vrlSaveFileDialog.Filter = "Skrót|*.lnk";
                    // For example, an entry assembly App.exe and a full name of Admin User give
                    // the suggested name App - Admin User; the .lnk extension comes from the
                    // dialog filter.
                    vrlSaveFileDialog.FileName = vrtApplicationName + " - " + Cl_ProgramProperties.User.FullName;
                    vrlSaveFileDialog.InitialDirectory = vrtDesktopFolderPath;
                    if (vrlSaveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Cl_ApplicationMainFactory.ApplicationMainFactory.GetShortcutCreator().SaveShortcut(vrlSaveFileDialog.FileName);
                    }
                }
            }
            catch (System.Exception ex)
            {
                vrlProgramMessages.Error(ex.Message);
            }
        }

    }
}
