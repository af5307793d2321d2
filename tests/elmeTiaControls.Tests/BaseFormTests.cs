/*
 * Drives the form framework with real DevExpress editors. Frm_Test is a form with a name text box
 * and a weight spin editor. It uses either a plain presenter or one whose lock attempt always
 * fails, plus a fluent validator. Form tests set values, show the form, click Save and read
 * DialogResult. The other tests call the binder, the unique-values validator, a role list's grid
 * settings and the queue order manager directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Presenter.Functionalities;
using elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.GridUtils;
using elmeTia.Controls.Privilege.Role.View;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Entity;
using elmeTia.Utilities.Session;
using elmeTia.Utilities.Session.Interface;
using Xunit;

namespace elmeTiaControls.Tests
{
    public class BaseFormTests
    {
        private class ClP_Test : ClP_BaseForm
        {
            public ClP_Test(I_BaseForm vrpView) : base(vrpView) { }

            /// <summary>
            /// GetCommon returns null, and this is the only member ClP_Test overrides.
            /// </summary>
            protected override I_Common GetCommon() => null;
        }

        /// <summary>Presenter of a record that another user has locked.</summary>
        private class ClP_Locked : ClP_Test, I_Blockable, I_ObjectBlocker
        {
            public ClP_Locked(I_BaseForm vrpView) : base(vrpView) { }

            public int ObjectId => 7;
            public int ObjectType => 101;
            /// <summary>
            /// The presenter is its own blocker, so the lock request below lands in BlockObject.
            /// </summary>
            public I_ObjectBlocker GetSession() => this;
            /// <summary>
            /// Every lock attempt throws, reporting the record as held by another user on another
            /// machine.
            /// </summary>
            public void BlockObject(int vrpObjectId, int vrpObjectType) => throw new Cl_ObjectBlockedException("Jan", "PC1", DateTime.Now);
            public void UnblockObject(int vrpObjectId, int vrpObjectType) { }
        }

        private class Frm_Test : Frm_BaseForm
        {
            public readonly TextEdit frtxtName = new TextEdit();
            public readonly SpinEdit frintWeight = new SpinEdit();
            private readonly bool vrcLocked;

            public Frm_Test(bool vrpLocked = false)
            {
                vrcLocked = vrpLocked;
                Controls.Add(frtxtName);
                Controls.Add(frintWeight);
            }

            /// <summary>
            /// vrcLocked picks the presenter that fails to lock.
            /// </summary>
            protected override ClP_BaseForm CreatePresenter() => vrcLocked ? new ClP_Locked(this) : new ClP_Test(this);

            /// <summary>
            /// Name must not be empty. Weight must be between 1 and 10, with both ends included,
            /// and the error message is the given text.
            /// </summary>
            protected override I_BaseErrorProvider<Control> CreateValidation() =>
                new Cl_FluentErrorProvider()
                    .AddTextEmptyValidation(frtxtName).EndValidation()
                    .AddEditValueValidation(frintWeight).Between().FirstValue(1m).Include().SecondValue(10m).Include().SetErrorMessage("Waga od 1 do 10 kg").EndValidation();

            /// <summary>
            /// PerformClick runs the same handler as a user click, including validation.
            /// </summary>
            public void ClickSave() => btnSave.PerformClick();

            public bool SaveVisible => btnSave.Visible;
        }

        [Fact]
        public void Save_refuses_an_empty_required_field_and_accepts_a_filled_one()
        {
            using (var vrlForm = new Frm_Test())
            {
                // A weight of 5 is in range, so only the empty name can block the first save.
                vrlForm.frintWeight.Value = 5;
                vrlForm.Show();

                vrlForm.ClickSave();
                // Validation failed, so the form was not closed with OK.
                Assert.NotEqual(DialogResult.OK, vrlForm.DialogResult);

                vrlForm.frtxtName.Text = "Kurier";
                vrlForm.ClickSave();
                // Once the name is filled, Save closes the form with OK.
                Assert.Equal(DialogResult.OK, vrlForm.DialogResult);
                // The framework's own result must agree with the WinForms one.
                Assert.Equal(E_DialogResult.OK, vrlForm.FormDialogResult);
            }
        }

        [Fact]
        public void A_value_outside_the_range_is_refused_and_the_upper_bound_accepted()
        {
            using (var vrlForm = new Frm_Test())
            {
                vrlForm.frtxtName.Text = "Kurier";
                // 11 is above the upper bound of 10.
                vrlForm.frintWeight.Value = 11;
                vrlForm.Show();

                vrlForm.ClickSave();
                Assert.NotEqual(DialogResult.OK, vrlForm.DialogResult);

                // 10 passes because the upper bound was set with Include.
                vrlForm.frintWeight.Value = 10;
                vrlForm.ClickSave();
                Assert.Equal(DialogResult.OK, vrlForm.DialogResult);
            }
        }

        [Fact]
        public void A_record_without_a_description_shown_after_one_with_it_empties_the_field_and_saves_none()
        {
            var vrlDescription = new TextEdit();
            var vrlBinder = new Cl_Binder<ClE_Role>().Bind(x => x.Description, vrlDescription);
            // The first role fills the field with its description.
            vrlBinder.ConnectEntityValuesToControl(new ClE_Role { Description = "Kurierzy" });

            var vrlRole = new ClE_Role();
            // The second role has no description, so the field must be emptied, not left with the
            // first role's text.
            vrlBinder.ConnectEntityValuesToControl(vrlRole);
            // Reading the empty field back writes string.Empty, not null.
            vrlBinder.ConnectControlValuesToEntity(vrlRole);

            Assert.Equal(string.Empty, vrlDescription.Text);
            Assert.Equal(string.Empty, vrlRole.Description);
        }

        [Fact]
        public void A_record_locked_by_another_user_opens_read_only_with_only_close()
        {
            using (var vrlForm = new Frm_Test(true))
            {
                vrlForm.Show();

                // A refused lock hides Save and makes the editors read-only.
                Assert.False(vrlForm.SaveVisible);
                Assert.True(vrlForm.frtxtName.Properties.ReadOnly);
            }
        }

        private class UC_Roles : UC_RoleList
        {
            /// <summary>
            /// Exposes the protected grid view's setting so the test can read it.
            /// </summary>
            public DevExpress.Utils.DefaultBoolean GroupRowCheckBoxes => grvGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow;
        }

        [Fact]
        public void A_filterable_list_takes_its_own_designer_settings()
        {
            using (var vrlList = new UC_Roles())
            {
                // The list keeps its own designer value False for group-row check boxes.
                Assert.Equal(DevExpress.Utils.DefaultBoolean.False, vrlList.GroupRowCheckBoxes);
            }
        }

        [Fact]
        public void A_repeated_value_marks_only_the_controls_that_hold_it()
        {
            // Two editors hold DPD and one holds GLS.
            var vrlEdits = new[] { "DPD", "DPD", "GLS" }.Select(x => new TextEdit { EditValue = x }).ToArray();
            var vrlProvider = new Cl_FluentErrorProvider().AddUniqueValuesValidation(vrlEdits).EndValidation();

            Assert.True(vrlProvider.CheckErrors());
            // Only the two DPD editors are marked, sorted here by their place in the array.
            Assert.Equal(vrlEdits.Take(2), vrlProvider.GetAllControlsWithErrors().OrderBy(x => Array.IndexOf(vrlEdits, x)));
        }

        private class Cl_Row { public int Order { get; set; } }

        [Fact]
        public void Moving_a_row_after_or_before_a_later_one_puts_it_there_and_keeps_the_numbering_gap_free()
        {
            // Six rows numbered 1 to 6 in list order.
            var vrlRows = Enumerable.Range(1, 6).Select(i => new Cl_Row { Order = i }).ToList();
            // The row numbered 2 moves after the row numbered 5. Rows 3, 4 and 5 close the gap to
            // 2, 3 and 4, and the moved row takes 5: [1,5,2,3,4,6].
            new Cl_QueueOrderManager<Cl_Row>(r => r.Order).MoveAfterObject(vrlRows, vrlRows[1], vrlRows[4]);
            Assert.Equal(new[] { 1, 5, 2, 3, 4, 6 }, vrlRows.Select(r => r.Order).ToArray());

            vrlRows = Enumerable.Range(1, 6).Select(i => new Cl_Row { Order = i }).ToList();
            // Before instead: rows 3 and 4 become 2 and 3, the moved row takes 4, and row 5 keeps
            // 5: [1,4,2,3,5,6].
            new Cl_QueueOrderManager<Cl_Row>(r => r.Order).MoveBeforeObject(vrlRows, vrlRows[1], vrlRows[4]);
            Assert.Equal(new[] { 1, 4, 2, 3, 5, 6 }, vrlRows.Select(r => r.Order).ToArray());
        }
    }
}

