using elmeTia.FilesLibrary.FileRepository.DragDrop;
using System.ComponentModel;
using System.IO;

namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
    /// <summary>
    /// Element eksplorera
    /// </summary>
    public class Cl_ExplorerItem : I_RepositoryItemDragDroppable, I_FileInfoSimple
    {
        #region Implementation of I_RepositoryItemDragDroppable

        /// <summary>
        /// Typ elementu
        /// </summary>
        public E_ExplorerItemType Type { get; set; }

        /// <summary>
        /// Nazwa
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Rozszerzenie
        /// </summary>
        public string Extension { get; set; }

        /// <summary>
        /// Katalog, w którym obiekt się znajduje
        /// </summary>
        public string Directory { get; set; }

        /// <summary>
        /// Rozmiar
        /// </summary>
        public long Size { get; set; }

        #endregion

        #region Implementation of I_FileInfo

        /// <summary>
        /// Wartość typu obiektu
        /// </summary>
        [Browsable(false)]
        public int TypeValue { get { return (int) Type; } }

        /// <summary>
        /// Atrybuty obiektu
        /// </summary>
        [Browsable(false)]
        public FileAttributes Attributes { get; set; }

        /// <summary>
        /// Informacja, czy na element da się upuścić obiekt typu I_RepositoryItemDragDroppable
        /// </summary>
        [Browsable(false)]
        public bool AllowDrop { get { return Type == E_ExplorerItemType.File; } }

        #endregion
    }
}
