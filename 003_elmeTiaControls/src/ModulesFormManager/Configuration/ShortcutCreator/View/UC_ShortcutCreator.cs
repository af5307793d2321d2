/*
 * User control holding the single button that creates a startup shortcut. It builds its presenter
 * from the shared I_Common once its window handle exists. I_Common may come through the
 * constructor or through Initialize, and either must happen before the handle is created.
 */
using System;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.Interface;
using elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.Presenter;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.Configuration.ShortcutCreator.View
{
    public partial class UC_ShortcutCreator : UC_Base, I_ShortcutCreatorView
    {
        private ClP_ShortcutCreator vrcShortcutCreator;
        private I_Common vrcCommon;

        public UC_ShortcutCreator()
        {
            InitializeComponent();
        }

        public UC_ShortcutCreator(I_Common vrpCommon)
            : this()
        {
            vrcCommon = vrpCommon;
        }

        public void Initialize(I_Common vrpCommon)
        {
            if (vrpCommon == null)
            {
                throw new ArgumentNullException("vrpCommon");
            }
            vrcCommon = vrpCommon;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // In design mode no presenter is created and no I_Common is required; at runtime a
            // missing I_Common fails here rather than on the first click.
            if (!Cl_Utilities.IsInDesignMode())
            {
                if (vrcCommon == null)
                {
                    throw new InvalidOperationException("Nie zainicjalizowano pliku Common");
                }
                vrcShortcutCreator = new ClP_ShortcutCreator(this, vrcCommon);
            }
        }

        private void btnCreateShortcut_Click(object sender, EventArgs e)
        {
            // Relies on OnHandleCreated having already set the presenter.
            vrcShortcutCreator.CreateShortcut();
        }
    }
}
