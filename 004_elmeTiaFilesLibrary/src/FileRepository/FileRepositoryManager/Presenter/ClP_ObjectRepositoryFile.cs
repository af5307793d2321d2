/*
 * Presents the list of repository files linked to one business object and lets the user attach,
 * unlink and read them. Data flows from an injected collection manager, through a view factory
 * that fills in display details, into the view's data source. Additions go through a file selector
 * and a file creator before they reach the collection manager. Unlinking only clears the Active
 * flag, and inactive entries are left out both when loading and by the filter.
 * SetObjectFileCollectionManager must be called before loading or adding, because the manager is
 * never created here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.FilesLibrary.FileRepository.Business;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Interface;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Utilities;
using elmeTia.FilesLibrary.FileRepository.FileSelector;
using elmeTia.FilesLibrary.FileRepository.FileSelector.Utilities;
using elmeTia.FilesLibrary.FileRepository.Interface;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using I_FileSelector = elmeTia.FilesLibrary.FileRepository.FileSelector.I_FileSelector;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Presenter
{
        public class ClP_ObjectRepositoryFile : ClP_FilterableBaseList<Cl_ObjectRepositoryFileView>
        {
            /// <summary>
            /// These helpers are built on first use by the matching properties, through Create
            /// methods that subclasses may override.
            /// </summary>
            private I_ObjectRepositoryFileViewFactory vrcObjectRepositoryFileViewFactory;
            private I_FileSelector vrcFileSelector;
            private I_MultiFileSelector vrcMultiFileSelector;
            private I_ObjectRepositoryFileCreator vrcObjectRepositoryFileCreator;
            /// <summary>
            /// Set only through SetObjectFileCollectionManager. The presenter keeps the caller's
            /// instance, so files attached here go into that same manager.
            /// </summary>
            private Cl_ObjectFileCollectionManager vrcObjectFileCollectionManager;

            public ClP_ObjectRepositoryFile(I_ObjectRepositoryFile vrpView) : base(vrpView)
            {
                // The filter passes only rows whose Active flag is set, so a row cleared by Remove
                // no longer matches it.
                Filter = x => x.Active;
            }

            private I_ObjectRepositoryFileCreator CreateObjectRepositoryFileCreator()
            {
                return new Cl_ObjectRepositoryFileCreator();
            }
            
            protected virtual I_FileSelector CreateFileSelector()
            {
                return new Cl_BasicFileSelector(View.Common, View.Connection);
            }

            protected virtual I_MultiFileSelector CreateMultiFileSelector()
            {
                return new Cl_BasicFileSelector(View.Common, View.Connection);
            }

            protected virtual I_ObjectRepositoryFileViewFactory CreateObjectRepositoryFileViewFactory()
            {
                return new Cl_ObjectRepositoryFileViewFactory(View.Connection);
            }

            /// <summary>
            /// Converts the manager's active attachments into view rows, which the factory fills
            /// with name, extension, size and version. The whole data source is then replaced with
            /// the resulting list.
            /// </summary>
            protected override void LoadDataSource()
            {
                View.DataSource = ObjectRepositoryFileViewFactory.ConvertObjectFileCollectionToView(LoadObjectAssignedFiles()).ToList();
            }

            /// <summary>
            /// Must run before LoadDataSource, Add or AddFiles. Until it does, the
            /// ObjectFileCollectionManager property throws ArgumentException.
            /// </summary>
            public virtual void SetObjectFileCollectionManager(Cl_ObjectFileCollectionManager vrpObjectFileCollectionManager)
            {
                vrcObjectFileCollectionManager = vrpObjectFileCollectionManager;
            }

            protected virtual ICollection<I_ObjectRepositoryBaseFileEntity> LoadObjectAssignedFiles()
            {
                // Inactive attachments are dropped here as well as by the filter, so files
                // unlinked earlier are not shown again after a reload.
                return vrcObjectFileCollectionManager.GetObjectAttachedFiles(View.BaseObject, View.ObjectType).Where(x => x.Active).ToList();
            }
                        
            /// <summary>
            /// Returns true only when a new file is attached. A null selection or a null entity
            /// from the creator returns false and leaves the collection unchanged.
            /// </summary>
            public override bool Add()
            {
                var vrlSelectedItem = FileSelector.SelectFile();
                if (vrlSelectedItem != null)
                {
                    var vrlSelectedObjectFile =
                        ObjectRepositoryFileCreator.AddObjectRepositoryFile(vrlSelectedItem, View.ObjectType,
                            View.Common.CurrentLicense.ProgramId);

                    if (vrlSelectedObjectFile != null)
                    {
                        // A file that is already attached is reported with a warning and refused,
                        // rather than attached a second time.
                        if (ObjectFileCollectionManager.IsFileAttachedToObject(View.BaseObject, vrlSelectedObjectFile))
                        {
                            Cl_Message.Messages.Warning("Dany plik jest już przypisany do obiektu");
                            return false;
                        }
                        
                        ObjectFileCollectionManager.AddFileToObject(View.BaseObject, vrlSelectedObjectFile);
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Each selected file is converted and attached unless the creator returns null or the
            /// file is already attached. Duplicates are skipped silently here, unlike in Add.
            /// Returns true if at least one file was attached, so a selection made up only of
            /// duplicates yields false.
            /// </summary>
            public virtual bool AddFiles()
            {
                var vrlEdited = false;
                var vrlSelectedFiles = MultiFileSelector.SelectFiles();
                // SelectFiles must return a non-null collection. An empty one skips the loop and
                // returns false.
                if (vrlSelectedFiles.Any())
                {
                    foreach (var vrlSelectedItem in vrlSelectedFiles)
                    {
                        var vrlObjectFile = ObjectRepositoryFileCreator.AddObjectRepositoryFile(vrlSelectedItem, View.ObjectType,
                                View.Common.CurrentLicense.ProgramId);

                        if (vrlObjectFile != null &&
                            !ObjectFileCollectionManager.IsFileAttachedToObject(View.BaseObject, vrlObjectFile))
                        {
                            ObjectFileCollectionManager.AddFileToObject(View.BaseObject, vrlObjectFile);
                            vrlEdited = true;
                        }
                    }
                }
                return vrlEdited;
            }

            /// <summary>
            /// Editing is not offered for attachments, and this always reports no change.
            /// </summary>
            public override bool Edit(Cl_ObjectRepositoryFileView vrpChoosedObject)
            {
                return false;
            }
            
            /// <summary>
            /// After confirmation, only Active is set to false. The row is not removed from the
            /// collection or the data source.
            /// </summary>
            public override bool Remove(Cl_ObjectRepositoryFileView vrpChoosedObject)
            {
                if (Cl_Message.Messages.Question("Usunąć powiązanie z plikiem?"))
                {
                    vrpChoosedObject.Active = false;
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Resolves the data Guid of the file or version behind the row, then loads its bytes
            /// through the data manager. Returns null when the Guid is Guid.Empty.
            /// </summary>
            protected virtual byte[] GetFileData(Cl_ObjectRepositoryFileView vrpObjectFile)
            {
                var vrlGuid = GetFileGuid(vrpObjectFile);
                if (vrlGuid != Guid.Empty)
                {
                    var vrlFactory = new Cl_FileDataManagerFactory();
                    var vrlManager = vrlFactory.GetFileDataManager(View.Connection);
                    return vrlManager.GetDataByGuid(vrlGuid).Data;
                }
                return null;
            }

            /// <summary>
            /// FileId holds a version id when IsFileVersion is set and a file id otherwise. The
            /// lookup therefore goes to the version manager and reads FileDataId, or to the file
            /// manager and reads RepoFileDataId.
            /// </summary>
            protected virtual Guid GetFileGuid(Cl_ObjectRepositoryFileView vrpObjectFile)
            {
                if (vrpObjectFile.IsFileVersion)
                {
                    var vrlFileManager = new ClM_RepoFileVersion(View.Connection);
                    return vrlFileManager.GetFileVersionFromRepository(vrpObjectFile.FileId).FileDataId;
                }
                var vrlVersionManager = new ClM_RepoFile(View.Connection);
                return vrlVersionManager.GetFileFromRepository(vrpObjectFile.FileId).RepoFileDataId;
            }

            /// <summary>
            /// Casts the base presenter's stored view back to the interface that the constructor
            /// accepted.
            /// </summary>
            protected I_ObjectRepositoryFile View => vrcView as I_ObjectRepositoryFile;

            /// <summary>
            /// Creates the factory on first access and reuses it afterwards. The selector and
            /// creator properties below follow the same pattern.
            /// </summary>
            protected virtual I_ObjectRepositoryFileViewFactory ObjectRepositoryFileViewFactory
            {
                get
                {
                    if (vrcObjectRepositoryFileViewFactory == null)
                    {
                        vrcObjectRepositoryFileViewFactory = CreateObjectRepositoryFileViewFactory();
                    }
                    return vrcObjectRepositoryFileViewFactory;
                }
            }

            protected virtual I_FileSelector FileSelector
            {
                get
                {
                    if (vrcFileSelector == null)
                    {
                        vrcFileSelector = CreateFileSelector();
                    }
                    return vrcFileSelector;
                }
            }

            protected virtual I_MultiFileSelector MultiFileSelector
            {
                get
                {
                    if (vrcMultiFileSelector == null)
                    {
                        vrcMultiFileSelector = CreateMultiFileSelector();
                    }
                    return vrcMultiFileSelector;
                }
            }

            /// <summary>
            /// Unlike the other properties, this one never creates its object. It throws
            /// ArgumentException until SetObjectFileCollectionManager has supplied a manager.
            /// </summary>
            protected virtual Cl_ObjectFileCollectionManager ObjectFileCollectionManager
            {
                get
                {
                    if (vrcObjectFileCollectionManager == null)
                    {
                        throw new ArgumentException("Wywołaj metodę SetObjectFileCollectionManager");
                    }
                    return vrcObjectFileCollectionManager;
                }
            }

            protected virtual I_ObjectRepositoryFileCreator ObjectRepositoryFileCreator
            {
                get
                {
                    if (vrcObjectRepositoryFileCreator == null)
                    {
                        vrcObjectRepositoryFileCreator = CreateObjectRepositoryFileCreator();
                    }
                    return vrcObjectRepositoryFileCreator;
                }
            }
        }
}
