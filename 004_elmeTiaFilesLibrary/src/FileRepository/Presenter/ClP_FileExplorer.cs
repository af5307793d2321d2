/*
 * Fills a tree list with the machine's fixed and network drives and, for a given folder, its
 * visible subfolders followed by its visible files. LoadBaseData lists the drives inside a
 * progress panel and, for each drive, appends a root node through InvokeOnUiThreadIfRequired and
 * loads that drive's first level with InitFolders. InitFolders clears the parent's children,
 * appends folder nodes flagged as expandable, then calls InitFiles to append file nodes, all
 * inside one unbound load. Each node's values are path, name, item type, size (null for folders)
 * and attributes, and child nodes carry their item object in Tag. Access and IO errors are
 * swallowed, so an unreadable folder simply shows fewer or no entries.
 */
using System;
using System.Linq;
using System.IO;
using elmeTia.FilesLibrary.FileRepository.Interface;
using DevExpress.XtraTreeList.Nodes;
using elmeTia.FilesLibrary.FileRepository.Utilities;
using elmeTia.Controls.PanelProgress;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.Presenter
{
    public class ClP_FileExplorer
    {
        /// <summary>
        /// Every node built here goes into this view's TreeList.
        /// </summary>
        protected readonly I_FileExplorer vrcView;

        public ClP_FileExplorer(I_FileExplorer vrpView) {
            vrcView = vrpView;
        }

        public virtual void LoadBaseData() {
            new Cl_ProgressPanelExecuter(vrcView.TreeList).Execute(() => {
                // Only Fixed and Network drive types are kept, so removable and optical drives
                // never appear.
                DriveInfo[] vrlDrives = DriveInfo.GetDrives()
                    .Where(x => x.DriveType == DriveType.Fixed || x.DriveType == DriveType.Network)
                    .ToArray();
                foreach (DriveInfo vrlDriveInfo in vrlDrives) {
                    vrcView.TreeList.InvokeOnUiThreadIfRequired(() => {
                        // The drive name, for example "C:\", fills both the path and the name
                        // column, and a null parent makes the node top level.
                        TreeListNode vrlDriveNode = vrcView.TreeList.AppendNode(new object[] {
                            vrlDriveInfo.Name,
                            vrlDriveInfo.Name,
                            E_ExplorerItemType.Directory,
                            null,
                            new DirectoryInfo(vrlDriveInfo.Name).Attributes,
                        }, null);

                        // Loading the drive's first level right away lets the root show its
                        // folders without a separate expand step.
                        InitFolders(vrlDriveInfo.Name, vrlDriveNode);
                    });
                }
            });
        }

        /// <summary>
        /// A null vrpParentNode appends the entries at the top level of the tree.
        /// </summary>
        public virtual void InitFolders(string vrpPath, TreeListNode vrpParentNode) {
            // Paired with EndUnboundLoad at the end, so the folder nodes and the file nodes from
            // InitFiles are added in one batch.
            vrcView.TreeList.BeginUnboundLoad();

            try {
                if (vrpParentNode is not null) {
                    // Clearing first makes a repeat call on the same node replace its children
                    // instead of adding duplicates.
                    vrpParentNode.Nodes.Clear();
                }

                string[] vrlDirectories = Directory.GetDirectories(vrpPath);
                foreach (string vrlDirectory in vrlDirectories) {
                    DirectoryInfo vrlDirectoryInfo = new(vrlDirectory);
                    // Entries with the Hidden bit set are skipped; other attributes such as System
                    // do not exclude them.
                    if ((vrlDirectoryInfo.Attributes & FileAttributes.Hidden) == 0) {
                        Cl_ExplorerItem vrlItem = new() {
                            Name = vrlDirectoryInfo.Name,
                            Attributes = vrlDirectoryInfo.Attributes,
                            Directory = vrlDirectory,
                            Size = 0,
                            Type = E_ExplorerItemType.Directory
                        };
                        // The value order is path, name, type, size, attributes; folders get null
                        // for size.
                        TreeListNode vrlNode = vrcView.TreeList.AppendNode(new object[] {
                            vrlItem.Directory,
                            vrlItem.Name,
                            vrlItem.Type,
                            null,
                            vrlItem.Attributes,
                        }, vrpParentNode);

                        vrlNode.Tag = vrlItem;
                        // Marking the node as having children shows an expand button before its
                        // contents have been read.
                        vrlNode.HasChildren = true;
                    }
                }
            }
            catch (UnauthorizedAccessException) {
                //do nothing
            }
            catch (IOException) {
                //do nothing
            }

            // Runs even when the folder listing failed, and adds files after the folders, so
            // folders come first under the parent.
            InitFiles(vrpPath, vrpParentNode);

            vrcView.TreeList.EndUnboundLoad();
        }

        public virtual void InitFiles(string vrpPath, TreeListNode vrpParentNode) {
            try {
                // A folder that cannot be read throws here and yields no file nodes.
                string[] vrlFiles = Directory.GetFiles(vrpPath);
                foreach (string vrlFile in vrlFiles) {
                    FileInfo vrlFileInfo = new(vrlFile);
                    if ((vrlFileInfo.Attributes & FileAttributes.Hidden) == 0) {
                        // For files the Directory property holds the full file path and Size is
                        // the file length in bytes.
                        Cl_ExplorerItem vrlItem = new() {
                            Name = vrlFileInfo.Name,
                            Extension = vrlFileInfo.Extension,
                            Attributes = vrlFileInfo.Attributes,
                            Directory = vrlFile,
                            Size = vrlFileInfo.Length,
                            Type = E_ExplorerItemType.File
                        };
                        TreeListNode vrlNode = vrcView.TreeList.AppendNode(new object[] {
                            vrlItem.Directory,
                            vrlItem.Name,
                            vrlItem.Type,
                            vrlItem.Size,
                            vrlItem.Attributes,
                        }, vrpParentNode);

                        vrlNode.Tag = vrlItem;
                        // Files are leaves, so no expand button is shown.
                        vrlNode.HasChildren = false;
                    }
                }
            }
            catch (UnauthorizedAccessException) {
                //do nothing
            }
            catch (IOException) {
                //do nothing
            }
        }
    }
}
