/*
 * Checks that a framework look-up edit resolves an edit value to the matching dictionary row when
 * its presenter takes the display and value members from property names held in the project
 * resources. The nested presenter fills the view from the static two-row list, and the nested edit
 * creates that presenter. The test hosts the edit on a shown form before setting the value.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using Shipping.Context;
using Xunit;

namespace Shipping.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel with each other.
    /// </summary>
    [Collection("Forms")]
    public class ResourceBindingTests
    {
        /// <summary>Shipment statuses as ClM_Dictionary.GetShipmentStatusList hands them to the panels.</summary>
        private static readonly List<tb_dic_Value> vrcStatuses = new List<tb_dic_Value>
        {
            new tb_dic_Value { xv_obid = 1, xv_name = "W przygotowaniu", xv_int1 = 0 },
            new tb_dic_Value { xv_obid = 5, xv_name = "Wysłana", xv_int1 = 0 },
        };

        /// <summary>A look-up of the framework's kind whose members are the resources' dictionary field names.</summary>
        private sealed class ClP_StatusLookUp : ClP_BaseLookUp<tb_dic_Value>
        {
            public ClP_StatusLookUp(I_BaseList<tb_dic_Value> vrpView) : base(vrpView) { }
            public override void LoadDataSource() { vrcView.DataSource = vrcStatuses; }
            /// <summary>
            /// GetProperty returns null when the resource text names no public property of
            /// tb_dic_Value, so these two members are what tie the resources to the entity.
            /// </summary>
            protected override PropertyInfo DisplayMember => typeof(tb_dic_Value).GetProperty(Properties.Resources.cnsDictionaryValueFieldText);
            protected override PropertyInfo ValueMember => typeof(tb_dic_Value).GetProperty(Properties.Resources.cnsDictionaryValueFieldObId);
            protected override string NullText => "Wybierz status";
        }

        private sealed class Cl_StatusLookUp : Cl_BaseLookUpEdit<tb_dic_Value>
        {
            protected override ClP_BaseLookUp<tb_dic_Value> CreatePresenter() => new ClP_StatusLookUp(this);
        }

        [Fact]
        public void Dictionary_look_up_bound_by_the_resource_field_names_shows_the_chosen_row()
        {
            using (var vrlForm = new Form())
            {
                var vrlLookUp = new Cl_StatusLookUp();
                vrlForm.Controls.Add(vrlLookUp);
                // Showing the form creates the window handles of the controls it holds before
                // EditValue is assigned.
                vrlForm.Show();
                // 5 is the xv_obid of the second status, which the value member selects.
                vrlLookUp.EditValue = 5;

                Assert.Equal("Wysłana", vrlLookUp.Text);
                // Assert.Same requires the very instance held in vrcStatuses, not an equal copy.
                Assert.Same(vrcStatuses[1], vrlLookUp.SelectedObject);
            }
        }
    }
}
