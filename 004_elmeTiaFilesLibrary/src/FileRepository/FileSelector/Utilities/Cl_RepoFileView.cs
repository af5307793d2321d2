/*
 * Builds the two-level rows of the file picker. The file constructor copies the file's fields and
 * wraps each version through the version constructor. That constructor sets IsFileVersion and
 * gives an empty Versions list, so nesting stops at one level. Selected starts false in both
 * cases.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.FilesLibrary.FileRepository.Entity;

namespace elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities
{
    /// <summary>
    /// Row of the repository file list: a file with its versions as detail rows.
    /// </summary>
    public class Cl_RepoFileView : I_RepoFileView
    {
        public Cl_RepoFileView(ClE_RepoFile vrpFile, IEnumerable<ClE_RepoFileVersion> vrpVersions)
        {
            Id = vrpFile.Id;
            Name = vrpFile.Name;
            Extension = vrpFile.Extension;
            Version = vrpFile.Version;
            Size = vrpFile.Size;
            // ToList builds the child rows once; a null version sequence throws here.
            Versions = vrpVersions.Select(x => new Cl_RepoFileView(x)).ToList();
        }

        public Cl_RepoFileView(ClE_RepoFileVersion vrpVersion)
        {
            Id = vrpVersion.Id;
            // Name and extension come from the version's Info, while Version and Size are the
            // version's own.
            Name = vrpVersion.Info.Name;
            Extension = vrpVersion.Info.Extension;
            Version = vrpVersion.Version;
            Size = vrpVersion.Size;
            IsFileVersion = true;
            // This is an empty list rather than null, so flattening files with their versions can
            // concatenate it safely.
            Versions = new List<Cl_RepoFileView>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Extension { get; set; }
        public int Version { get; set; }
        public long Size { get; set; }
        public bool IsFileVersion { get; set; }
        public bool Selected { get; set; }
        public List<Cl_RepoFileView> Versions { get; set; }
    }
}
