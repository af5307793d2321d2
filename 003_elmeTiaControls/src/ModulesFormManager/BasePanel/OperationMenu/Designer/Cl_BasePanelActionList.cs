/*
 * Supplies the designer smart-tag list for UC_OperationMenu. It has a single "Konfiguruj Menu"
 * entry, which opens Frm_DesignerMenuCreator as a modal dialog and disposes it when the dialog
 * closes.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using elmeTia.Controls.ModulesFormManager.BasePanel.OperationMenu.Designer.View;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.OperationMenu.Designer
{
    class Cl_BasePanelActionList : DesignerActionList
    {
        private IDesignerHost host;
        private UC_OperationMenu relatedControl;

        public Cl_BasePanelActionList(IComponent component)
            : base(component)
        {
            this.relatedControl = component as UC_OperationMenu;
            this.host = this.Component.Site.GetService(typeof(IDesignerHost)) as IDesignerHost;
        }

        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();
            // RunDesigner is found by name, so renaming that private method breaks this entry. The
            // true argument also lists the entry as a designer verb.
            items.Add(new DesignerActionMethodItem(this, "RunDesigner", "Konfiguruj Menu", true));
            return items;
        }

        private void RunDesigner()
        {
            // The using block disposes the dialog once ShowDialog returns.
            using (var vrlFrmDesignerMenuCreator = new Frm_DesignerMenuCreator())
            {
                vrlFrmDesignerMenuCreator.ShowDialog();
            }
        }
    }
}
