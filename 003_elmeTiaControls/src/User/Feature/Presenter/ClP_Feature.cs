/*
 * Presenter for the single-feature edit form that answers the form's uniqueness checks. Each check
 * loads all features through ClM_Feature and compares the given text with the names or symbols
 * stored there. When the edited feature already has an id, its own row is skipped.
 */
using System.Linq;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.User.Feature.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Business;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Feature.Presenter
{
    internal class ClP_Feature : ClP_EntityBaseForm
    {
        private readonly ClM_Feature vrcFeatureManager;

        public ClP_Feature(I_Feature vrpView, object vrpEntity = null)
            : base(vrpView, vrpEntity)
        {
            this.vrcFeatureManager = new ClM_Feature();
        }

        #region Validation
        /// <summary>
        /// An id of 0 means a new feature, so any feature with the same name makes it non-unique.
        /// For example, editing Id 5 named "A" while Id 7 is named "B": "A" gives true and "B"
        /// gives false. Matching uses exact string equality.
        /// </summary>
        internal bool IsNameUnique(string vrpName)
        {
            var features = this.vrcFeatureManager.GetFeatures();
            // The outer test returns true directly only when the feature is new and the name is
            // unused.
            if ((this.View.Feature.Id != 0) || (features.Select(x => x.Name).Contains(vrpName)))
            {
                if (this.View.Feature.Id != 0)
                {
                    return !features.Where(x => x.Id != this.View.Feature.Id).Select(x => x.Name).Contains(vrpName);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Same rule as IsNameUnique, applied to Symbol.
        /// </summary>
        internal bool IsSymbolUnique(string vrpSymbol)
        {
            var features = this.vrcFeatureManager.GetFeatures();
            if ((this.View.Feature.Id != 0) || (features.Select(x => x.Symbol).Contains(vrpSymbol)))
            {
                if (this.View.Feature.Id != 0)
                {
                    return !features.Where(x => x.Id != this.View.Feature.Id).Select(x => x.Symbol).Contains(vrpSymbol);
                }

                return false;
            }

            return true;
        }
        #endregion Validation

        /// <summary>
        /// Supplies the base presenter with the view's common context.
        /// </summary>
        protected override I_Common GetCommon()
        {
            return this.View.Common;
        }

        private I_Feature View => this.vrcView as I_Feature;
    }
}
