using System;
using elmeTia.Controls.About.Interface;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Utilities;

namespace elmeTia.Controls.About.Presenter
{
    /// <summary>
    /// Fills the about window: caption, copyright of the maker and the licensee of the current
    /// licence.
    /// </summary>
    public class ClP_About
    {
        private readonly I_About vrcView;
        private readonly I_Common vrcCommon;

        public ClP_About(I_About vrpView, I_Common vrpCommon)
        {
            vrcView = vrpView;
            vrcCommon = vrpCommon;
        }

        public void SetControls()
        {
            vrcView.WindowText = "O programie " + vrcCommon.ProgramName;
            // The year is read from the clock on each call, so it is the year the window opens.
            vrcView.CopyrightText = "Copyright © " + DateTime.Now.Year + " " + Cl_ApplicationMainFactory.GetModulesFactory().GetManufacturer().Name;

            // Without licence info, the licensee fields keep whatever values the view already had.
            if (vrcCommon.CurrentLicenseInfo != null)
            {
                vrcView.LicenseCompanyName = vrcCommon.CurrentLicenseInfo.CompanyName;
                vrcView.LicenseVatNumber = vrcCommon.CurrentLicenseInfo.VatNumber;
            }
        }
    }
}
