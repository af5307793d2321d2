namespace elmeTia.Dictionary.ExtendedOwnField.Utilities
{
    /// <summary>
    /// Typ pola własnego (pwp_Typ) pod nazwami, których używają moduły.
    /// </summary>
    public enum E_ExtendedOwnFieldType
    {
        None,
        CheckBox,
        Container,
        Handle,
        Invalid,
        Normal,
        String,
        TEXT,
        VARCHAR
    }
}
