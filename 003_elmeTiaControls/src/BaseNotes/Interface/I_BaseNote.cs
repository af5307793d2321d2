/*
 * Read-only text of one note.
 */
namespace elmeTia.Controls.BaseNotes.Interface
{
    public interface I_BaseNote
    {
        string Note { get; }
    }
}
