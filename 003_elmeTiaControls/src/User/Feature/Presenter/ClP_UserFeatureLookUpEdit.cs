/*
 * Supplies a lookup editor with the features, showing Symbol and Nazwa columns. The editor
 * displays the feature name and stores its id as the value.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Utilities.User.Business;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Feature.Presenter
{
    internal class ClP_UserFeatureLookUpEdit : ClP_BaseLookUp<ClE_Feature>
    {
        public ClP_UserFeatureLookUpEdit(BaseForms.Interface.I_BaseList<ClE_Feature> vrpView)
            : base(vrpView)
        {
            this.AddColumn(x => x.Symbol, "Symbol");

            this.AddColumn(x => x.Name, "Nazwa");
        }

        public override void LoadDataSource()
        {
            // A new manager is created on each load, and no exclusions are applied here.
            var manager = new ClM_Feature();
            this.vrcView.DataSource = manager.GetFeatures().ToList();
        }

        protected internal override PropertyInfo DisplayMember => GetProperty(x => x.Name);

        protected internal override PropertyInfo ValueMember => GetProperty(x => x.Id);

        /// <summary>
        /// Text the lookup uses for its null state.
        /// </summary>
        protected internal override string NullText => "<Cecha użytkowników>";
    }
}
