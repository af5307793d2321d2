/*
 * A form that holds repository file entities. FileList exposes them as a read-only sequence, and
 * DataSource as a collection the caller can replace.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.Utilities;
using System.Collections.Generic;

namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  public interface I_AddRepoFileListForm : I_BaseForm
  {
    I_Common Common { get; }
    IEnumerable<ClE_RepoFile> FileList { get; }
    ICollection<ClE_RepoFile> DataSource { get; set; }
  }
}
