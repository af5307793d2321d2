/*
 * Base list dialog wrapping a UC_Features grid. The choose and multiselect flags go to the base
 * form, and the list is initialized with the common object. SetExcludedValues forwards the ids to
 * the list. SelectedObjects casts the base selection lazily, so a non-ClE_Feature item throws only
 * when enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.User.Feature.View;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Feature.UserFeature.View
{
    /// <summary>
    /// Dialog listing the user features, used to pick features for a user.
    /// </summary>
    public class Frm_Features : Frm_BaseList
    {
        public Frm_Features(I_Common vrpCommon, bool vrpChoose = false, bool vrpMultiselect = false)
            : base(new UC_Features(), vrpChoose, vrpCommon, vrpMultiselect)
        {
            FeatureList.Initialize(vrpCommon);
            Text = "Cechy użytkowników";
        }

        public new IEnumerable<ClE_Feature> SelectedObjects => base.SelectedObjects.Cast<ClE_Feature>();

        public void SetExcludedValues(IEnumerable<int> vrpExcludedValues)
        {
            FeatureList.SetExcludedValues(vrpExcludedValues);
        }

        private UC_Features FeatureList => vruList as UC_Features;
    }
}
