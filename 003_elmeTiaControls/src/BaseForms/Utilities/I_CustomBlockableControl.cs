namespace elmeTia.Controls.BaseForms.Utilities
{
    /// <summary>
    /// Control that locks and unlocks itself instead of being handled by type.
    /// </summary>
    public interface I_CustomBlockableControl
    {
        bool IsBlocked { get; set; }

        void Block();

        void Unblock();
    }
}
