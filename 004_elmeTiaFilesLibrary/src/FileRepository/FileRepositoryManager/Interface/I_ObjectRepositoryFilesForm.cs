/*
 * Disposable dialog form, also an I_BaseForm and I_ViewFormInfo, that exposes its
 * Cl_ObjectFileCollectionManager.
 */
using System;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.ViewForm.Interface;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Interface
{
  public interface I_ObjectRepositoryFilesForm : I_BaseForm, I_DialogWindow, IDisposable, I_ViewFormInfo
  {
    Cl_ObjectFileCollectionManager FileCollectionManager { get; }
  }
}
