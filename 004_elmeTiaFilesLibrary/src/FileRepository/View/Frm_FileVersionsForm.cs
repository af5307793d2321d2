/*
 * Wraps a UC_FileVersions list, built from the file id, common services and connection, in the
 * shared Frm_BaseList window. The false flag is passed through to that base form unchanged.
 */
using elmeTia.Controls.BaseForms.View;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.View
{
    /// <summary>
    /// Window with the versions of one repository file.
    /// </summary>
    public class Frm_FileVersionsForm : Frm_BaseList
    {
        public Frm_FileVersionsForm(int vrpFileId, I_Common vrpCommon, Cl_RepositoryConnection vrpConnection)
            : base(new UC_FileVersions(vrpFileId, vrpCommon, vrpConnection), false, vrpCommon)
        {
            Text = "Wersje pliku";
        }
    }
}
