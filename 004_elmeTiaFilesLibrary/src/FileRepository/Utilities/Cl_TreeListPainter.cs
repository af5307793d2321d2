/*
 * Colours the cells of a DevExpress TreeList by node depth: it subscribes to CustomDrawNodeCell
 * and picks light blue for nodes on odd levels and white for even levels.
 */
using System.Drawing;
using DevExpress.XtraTreeList;
using elmeTia.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.Utilities
{
    /// <summary>
    /// Pomalowacz części drzewa
    /// </summary>
    public class Cl_TreeListPainter
    {
        /// <summary>
        /// Pomalowacz części drzewa
        /// </summary>
        /// <param name="vrpTreeList">Drzewo</param>
        public Cl_TreeListPainter(TreeList vrpTreeList)
        {
            // This subscription is the only link to the tree; the tree's handler keeps the painter
            // alive.
            vrpTreeList.CustomDrawNodeCell += CustomDrawNodeCell;
        }

        private void CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // For example level 0 (root) is white, level 1 light blue, level 2 white again.
            var _BackColor = e.Node.Level % 2 == 1 ? Color.LightBlue : Color.White;

            e.Appearance.SetColor(_BackColor, _BackColor, Color.Black);
        }
    }
}
