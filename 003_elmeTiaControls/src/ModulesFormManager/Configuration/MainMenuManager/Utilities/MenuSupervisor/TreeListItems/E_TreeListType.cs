/*
 * Kinds of tree list nodes: Program, Group and Item, valued 0 to 2.
 */
namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor.TreeListItems
{
    public enum E_TreeListType
    {
        Program,

        Group,

        Item
    }
}
