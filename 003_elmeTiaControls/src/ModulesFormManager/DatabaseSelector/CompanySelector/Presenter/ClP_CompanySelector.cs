/*
 * Declares an empty presenter class for the company selector, with no state and no behavior.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.Interface;

namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.Presenter
{
    public class ClP_CompanySelector
    {
    }
}
