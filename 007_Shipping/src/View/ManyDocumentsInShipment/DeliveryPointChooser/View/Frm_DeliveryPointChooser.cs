/*
 * Modal list form that shows document receiving points and reports the row the user selects. The
 * constructor keeps the rows, and LoadDataSources binds them to the embedded UC_DeliveryPointList.
 * SelectedDeliveryPoint exposes the selection cast to ClE_DocumentReceivingPoint, or null. Closing
 * with no selection first asks the user to confirm.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Utilities;
using ShippingCommon;
using Shipping.Enumeration;
using Shipping.Properties;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Interface;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Presenter;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Entity;
using Cl_Common = ShippingCommon.Cl_Common;

namespace Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.View
{
    using Resources = Shipping.Properties.Resources;
    public partial class Frm_DeliveryPointChooser: Frm_BaseList, I_DeliveryPointChooser
    {
        private IEnumerable<ClE_DocumentReceivingPoint> vrcDeliveryPointList;

        /// <summary>
        /// The list control is created here and handed to the base; the choose flag is passed
        /// through unchanged.
        /// </summary>
        public Frm_DeliveryPointChooser(IEnumerable<ClE_DocumentReceivingPoint> vrpDeliveryPointList, bool vrpChoose) : base(new UC_DeliveryPointList(), vrpChoose, Cl_Common.Common)
        {
            InitializeComponent();

            vrcDeliveryPointList = vrpDeliveryPointList;
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_DeliveryPointListChooser(this);
        }

        protected override void LoadDataSources()
        {
            List.DataSource = vrcDeliveryPointList;
        }

        /// <summary>
        /// Because of short-circuiting, base.OnClosing runs only when a row is selected or the user
        /// answers yes to the question.
        /// </summary>
        protected override bool OnClosing()
        {
            if (SelectedObject != null)
                return base.OnClosing();

            return Cl_Common.Messages.Question(Resources.NoDeliveryPointSelectedQuestion,
                       E_WhitespaceCharacterType.None) && base.OnClosing();
        }

        #region Properties

        public IEnumerable<ClE_DocumentReceivingPoint> DeliveryPoints
        {
            get => vrcDeliveryPointList;
            set => vrcDeliveryPointList = value;
        }
        /// <summary>
        /// Null if the base list control is not a UC_DeliveryPointList.
        /// </summary>
        private UC_DeliveryPointList List => vruList as UC_DeliveryPointList;

        public ClE_DocumentReceivingPoint SelectedDeliveryPoint => SelectedObject as ClE_DocumentReceivingPoint;
        #endregion
    }
}
