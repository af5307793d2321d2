namespace elmeTia.Controls.About.Interface
{
    /// <summary>
    /// About window that also shows the licensee.
    /// </summary>
    public interface I_About : I_AboutBase
    {
        string LicenseCompanyName { get; set; }

        string LicenseVatNumber { get; set; }
    }
}
