using elmeTia.Utilities.Session.Interface;

namespace elmeTia.Controls.BaseForms.Presenter.Functionalities
{
    /// <summary>
    /// Presenter whose object is locked while its window is open.
    /// </summary>
    public interface I_Blockable
    {
        int ObjectId { get; }

        int ObjectType { get; }

        I_ObjectBlocker GetSession();
    }
}
