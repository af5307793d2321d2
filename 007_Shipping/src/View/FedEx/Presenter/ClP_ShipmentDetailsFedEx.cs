/*
 * Presenter behind a FedEx shipment-details view that writes its results into view properties
 * instead of returning them. SetValue applies a declared value to the view's shipment and mirrors
 * any resulting insurance amount back to the view. GetAccountNumber loads bank account numbers and
 * strips their separators before handing them over. GetDictionary supplies the general dictionary
 * entries. Each method works on the view passed to the constructor.
 */
using System.Collections.Generic;
using System.Linq;

using Shipping.API.CreateShipmentData.DeclaredValue;
using Shipping.Business;
using Shipping.Context;
using Shipping.Model;
using Shipping.View.FedEx.Interface;

namespace Shipping.View.FedEx.Presenter
{
    internal class ClP_ShipmentDetailsFedEx
    {
        private I_ShipmentDetailsFedEx vrcView;

        private ClM_Dictionary vrcDictionary;

        #region Constructors

        public ClP_ShipmentDetailsFedEx(I_ShipmentDetailsFedEx vrpView, tb_cur_ShipmentFedEx vrpShipmentPekaes)
        {
            this.vrcView = vrpView;
            this.vrcDictionary = new ClM_Dictionary();
        }
        #endregion Constructors

        #region Public methods

        public void SetValue(decimal vrpValue, bool vrpAutomaticOperationEnabled = false)
        {
            Cl_DeclaredValueSetter vrlDeclaredValueSetter = new Cl_DeclaredValueSetter();
            vrlDeclaredValueSetter.SetDeclaredValue(vrcView.ShipmentFedEx, vrpValue);
            // The view's insurance value changes only when the setter left a non-null amount on
            // the shipment; otherwise the view keeps whatever it showed before.
            if (vrcView.ShipmentFedEx.fex_InsuranceAmount != null)
            {
                vrcView.InsuranceValue = vrcView.ShipmentFedEx.fex_InsuranceAmount.GetValueOrDefault();
            }
        }

        public void GetAccountNumber()
        {
            IEnumerable<ClE_AccountNumber> vrlAccountNumberList = Cl_Model.Instance.BankAccountNumberList(0, 1L);
            vrcView.AccountNumberList = CleanAccountNumberString(vrlAccountNumberList);
        }

        private IEnumerable<ClE_AccountNumber> CleanAccountNumberString(IEnumerable<ClE_AccountNumber> vrpAccountNumberList)
        {
            // Materializing first means the edited entries are exactly the ones returned, not a
            // deferred sequence evaluated again later.
            List<ClE_AccountNumber> vrlAccountNumberList = vrpAccountNumberList.ToList();
            foreach (ClE_AccountNumber vrlAccountNumber in vrlAccountNumberList)
            {
                // Removes every space and hyphen, so "12 34-56" becomes "123456".
                vrlAccountNumber.rb_Numer = vrlAccountNumber.rb_Numer.Replace(" ", "").Replace("-", "").Trim();
            }
            return vrlAccountNumberList;
        }

        public void GetDictionary()
        {
            vrcView.DictionaryDataSource = vrcDictionary.GetDictionaryList(false);
        }

        #endregion Public methods
    }
}
