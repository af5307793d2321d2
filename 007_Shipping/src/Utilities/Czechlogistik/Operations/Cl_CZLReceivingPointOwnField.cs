/*
 * Lets the user choose a Czechlogistik receiving point and writes its id into an own field on
 * every selected document. SetReceivingPointOwnField first needs a non-empty document list, then
 * resolves the own-field name for the document type from ShippingParameters. It then shows the
 * point list dialog and saves the chosen id through Cl_ExtendedOwnFields. A warning is shown when
 * there are no documents or no configured field, and a confirmation is shown only after a
 * successful save.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Shipping.Couriers.DTO.Czechlogistik;
using Shipping.Properties;
using static ShippingCommon.Cl_Common;
using Shipping.View;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Document.Utilities;
using elmeTia.SystemInterfaces.Document;

namespace Shipping.Utilities.Czechlogistik.Operations
{
    using Resources = Shipping.Properties.Resources;
	public class Cl_CZLReceivingPointOwnField
	{
		/// <summary>
		/// The sequence is enumerated more than once: by Any and again by the saver.
		/// </summary>
		IEnumerable<int> vrcDocumentsId;

		public Cl_CZLReceivingPointOwnField(IEnumerable<int> vrpDocumentId)
		{
			this.vrcDocumentsId = vrpDocumentId;
		}

		public void SetReceivingPointOwnField(E_DocumentType vrpDocumentType, E_ReceivingPoint vrpPointType)
		{
			if (this.vrcDocumentsId.Any())
			{
				var rlOwnFieldName = GetOwnFieldName(vrpDocumentType);
				if (!string.IsNullOrEmpty(rlOwnFieldName))
				{
					SelectReceivingPoint(rlOwnFieldName, vrpPointType);
				}
				else
				{
					Messages.Message(Resources.cnsEmptyOwnFieldParameter, MessageBoxIcon.Warning);
				}
			}
			else
			{
				Messages.Message(Resources.cnsNoDocumentSelected, MessageBoxIcon.Warning);
			}
		}

		private string GetOwnFieldName(E_DocumentType vrpDocummentType)
		{
			var rlFieldName = string.Empty;
			// Document types other than these five leave the name empty, which leads to the
			// missing-parameter warning.
			switch (vrpDocummentType)
			{
				case E_DocumentType.WZ:
					rlFieldName = ShippingParameters.CZLWZPointOwnField;
					break;
				case E_DocumentType.ZK:
					rlFieldName = ShippingParameters.CZLZKPointOwnField;
					break;
				case E_DocumentType.FS:
					rlFieldName = ShippingParameters.CZLFSPointOwnField;
					break;
				case E_DocumentType.PA:
					rlFieldName = ShippingParameters.CZLPAPointOwnField;
					break;
				case E_DocumentType.MM:
					rlFieldName = ShippingParameters.CZLMMPointOwnField;
					break;
			}

			return rlFieldName;
		}

		private void SelectReceivingPoint(string vrpOwnFieldName, E_ReceivingPoint vrpPointType)
		{
			var rlSelectedPointId = ShowReceivingPointsShow(vrpPointType);
			var rlDataSaver = new Cl_ExtendedOwnFields();

			// Short-circuit evaluation skips the save entirely when no point was chosen.
			if (!string.IsNullOrEmpty(rlSelectedPointId)
				&& rlDataSaver.SaveOwnFieldValue(rlSelectedPointId, vrpOwnFieldName, this.vrcDocumentsId))
				Messages.Message(Resources.cnsSelectedReceivingPointIsRewriteToOwnField);
		}

		private string ShowReceivingPointsShow(E_ReceivingPoint pointType)
		{
			// The using block disposes the dialog on every return path.
			using (var lrlSelector = new Frm_BaseList(new UC_ReceivingPointCZLList(pointType), true))
			{
				lrlSelector.Text = "Punkty odbioru";
				if (lrlSelector.ShowDialog() == DialogResult.OK)
				{
					// Confirming with OK but no CZLReceivingPoint selected shows a warning and
					// returns an empty id.
					if (lrlSelector.SelectedObject is CZLReceivingPoint selectedPoint)
						return selectedPoint.Id.ToString();
					Messages.Warning("Nie wybrano punktu odbioru.");
				}

				return string.Empty;
			}
		}
	}
}
