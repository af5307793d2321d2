/*
 * Tests saving a repository file to a folder on disk, and the helpers that read it back and build
 * file names. Cl_TestSavingOperator plugs itself into Cl_FileSavingOperator as both the data
 * source and the destination chooser. SelectDestinationAndSaveFile therefore runs without a
 * database or dialog: the path lies in a fresh temp folder, and the data for one known Guid is
 * three bytes.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using elmeTia.FilesLibrary.FileRepository.Entity;
using elmeTia.FilesLibrary.FileRepository.FileOperations;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using Xunit;

namespace elmeTiaFilesLibrary.Tests
{
    public class FileOnDiskTests
    {
        /// <summary>
        /// The only Guid the test operator knows; any other Guid gets null data.
        /// </summary>
        private static readonly Guid cnsStoredGuid = Guid.NewGuid();

        /// <summary>Saving operator with the stored data in memory and the destination folder fixed.</summary>
        private class Cl_TestSavingOperator : Cl_FileSavingOperator, I_FileDestinationSelector, I_FileDataManager
        {
            /// <summary>
            /// A new empty folder for each operator, so a test can check exactly which files were
            /// written.
            /// </summary>
            public readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

            public Cl_TestSavingOperator() { Directory.CreateDirectory(Folder); }

            protected override I_FileDataManager GetFileDataManager(Cl_RepositoryConnection vrpConnection) => this;
            protected override I_FileDestinationSelector GetFileDestinationSelector() => this;

            /// <summary>
            /// Used as the destination for every save; the name and extension are joined by the
            /// helper tested below.
            /// </summary>
            public string SelectDirectory(string vrpFileName, string vrpExtension) =>
                Path.Combine(Folder, new Cl_FileNameHelper().GetFileNameWithExtension(vrpFileName, vrpExtension));

            /// <summary>
            /// Returns null for unknown ids, which the missing-data test relies on.
            /// </summary>
            public ClE_FileData GetDataByGuid(Guid vrpRepoFileDataId) =>
                vrpRepoFileDataId == cnsStoredGuid ? new ClE_FileData { Guid = vrpRepoFileDataId, Data = new byte[] { 1, 2, 3 } } : null;

            /// <summary>
            /// Members the tests do not need throw NotSupportedException, so any call to them fails
            /// the test.
            /// </summary>
            public ClE_FileData GetDataByGuid(SqlConnection vrpConnection, Guid vrpRepoFileDataId) => throw new NotSupportedException();
            public void Delete(ClE_FileData vrpObject) => throw new NotSupportedException();
            public void Delete(SqlConnection vrpConnection, ClE_FileData vrpObject) => throw new NotSupportedException();
            public void Save(ClE_FileData vrpObject) => throw new NotSupportedException();
        }

        [Fact]
        public void StoredFileIsSavedToTheChosenFolderAndReadsBack()
        {
            var vrlOperator = new Cl_TestSavingOperator();

            // The connection passes as null, since this GetFileDataManager override ignores it.
            // "pdf" without a dot becomes umowa.pdf.
            vrlOperator.SelectDestinationAndSaveFile(null, "umowa", "pdf", cnsStoredGuid);

            string vrlPath = Path.Combine(vrlOperator.Folder, "umowa.pdf");
            var vrlInfo = new Cl_FileInfoGetter().GetFileInfo(vrlPath);
            Assert.Equal(".pdf", vrlInfo.Extension);
            // Size is the byte count of the saved data, 3.
            Assert.Equal(3, vrlInfo.Size);
            // LoadFileFromDirectory is given the info's Directory value and must return the same
            // three bytes.
            Assert.Equal(new byte[] { 1, 2, 3 }, new Cl_FileLoader().LoadFileFromDirectory(vrlInfo.Directory));
        }

        [Fact]
        public void MissingStoredDataThrowsAndWritesNothing()
        {
            var vrlOperator = new Cl_TestSavingOperator();

            // An unknown Guid has no data, which must throw ArgumentException before any file is
            // created.
            Assert.Throws<ArgumentException>(() => vrlOperator.SelectDestinationAndSaveFile(null, "umowa", ".pdf", Guid.NewGuid()));
            Assert.Empty(Directory.GetFiles(vrlOperator.Folder));
        }

        [Fact]
        public void MissingFileOnDiskThrows()
        {
            // A random name under the temp path does not exist.
            Assert.Throws<ArgumentException>(() => new Cl_FileInfoGetter().GetFileInfo(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())));
        }

        [Fact]
        public void ExtensionIsAddedWithADotOnceAndStrippedOnlyWhenPresent()
        {
            var vrlHelper = new Cl_FileNameHelper();

            Assert.Equal("report.pdf", vrlHelper.GetFileNameWithExtension("report", "pdf"));
            // The extension is not added twice when the name already ends with it, whether it is
            // given with a dot or without.
            Assert.Equal("report.pdf", vrlHelper.GetFileNameWithExtension("report.pdf", ".pdf"));
            Assert.Equal("report", vrlHelper.GetFileNameWithoutExtension("report.pdf", "pdf"));
            // A different extension is left in place.
            Assert.Equal("report.doc", vrlHelper.GetFileNameWithoutExtension("report.doc", "pdf"));
        }
    }
}
