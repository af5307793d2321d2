/*
 * Lets the user pick a Ruch receiving point and writes its destination code into a configured
 * extended ("own") field of the selected documents. SetReceivingPointOwnField is the entry point.
 * It checks that documents were given and resolves the field name from the document type and the
 * default-or-alternative flag. It then opens the receiving point dialog, and saves through
 * Cl_ExtendedOwnFields. Each failed step ends with a message to the user instead of an exception.
 */
using elmeTia.SystemInterfaces.Document;
using elmeTia.Utilities;
using Shipping.Cl_DHLWebService;
using Shipping.Model;
using Shipping.View;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.Utilities.Ruch.Operations
{
    public class Cl_RuchReceivingPointOwnField
    {
        /// <summary>
        /// Ids of the documents whose own field is written; the same list is passed to the save
        /// call.
        /// </summary>
        private IEnumerable<int> vrcDocumentsId;
        /// <summary>
        /// Chooses between the default and the alternative receiving point parameter for every
        /// document type.
        /// </summary>
        private bool vrcIsDefaultReceivingPoint;
        
        public Cl_RuchReceivingPointOwnField(IEnumerable<int> vrpDocumentsId, bool vrpIsDefaultReceivingPoint)
        {
            vrcDocumentsId = vrpDocumentsId;
            vrcIsDefaultReceivingPoint = vrpIsDefaultReceivingPoint;
        }

        public object Cl_CommonShipping { get; private set; }

        /// <summary>
        /// Works in this order: no documents shows a message; an empty field name shows another;
        /// otherwise the dialog and the save run.
        /// </summary>
        public void SetReceivingPointOwnField(E_DocumentType vrpDocumentType)
        {
            if (vrcDocumentsId.Any())
            {
                string vrlOwnFieldName = GetOwnFieldName(vrpDocumentType);

                if (!string.IsNullOrEmpty(vrlOwnFieldName))
                {
                    SelectReceivingPoint(vrlOwnFieldName);
                }
                else
                {
                    Cl_Common.Messages.Message(Properties.Resources.cnsEmptyOwnFieldParameter, MessageBoxIcon.Exclamation, E_WhitespaceCharacterType.None);
                }
            }
            else
            {
                Cl_Common.Messages.Message(Properties.Resources.cnsNoDocumentSelected, MessageBoxIcon.Exclamation, E_WhitespaceCharacterType.None);
            }
        }
        
        /// <summary>
        /// Only WZ, PZ, FS and RW have parameters (suffixes WS, SO, SI and SR). Any other type
        /// returns an empty name, as does a parameter left blank, and both lead to the
        /// empty-parameter message.
        /// </summary>
        private string GetOwnFieldName(E_DocumentType vrpDocummentType)
        {
            string vrlOwnFieldName = string.Empty;

            switch (vrpDocummentType)
            {
                case E_DocumentType.WZ:
                    if (vrcIsDefaultReceivingPoint)
                    {
                        vrlOwnFieldName = Cl_Common.ShippingParameters.RuchOwnFiledDefaultReceivingPointWS;
                    }
                    else
                    {
                        vrlOwnFieldName = Cl_Common.ShippingParameters.RuchOwnFiledAlternativeReceivingPointWS;
                    }

                    break;
                case E_DocumentType.PZ:
                    if (vrcIsDefaultReceivingPoint)
                    {
                        vrlOwnFieldName = Cl_Common.ShippingParameters.RuchOwnFiledDefaultReceivingPointSO;
                    }
                    else
                    {
                        vrlOwnFieldName = Cl_Common.ShippingParameters.RuchOwnFiledAlternativeReceivingPointSO;
                    }

                    break;
                case E_DocumentType.FS:
                    if (vrcIsDefaultReceivingPoint)
                    {
                        vrlOwnFieldName = Cl_Common.ShippingParameters.RuchOwnFiledDefaultReceivingPointSI;
                    }
                    else
                    {
                        vrlOwnFieldName = Cl_Common.ShippingParameters.RuchOwnFiledAlternativeReceivingPointSI;
                    }

                    break;
                case E_DocumentType.RW:
                    if (vrcIsDefaultReceivingPoint)
                    {
                        vrlOwnFieldName = Cl_Common.ShippingParameters.RuchOwnFiledDefaultReceivingPointSR;
                    }
                    else
                    {
                        vrlOwnFieldName = Cl_Common.ShippingParameters.RuchOwnFiledAlternativeReceivingPointSR;
                    }

                    break;                
            }

            return vrlOwnFieldName;
        }

        /// <summary>
        /// Does nothing when the dialog returns no code, so a cancelled dialog leaves the documents
        /// unchanged.
        /// </summary>
        private void SelectReceivingPoint(string vrpOwnFieldName)
        {
            string vrlSelectReceivingPointRuch = ShowReceivingPointsShow();

            if (!string.IsNullOrEmpty(vrlSelectReceivingPointRuch))
            {
                // A confirmation appears only when the save reports success; a false result shows
                // nothing here.
                if (new Cl_ExtendedOwnFields().SaveOwnFieldValue(vrlSelectReceivingPointRuch, vrpOwnFieldName, vrcDocumentsId))
                {
                    Cl_Common.Messages.Message(Properties.Resources.cnsSelectedReceivingPointIsRewriteToOwnField, E_WhitespaceCharacterType.None);
                }
            }
        }

        /// <summary>
        /// Opens the dialog only when the model reports stored receiving points; otherwise it warns
        /// that there are none. Returns the chosen point's destination code, or an empty string on
        /// cancel or when there are no points.
        /// </summary>
        private string ShowReceivingPointsShow()
        {
            string vrpReceivingPoint = string.Empty;

            if (Convert.ToBoolean(Cl_Model.Instance.ReceivingPointRuchExistsCheck().FirstOrDefault()))
            {
                using (Frm_ReceivingPointRuch vrlForm = new Frm_ReceivingPointRuch(true))
                {
                    vrlForm.ShowDialog();
                    // Only an OK result copies the selection; any other dialog result keeps the
                    // empty string.
                    if (vrlForm.DialogResult == DialogResult.OK)
                    {
                        vrpReceivingPoint = vrlForm.SelectedReceivingPointRuch.DestinationCode;
                    }
                }
            }
            else
            {
                Cl_Common.Messages.Message(Properties.Resources.cnsNoReceivingPoints, System.Windows.Forms.MessageBoxIcon.Exclamation, E_WhitespaceCharacterType.None);
            }

            return vrpReceivingPoint;
        }
    }
}
