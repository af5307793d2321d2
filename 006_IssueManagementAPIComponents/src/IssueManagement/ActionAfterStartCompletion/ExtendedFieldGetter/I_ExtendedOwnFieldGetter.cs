/*
 * Reads an extended own field in two steps: first fetch its definition by field id and object
 * type, then pass that definition with an object id to get the untyped value.
 */
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.Dictionary.ExtendedOwnField.Entity;

namespace IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion.ExtendedFieldGetter
{
    public interface I_ExtendedOwnFieldGetter
    {
        ClE_ExtendedOwnField GetExtendedOwnField(int vrpExtendedFieldId, E_ExtendedOwnFieldObjectType vrpType);
        object GetExtendedOwnFieldValue(int vrpObjectId, ClE_ExtendedOwnField vrpExtendedOwnField);
    }
}
