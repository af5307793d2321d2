/*
 * Builds a name for a control from its parent chain, where only UserControl and Form levels add a
 * part. For example, a grid in a UserControl "ucOrders" on a parentless Form MyApp.MainForm from
 * assembly MyApp gives "MyApp.MainForm, MyApp.ucOrders".
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraVerticalGrid;
using System.Windows.Forms;

namespace elmeTia.Controls.ViewControl.Utilities
{
   public class Cl_GridHelper
   {
      public string GetUniqueName(Control vrpControl)
      {
         // A chain that ends without a parentless UserControl or Form reaches null here and
         // returns null.
         if (vrpControl == null) { return null; }

         bool lrlIsBaseForm = vrpControl is UserControl || vrpControl is Form;
         if (lrlIsBaseForm && vrpControl.Parent == null)
         {
            return string.Format("{0}, {1}", vrpControl.GetType().FullName, vrpControl.GetType().Assembly.GetName().Name);
         }

         if (lrlIsBaseForm)
         {
            return GetUniqueName(vrpControl.Parent) + "." + vrpControl.Name;
         }

         return GetUniqueName(vrpControl.Parent);
      }
   }
}
