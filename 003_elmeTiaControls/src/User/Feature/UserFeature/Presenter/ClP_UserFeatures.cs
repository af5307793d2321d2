/*
 * Presenter for the list of features assigned to one user, working directly on that user's
 * Features collection. Adding opens a multiselect feature chooser that hides features the user
 * already holds actively. Removing only marks an entry inactive, and the list filter hides
 * inactive entries. Nothing is saved here; changes exist only in the user's collection.
 */
using System.Linq;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.User.Feature.UserFeature.Interface;
using elmeTia.Controls.User.Feature.UserFeature.View;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Feature.UserFeature.Presenter
{
    internal class ClP_UserFeatures : ClP_FilterableBaseList<ClE_UserFeature>
    {
        public ClP_UserFeatures(I_UserFeatures vrpView)
            : base(vrpView)
        {
            // Inactive entries stay in the collection but are hidden, which is how Remove takes
            // effect.
            this.Filter = e => e.Active;
        }

        #region Operations

        /// <summary>
        /// Editing an assignment does nothing and always reports no change.
        /// </summary>
        public override bool Edit(ClE_UserFeature vrpChoosedObject)
        {
            return false;
        }

        /// <summary>
        /// After confirmation, marks the entry inactive in memory; it is neither saved nor taken
        /// out of the collection.
        /// </summary>
        public override bool Remove(ClE_UserFeature vrpChoosedObject)
        {
            var accepted = false;
            if (Cl_Message.Messages.Question("Usunąć wybraną cechę?"))
            {
                vrpChoosedObject.Active = false;
                accepted = true;
            }

            return accepted;
        }

        public override bool Add()
        {
            var accepted = false;
            using (var features = new Frm_Features(View.Common, true, true))
            {
                // Only active assignments are excluded, so a feature removed earlier can be chosen
                // again and is added as a new entry. For example, if active ids are 3 and 8, those
                // two are hidden.
                features.SetExcludedValues(View.ElmeTiaUser.Features.Where(x => x.Active).Select(x => x.FeatureId));
                if (features.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Creates one new active entry per selected feature. If the dialog returns OK
                    // with nothing selected, accepted stays false.
                    foreach (var clEFeature in features.SelectedObjects)
                    {
                        var userFeature = new ClE_UserFeature()
                        {
                            Active = true,
                            FeatureId = clEFeature.Id,
                            Feature = clEFeature
                        };
                        this.View.ElmeTiaUser.Features.Add(userFeature);
                        accepted = true;
                    }

                }
            }

            return accepted;
        }
        #endregion

        protected internal override void LoadDataSource()
        {
            // Binds the user's own collection, so additions and soft removals show up in the list.
            this.View.DataSource = this.View.ElmeTiaUser.Features;
        }

        private I_UserFeatures View => this.vrcView as I_UserFeatures;
    }
}
