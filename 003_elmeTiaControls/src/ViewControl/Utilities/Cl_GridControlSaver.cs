/*
 * Turns a grid view's layout into a byte array and back through a memory stream, with the layout
 * options held in vrcOptions.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using System.IO;

namespace elmeTia.Controls.ViewControl.Utilities
{
   public class Cl_GridControlSaver : Cl_BaseGridSaver
   {
      public override byte[] GetGridData(DevExpress.Utils.Serializing.ISupportXtraSerializer vrpGrid)
      {
         using (MemoryStream lrlMemoryStream = new MemoryStream())
         {
            (vrpGrid as BaseView).SaveLayoutToStream(lrlMemoryStream, vrcOptions);
            return lrlMemoryStream.ToArray();
         }
      }

      public override void RestoreGridData(DevExpress.Utils.Serializing.ISupportXtraSerializer vrpGrid, byte[] vrpData)
      {
         // An empty array restores nothing, so the grid keeps its current layout.
         if (vrpData.Length > 0)
         {
            using (var lrlMemoryStream = new MemoryStream(vrpData))
            {
               (vrpGrid as BaseView).RestoreLayoutFromStream(lrlMemoryStream, vrcOptions);
            }
         }
      }
   }
}
