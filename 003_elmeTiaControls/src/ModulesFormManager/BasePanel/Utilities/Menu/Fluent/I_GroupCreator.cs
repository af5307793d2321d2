/*
 * Fluent group step: AddItem moves to an item builder, and EndCreateGroup returns the concrete
 * Cl_OperationMenuCreator.
 */
namespace elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu.Fluent
{
    public interface I_GroupCreator
    {
        Cl_OperationMenuCreator EndCreateGroup();

        I_ItemCreator AddItem(string vrpItemName);

        string GroupName { get; }
    }
}
