/*
 * List of ClE_Note items tied to an object id, object type and program id, with an edit flag and a
 * save call that takes an object id.
 */
namespace elmeTia.Controls.BaseNotes.Interface
{
    using BaseForms.Interface;
    using Entity;

    public interface I_BaseNotes : I_BaseList<ClE_Note>
    {
        int ObjectId { get; set; }

        int ObjectType { get; set; }

        int ProgramId { get; set; }

        bool AllowEdit { get; set; }

        void SaveNotes(int vrpObjectId);
    }
}
