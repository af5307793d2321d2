using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using Shipping.Administration;
using Shipping.Administration.Presenter;
using Shipping.Application.Shared.Courier.Enumeration;
using ShippingCommon;
using Xunit;

// The courier, validation and form tests all swap the process-wide parameters of Cl_Common.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Shipping.Tests
{
    [Collection("Forms")]
    public class AdministrationTests
    {
        /// <summary>
        /// The ERP system is Navireo, for which the presenter's Sfera check needs no COM server; the
        /// parameters live only in SQL Server, so they start empty and Init registers their defaults.
        /// </summary>
        internal static void UseNavireoWithDefaultParameters()
        {
            Cl_Common.Common.SetLicense(new Cl_LicenseNavireo());
            CourierRestTests.UseDefaultParameters();
        }

        /// <summary>
        /// The form's load, binder, whole-form validation and courier tabs read Cl_Common.Privileges,
        /// that is the licence; the test starts past it, with the DPD payment settings the form holds
        /// and the presenter that saves them.
        /// </summary>
        [Fact]
        public void Card_payment_without_a_form_is_refused_and_the_chosen_one_reaches_the_parameters()
        {
            UseNavireoWithDefaultParameters();

            using (var vrlForm = new Frm_Administration(Cl_Common.Common, new List<Cl_FoundModule<I_MainProgram>>()))
            {
                var vrlPayment = (UC_PaymentSettings)vrlForm.Controls.Find("vruPaymentSettingsDPD", true).Single();
                var vrlValidation = new Cl_ErrorProvider();
                vrlPayment.CreateValidation(vrlValidation);
                vrlPayment.IsPaymentCard = true;
                vrlValidation.CheckErrors();
                Assert.Equal("frintCard", vrlValidation.GetAllControlsWithErrors().Single().Name);

                vrlPayment.PaymentCard = 3;
                vrlValidation.CheckErrors();
                Assert.Empty(vrlValidation.GetAllControlsWithErrors());

                ((ClP_Administration)vrlForm.PresenterBase).SavePaymentSettings(vrlPayment, ECourierType.DPD);
                Assert.True(Cl_Common.ShippingParameters.IsPaymentCardGet(ECourierType.DPD));
                Assert.Equal(3, Cl_Common.ShippingParameters.PaymentCardGet(ECourierType.DPD));
            }
        }

        /// <summary>
        /// Navireo has no Sfera here, so no Plus option is found. The form's load (which needs SQL
        /// Server for its dictionaries before it gets there) sets the own-field controls, which end
        /// on the shipment-information choices of SQL Server's dictionary, left out here, and then
        /// the Plus-gated options. The tracking own field of ZK, as the parameters fill it, has
        /// enabled the option of rewriting the link.
        /// </summary>
        [Fact]
        public void Without_a_Plus_option_the_gated_options_are_disabled()
        {
            UseNavireoWithDefaultParameters();

            using (var vrlForm = new Frm_Administration(Cl_Common.Common, new List<Cl_FoundModule<I_MainProgram>>()))
            {
                Control Find(string vrpName) => vrlForm.Controls.Find(vrpName, true).Single();
                ((LookUpEdit)Find("frtxtShipmentTrackingOwnFieldOnSO")).EditValue = "Link";
                Assert.True(Find("frbitRewriteShipmentTrackingToSO").Enabled);

                var vrlMissingDictionary = Record.Exception(() => typeof(Frm_Administration).GetMethod("SetOwnFieldsControls", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vrlForm, new object[] { null }));
                Assert.IsType<NullReferenceException>(vrlMissingDictionary.InnerException);
                typeof(Frm_Administration).GetMethod("EnableControlsIfPlus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vrlForm, null);

                Assert.Equal(153, Find("vruAddressSettings").Height);
                Assert.False(Find("frbitShipmentTracking").Enabled);
                Assert.False(Find("frbitDocumentFlag").Enabled);
                Assert.False(Find("frbitRewriteShipmentTrackingToSO").Enabled);
            }
        }
    }
}
