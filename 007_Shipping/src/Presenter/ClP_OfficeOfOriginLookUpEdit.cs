/*
 * Fills a lookup of offices of origin for PPL shipments. Each office shows its Name and stores its
 * integer Id as the value. LoadOfficesOfOrigin asks the PPL web service of one courier account for
 * its offices and caches them in vrcOfficeList. LoadDataSource only copies that cache into the
 * view, so it shows nothing until LoadOfficesOfOrigin has run. When the service call fails, the
 * cache becomes an empty list and the user gets a warning, so the lookup stays empty instead of
 * failing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Entity;
using Shipping.Interface;
using Shipping.Model;
using Shipping.Properties;
using Shipping.Utilities.PPL;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Shipping.Presenter
{
    using Resources = Shipping.Properties.Resources;
    internal class ClP_OfficeOfOriginLookUpEdit : ClP_BaseLookUp<ClE_OfficeOfOrigin>
    {
        #region Properties

        /// <summary>
        /// Właściwość dostępu do właściwości biznesowej.
        /// </summary>
        protected override PropertyInfo DisplayMember
        {
            get
            {
                // Each row displays the office Name, and the column added in the constructor uses
                // the same property.
                return this.GetProperty<String>(e => e.Name);
            }
        }

        protected override string NullText
        {
            get
            {
                return "(Wybierz urząd nadania)";
            }
        }

        /// <summary>
        /// Właściwość dostępu do właściwości biznesowej.
        /// </summary>
        protected override PropertyInfo ValueMember
        {
            get
            {
                // The selected value is the office Id, which LoadOfficesOfOrigin takes from the
                // service's urzadNadania field.
                return this.GetProperty<Int32>(e => e.Id);
            }
        }

        #endregion Properties

        /// <summary>
        /// Null until LoadOfficesOfOrigin runs; after that it always holds a list, which may be
        /// empty.
        /// </summary>
        private IEnumerable<ClE_OfficeOfOrigin> vrcOfficeList;

        #region Constructor

        /// <summary>
        /// Inicjalizuje presenter.
        /// </summary>
        /// <param name="vrpView">Widok.</param>
        public ClP_OfficeOfOriginLookUpEdit(I_BaseList<ClE_OfficeOfOrigin> vrpView)
            : base(vrpView)
        {
            AddColumn(this.GetProperty<String>(e => e.Name), Resources.OfficesOfOrigin);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Załadowanie źródła danych.
        /// </summary>
        public override void LoadDataSource()
        {
            vrcView.DataSource = GetOfficesOfOrigin().ToList();
        }

        public void LoadOfficesOfOrigin(Int32 courierAccountId)
        {
            try
            {
                List<ClE_OfficeOfOrigin> urzadyNadania = new List<ClE_OfficeOfOrigin>();
                // The production flag from the shared shipping parameters picks which PPL
                // environment the service client targets.
                Cl_PPLServiceGetter serviceGetter = new Cl_PPLServiceGetter(Cl_Common.ShippingParameters.IsProductionEnviroment);

                // The using block disposes the client when it ends, also when the call throws.
                using (var webService = serviceGetter.GetWebService(courierAccountId))
                {
                    var webServiceUrzadyNadania = webService.getUrzedyNadania().ToList();

                    foreach (var urzadNadania in webServiceUrzadyNadania)
                    {
                        var newUrzadNadania = new ClE_OfficeOfOrigin
                        {
                            Id = urzadNadania.urzadNadania,
                            Name = urzadNadania.nazwaWydruk,
                        };

                        urzadyNadania.Add(newUrzadNadania);
                    }
                }

                // The cache is replaced only after every office is mapped, so a failure midway
                // never leaves a partial list.
                vrcOfficeList = urzadyNadania;
            }
            catch (System.Exception)
            {
                vrcOfficeList = new List<ClE_OfficeOfOrigin>();
                Cl_Common.Messages.Warning(String.Format(Resources.ConnectionWithCourierFailed, ECourierType.PPL), elmeTia.Utilities.E_WhitespaceCharacterType.None);
            }
        }

        private IEnumerable<ClE_OfficeOfOrigin> GetOfficesOfOrigin()
        {
            // Covers the case where LoadDataSource runs before any office list was loaded.
            if (vrcOfficeList.IsNotNull())
            {
                return vrcOfficeList;
            }

            return Enumerable.Empty<ClE_OfficeOfOrigin>();
        }
        #endregion Methods
    }
}
