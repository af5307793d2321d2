using elmeTia.Controls.BaseForms.View;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Interface;

namespace elmeTia.Controls.Privilege.View
{
    /// <summary>
    /// Dialog listing the privileges of the program; several can be chosen at once.
    /// </summary>
    public class Frm_PrivilegeList : Frm_BaseList
    {
        public Frm_PrivilegeList(bool vrpChoose, I_Common vrpCommon)
            : base(new UC_PrivilegeList(), vrpChoose, vrpCommon, true)
        {
            PrivilegeList.SetCommon(vrpCommon);
            Text = "Uprawnienia";
        }

        public void SetPrivilegeManager(I_PrivilegeManager vrpPrivilegeManager)
        {
            PrivilegeList.SetPrivilegeManager(vrpPrivilegeManager);
        }

        private UC_PrivilegeList PrivilegeList => (UC_PrivilegeList)vruList;
    }
}
