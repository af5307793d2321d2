namespace elmeTia.Controls.BaseForms.Utilities
{
    /// <summary>
    /// Which of the two form buttons are shown and what they say.
    /// </summary>
    public enum E_ButtonsMode
    {
        OnlySaveAndCancel,

        OkAndCancel,

        ChooseAndCancel,

        ChooseAndClose,

        CloseOnly,

        OnlySave
    }
}
