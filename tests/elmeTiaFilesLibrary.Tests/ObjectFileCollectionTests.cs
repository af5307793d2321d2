/*
 * Tests how a collection manager tracks file links attached to an object: the stored links, the
 * ones added in memory, and when they are written. Cl_StoredFilesManager overrides loading to
 * return its Stored list and records every SaveFile call in Written. VersionRow builds a
 * repository view of a file version, and Cl_ObjectRepositoryFileCreator turns that view into a
 * link for an object type.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Utilities;
using elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities;
using elmeTia.Utilities.DataAccess.Interface;
using elmeTia.Utilities.Privilege.Entity;
using Xunit;

namespace elmeTiaFilesLibrary.Tests
{
    public class ObjectFileCollectionTests
    {
        /// <summary>Collection manager whose stored links come from a list and whose writes are recorded.</summary>
        private class Cl_StoredFilesManager : Cl_ObjectFileCollectionManager
        {
            public readonly List<I_ObjectRepositoryBaseFileEntity> Stored = new List<I_ObjectRepositoryBaseFileEntity>();
            public readonly List<I_ObjectRepositoryBaseFileEntity> Written = new List<I_ObjectRepositoryBaseFileEntity>();

            /// <summary>
            /// Both base arguments are null; loading and saving go through the overrides below.
            /// </summary>
            public Cl_StoredFilesManager() : base(null, null) { }

            /// <summary>
            /// Returns the same list whatever the object and type.
            /// </summary>
            protected override IEnumerable<I_ObjectRepositoryBaseFileEntity> LoadObjectAttachedFiles(I_Identifiable<int> vrpObject, int vrpObjectType) => Stored;

            protected override void SaveFile(I_ObjectRepositoryBaseFileEntity vrpFile) => Written.Add(vrpFile);
        }

        /// <summary>
        /// Version 2 of umowa.pdf; the given id becomes the link's FileId.
        /// </summary>
        private static Cl_RepoFileView VersionRow(int vrpId) =>
            new Cl_RepoFileView(new ClE_RepoFileVersion { Id = vrpId, Version = 2, Info = new ClE_RepoFileInfoHistory { Name = "umowa", Extension = ".pdf" } });

        [Fact]
        public void PickedFileVersionJoinsTheObjectListAndIsSavedOnceTheObjectHasAnId()
        {
            var vrlManager = new Cl_StoredFilesManager();
            vrlManager.Stored.Add(new ClE_RepoObjectFile { FileId = 5, ObjectType = 3, Active = true });
            var vrlOrder = new ClE_Role();

            // A link for object type 3 to file version 9.
            var vrlLink = new Cl_ObjectRepositoryFileCreator().AddObjectRepositoryFile(VersionRow(9), 3, 1);
            vrlManager.AddFileToObject(vrlOrder, vrlLink);

            Assert.True(vrlManager.IsFileAttachedToObject(vrlOrder, vrlLink));
            // The stored link comes first, then the added one: file ids 5 then 9.
            Assert.Equal(new[] { 5, 9 }, vrlManager.GetObjectAttachedFiles(vrlOrder, 3).Select(x => x.FileId));
            Assert.True(new Cl_ObjectRepositoryFileView(vrlLink).IsFileVersion);

            // The order has no id yet, so saving writes nothing.
            vrlManager.Save();
            Assert.Empty(vrlManager.Written);

            // Once the id is set, both links, stored and added, are written with ObjectId 12.
            vrlOrder.Id = 12;
            vrlManager.Save();
            Assert.Equal(2, vrlManager.Written.Count);
            Assert.All(vrlManager.Written, x => Assert.Equal(12, x.ObjectId));
        }

        [Fact]
        public void InactiveLinksAndLinksOfTheOtherKindDoNotCountAsAttached()
        {
            var vrlManager = new Cl_StoredFilesManager();
            vrlManager.Stored.Add(new ClE_RepoObjectFile { FileId = 9, ObjectType = 3, Active = true });
            // A version link for file 4 that is not active.
            vrlManager.Stored.Add(new ClE_RepoObjectFileVersion { FileId = 4, ObjectType = 3, Active = false });
            var vrlOrder = new ClE_Role { Id = 1 };
            var vrlCreator = new Cl_ObjectRepositoryFileCreator();

            // File 9 is stored only as a plain file link, so a version link to 9 is of the other
            // kind and does not count.
            Assert.False(vrlManager.IsFileAttachedToObject(vrlOrder, vrlCreator.AddObjectRepositoryFile(VersionRow(9), 3, 1)));
            // File 4's version link exists but is inactive.
            Assert.False(vrlManager.IsFileAttachedToObject(vrlOrder, vrlCreator.AddObjectRepositoryFile(VersionRow(4), 3, 1)));
        }
    }
}
