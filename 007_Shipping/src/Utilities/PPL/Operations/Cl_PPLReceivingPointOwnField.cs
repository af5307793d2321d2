/*
 * Lets the user pick a receiving point in a dialog and writes its id into a configured own field
 * of the selected documents. SetReceivingPointOwnField first checks that document ids were given
 * and looks up the own-field name configured for the document type. It then shows the point list
 * and saves the chosen id through Cl_ExtendedOwnFields. Each step that cannot proceed ends with a
 * message instead of an exception.
 */
using Shipping.Context;
using Shipping.Utilities.OwnFields.Data.Get;
using Shipping.View;
using ShippingCommon;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using elmeTia.SystemInterfaces.Document;
using elmeTia.Utilities;
using Shipping.Properties;

namespace Shipping.Utilities.PPL.Operations
{
    using Resources = Shipping.Properties.Resources;
    public class Cl_PPLReceivingPointOwnField
    {
        /// <summary>
        /// Held as given, so a lazily built sequence is enumerated again by both the emptiness
        /// check and the save.
        /// </summary>
        private IEnumerable<int> vrcDocumentsId;

        public Cl_PPLReceivingPointOwnField(IEnumerable<int> vrpDocumentId)
        {
            this.vrcDocumentsId = vrpDocumentId;
        }

        public void SetReceivingPointOwnField(E_DocumentType vrpDocumentType)
        {
            // An empty selection stops here with a message, before any dialog opens.
            if (vrcDocumentsId.Any())
            {
                string ownFieldName = this.GetOwnFieldName(vrpDocumentType);
                if (!string.IsNullOrEmpty(ownFieldName))
                {
                    this.SelectReceivingPoint(ownFieldName);
                }
                else
                {
                    Cl_Common.Messages.Message(Resources.cnsEmptyOwnFieldParameter, MessageBoxIcon.Exclamation, E_WhitespaceCharacterType.Dot);
                }
            }
            else
            {
                Cl_Common.Messages.Message(Resources.cnsNoDocumentSelected, MessageBoxIcon.Exclamation, E_WhitespaceCharacterType.Dot);
            }
        }

        /// <summary>
        /// Document types other than WZ, ZK, FS, PA and MM get an empty string, which the caller
        /// reports as a missing parameter.
        /// </summary>
        private string GetOwnFieldName(E_DocumentType vrpDocummentType)
        {
            string vrlOwnFieldName = string.Empty;
            switch (vrpDocummentType)
            {
                case E_DocumentType.WZ:
                    vrlOwnFieldName = Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNameWZ;
                    break;

                case E_DocumentType.ZK:
                    vrlOwnFieldName = Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNameZK;
                    break;

                case E_DocumentType.FS:
                    vrlOwnFieldName = Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNameFS;
                    break;

                case E_DocumentType.PA:
                    vrlOwnFieldName = Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNamePA;
                    break;

                case E_DocumentType.MM:
                    vrlOwnFieldName = Cl_Common.ShippingParameters.PPLDeliveryPointOwnFieldNameMM;
                    break;
            }
            return vrlOwnFieldName;
        }

        private void SelectReceivingPoint(string vrpOwnFieldName)
        {
            string vrlReceivingPointId = this.ShowReceivingPointsShow();
            // The save runs only when a point was chosen. The success message appears only when
            // the save returns true, and a false result shows nothing here.
            if (!string.IsNullOrEmpty(vrlReceivingPointId) && new Cl_ExtendedOwnFields().SaveOwnFieldValue(vrlReceivingPointId, vrpOwnFieldName, vrcDocumentsId))
            {
                Cl_Common.Messages.Message(Resources.cnsSelectedReceivingPointIsRewriteToOwnField, E_WhitespaceCharacterType.Dot);
            }
        }

        /// <summary>
        /// Returns the chosen point's id as text, or an empty string when the dialog is cancelled
        /// or nothing is selected; the latter also shows a warning. A selected point with a null id
        /// also yields an empty string, without the warning.
        /// </summary>
        private string ShowReceivingPointsShow()
        {
            using (Frm_ReceivingPointList list = new Frm_ReceivingPointList(true, E_ReceivingPoint.ShipmentPPL))
            {
                list.Text = "Punkty odbioru";
                if (list.ShowDialog() == DialogResult.OK)
                {
                    ReceivingPoint selectedObject = list.SelectedObject as ReceivingPoint;
                    if (selectedObject != null)
                    {
                        int? pointId = selectedObject.rp_ob_id;
                        return pointId.ToString();
                    }
                    Cl_Common.Messages.Warning("Nie wybrano punktu odbioru.", E_WhitespaceCharacterType.Dot);
                }
            }
            return string.Empty;
        }
    }
}
