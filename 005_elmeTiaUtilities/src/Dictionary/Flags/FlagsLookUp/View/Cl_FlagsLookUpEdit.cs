using DevExpress.XtraEditors;
using elmeTia.Dictionary.Flags.Utilities;

namespace elmeTia.Dictionary.Flags.FlagsLookUp.View
{
    /// <summary>
    /// Look-up of the document flags of one flag group.
    /// </summary>
    public class Cl_FlagsLookUpEdit : LookUpEdit
    {
        public E_FlagGroups FlagGroup { get; set; }
    }
}
