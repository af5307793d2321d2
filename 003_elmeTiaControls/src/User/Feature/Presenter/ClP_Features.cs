/*
 * Presenter for the feature list. It opens Frm_Feature dialogs for adding and editing,
 * soft-deletes features and loads the list without excluded ids. Saves go through ClM_Feature.
 * Each operation returns true only when something was saved, which signals that the data changed.
 */
using System.Linq;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.User.Feature.Interface;
using elmeTia.Controls.User.Feature.View;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Business;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Feature.Presenter
{
    internal class ClP_Features : ClP_FilterableBaseList<ClE_Feature>
    {
        private ClM_Feature vrcFeatureManager;
        private ClM_UserFeature vrcUserFeatureManager;

        public ClP_Features(I_Features vrpView) 
            : base (vrpView)
        {
            this.vrcFeatureManager = new ClM_Feature();
            this.vrcUserFeatureManager = new ClM_UserFeature();
        }

        #region Operations

        /// <summary>
        /// The chosen entity is saved only when the dialog closes with OK; any other result returns
        /// false without saving.
        /// </summary>
        public override bool Edit(ClE_Feature vrpChoosedObject)
        {
            var accepted = false;
            using (var feature = new Frm_Feature(this.View.Common, vrpChoosedObject))
            {
                if (feature.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.vrcFeatureManager.Save(feature.Feature);
                    accepted = true;
                }
            }

            return accepted;
        }

        /// <summary>
        /// A feature assigned to any user is never removed. The in-use check runs first, so the
        /// confirmation question is not asked when removal would be refused.
        /// </summary>
        public override bool Remove(ClE_Feature vrpChoosedObject)
        {
            var accepted = false;
            if (!IsFeatureInUse(vrpChoosedObject) && Cl_Message.Messages.Question("Usunąć wybraną cechę?"))
            {
                // Removal is a soft delete: the entity is marked inactive and saved rather than
                // deleted.
                vrpChoosedObject.Active = false;
                this.vrcFeatureManager.Save(vrpChoosedObject);
                accepted = true;
            }

            return accepted;
        }

        /// <summary>
        /// Shows the warning itself when the feature is in use, so callers need not report it.
        /// </summary>
        private bool IsFeatureInUse(ClE_Feature vrpFeature)
        {
            var inUse = this.vrcUserFeatureManager.IsFeatureInUse(vrpFeature.Id);
            if (inUse)
            {
                Cl_Message.Messages.Warning("Nie można usunąć cechy przypisanej do użytkownika", E_WhitespaceCharacterType.None);
            }

            return inUse;
        }

        /// <summary>
        /// Same flow as Edit, but the dialog starts from the common context alone.
        /// </summary>
        public override bool Add()
        {
            var accepted = false;
            using (var feature = new Frm_Feature(this.View.Common))
            {
                if (feature.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.vrcFeatureManager.Save(feature.Feature);
                    accepted = true;
                }
            }

            return accepted;
        }
        #endregion

        protected internal override void LoadDataSource()
        {
            // Features whose ids are in the view's ExcludedValues are left out; ToList
            // materializes the result before it is bound.
            this.vrcView.DataSource = this.vrcFeatureManager.GetFeaturesWithoutValues(this.View.ExcludedValues).ToList();
        }

        private I_Features View => this.vrcView as I_Features;
    }
}
