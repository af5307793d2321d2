/*
 * Presenter for the form that lists an object's repository files. Saving the form calls Save on
 * the view's file collection manager and then returns true, whatever Save did.
 */
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Presenter
{
    public class ClP_ObjectRepositoryFilesForm : ClP_BaseListForm
    {
        public ClP_ObjectRepositoryFilesForm(I_ObjectRepositoryFilesForm vrpView, I_Common vrpCommon) : base(vrpView, vrpCommon)
        {
        }

        protected override bool OnSaving()
        {
            FilesView.FileCollectionManager.Save();
            return true;
        }

        private I_ObjectRepositoryFilesForm FilesView => vrcView as I_ObjectRepositoryFilesForm;
    }
}
