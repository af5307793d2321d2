/*
 * Thin wrapper over ClM_ExtendedOwnField. One method fetches an extended own-field definition as a
 * container field of the given object type; the other reads that field's value for an object id.
 */
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.Manager;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;
using elmeTia.Utilities;

namespace IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion.ExtendedFieldGetter
{
    public class Cl_ExtendedOwnFieldGetter : I_ExtendedOwnFieldGetter
    {
        public ClE_ExtendedOwnField GetExtendedOwnField(int vrpExtendedFieldId, E_ExtendedOwnFieldObjectType vrpType)
        {
            return new ClM_ExtendedOwnField().ExtendedFieldGet(vrpExtendedFieldId, vrpType,
                E_ExtendedOwnFieldType.Container);
        }

        /// <summary>
        /// Creates a new manager per call and reads the value using the static
        /// Cl_Connection.ConnectionString, not an injected connection.
        /// </summary>
        public object GetExtendedOwnFieldValue(int vrpObjectId, ClE_ExtendedOwnField vrpExtendedOwnField)
        {
            return new ClM_ExtendedOwnField().ExtendedFieldValueGet(Cl_Connection.ConnectionString,
                vrpObjectId, vrpExtendedOwnField);
        }
    }
}
