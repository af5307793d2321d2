/*
 * Fluent menu creator whose AddGroup starts an I_GroupCreator chain.
 */
namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu.Fluent
{
    public interface I_OperationMenuFluentCreator : I_OperationMenuCreator
    {
        I_GroupCreator AddGroup(string vrpGroupName);
    }
}
