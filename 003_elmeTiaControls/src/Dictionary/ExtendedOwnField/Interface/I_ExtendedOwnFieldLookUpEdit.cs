using elmeTia.Dictionary.ExtendedOwnField.Utilities;

namespace elmeTia.Dictionary.ExtendedOwnField.Interface
{
    /// <summary>
    /// Lista pól własnych obiektu danego typu.
    /// </summary>
    public interface I_ExtendedOwnFieldLookUpEdit
    {
        E_ExtendedOwnFieldObjectType ObjectType { get; set; }

        E_ExtendedOwnFieldType FieldType { get; set; }
    }
}
