/*
 * WinForms control for editing a Czechlogistik parcel's weight and package type, serving as the
 * view for its presenter. The constructor stores the parcel and shipment type and then creates the
 * presenter, so the presenter can read ShipmentType. On load, the parcel's stored weight and type
 * go into the editors, and the presenter fills the lookup through ParcelTypeList. The binding
 * source holds that list. The size-interface dimensions are fixed at zero, so only weight and type
 * carry data.
 */
using DevExpress.XtraEditors;
using Shipping.API;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Application.Shared.Czechlogistik.Parcel.Enumeration;
using Shipping.Application.Shared.Parcel.DTO;
using Shipping.Context;
using Shipping.Interface;
using Shipping.View.Czechlogistik.Parcel.Interface;
using Shipping.View.Czechlogistik.Parcel.Presenter;
using Shipping.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.View.Czechlogistik.Parcel.View
{
    public partial class UC_CzechlogistikParcel : UserControl, I_CzechlogistikParcel, Shipping.Interface.I_Size
    {
        #region Private Properties

        private ClP_CzechlogistikParcel vrcPresenter;
        private tb_cur_Parcel vrcParcel;
        private E_CZLParcelType vrcShipmentType;


        #endregion //Private Properties

        #region Constructor

        /// <summary>
        /// Konstruktor kontrolki do wyświetlania paczki
        /// </summary>
        public UC_CzechlogistikParcel(tb_cur_Parcel vrpParcel, int vrpParcelType)
        {
            InitializeComponent();
            // Any int casts to the enum without a range check, so unknown values pass through to
            // the presenter as they are.
            vrcShipmentType = (E_CZLParcelType)vrpParcelType;
            vrcParcel = vrpParcel;
            vrcPresenter = new ClP_CzechlogistikParcel(this);
        }
        #endregion //Constructor

        #region Lifecycle

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Weight = vrcParcel.par_weight;
            SelectedPackageType = vrcParcel.par_packagetype;
            // Runs after the editors are filled, so the stored type id is matched once the lookup
            // gets its list.
            vrcPresenter.LoadPackageType();
            // With no stored type, the first entry of the loaded list becomes the default; an
            // empty or unset list leaves the parcel's type null.
            if (!vrcParcel.par_packagetype.HasValue)
            {
                vrcParcel.par_packagetype = ParcelTypeList?.FirstOrDefault()?.Id;                
            }            
        }

        #endregion

        #region Properties
        public IEnumerable<Cl_DictionaryObject> ParcelTypeList
        {
            // Before the presenter assigns a list, the designer leaves a Type object here rather
            // than a sequence, so this returns null; that is why the default-type step uses
            // null-conditional access.
            get { return bsPackageType.DataSource as IEnumerable<Cl_DictionaryObject>; }
            set { bsPackageType.DataSource = value; }
        }

        public E_CZLParcelType ShipmentType
        {
            get
            {
               return vrcShipmentType;
            }

            set
            {
               vrcShipmentType = value;
            }
        }

        public decimal? Weight
        {
            // Convert.ToDecimal turns a null edit value into 0, so an empty editor reads as 0 and
            // never as null.
            get { return Convert.ToDecimal(frdecWeight.EditValue); }
            set { frdecWeight.EditValue = value; }
        }

        /// <summary>
        /// Height, width and length always read 0 and their setters discard the value, because this
        /// control only edits weight and package type.
        /// </summary>
        public decimal? ParcelHeight
        {
            get { return 0; }
            set { ; }
        }

        decimal? Shipping.Interface.I_Size.Width
        {
            get
            {
                return 0;
            }

            set
            {
                ;
            }
        }

        public decimal? Length
        {
            get
            {
                return 0;
            }

            set
            {
               ; 
            }
        }

        #endregion

        #region Public methods


        public void SetValues(decimal? vrpWeight, decimal? vrpLength, decimal? vrpWidth, decimal? vrpHeight)
        {

        }

        public void GetValues()
        {

        }
        #endregion
        #region Public Methods


        public int? SelectedPackageType
        {
            // Convert.ToInt32 turns a null edit value into 0, so no selection reads as 0 rather
            // than null.
            get { return Convert.ToInt32(frintPackageType.EditValue); }
            set { frintPackageType.EditValue  = value; }
        }

      
        #endregion
    }
}
