/*
 * Reveals a control by showing every XtraTabPage among its ancestors. The pages are collected from
 * the innermost outward, then shown in reverse, so each outer page is shown before the pages
 * nested inside it.
 */
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraTab;

namespace Shipping.Utilities
{
    public static class Cl_ControlHelper
    {
        public static void ShowLastControlWithError(Control vrpLastErrorControl)
        {
            var arXtraTabPage = new List<XtraTabPage>();

            AddTabPagesWithError(arXtraTabPage, vrpLastErrorControl);
            if(arXtraTabPage.Any())
            {
                for(int i = arXtraTabPage.Count -1; i >= 0; i--)
                {
                    arXtraTabPage[i].Show();
                }
            }
        }

        private static void AddTabPagesWithError(List<XtraTabPage> vrpTabPageList, Control vrpLastErrorControl)
        {
            // The recursion climbs the Parent chain until it reaches a control with no parent, so
            // tab pages nested at any depth are collected.
            Control Parent = vrpLastErrorControl.Parent;
            if (Parent == null)
                return;

            if (Parent is XtraTabPage)
                vrpTabPageList.Add(Parent as XtraTabPage);

            AddTabPagesWithError(vrpTabPageList, Parent);
        }
    }
}
