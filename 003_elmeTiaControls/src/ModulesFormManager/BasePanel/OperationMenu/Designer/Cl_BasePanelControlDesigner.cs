/*
 * A control designer that exposes the smart-tag actions from Cl_BasePanelActionList.
 */
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Windows.Forms.Design;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.OperationMenu.Designer
{
    [PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class Cl_BasePanelControlDesigner : ControlDesigner
    {
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // The collection is built on first access and the same instance is returned after
                // that.
                if (this.actionLists == null)
                {
                    this.actionLists = new DesignerActionListCollection();
                    this.actionLists.Add(new Cl_BasePanelActionList(this.Component));
                }

                return this.actionLists;
            }
        }

        private DesignerActionListCollection actionLists;
    }
}
